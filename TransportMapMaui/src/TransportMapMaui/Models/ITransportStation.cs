/*
 * Describes a map station: position, names, type and the lines crossing or starting there, each
 * line list given both as a string and as an int array.
 */
namespace TransportMapMaui.Models
{
    public interface ITransportStation
    {
        long ID { get; }
        double Lat { get; }
        double Lon { get; }
        string Name { get; }
        string SimplifiedName { get; }
        string LinesAcrossID { get; }
        int[] LinesAcrossIDs { get; }
        int LastLineAcrossID { get; }
        /// <summary>
        /// TypeID is the only settable member, while TransportType stays read-only.
        /// </summary>
        int TypeID { get; set; }
        /// <summary>
        /// <see cref="TransportType"/>
        /// </summary>
        TransportType TransportType { get; }
        string LinesStarts { get; }
        int[] LinesStartsIds { get; }
        int NameShiftAngle { get; }
        int Main { get; }
        long ParentID { get; }

        public LabelAlign GetLabelAlign();
        /// <summary>
        /// Both lookups take their line data from the caller rather than from the station.
        /// </summary>
        public IEnumerable<ITransportLine> GetLinesAcross(List<ITransportLine> transportLines);
        public IEnumerable<int> GetLinesAcrossIDs(int[] linesAcrossIDs);
    }
}
