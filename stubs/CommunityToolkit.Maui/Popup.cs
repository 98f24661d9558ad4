// Stands in for CommunityToolkit.Maui's Popup (the v1-style API the app's six popups use).
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui.Views;

// A ContentView gives the single content, Resources, BindingContext and parenting the XAML roots need.
public class Popup : ContentView
{
    public static readonly BindableProperty ColorProperty =
        BindableProperty.Create(nameof(Color), typeof(Color), typeof(Popup), Colors.White);

    public Color Color
    {
        get => (Color)GetValue(ColorProperty);
        set => SetValue(ColorProperty, value);
    }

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
