/*
 * Converts an Android Mapbox GeoJSON feature into a GeoJSON.Text feature, carrying over its
 * geometry through ToX, its id and its properties.
 */
using GeoJSON.Text.Feature;
using GoogleGson;
using GeoJSON.Text.Geometry;
using MapboxMaui;
using System.Linq;

namespace TransportMapMaui.Platforms.Android.MapboxLibDroid
{
    internal static class GeometryExtensionsCustom
    {
        internal static Feature ToXCustom(this Com.Mapbox.Geojson.Feature src)
            => new Feature(src?.Geometry()?.ToX(), src?.Properties()?.KeySet()?.ToDictionary(
                propertyName => propertyName,
                propertyName => (object)src?.Properties()?.Get(propertyName)?.ToString().Replace("\"", "")), src?.Id());
    }
}
