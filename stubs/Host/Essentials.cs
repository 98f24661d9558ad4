// Stands in for MAUI Essentials' Android platform services (Preferences, FileSystem, Connectivity, AppInfo,
// DeviceDisplay, DeviceInfo, MainThread), which throw or answer zeros on plain net10.0. Install() hands them
// to Essentials through its own internal hooks (SetDefault/SetCurrent/SetCustomImplementation), by reflection.
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Networking;
using Microsoft.Maui.Storage;

namespace TransportMapMaui.Host;

// Android keeps SharedPreferences per app; here they are kept in memory, per host.
public sealed class HostPreferences : IPreferences
{
    readonly Dictionary<(string, string), object?> values = [];

    public bool ContainsKey(string key, string? sharedName = null)
    {
        lock (values)
            return values.ContainsKey((sharedName ?? "", key));
    }

    public void Remove(string key, string? sharedName = null)
    {
        lock (values)
            values.Remove((sharedName ?? "", key));
    }

    public void Clear(string? sharedName = null)
    {
        lock (values)
            foreach (var k in values.Keys.Where(k => k.Item1 == (sharedName ?? "")).ToList())
                values.Remove(k);
    }

    /// <summary>
    /// Any T is stored here, while MAUI's Preferences throws NotSupportedException for a type it
    /// cannot store, such as an arbitrary object.
    /// </summary>
    public void Set<T>(string key, T value, string? sharedName = null)
    {
        lock (values)
        {
            if (value is null)
                values.Remove((sharedName ?? "", key));
            else
                values[(sharedName ?? "", key)] = value;
        }
    }

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        lock (values)
            return values.TryGetValue((sharedName ?? "", key), out var v) && v is T t ? t : defaultValue;
    }
}

// App data and cache folders, and the package files (the app's Resources/Raw) read from a folder.
public sealed class HostFileSystem(string appData, string cache, string packageFiles) : IFileSystem
{
    public string AppDataDirectory => appData;
    public string CacheDirectory => cache;

    public Task<Stream> OpenAppPackageFileAsync(string filename)
        => Task.FromResult<Stream>(File.OpenRead(Path.Combine(packageFiles, filename)));

    public Task<bool> AppPackageFileExistsAsync(string filename)
        => Task.FromResult(File.Exists(Path.Combine(packageFiles, filename)));
}

public sealed class HostConnectivity : IConnectivity
{
    NetworkAccess access = NetworkAccess.Internet;

    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;

    public IEnumerable<ConnectionProfile> ConnectionProfiles
        => access == NetworkAccess.None ? [] : [ConnectionProfile.WiFi];

    public NetworkAccess NetworkAccess
    {
        get => access;
        // The event fires on every set, even when the value is unchanged, and on the setter's
        // thread; MAUI's Connectivity raises it only on a change, through the main thread.
        set
        {
            access = value;
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs(value, ConnectionProfiles));
        }
    }
}

public sealed class HostAppInfo : IAppInfo
{
    public string PackageName => "com.transportmapmaui";
    public string Name => "TransportMapMaui";
    public string VersionString => Version.ToString();
    public Version Version => new(1, 0);
    public string BuildString => "1";
    public AppTheme RequestedTheme { get; set; } = AppTheme.Light;
    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;
    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    /// <summary>
    /// Does nothing here; on Android, MAUI's AppInfo opens the app's settings screen.
    /// </summary>
    public void ShowSettingsUI() { }
}

public sealed class HostDeviceDisplay(DisplayInfo info) : IDeviceDisplay
{
    public bool KeepScreenOn { get; set; }
    public DisplayInfo MainDisplayInfo => info;
    /// <summary>
    /// Handlers are dropped and never called, where MAUI raises this when the display changes, as
    /// on rotation; KeepScreenOn is only stored.
    /// </summary>
    public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged { add { } remove { } }
}

public sealed class HostDeviceInfo : IDeviceInfo
{
    public string Model => "net10.0 host";
    public string Manufacturer => "TransportMapMaui.Host";
    public string Name => Environment.MachineName;
    public string VersionString => Version.ToString();
    public Version Version => new(14, 0);
    public DevicePlatform Platform => DevicePlatform.Android;
    public DeviceIdiom Idiom => DeviceIdiom.Phone;
    public DeviceType DeviceType => DeviceType.Virtual;
}

/// <summary>Android's text sizes for MAUI's named font sizes (Medium, Large...).</summary>
public class FontNamedSizes : Microsoft.Maui.Controls.Internals.IFontNamedSizeService
{
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        NamedSize.Small => 14,
        NamedSize.Medium => 17,
        NamedSize.Title => 24,
        _ => 14
    };
}

static class Essentials
{
    public static void Install(UiThread ui, IPreferences preferences, IFileSystem fileSystem, IConnectivity connectivity,
        IAppInfo appInfo, IDeviceDisplay display, IDeviceInfo device)
    {
        Hook(typeof(MainThread), "SetCustomImplementation", new Func<bool>(() => !ui.IsDispatchRequired),
            new Action<Action>(a => ui.Dispatch(a)));
        Hook(typeof(Preferences), "SetDefault", preferences);
        Hook(typeof(FileSystem), "SetCurrent", fileSystem);
        Hook(typeof(Connectivity), "SetCurrent", connectivity);
        Hook(typeof(AppInfo), "SetCurrent", appInfo);
        Hook(typeof(DeviceDisplay), "SetCurrent", display);
        Hook(typeof(DeviceInfo), "SetCurrent", device);
        DependencyService.Register<Microsoft.Maui.Controls.Internals.IFontNamedSizeService, FontNamedSizes>();
    }

    static void Hook(Type type, string name, params object[] args)
        => (type.GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic)
            ?? throw new MissingMethodException(type.FullName, name)).Invoke(null, args);
}
