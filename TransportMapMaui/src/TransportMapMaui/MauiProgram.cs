/*
 * Builds the MAUI app by registering App as the application type, the community toolkit, the
 * Nunito fonts under their alias names, and the services, view models and pages in the container,
 * then building it. App and MainPage are resolved from this container, so anything their
 * constructors take must be registered here.
 */
using CommunityToolkit.Maui;
using TransportMapMaui.Services;
using TransportMapMaui.Services.DataBase;
using TransportMapMaui.Services.MapDownload;
using TransportMapMaui.Services.Settings;
using TransportMapMaui.ViewModels;
using TransportMapMaui.Views;

namespace TransportMapMaui;

/// <summary>
/// The app's entry: the Android host calls CreateMauiApp.
/// </summary>
public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .ConfigureFonts(fonts =>
            {
                // The second argument is the alias that FontFamily values refer to; the first is
                // the font file it loads.
                fonts.AddFont("Nunito-Regular.ttf", "Nunito-Regular");
                fonts.AddFont("Nunito-SemiBold.ttf", "Nunito-SemiBold");
                fonts.AddFont("Nunito-Bold.ttf", "Nunito-Bold");
                fonts.AddFont("Nunito-ExtraBold.ttf", "Nunito-ExtraBold");
                fonts.AddFont("Nunito-Black.ttf", "Nunito-Black");
            });

        var services = builder.Services;
        // Singletons are created once, on first resolution, and then shared, so DataBaseService
        // keeps its connection and caches for the whole run.
        services.AddSingleton<ISettingsService, SettingsService>();
        services.AddSingleton<IFileService, FileService>();
        services.AddSingleton<IDataBaseService, DataBaseService>();
        services.AddSingleton<IDataBaseUpdateService, DataBaseUpdateService>();
        services.AddSingleton<IDrawerService, DrawerService>();
        services.AddSingleton<IRoutesService, RoutesService>();
        services.AddSingleton<INavigationService, NavigationService>();
        // TimerService is transient, so every resolution gets its own instance that is not shared
        // with any other.
        services.AddTransient<ITimerService, TimerService>();
        services.AddSingleton<IStyleService, StyleService>();
        services.AddSingleton<IFeedbackService, FeedbackService>();
        // BillingClient is registered by its concrete type because InAppBillingService takes the
        // class itself, not an interface.
        services.AddSingleton<Billing.BillingClient>();
        services.AddSingleton<IInAppBillingService, InAppBillingService>();
        services.AddSingleton<ITrackFilterService, TrackFilterService>();
        services.AddSingleton<IOfflineMapDownloadService, OfflineMapDownloadService>();
        services.AddSingleton<ILocationService, LocationService>();
        services.AddSingleton<IShareService, ShareService>();
        services.AddSingleton<MapViewModel>();
        // MainPage is a singleton that App.CreateWindow resolves, so its dependencies come from
        // the registrations above.
        services.AddSingleton<MainPage>();

        return builder.Build();
    }
}
