/*
 * Holds what a map tap resolved to: coordinates, station and line IDs, a priority, feature type
 * and label text, all settable.
 */
namespace TransportMapMaui.Models.Interfaces;

public interface IClickResult
{
    double Lat { get; set; }
    double Lon { get; set; }
    long StationID { get; set; }
    int LineID { get; set; }
    int Priority { get; set; }
    string FeatureType { get; set; }
    string LineName { get; set; }
    string LinesAcrossID { get; set; }
    string LabelName { get; set; }
    string LabelZoom { get; set; }
}
