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
    // Runs on the UI thread once the platform services are installed, before the app is created (e.g. to pre-set settings).
    public Action<AppHost>? BeforeStart { get; set; }
}

public sealed class AppHost : IDisposable
{
    // A phone's display, 1080 x 2340 pixels at density 2.75.
    static readonly DisplayInfo Display = new(1080, 2340, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);

    readonly string ownTemp = Directory.CreateTempSubdirectory("TransportMapMaui-").FullName;
    IServiceScope? windowScope;

    AppHost()
    {
        var appData = Path.Combine(ownTemp, "files");
        var cache = Path.Combine(ownTemp, "cache");
        Directory.CreateDirectory(appData);
        Directory.CreateDirectory(cache);
        DispatcherProvider.SetCurrent(Ui);
        Essentials.Install(Ui, new HostPreferences(), new HostFileSystem(appData, cache, Path.Combine(AppContext.BaseDirectory, "Resources", "Raw")),
            Connectivity, AppInfo, new HostDeviceDisplay(Display), new HostDeviceInfo());
    }

    UiThread Ui { get; } = new();
    HostConnectivity Connectivity { get; } = new();
    HostAppInfo AppInfo { get; } = new();
    MauiApp MauiApp { get; set; } = null!;
    public IServiceProvider Services => MauiApp.Services;
    Application Application { get; set; } = null!;
    public Window Window { get; private set; } = null!;
    public Page? Page => Window.Page;
    public List<Exception> Errors => Ui.Errors;

    // The page's size in device-independent units: the display's pixels over its density.
    public Size PageSize => new(Display.Width / Display.Density, Display.Height / Display.Density);

    public static async Task<AppHost> StartAsync(Func<MauiApp> createMauiApp, AppHostOptions options)
    {
        var host = new AppHost();
        try
        {
            await host.Ui.RunAsync(() =>
            {
                options.BeforeStart?.Invoke(host);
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

    // Android lays the views out on every change; here the page and its layouts are laid out once, at start.
    void LayOut()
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
    public Task RunOnUiAsync(Action action) => Ui.RunAsync(action);

    public Task WaitIdleAsync(TimeSpan? timeout = null) => Ui.WaitIdleAsync(timeout);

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
