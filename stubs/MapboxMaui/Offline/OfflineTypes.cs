// stand-in for the MapboxMaui wrapper: style pack and tile region download options, progress and results
using GeoJSON.Text.Geometry;

namespace MapboxMaui.Offline;

public class StylePackLoadOptions;

public class TileRegionLoadOptions
{
    /// <summary>The area to download; required.</summary>
    public IGeometryObject Geometry { get; set; }
    public string StyleUri { get; set; }
    public double MinZoom { get; set; }
    public double MaxZoom { get; set; }
}

public record StylePackLoadProgress(long CompletedResourceCount, long RequiredResourceCount);

public record TileRegionLoadProgress(long CompletedResourceCount, long RequiredResourceCount);

public class StylePack;

public record TileRegion(TileRegionLoadOptions Options);
