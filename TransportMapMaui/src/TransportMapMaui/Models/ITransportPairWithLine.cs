namespace TransportMapMaui.Models
{
    /// <summary>
    /// Represents a transport pair with associated line information.
    /// </summary>
    public interface ITransportPairWithLine : ITransportPair
    {
        /// <summary>
        /// Gets the SO value of the transport pair.
        /// </summary>
        int SO { get; }

        /// <summary>
        /// Gets the line ID of the transport pair.
        /// </summary>
        int LineID { get; }

        /// <summary>
        /// Gets the line type ID of the transport pair.
        /// </summary>
        int LineTypeID { get; }

        /// <summary>
        /// Gets the statistics for station A of the transport pair.
        /// </summary>
        string PairsStatA { get; }

        /// <summary>
        /// Gets the statistics for station B of the transport pair.
        /// </summary>
        string PairsStatB { get; }

        /// <summary>
        /// Gets or sets the label name of the transport pair.
        /// </summary>
        string LabelName { get; set; }

        /// <summary>
        /// Gets the minimum plate zoom level of the transport pair.
        /// </summary>
        int MinPlateZoom { get; }

        /// <summary>
        /// Sets the minimum zoom level for the plate based on the plate width and density.
        /// </summary>
        /// <param name="plateWidth">The width of the plate.</param>
        /// <param name="density">The density of the plate.</param>
        void SetMinZoomForPlate(double plateWidth, double density);

        TransportType TransportType { get; }
        
        /// <summary>
        /// May return null when no line in the given set matches, so callers must handle a missing
        /// line.
        /// </summary>
        ITransportLine? GetTransportLine(IEnumerable<ITransportLine> lines);

        /// <summary>
        /// Three-valued: null is a separate answer from false, so check HasValue rather than
        /// treating null as false.
        /// </summary>
        bool? IsNeedToShowLabel { get; }
    }
}
