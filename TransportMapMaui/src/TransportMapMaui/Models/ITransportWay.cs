using System.ComponentModel;

namespace TransportMapMaui.Models
{
    /// <summary>
    /// Represents a transport way.
    /// </summary>
    public interface ITransportWay : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets the letter A of the transport way.
        /// </summary>
        char? LetterA { get; set; }

        /// <summary>
        /// Gets or sets the letter B of the transport way.
        /// </summary>
        char? LetterB { get; set; }

        /// <summary>
        /// Gets the station A of the transport way.
        /// </summary>
        ITransportStation StationA { get; }

        /// <summary>
        /// Gets the station B of the transport way.
        /// </summary>
        ITransportStation StationB { get; }

        /// <summary>
        /// Gets the IDs of the lines across the transport way based on the specified station.
        /// </summary>
        /// <param name="station">The station.</param>
        /// <param name="isA">A flag indicating whether the station is A or B.</param>
        /// <returns>An array of IDs representing the lines across the transport way.</returns>
        int[] GetLinesAcrossIDsWithStation(ITransportStation station, bool isA = true);

        /// <summary>
        /// Gets the lines across the transport way based on the specified transport way and station.
        /// </summary>
        /// <param name="way">The transport way.</param>
        /// <param name="station">The station.</param>
        /// <returns>An array of lines across the transport way.</returns>
        int[] GetLinesAcrossWayAndStation(ITransportWay way, ITransportStation station);

        /// <summary>
        /// Sets the station of the transport way.
        /// </summary>
        /// <param name="transportStation">The transport station.</param>
        /// <param name="isA">A flag indicating whether the station is A or B.</param>
        /// <param name="allLines">All the lines.</param>
        void SetStation(ITransportStation transportStation, bool isA, IReadOnlyDictionary<int, ITransportLine> allLines);

        /// <summary>
        /// Clears the properties of the transport way.
        /// </summary>
        void Clear();

        /// <summary>
        /// Clears the station B of the transport way.
        /// </summary>
        void ClearStationB();

        /// <summary>
        /// Gets the ID of the top line of the transport way.
        /// </summary>
        int TopLineID { get; }

        /// <summary>
        /// Gets the color of the top line of the transport way.
        /// </summary>
        string TopLineColor { get; }

        /// <summary>
        /// Gets the list of transport lines across the transport way.
        /// </summary>
        IReadOnlyList<ITransportLine> TransportLinesAcross { get; }
    }
}
