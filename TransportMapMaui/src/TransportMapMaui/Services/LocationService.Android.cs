/*
 * Exposes the Android GPS provider as an ILocationService by turning LocationManager callbacks
 * into MAUI Location and LocationStatus events. Initialize asks for location permission on the
 * main thread. It then checks the device location setting and the GPS provider, reports the last
 * known fix and subscribes for updates. Stop reports Stopped and unsubscribes. Every status passes
 * through OnStatusChanged, which records LastStatus. Every fix passes through the protected
 * OnLocationChanged, which reports the first fix after a start and, after that, only moves of at
 * least GPS_ACCURACY_M metres from the last reported fix.
 */
using Android.Content;
using Android.Locations;
using Android.OS;
using TransportMapMaui.Utils;
using Location = Microsoft.Maui.Devices.Sensors.Location;

namespace TransportMapMaui.Services;

/// <inheritdoc cref="ILocationService"/>
public class LocationService : Java.Lang.Object, ILocationListener, ILocationService
{
    LocationManager? _androidLocationManager;

    public event EventHandler<Location>? LocationChanged;
    public event EventHandler<LocationStatus>? StatusChanged;

    public const float GPS_ACCURACY_M = 5; // This is the configuration setting for the minimum geo distance change we report.

    protected Location? LastLocation;
    protected LocationStatus? LastStatus;

    bool _isFirstLocationUpdate = true;

    /// <summary>
    /// True only while the latest reported status is Ok, and false before any status has been
    /// reported.
    /// </summary>
    public bool IsCurrentlyAvailable =>
        LastStatus?.Equals(LocationStatus.Ok) ?? false;

    public void Initialize()
    {
        AndroidInitialize();
    }

    public void Stop()
    {
        AndroidStop();
    }

    protected void AndroidStop()
    {
        // The status is set before unsubscribing, so that an initialization still waiting on the
        // permission prompt sees Stopped and does not subscribe.
        OnStatusChanged(LocationStatus.Stopped);

        _androidLocationManager?.RemoveUpdates(this);
    }

    protected void AndroidInitialize()
    {
        OnStatusChanged(LocationStatus.IsBeingInitialized);

        // The manager is fetched once and then reused on every later start.
        if(_androidLocationManager == null)
            _androidLocationManager = Android.App.Application.Context.GetSystemService(Context.LocationService) as LocationManager;

        if(_androidLocationManager == null)
        {
            OnStatusChanged(LocationStatus.PlatformError);
            return;
        }

            // Initialize returns before the permission result arrives, so callers learn the
            // outcome only through StatusChanged.
            var initCoroutine = new Action(async () =>
            {
                // check permissions in here since on iOS they cannot be checked in the background
                var status = await Permissions.RequestAsync<Permissions.LocationWhenInUse>();

                // Stop was called while the permission request was pending, so quit without
                // subscribing or reporting Ok.
                if (LastStatus == LocationStatus.Stopped)
                    return;

                if (status != PermissionStatus.Granted)
                {
                    OnStatusChanged(LocationStatus.PermissionsNotGranted);
                    return;
                }

                // The device-wide location switch is checked only on API 28 and later. Older
                // versions go straight to the provider check.
                if (OperatingSystem.IsAndroidVersionAtLeast(28) && !_androidLocationManager.IsLocationEnabled)
                {
                    OnStatusChanged(LocationStatus.LocationIsNOTEnabledInDeviceSettings);
                    return;
                }

                if (!_androidLocationManager.IsProviderEnabled(LocationManager.GpsProvider))
                {
                    OnStatusChanged(LocationStatus.GPSProviderIsNOTEnabledInDeviceSettings);
                    return;
                }

                // The cached fix gives listeners a position before the first live update, and it
                // goes through the same distance filter.
                var lastGps = _androidLocationManager.GetLastKnownLocation(LocationManager.GpsProvider);

                if(lastGps != null)
                    OnLocationChanged(lastGps);

                // Requests updates at most every 800 ms or 1 m. That is finer than GPS_ACCURACY_M,
                // so most filtering happens in OnLocationChanged.
                _androidLocationManager.RequestLocationUpdates(LocationManager.GpsProvider, 800, 1f, this);

                OnStatusChanged(LocationStatus.Ok);
            });

        MainThread.BeginInvokeOnMainThread(initCoroutine);
    }
    public void OnLocationChanged(Android.Locations.Location? location)
    {
        if (location != null)
        {
            OnLocationChanged(
                new Location(location.Latitude, location.Longitude, location.Altitude)
                {
                    Speed = location.Speed,
                    Accuracy = location.Accuracy,
                }
            );
        }
    }

    public void OnProviderDisabled(string? provider)
    {
        if (provider.Equals(LocationManager.GpsProvider))
            OnStatusChanged(LocationStatus.GPSProviderIsNOTEnabledInDeviceSettings);
    }

    public void OnProviderEnabled(string? provider)
    {
        if (provider.Equals(LocationManager.GpsProvider))
            OnStatusChanged(LocationStatus.Ok);
    }

    /// <summary>
    /// Only the GPS provider counts here, and any Availability other than Available becomes
    /// ProviderOutOfService.
    /// </summary>
    public void OnStatusChanged(string? provider, Availability status, Bundle? extras)
    {
        if (provider?.Equals(LocationManager.GpsProvider) == true)
        {
            if (status.Equals(Availability.Available))
                OnStatusChanged(LocationStatus.Ok);
            else
                OnStatusChanged(LocationStatus.ProviderOutOfService);
        }
    }

    protected virtual void OnLocationChanged(Location e)
    {
        if (_isFirstLocationUpdate || LastLocation == null) // Always report first update
        {
            _isFirstLocationUpdate = false;
            LastLocation = e;

            LocationChanged?.Invoke(this, e);
        }

        else
        {
            // Example: a fix 3 m from the last reported one is dropped and LastLocation is kept.
            // Slow drift therefore builds up until it is 5 m from that point.
            var delta = WebMercator.GetDistance(LastLocation.Latitude, LastLocation.Longitude, e.Latitude, e.Longitude);
            if (delta >= GPS_ACCURACY_M)
            {
                LastLocation = e;

                LocationChanged?.Invoke(this, e);
            }
        }
    }

    protected virtual void OnStatusChanged(LocationStatus status)
    {
        LastStatus = status;
        
        // The next start then reports its first fix regardless of distance.
        if (status == LocationStatus.Stopped)
            _isFirstLocationUpdate = true; // Reset for next run
        
        StatusChanged?.Invoke(this, status);
    }
}
