// stand-in for the GeoJSON.Text package: GeoJSON geometry objects with [lon, lat] coordinates
using System.Text.Json;
using System.Text.Json.Serialization;
using GeoJSON.Text.Geometry;

namespace GeoJSON.Text.Feature;

internal class GeometryConverter : JsonConverter<IGeometryObject>
{
    public override IGeometryObject Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        var root = JsonDocument.ParseValue(ref reader).RootElement;
        var coordinates = root.GetProperty("coordinates");
        // Only Point and LineString are read; other types throw JsonException, while GeoJSON.Text
        // reads every GeoJSON geometry type.
        return root.GetProperty("type").GetString() switch
        {
            "Point" => new Point(ToPosition(coordinates)),
            "LineString" => new LineString(coordinates.EnumerateArray().Select(ToPosition).ToList()),
            var type => throw new JsonException($"geometry type {type} is not supported")
        };
    }

    public override void Write(Utf8JsonWriter writer, IGeometryObject value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        // Other geometry types are written here as an empty object with no type or coordinates,
        // unlike the package.
        switch (value)
        {
            case Point point:
                writer.WriteString("type", "Point");
                writer.WritePropertyName("coordinates");
                WritePosition(writer, point.Coordinates);
                break;
            case LineString line:
                writer.WriteString("type", "LineString");
                writer.WriteStartArray("coordinates");
                foreach (var position in line.Coordinates)
                    WritePosition(writer, position);
                writer.WriteEndArray();
                break;
        }
        writer.WriteEndObject();
    }

    private static IPosition ToPosition(JsonElement lonLat) => new Position(lonLat[1].GetDouble(), lonLat[0].GetDouble());

    private static void WritePosition(Utf8JsonWriter writer, IPosition position)
    {
        writer.WriteStartArray();
        writer.WriteNumberValue(position.Longitude);
        writer.WriteNumberValue(position.Latitude);
        writer.WriteEndArray();
    }
}
