/*
 * Location states are numbered 1 to 8, so default(LocationStatus), which is 0, matches no named
 * state.
 */
namespace TransportMapMaui.Services
{
    public enum LocationStatus
    {
        Stopped = 1,
        IsBeingInitialized = 2,
        PlatformError = 3,
        PermissionsNotGranted = 4,
        LocationIsNOTEnabledInDeviceSettings = 5,
        GPSProviderIsNOTEnabledInDeviceSettings = 6,
        ProviderOutOfService = 7,
        Ok = 8,
    }
}
