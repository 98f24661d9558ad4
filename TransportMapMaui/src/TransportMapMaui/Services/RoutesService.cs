using System.Text.Json;
using TransportMapMaui.Models;
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.Services;

/// <summary>
/// Keeps the saved routes as a JSON array of TransportRoute in ISettingsService.RoutesJson, in the
/// order they were saved. Only the settable properties are written; the colours and icons are
/// computed from them again on reading.
/// </summary>
public class RoutesService : IRoutesService
{
    private static readonly JsonSerializerOptions JsonOptions = new() { IgnoreReadOnlyProperties = true };
    private readonly ISettingsService _settings;

    public RoutesService(ISettingsService settings)
    {
        _settings = settings;
    }

    public bool AreThereAnySavedRoutes() => Load().Count > 0;

    public bool IsRouteSaved(string routeId) => Load().Any(r => r.ID == routeId);

    public IEnumerable<ITransportRoute> GetSavedRoutes() => Load();

    /// <summary>
    /// Adds the route, or replaces the saved one with the same ID in its place.
    /// </summary>
    public void SetRoute(ITransportRoute route)
    {
        var routes = Load();
        var saved = ToModel(route);
        var index = routes.FindIndex(r => r.ID == route.ID);
        if (index >= 0)
            routes[index] = saved;
        else
            routes.Add(saved);
        Save(routes);
    }

    public void RemoveRoute(ITransportRoute route)
    {
        var routes = Load();
        if (routes.RemoveAll(r => r.ID == route.ID) > 0)
            Save(routes);
    }

    private List<TransportRoute> Load() =>
        string.IsNullOrWhiteSpace(_settings.RoutesJson)
            ? []
            : JsonSerializer.Deserialize<List<TransportRoute>>(_settings.RoutesJson, JsonOptions) ?? [];

    private void Save(List<TransportRoute> routes) =>
        _settings.RoutesJson = JsonSerializer.Serialize(routes, JsonOptions);

    private static TransportRoute ToModel(ITransportRoute route) => route as TransportRoute ?? new TransportRoute
    {
        ID = route.ID,
        TypeFrom = route.TypeFrom,
        TypeTo = route.TypeTo,
        ColorValueFrom = route.ColorValueFrom,
        ColorValueTo = route.ColorValueTo,
        StationIdFrom = route.StationIdFrom,
        StationIdTo = route.StationIdTo,
        Created = route.Created,
        Stops = route.Stops.ToList(),
    };
}
