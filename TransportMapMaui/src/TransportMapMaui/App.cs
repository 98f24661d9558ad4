using TransportMapMaui.Resources.Styles;
using TransportMapMaui.Services;
using TransportMapMaui.Views;

namespace TransportMapMaui;

/// <summary>
/// Holds the theme dictionaries and the window with the main page; a change of the system theme
/// swaps the colours and reaches the map through the style service.
/// </summary>
public class App : Application
{
    private readonly IServiceProvider _services;

    public App(IServiceProvider services, IStyleService styleService)
    {
        _services = services;
        Resources.MergedDictionaries.Add(new BaseTheme());
        ApplyTheme(RequestedTheme);
        RequestedThemeChanged += (_, e) =>
        {
            ApplyTheme(e.RequestedTheme);
            styleService.OnThemeHasBeenChanged(e.RequestedTheme);
        };
    }

    protected override Window CreateWindow(IActivationState? activationState)
        => new(_services.GetRequiredService<MainPage>());

    private void ApplyTheme(AppTheme theme)
    {
        foreach (var old in Resources.MergedDictionaries.Where(d => d is LightTheme or DarkTheme).ToList())
            Resources.MergedDictionaries.Remove(old);
        Resources.MergedDictionaries.Add(theme == AppTheme.Dark ? new DarkTheme() : new LightTheme());
    }
}
