using MapboxMaui;
using TransportMapMaui.Host;
using TransportMapMaui.ViewModels;

namespace TransportMapMaui.Example;

/// <summary>
/// Starts the app as the Android host does and waits until its start has finished: the view
/// model is initialised and the map holds the network. The example and the tests share it.
/// </summary>
public static class StartedApp
{
    public static async Task<AppHost> StartAsync(AppHostOptions? options = null)
    {
        options ??= new AppHostOptions();
        var beforeStart = options.BeforeStart;
        options.BeforeStart = host =>
        {
            // MAUI's Android backend hands the app its activity.
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity = new Android.App.Activity();
            beforeStart?.Invoke(host);
        };

        var host = await AppHost.StartAsync(MauiProgram.CreateMauiApp, options);
        await host.WaitForAsync(() => ViewModel(host).IsInitialized && !ViewModel(host).IsInProgress
                                      && Map(host).Sources.Any(s => s.Id == "s-stations" && s.Features.Count > 0)
                                      && Map(host).Layers.Any(), TimeSpan.FromSeconds(60));
        return host;
    }

    public static MapViewModel ViewModel(AppHost host) => (MapViewModel)host.Page!.BindingContext;

    public static MapboxView Map(AppHost host) => host.Page!.GetVisualTreeDescendants().OfType<MapboxView>().Single();
}
