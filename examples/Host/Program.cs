using TransportMapMaui.Example;

// Does the Android host's part: starts the app, waits for its start, prints what the screen shows.
// An optional argument is the data server's address (the app's ServerAddress setting).
using var host = await StartedApp.StartAsync(new TransportMapMaui.Host.AppHostOptions
{
    BeforeStart = _ => Preferences.Set("ServerAddress", args.FirstOrDefault() ?? string.Empty)
});

var (page, map, viewModel) = host.RunOnUi(() => (host.Page!, StartedApp.Map(host), StartedApp.ViewModel(host)));
host.RunOnUi(() =>
{
    Console.WriteLine($"Page: {page.GetType().Name} ({host.PageSize.Width:0}x{host.PageSize.Height:0})");
    Console.WriteLine($"Map style: {map.MapboxStyle}");
    Console.WriteLine($"Camera: {map.CameraOptions.Center?.Latitude:0.###}, {map.CameraOptions.Center?.Longitude:0.###} zoom {map.CameraOptions.Zoom}");
    foreach (var source in map.Sources)
        Console.WriteLine($"Source {source.Id}: {source.Features.Count} features");
    Console.WriteLine($"Images: {map.Images.Count()}, layers: {map.Layers.Count()}");
    foreach (var popup in CommunityToolkit.Maui.Views.PopupExtensions.GetOpenPopups(host.Window))
        Console.WriteLine($"Popup: {popup.GetType().Name}");
    Console.WriteLine($"Progress: {(viewModel.IsInProgress ? $"{viewModel.ProgressTitle} {viewModel.ProgressPercentage:P0}" : "done")}");
});
foreach (var error in host.Errors)
    Console.WriteLine($"Error: {error.Message}");
