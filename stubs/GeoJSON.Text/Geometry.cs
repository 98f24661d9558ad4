// stand-in for the GeoJSON.Text package: the geometry types the app builds
namespace GeoJSON.Text.Geometry;

public interface IGeometryObject { }

public interface IPosition
{
    double Latitude { get; }
    double Longitude { get; }
}

/// <summary>Latitude first, as the package's constructor takes it; written as [lon, lat].</summary>
public record Position(double Latitude, double Longitude) : IPosition;

public record Point(IPosition Coordinates) : IGeometryObject;

public record LineString : IGeometryObject
{
    public LineString(IEnumerable<IPosition> coordinates) => Coordinates = coordinates.ToList();

    public IReadOnlyList<IPosition> Coordinates { get; }

    public virtual bool Equals(LineString other) => other is not null && Coordinates.SequenceEqual(other.Coordinates);

    public override int GetHashCode() => Coordinates.Count;
}
