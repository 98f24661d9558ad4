/*
 * Holds what a tap on the map resolved to: its coordinates, station and line IDs, a priority, a
 * feature type, optional line and label names, and a label zoom string.
 */
using TransportMapMaui.Models.Interfaces;

namespace TransportMapMaui.Models
{
    public class ClickResult : IClickResult
    {
        public double Lat { get; set; }

        public double Lon { get; set; }

        public long StationID { get; set; }

        public int LineID { get; set; }

        public int Priority { get; set; }

        public string FeatureType { get; set; }

        public string? LineName { get; set; }

        public string? LinesAcrossID { get; set; }

        public string? LabelName { get; set; }

        public string LabelZoom { get; set; }
    }
}
