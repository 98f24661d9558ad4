// stand-in for the MapboxMaui wrapper: the style and camera surface of the map control
using MapboxMaui.Styles;

namespace MapboxMaui;

public interface IMapboxView
{
    IEnumerable<GeoJSONSource> Sources { get; set; }
    IEnumerable<ResolvedImage> Images { get; set; }
    IEnumerable<MapboxLayer> Layers { get; set; }

    /// <summary>Replaces the source with the same id (adds it if there is none).</summary>
    void SetGeoJSONSource(GeoJSONSource source);

    /// <summary>Copies the opacities set on each given layer onto the held layer with its id; unknown ids are ignored.</summary>
    void UpdateOpacityInExistingLayers(params MapboxLayer[] layers);

    /// <summary>Copies the visibility set on each given layer onto the held layer with its id; unknown ids are ignored.</summary>
    void UpdateVisibilityInExistingLayers(params MapboxLayer[] layers);

    void FlyCameraTo(CameraOptions cameraOptions);
    void EaseCameraTo(CameraOptions cameraOptions);
}
