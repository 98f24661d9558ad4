using GeoJSON.Text.Geometry;
using MapboxMaui;
using MapboxMaui.Offline;
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.Services.MapDownload;

/// <summary>
/// Downloads the theme's map style and the tiles of the city's bounds and zooms
/// (MapProperties.MapBounds) through the map's offline manager. The
/// style pack counts for the first tenth of the progress, the tiles for the rest.
/// </summary>
public class OfflineMapDownloadService : IOfflineMapDownloadService
{
    public const string TILE_REGION_ID = "city";

    public Task DownloadOfflineMap(AppTheme theme, Action<float>? onProgress = null, Action? onFinished = null, Action? onFailed = null)
    {
        var done = new TaskCompletionSource();
        void Fail(Exception? _) { onFailed?.Invoke(); done.TrySetResult(); }

        // The map control is the offline manager; it lives in the main page's map view.
        var offlineManager = Application.Current?.Windows.FirstOrDefault()?.Page?.GetVisualTreeDescendants()
            .OfType<IOfflineManager>().FirstOrDefault();
        if (offlineManager == null)
        {
            Fail(null);
            return done.Task;
        }

        var bounds = MapProperties.MapBounds;
        var styleUri = (theme == AppTheme.Dark ? MapboxStyle.DARK : MapboxStyle.MAPBOX_STREETS).ToString();
        var region = new TileRegionLoadOptions
        {
            Geometry = new LineString(new[] { new Position(bounds.North, bounds.West), new Position(bounds.South, bounds.East) }),
            StyleUri = styleUri,
            MinZoom = bounds.MinZoom,
            MaxZoom = bounds.MaxZoom
        };

        offlineManager.DownloadStyle(styleUri, new StylePackLoadOptions(),
            progress => onProgress?.Invoke(0.1f * progress.CompletedResourceCount / Math.Max(1, progress.RequiredResourceCount)),
            (_, styleError) =>
            {
                if (styleError != null)
                {
                    Fail(styleError);
                    return;
                }

                offlineManager.DownloadTile(TILE_REGION_ID, region,
                    progress => onProgress?.Invoke(0.1f + 0.9f * progress.CompletedResourceCount / Math.Max(1, progress.RequiredResourceCount)),
                    (_, tileError) =>
                    {
                        if (tileError != null)
                        {
                            Fail(tileError);
                            return;
                        }

                        onFinished?.Invoke();
                        done.TrySetResult();
                    });
            });
        return done.Task;
    }
}
