/*
 * Describes a map layer by the ids of the layer, its source, its style and the layer below it, and
 * only MinZoom and IsVisible can be set.
 */
namespace TransportMapMaui.Views.MapBox
{
    public interface ILayerParameters
    {
        string BelowLayerID { get; }
        string LayerID { get; }
        double MinZoom { get; set; }
        string SourceID { get; }
        string StyleID { get; }
        bool IsVisible { get; set; }
    }
}
