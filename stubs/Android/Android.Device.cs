// Stand-in for the Mono.Android device classes the app calls (Context, Activity, Intent, Uri, Bundle, LocationManager) and MAUI's Android-only Platform.CurrentActivity: plain objects that keep what they are handed.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Locations;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string LocationService = "location";

        // One device: every context hands out the same system services.
        static readonly LocationManager locationManager = new();

        /// <summary>
        /// Any name other than "location" gives null here, while Android also hands out its other
        /// system services.
        /// </summary>
        public virtual Java.Lang.Object? GetSystemService(string name) => name == LocationService ? locationManager : null;

        // Without a device nothing is launched: each intent is kept, in order, so it can be read back.
        public IList<Intent> StartedIntents { get; } = new List<Intent>();

        /// <summary>
        /// Only records the intent, where Android would launch an activity.
        /// </summary>
        public virtual void StartActivity(Intent? intent) => StartedIntents.Add(intent);
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent(string? action) => Action = action;
        public Intent(string? action, Android.Net.Uri? uri) : this(action) => Data = uri;

        public virtual string? Action { get; }
        public virtual Android.Net.Uri? Data { get; }
        public virtual string? Type { get; private set; }
        public virtual ActivityFlags Flags { get; set; }
        public virtual Android.OS.Bundle? Extras { get; private set; }

        public virtual Intent PutExtra(string? name, string? value) => Put(name, value);
        public virtual string? GetStringExtra(string? name) => Extras?.GetString(name);

        public virtual Intent SetType(string? type)
        {
            Type = type;
            return this;
        }

        public virtual Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public static Intent? CreateChooser(Intent? target, string? title)
            => new Intent(ActionChooser).Put(ExtraIntent, target).Put(ExtraTitle, title);

        Intent Put(string? name, object? value)
        {
            (Extras ??= new Android.OS.Bundle()).Values[name] = value;
            return this;
        }
    }
}

namespace Android.App
{
    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public class Activity : Context { }
}

namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri? Parse(string? uriString) => new StringUri(uriString);

        sealed class StringUri(string text) : Uri
        {
            public override string ToString() => text;
        }
    }
}

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        internal Dictionary<string, object?> Values { get; } = new();

        public string? GetString(string? key) => Values.GetValueOrDefault(key) as string;
        public Java.Lang.Object? GetParcelable(string? key) => Values.GetValueOrDefault(key) as Java.Lang.Object;
    }
}

namespace Android.Locations
{
    public enum Availability
    {
        Available = 2,
    }

    public class Location : Java.Lang.Object
    {
        public Location(string? provider) => Provider = provider;

        public virtual string? Provider { get; set; }
        public virtual double Latitude { get; set; }
        public virtual double Longitude { get; set; }
        public virtual double Altitude { get; set; }
        public virtual float Speed { get; set; }
        public virtual float Accuracy { get; set; }
    }

    public interface ILocationListener : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable
    {
        void OnLocationChanged(Location location);
    }

    // The device's location service: location and the GPS provider are on; fixes come from SetTestProviderLocation
    // (Android's mock-location call), which keeps the fix and hands it to the listeners of that provider.
    public class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";

        readonly List<(string Provider, ILocationListener Listener)> listeners = new();
        readonly Dictionary<string, Location> lastFixes = new();

        /// <summary>
        /// Both checks are fixed here: location is always on and only "gps" is enabled, whereas on
        /// Android they follow the device settings.
        /// </summary>
        public virtual bool IsLocationEnabled => true;

        public virtual bool IsProviderEnabled(string provider) => provider == GpsProvider;

        public virtual Location? GetLastKnownLocation(string provider) => lastFixes.GetValueOrDefault(provider);

        /// <summary>
        /// The minimum time and distance are ignored here, so every fix reaches the listener; on
        /// Android they limit how often updates arrive.
        /// </summary>
        public virtual void RequestLocationUpdates(string provider, long minTimeMs, float minDistanceM, ILocationListener listener)
            => listeners.Add((provider, listener));

        public virtual void RemoveUpdates(ILocationListener listener) => listeners.RemoveAll(l => l.Listener == listener);

        /// <summary>
        /// Accepts any provider at once and delivers the fix synchronously, whereas Android first
        /// requires the provider to be added as a test provider.
        /// </summary>
        public virtual void SetTestProviderLocation(string provider, Location location)
        {
            lastFixes[provider] = location;
            foreach (var (p, listener) in listeners.ToArray())
                if (p == provider)
                    listener.OnLocationChanged(location);
        }
    }
}

namespace Microsoft.Maui.ApplicationModel
{
    // MAUI's Android-only Platform.CurrentActivity; the host sets it as MAUI's Android backend does when the activity starts.
    public static class PlatformAndroidExtensions
    {
        static Activity? currentActivity;

        extension(Platform)
        {
            public static Activity? CurrentActivity
            {
                get => currentActivity;
                set => currentActivity = value;
            }
        }
    }
}
