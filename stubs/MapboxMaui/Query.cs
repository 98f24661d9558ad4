// stand-in for the MapboxMaui wrapper: rendered-feature queries and coordinate bounds
using GeoJSON.Text.Feature;
using GeoJSON.Text.Geometry;

namespace MapboxMaui.Query
{
    public class RenderedQueryOptions
    {
        /// <summary>The layers to query; null queries every layer.</summary>
        public string[] LayerIds { get; set; }
    }

    public record QueriedFeature(Feature Feature);

    public record QueriedRenderedFeature(QueriedFeature QueriedFeature);
}

namespace MapboxMaui.Coordinate
{
    public record CoordinateBounds(IPosition Southwest, IPosition Northeast);
}
