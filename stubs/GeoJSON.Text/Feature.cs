// stand-in for the GeoJSON.Text package: Feature and FeatureCollection, serialised as GeoJSON
using System.Text.Json.Serialization;
using GeoJSON.Text.Geometry;

namespace GeoJSON.Text.Feature;

public class Feature : IEquatable<Feature>
{
    public Feature() { }

    public Feature(IGeometryObject geometry, IDictionary<string, object> properties = null, string id = null)
    {
        Geometry = geometry;
        Properties = properties ?? new Dictionary<string, object>();
        Id = id;
    }

    [JsonPropertyName("type")]
    public string Type => "Feature";

    [JsonPropertyName("id"), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Id { get; set; }

    [JsonPropertyName("geometry"), JsonConverter(typeof(GeometryConverter))]
    public IGeometryObject Geometry { get; set; }

    [JsonPropertyName("properties")]
    public IDictionary<string, object> Properties { get; set; } = new Dictionary<string, object>();

    /// <summary>By content: id, geometry and every property value.</summary>
    public bool Equals(Feature other) =>
        other is not null && Id == other.Id && Equals(Geometry, other.Geometry)
        && Properties.Count == other.Properties.Count
        && Properties.All(p => other.Properties.TryGetValue(p.Key, out var v) && Equals(p.Value, v));

    public override bool Equals(object obj) => Equals(obj as Feature);

    public override int GetHashCode() => HashCode.Combine(Id, Geometry, Properties.Count);
}

public class FeatureCollection
{
    public FeatureCollection(List<Feature> features) => Features = features;

    [JsonPropertyName("type")]
    public string Type => "FeatureCollection";

    [JsonPropertyName("features")]
    public List<Feature> Features { get; }
}
