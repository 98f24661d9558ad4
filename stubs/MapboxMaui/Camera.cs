// stand-in for the MapboxMaui wrapper: camera, style and the map's event arguments
using GeoJSON.Text.Geometry;

namespace MapboxMaui;

/// <summary>A null Center or Zoom keeps the camera's current one.</summary>
public record struct CameraOptions
{
    public IPosition Center { get; set; }
    public double? Zoom { get; set; }
}

public sealed record MapboxStyle(string Uri)
{
    public static readonly MapboxStyle DARK = new("mapbox://styles/mapbox/dark-v11");
    public static readonly MapboxStyle MAPBOX_STREETS = new("mapbox://styles/mapbox/streets-v12");
    public override string ToString() => Uri;
}

public record MapTappedPosition(IPosition MapPosition, Microsoft.Maui.Graphics.Point ScreenPosition);

public class MapTappedEventArgs(MapTappedPosition position) : EventArgs
{
    public MapTappedPosition Position { get; } = position;
}

public class CameraChangedEventArgs(CameraOptions options) : EventArgs
{
    public CameraOptions Options { get; } = options;
}
