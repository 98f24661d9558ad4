// stand-in for the MapboxMaui wrapper: GeoJSON sources (parsed into features) and style images
using System.Text.Json;
using GeoJSON.Text.Feature;
using SkiaSharp;

namespace MapboxMaui.Styles;

public class RawGeoJSONObject(string json)
{
    public string Json { get; } = json;
}

public class GeoJSONSource(string id)
{
    public string Id { get; } = id;

    /// <summary>Setting the data parses it; Features then holds its features with plain property values.</summary>
    public RawGeoJSONObject Data { set => Features = Parse(value.Json); }

    public IReadOnlyList<Feature> Features { get; private set; } = [];

    private static List<Feature> Parse(string json)
    {
        var features = JsonSerializer.Deserialize<FeatureCollection>(json).Features;
        foreach (var feature in features.Where(f => f != null))
            feature.Properties = feature.Properties?.ToDictionary(p => p.Key, p => Plain(p.Value)) ?? new Dictionary<string, object>();
        return features;
    }

    /// <summary>JSON values become string, long, double or bool, as the native map hands them out.</summary>
    private static object Plain(object value) => value is not JsonElement e ? value : e.ValueKind switch
    {
        JsonValueKind.String => e.GetString(),
        JsonValueKind.Number => e.TryGetInt64(out var l) ? l : e.GetDouble(),
        JsonValueKind.True => true,
        JsonValueKind.False => false,
        JsonValueKind.Null => null,
        _ => e.GetRawText()
    };
}

public class ResolvedImage
{
    public ResolvedImage(string id, string name) { Id = id; Name = name; }

    public ResolvedImage(string id, SKBitmap bitmap) { Id = id; Bitmap = bitmap; }

    public string Id { get; }
    /// <summary>The bundled image's name; null for an image made from a bitmap.</summary>
    public string Name { get; }
    public SKBitmap Bitmap { get; }
}
