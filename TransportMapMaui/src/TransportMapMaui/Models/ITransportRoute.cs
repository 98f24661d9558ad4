using Microsoft.Maui.Graphics;

namespace TransportMapMaui.Models
{
    /// <summary>
    /// A route between two stations. StationIdFrom and StationIdTo hold the end stations' names;
    /// Stops holds their long IDs. Each end's color appears twice: ColorValueFrom and
    /// ColorValueTo as text, and ColorFrom and ColorTo as Color.
    /// </summary>
    public interface ITransportRoute
    {
        /// <summary>
        /// The ID of the route.
        /// </summary>
        public string ID { get; }

        /// <summary>
        /// The type of the starting station.
        /// </summary>
        public int TypeFrom { get; }

        /// <summary>
        /// The type of the destination station.
        /// </summary>
        public int TypeTo { get; }

        /// <summary>
        /// The creation time of the route object.
        /// </summary>
        public long Created { get; }

        /// <summary>
        /// The color value of the starting station.
        /// </summary>
        public string ColorValueFrom { get; }

        /// <summary>
        /// The color value of the destination station.
        /// </summary>
        public string ColorValueTo { get; }

        /// <summary>
        /// The name of the starting station.
        /// </summary>
        public string StationIdFrom { get; }

        /// <summary>
        /// The name of the destination station.
        /// </summary>
        public string StationIdTo { get; }

        /// <summary>
        /// A list of station IDs.
        /// </summary>
        public IEnumerable<long> Stops { get; }

        /// <summary>
        /// The color representation of the starting station.
        /// </summary>
        public Color ColorFrom { get; }

        /// <summary>
        /// The color representation of the destination station.
        /// </summary>
        public Color ColorTo { get; }

        /// <summary>
        /// The icon representation of the starting station type.
        /// </summary>
        public string TypeIconFrom { get; }

        /// <summary>
        /// The icon representation of the destination station type.
        /// </summary>
        public string TypeIconTo { get; }
    }
}
