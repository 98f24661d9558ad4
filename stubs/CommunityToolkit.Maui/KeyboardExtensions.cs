// Stands in for CommunityToolkit.Maui.Core.Platform.KeyboardExtensions.
using Microsoft.Maui;

namespace CommunityToolkit.Maui.Core.Platform;

public static class KeyboardExtensions
{
    // There is no soft keyboard here. The toolkit hides the keyboard without moving the focus and
    // answers whether one was up; here one is up while the input holds the focus.
    public static Task<bool> HideKeyboardAsync(this ITextInput textInput, CancellationToken token)
        => Task.FromResult(textInput is IView { IsFocused: true });
}
