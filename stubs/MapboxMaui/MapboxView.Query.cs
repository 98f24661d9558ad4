// stand-in for the MapboxMaui wrapper: Web Mercator projection, taps, rendered-feature queries and camera bounds
using GeoJSON.Text.Feature;
using GeoJSON.Text.Geometry;
using MapboxMaui.Coordinate;
using MapboxMaui.Expressions;
using MapboxMaui.Query;
using MapboxMaui.Styles;
using ScreenPoint = Microsoft.Maui.Graphics.Point;

namespace MapboxMaui;

/// <summary>
/// Screen points come from Web Mercator with Mapbox's 512-pixel tiles: the world is 512 * 2^zoom
/// pixels wide, the camera centre sits at the middle of the view (Width x Height).
/// </summary>
public partial class MapboxView : IMapFeatureQueryable
{
    private const double TileSize = 512;
    /// <summary>How far (pixels) outside a drawn circle, line or symbol point a tap still hits it.</summary>
    private const double TapSlop = 4;

    public IMapFeatureQueryable QueryManager => this;

    /// <summary>Taps the map at a screen point, as a finger would: raises MapTapped.</summary>
    public void Tap(ScreenPoint screenPoint) =>
        MapTapped?.Invoke(this, new MapTappedEventArgs(new MapTappedPosition(Unproject(screenPoint, CameraOptions, ViewSize()), screenPoint)));

    /// <summary>Taps the map where a coordinate is drawn under the current camera.</summary>
    public void Tap(IPosition coordinate) => Tap(PixelForCoordinate(coordinate));

    private ScreenPoint PixelForCoordinate(IPosition coordinate) => Project(coordinate, CameraOptions, ViewSize());

    /// <summary>The corners of the view for that camera; null while the view has no size.</summary>
    public CoordinateBounds GetCoordinateBoundsForCamera(CameraOptions cameraOptions)
    {
        if (Width <= 0 || Height <= 0)
            return null;
        var camera = Merged(cameraOptions);
        var size = ViewSize();
        return new CoordinateBounds(Unproject(new ScreenPoint(0, Height), camera, size), Unproject(new ScreenPoint(Width, 0), camera, size));
    }

    /// <summary>
    /// Features of the asked, visible layers (zoom range, filter) drawn under the point, top-most layer first.
    /// </summary>
    public Task<IEnumerable<QueriedRenderedFeature>> QueryRenderedFeaturesWith(ScreenPoint point, RenderedQueryOptions options)
    {
        var found = new List<QueriedRenderedFeature>();
        var zoom = CameraOptions.Zoom ?? 0;
        foreach (var layer in Layers.Reverse())
        {
            if (options.LayerIds != null && !options.LayerIds.Contains(layer.Id)
                || layer.Visibility == MapboxMaui.Visibility.None || zoom < layer.MinZoom || zoom >= layer.MaxZoom)
                continue;
            var features = Sources.FirstOrDefault(s => s.Id == layer.Source)?.Features ?? [];
            foreach (var feature in features)
            {
                if (layer.Filter != null && layer.Filter.Evaluate(feature.Properties, zoom) is not true)
                    continue;
                if (ScreenDistance(feature.Geometry, point) <= Reach(layer, feature, zoom))
                    found.Add(new QueriedRenderedFeature(new QueriedFeature(feature)));
            }
        }
        return Task.FromResult<IEnumerable<QueriedRenderedFeature>>(found);
    }

    /// <summary>Half the drawn size of a feature in pixels (Mapbox defaults: circle radius 5, line width 1), plus the slop.</summary>
    private static double Reach(MapboxLayer layer, Feature feature, double zoom) => TapSlop + layer switch
    {
        CircleLayer c => Number(c.CircleRadius, feature, zoom, 5) + Number(c.CircleStrokeWidth, feature, zoom, 0),
        LineLayer l => Number(l.LineWidth, feature, zoom, 1) / 2,
        _ => 0
    };

    private static double Number(IPropertyValue property, Feature feature, double zoom, double unset) => property?.Value switch
    {
        null => unset,
        DslExpression e => Convert.ToDouble(e.Evaluate(feature.Properties, zoom) ?? unset),
        var value => Convert.ToDouble(value)
    };

    private double ScreenDistance(IGeometryObject geometry, ScreenPoint p)
    {
        switch (geometry)
        {
            case GeoJSON.Text.Geometry.Point point:
                return PixelForCoordinate(point.Coordinates).Distance(p);
            case LineString line when line.Coordinates.Count > 0:
                var pixels = line.Coordinates.Select(PixelForCoordinate).ToList();
                var nearest = pixels[0].Distance(p);
                for (var i = 1; i < pixels.Count; i++)
                    nearest = Math.Min(nearest, SegmentDistance(pixels[i - 1], pixels[i], p));
                return nearest;
            default:
                return double.PositiveInfinity;
        }
    }

    private static double SegmentDistance(ScreenPoint a, ScreenPoint b, ScreenPoint p)
    {
        var dx = b.X - a.X;
        var dy = b.Y - a.Y;
        var lengthSquared = dx * dx + dy * dy;
        var t = lengthSquared == 0 ? 0 : Math.Clamp(((p.X - a.X) * dx + (p.Y - a.Y) * dy) / lengthSquared, 0, 1);
        return new ScreenPoint(a.X + t * dx, a.Y + t * dy).Distance(p);
    }

    private Size ViewSize() => new(Width, Height);

    private static ScreenPoint World(IPosition c, double zoom)
    {
        var worldSize = TileSize * Math.Pow(2, zoom);
        var sinLat = Math.Sin(c.Latitude * Math.PI / 180);
        return new ScreenPoint((c.Longitude + 180) / 360 * worldSize,
            (0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI)) * worldSize);
    }

    private static ScreenPoint Project(IPosition coordinate, CameraOptions camera, Size size)
    {
        var zoom = camera.Zoom ?? 0;
        var centre = World(camera.Center ?? new Position(0, 0), zoom);
        var world = World(coordinate, zoom);
        return new ScreenPoint(world.X - centre.X + size.Width / 2, world.Y - centre.Y + size.Height / 2);
    }

    private static IPosition Unproject(ScreenPoint pixel, CameraOptions camera, Size size)
    {
        var zoom = camera.Zoom ?? 0;
        var worldSize = TileSize * Math.Pow(2, zoom);
        var centre = World(camera.Center ?? new Position(0, 0), zoom);
        var x = centre.X + pixel.X - size.Width / 2;
        var y = centre.Y + pixel.Y - size.Height / 2;
        var latitude = Math.Atan(Math.Sinh(Math.PI * (1 - 2 * y / worldSize))) * 180 / Math.PI;
        return new Position(latitude, x / worldSize * 360 - 180);
    }
}
