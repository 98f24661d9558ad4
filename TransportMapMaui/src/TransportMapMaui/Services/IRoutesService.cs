using TransportMapMaui.Models;

namespace TransportMapMaui.Services;

/// <summary>
/// Represents a service for managing routes.
/// </summary>
public interface IRoutesService
{
    /// <summary>
    /// Routes are looked up by string ID, matching ITransportRoute.ID.
    /// </summary>
    bool AreThereAnySavedRoutes();
    bool IsRouteSaved(string routeId);

    IEnumerable<ITransportRoute> GetSavedRoutes();

    void SetRoute(ITransportRoute route);
    void RemoveRoute(ITransportRoute route);
}
