/*
 * Exposes location and status-change events, Initialize and Stop calls, and an availability flag.
 */
using Microsoft.Maui.Devices.Sensors;

namespace TransportMapMaui.Services;

public interface ILocationService
{
    event EventHandler<Location> LocationChanged;
    event EventHandler<LocationStatus> StatusChanged;

    void Initialize();
    void Stop();

    bool IsCurrentlyAvailable { get; }
}
