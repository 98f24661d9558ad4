namespace TransportMapMaui.Models
{
    /// <summary>
    /// Represents a transport line.
    /// </summary>
    public interface ITransportLine : IBaseModel
    {
        /// <summary>
        /// Gets the name of the transport line.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the simplified name of the transport line.
        /// </summary>
        public string SimplifiedName { get; }

        /// <summary>
        /// Gets the color of the transport line.
        /// </summary>
        public string Color { get; }

        /// <summary>
        /// Gets the type ID of the transport line.
        /// </summary>
        public int TypeID { get; }

        /// <summary>
        /// Gets the transport type of the transport line.
        /// </summary>
        public TransportType TransportType { get; }

        /// <summary>
        /// Gets the type order of the transport line.
        /// </summary>
        public int TypeOrder { get; }
    }
}
