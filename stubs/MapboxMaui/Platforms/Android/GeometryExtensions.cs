// stand-in for the MapboxMaui wrapper: its conversion of a binding geometry to GeoJSON.Text
using GeoJSON.Text.Geometry;

namespace MapboxMaui;

public static class GeometryExtensions
{
    /// <summary>
    /// A binding geometry keeps its coordinates in the Java VM, which does not run here.
    /// </summary>
    public static IGeometryObject ToX(this Com.Mapbox.Geojson.IGeometry geometry)
        => throw new NotSupportedException("Binding geometries are read through the Java VM.");
}
