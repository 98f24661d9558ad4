// stand-in for the MapboxMaui wrapper: the offline manager; it records what is asked and counts it down to the end
using GeoJSON.Text.Geometry;
using MapboxMaui.Offline;

namespace MapboxMaui;

/// <summary>
/// Nothing is fetched. A style pack is one resource (the style); a tile region is the 512-pixel tiles
/// covering its line geometry's bounding box at each whole zoom from MinZoom to MaxZoom, reported zoom by zoom.
/// </summary>
public partial class MapboxView : IOfflineManager
{
    private readonly Dictionary<string, StylePack> stylePacks = [];
    private readonly Dictionary<string, TileRegion> tileRegions = [];

    public bool IsMapboxStackConnected { get; set; } = true;

    public IReadOnlyDictionary<string, StylePack> StylePacks => stylePacks;
    public IReadOnlyDictionary<string, TileRegion> TileRegions => tileRegions;

    public void DownloadStyle(string styleUri, StylePackLoadOptions options,
        Action<StylePackLoadProgress> progressHandler, Action<StylePack, Exception> completionHandler)
    {
        progressHandler(new StylePackLoadProgress(0, 1));
        progressHandler(new StylePackLoadProgress(1, 1));
        completionHandler(stylePacks[styleUri] = new StylePack(), null);
    }

    public void DownloadTile(string tileId, TileRegionLoadOptions options,
        Action<TileRegionLoadProgress> progressHandler, Action<TileRegion, Exception> completionHandler)
    {
        var positions = ((LineString)options.Geometry).Coordinates;
        var north = new Position(positions.Max(p => p.Latitude), positions.Min(p => p.Longitude));
        var south = new Position(positions.Min(p => p.Latitude), positions.Max(p => p.Longitude));
        var zooms = Enumerable.Range((int)options.MinZoom, (int)options.MaxZoom - (int)options.MinZoom + 1).ToList();
        long TilesAt(int z)
        {
            var nw = World(north, z);
            var se = World(south, z);
            return ((long)(se.X / TileSize) - (long)(nw.X / TileSize) + 1) * ((long)(se.Y / TileSize) - (long)(nw.Y / TileSize) + 1);
        }
        var required = zooms.Sum(TilesAt);
        long completed = 0;
        progressHandler(new TileRegionLoadProgress(0, required));
        foreach (var z in zooms)
        {
            completed += TilesAt(z);
            progressHandler(new TileRegionLoadProgress(completed, required));
        }
        completionHandler(tileRegions[tileId] = new TileRegion(options), null);
    }
}
