// Stands in for Android and MAUI's Android backend (MauiApplication, MauiAppCompatActivity, the application and
// window handlers): starts the app on one UI thread with Essentials' services installed, creates its window,
// lays the page out at the phone's size and lets it appear, and later switches the OS theme or the network.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Networking;

namespace TransportMapMaui.Host;

public sealed class AppHostOptions
{
    public string? AppDataDirectory { get; set; }
    public string? CacheDirectory { get; set; }
    public string PackageDirectory { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources", "Raw");
    public HostPreferences Preferences { get; set; } = new();
    public NetworkAccess NetworkAccess { get; set; } = NetworkAccess.Internet;
    public AppTheme Theme { get; set; } = AppTheme.Light;
    public string AppName { get; set; } = "TransportMapMaui";
    public string PackageName { get; set; } = "com.transportmapmaui";
    public Version Version { get; set; } = new(1, 0);
    public DisplayInfo Display { get; set; } = new(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);
    // Runs on the UI thread once the platform services are installed, before the app is created (e.g. to pre-set settings).
    public Action<AppHost>? BeforeStart { get; set; }
}

public sealed class AppHost : IDisposable
{
    readonly string? ownTemp;
    IServiceScope? windowScope;

    AppHost(AppHostOptions options)
    {
        Options = options;
        if (options.AppDataDirectory is null || options.CacheDirectory is null)
            ownTemp = Directory.CreateTempSubdirectory("TransportMapMaui-").FullName;
        var appData = options.AppDataDirectory ?? Path.Combine(ownTemp!, "files");
        var cache = options.CacheDirectory ?? Path.Combine(ownTemp!, "cache");
        Directory.CreateDirectory(appData);
        Directory.CreateDirectory(cache);
        FileSystem = new HostFileSystem(appData, cache, options.PackageDirectory);
        Connectivity = new HostConnectivity(options.NetworkAccess);
        AppInfo = new HostAppInfo(options.AppName, options.PackageName, options.Version) { RequestedTheme = options.Theme };
        DispatcherProvider.SetCurrent(Ui);
        Essentials.Install(Ui, Preferences, FileSystem, Connectivity, AppInfo, new HostDeviceDisplay(options.Display), new HostDeviceInfo());
    }

    public AppHostOptions Options { get; }
    public UiThread Ui { get; } = new();
    public HostPreferences Preferences => Options.Preferences;
    public HostFileSystem FileSystem { get; }
    public HostConnectivity Connectivity { get; }
    public HostAppInfo AppInfo { get; }
    public MauiApp MauiApp { get; private set; } = null!;
    public IServiceProvider Services => MauiApp.Services;
    public Application Application { get; private set; } = null!;
    public Window Window { get; private set; } = null!;
    public Page? Page => Window.Page;
    public List<Exception> Errors => Ui.Errors;

    // The page's size in device-independent units: the display's pixels over its density.
    public Size PageSize => new(Options.Display.Width / Options.Display.Density, Options.Display.Height / Options.Display.Density);

    public static async Task<AppHost> StartAsync(Func<MauiApp> createMauiApp, AppHostOptions? options = null)
    {
        var host = new AppHost(options ?? new AppHostOptions());
        try
        {
            await host.Ui.RunAsync(() =>
            {
                host.Options.BeforeStart?.Invoke(host);
                host.Start(createMauiApp());
            });
        }
        catch
        {
            host.Dispose();
            throw;
        }
        return host;
    }

    // What MauiApplication.OnCreate and the activity's OnCreate/OnPostCreate/OnResume do with the app.
    void Start(MauiApp mauiApp)
    {
        MauiApp = mauiApp;
        var app = (Application)Services.GetRequiredService<IApplication>();
        Application = app;
        app.Handler = new PlatformHandler(new MauiContext(Services));
        ((IApplication)app).ThemeChanged();

        windowScope = Services.CreateScope();
        var windowContext = new MauiContext(windowScope.ServiceProvider);
        Window = (Window)((IApplication)app).CreateWindow(new ActivationState(windowContext));
        Window.Handler = new PlatformHandler(windowContext);
        ((IWindow)Window).FrameChanged(new Rect(Point.Zero, PageSize));
        ((IWindow)Window).Created();
        ((IWindow)Window).Activated();
        LayOut();
        typeof(Window).GetMethod("SendWindowAppearing", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(Window, null);
    }

    // Android lays the views out on every change; here the page and its layouts are laid out when asked (at start, or by a test).
    public void LayOut()
    {
        if (Page is not IView page)
            return;
        page.Measure(PageSize.Width, PageSize.Height);
        page.Arrange(new Rect(Point.Zero, PageSize));
        LayOut(page);
    }

    static void LayOut(IView view)
    {
        if (view is ICrossPlatformLayout layout)
        {
            layout.CrossPlatformMeasure(view.Frame.Width, view.Frame.Height);
            layout.CrossPlatformArrange(new Rect(Point.Zero, view.Frame.Size));
        }
        if (view is IVisualTreeElement element)
            foreach (var child in element.GetVisualChildren().OfType<IView>())
                LayOut(child);
    }

    // The OS switching between light and dark: Android reports a configuration change and MAUI calls ThemeChanged.
    public Task SetThemeAsync(AppTheme theme) => Ui.RunAsync(() =>
    {
        AppInfo.RequestedTheme = theme;
        ((IApplication)Application).ThemeChanged();
    });

    // The network coming and going: Android's connectivity broadcast arrives on the UI thread.
    public Task SetNetworkAccessAsync(NetworkAccess access) => Ui.RunAsync(() => Connectivity.NetworkAccess = access);

    public T RunOnUi<T>(Func<T> func) => Ui.Run(func);
    public void RunOnUi(Action action) => Ui.Run(() => { action(); return true; });
    public Task<T> RunOnUiAsync<T>(Func<T> func) => Ui.RunAsync(func);
    public Task RunOnUiAsync(Action action) => Ui.RunAsync(action);
    public Task<T> RunOnUiAsync<T>(Func<Task<T>> func) => Ui.RunAsync(func);
    public Task RunOnUiAsync(Func<Task> func) => Ui.RunAsync(func);

    public Task WaitIdleAsync(TimeSpan? quiet = null, TimeSpan? timeout = null) => Ui.WaitIdleAsync(quiet, timeout);

    // Waits until condition (checked on the UI thread) holds and the UI thread has settled.
    public async Task WaitForAsync(Func<bool> condition, TimeSpan? timeout = null)
    {
        var end = DateTime.UtcNow + (timeout ?? TimeSpan.FromSeconds(30));
        while (!await Ui.RunAsync(condition))
        {
            if (DateTime.UtcNow > end)
                throw new TimeoutException("The condition did not come true.");
            await Task.Delay(20);
        }
        await WaitIdleAsync(timeout: end - DateTime.UtcNow);
    }

    public void Dispose()
    {
        try
        {
            if (MauiApp is not null)
                RunOnUi(() =>
                {
                    windowScope?.Dispose();
                    MauiApp.Dispose();
                });
        }
        finally
        {
            Ui.Stop();
            if (ownTemp is not null)
                Directory.Delete(ownTemp, true);
        }
    }

    // The application's and the window's handler: no platform view, only the MauiContext with the app's services.
    sealed class PlatformHandler(IMauiContext context) : IElementHandler
    {
        public object? PlatformView => null;
        public IElement? VirtualView { get; private set; }
        public IMauiContext? MauiContext => context;
        public void SetMauiContext(IMauiContext mauiContext) { }
        public void SetVirtualView(IElement view) => VirtualView = view;
        public void UpdateValue(string property) { }
        public void Invoke(string command, object? args = null) { }
        public void DisconnectHandler() => VirtualView = null;
    }
}
