namespace TransportMapMaui.Models
{
    /// <summary>
    /// Represents a pair of transport stations and their associated lines.
    /// </summary>
    public interface ITransportPair : IBaseModel
    {
        /// <summary>
        /// Each A/B member pair describes one end. Station IDs are long, while type IDs are int.
        /// </summary>
        long StationIDA { get; }
        long StationIDB { get; }
        int TypeIDA { get; }
        int TypeIDB { get; }
        double LatA { get; }
        double LonA { get; }
        double LatB { get; }
        double LonB { get; }
        string NameA { get; }
        string NameB { get; }
        string LinesAcrossA { get; }
        string LinesAcrossB { get; }
        string[] LinesAcross { get; }

        void Flip();
    }
}
