namespace TransportMapMaui.Models
{
    /// <summary>
    /// Represents the different types of transportation.
    /// </summary>
    public enum TransportType
    {
        /// <summary>
        /// Metro transportation.
        /// </summary>
        Metro = 1,

        /// <summary>
        /// Bus transportation.
        /// </summary>
        Bus = 2,

        /// <summary>
        /// Tram transportation.
        /// </summary>
        Tram = 3,

        /// <summary>
        /// Train transportation.
        /// </summary>
        Train = 4,

        /// <summary>
        /// Ferry transportation.
        /// </summary>
        Ferry = 5,

        /// <summary>
        /// Funicular transportation.
        /// </summary>
        Funicular = 6,

        /// <summary>
        /// Cable car transportation.
        /// </summary>
        CableCar = 7,

        /// <summary>
        /// River transportation.
        /// </summary>
        River = 8
    }
}
