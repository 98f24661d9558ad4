namespace TransportMapMaui.Views;

/// <summary>
/// An image button with an active state; TransportWaysView swaps its image when IsActive changes.
/// </summary>
public class ActiveImageButton : ImageButton
{
    public static readonly BindableProperty IsActiveProperty =
        BindableProperty.Create(nameof(IsActive), typeof(bool), typeof(ActiveImageButton), false);

    public bool IsActive
    {
        get => (bool)GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }
}
