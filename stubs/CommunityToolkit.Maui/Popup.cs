// Stands in for CommunityToolkit.Maui's Popup (the v1-style API the app's six popups use).
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

// A ContentView gives the single content, Resources, BindingContext and parenting the XAML roots need.
public class Popup : ContentView
{
    // The popup's background; the app's XAML sets it, nothing here draws it.
    public Color? Color { get; set; }

    internal TaskCompletionSource<object?>? Closing;
    internal List<Popup>? OpenIn;

    // Closes the popup: it leaves its window's open list and ShowPopupAsync returns the result.
    public void Close(object? result = null)
    {
        OpenIn?.Remove(this);
        OpenIn = null;
        Closing?.TrySetResult(result);
    }
}
