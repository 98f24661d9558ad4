/*
 * Lists the saved routes and removes one with undo. RoutesList is filled once, in the constructor,
 * from the routes service. After that, the command changes the service and the list together: it
 * deletes the route from both, then shows a four-second snack whose action puts the route back
 * into both.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Localization;
using Microsoft.Extensions.DependencyInjection;
using TransportMapMaui.Models;
using TransportMapMaui.Services;

namespace TransportMapMaui.ViewModels;

/// <summary>
/// The saved routes; a removed route can be put back from the snack that follows.
/// </summary>
public class RoutesViewModel : ObservableObject
{
    private readonly IRoutesService _routesService;
    private readonly INavigationService _navigationService;

    public RoutesViewModel()
    {
        var services = Application.Current?.Handler.MauiContext?.Services;
        _routesService = services?.GetService<IRoutesService>();
        _navigationService = services?.GetService<INavigationService>();
        // Without a routes service the list starts empty.
        RoutesList = new ObservableCollection<ITransportRoute>(_routesService?.GetSavedRoutes() ?? []);
        RemoveRouteCommand = new AsyncRelayCommand<ITransportRoute>(RemoveRouteAsync);
    }

    public ObservableCollection<ITransportRoute> RoutesList { get; }

    public IAsyncRelayCommand<ITransportRoute> RemoveRouteCommand { get; }

    private async Task RemoveRouteAsync(ITransportRoute route)
    {
        if (route == null)
            return;

        // The position is taken before removal so undo can restore it; removing the third of five
        // routes gives 2, and undo inserts at 2 again.
        var index = RoutesList.IndexOf(route);
        _routesService.RemoveRoute(route);
        RoutesList.Remove(route);

        await _navigationService.ShowSnackAsync(Strings.route_removed, string.Empty,
            () =>
            {
                _routesService.SetRoute(route);
                // The clamp keeps the insert in range if the list changed meanwhile. With index 4
                // and only 2 routes left, it inserts at 2, the end. An index of -1, for a route
                // that was not in the list, becomes 0.
                RoutesList.Insert(Math.Min(Math.Max(index, 0), RoutesList.Count), route);
            },
            null, Strings.route_removed_undo, Strings.settings_cancel, TimeSpan.FromSeconds(4));
    }
}
