// Stands in for CommunityToolkit.Maui's PopupExtensions; the open popups are kept per window.
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;

namespace CommunityToolkit.Maui.Views;

public static class PopupExtensions
{
    static readonly ConditionalWeakTable<Window, List<Popup>> open = new();

    // Opens the popup over the page (parented to it, so it inherits its resources and
    // binding context) and returns the value it is closed with.
    public static Task<object?> ShowPopupAsync(this Page page, Popup popup)
    {
        var window = page.Window ?? throw new InvalidOperationException("The page is not in a window.");
        popup.Parent = page;
        popup.Closing = new TaskCompletionSource<object?>();
        popup.OpenIn = open.GetOrCreateValue(window);
        popup.OpenIn.Add(popup);
        return popup.Closing.Task;
    }

    // The popups open in the window, the last opened last.
    public static IReadOnlyList<Popup> GetOpenPopups(this Window window)
        => open.TryGetValue(window, out var list) ? list.ToArray() : [];
}
