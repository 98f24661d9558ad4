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
    private readonly IStyleService _styleService;

    public App(IServiceProvider services, IStyleService styleService)
    {
        _services = services;
        _styleService = styleService;
        Resources.MergedDictionaries.Add(new BaseTheme());
        ApplyTheme(RequestedTheme);
        // RequestedThemeChanged holds its handlers weakly, so the handler is a method of the app itself.
        RequestedThemeChanged += OnRequestedThemeChanged;
    }

    private void OnRequestedThemeChanged(object? sender, AppThemeChangedEventArgs e)
    {
        ApplyTheme(e.RequestedTheme);
        _styleService.OnThemeHasBeenChanged(e.RequestedTheme);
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
