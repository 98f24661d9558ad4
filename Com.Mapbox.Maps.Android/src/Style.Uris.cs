using Android.Runtime;

namespace Com.Mapbox.Maps
{
    public sealed partial class Style
    {
        /// <summary>
        /// Mapbox Streets.
        /// </summary>
        [Register("MAPBOX_STREETS")]
        public const string MapboxStreets = "mapbox://styles/mapbox/streets-v12";

        /// <summary>
        /// Outdoors style.
        /// Used for outdoor activities like hiking, biking, and camping.
        /// </summary>
        [Register("OUTDOORS")]
        public const string Outdoors = "mapbox://styles/mapbox/outdoors-v12";

        /// <summary>
        /// Light style https://account.mapbox.com/studio/styles/mapbox/light-v11/.
        /// </summary>
        [Register("LIGHT")]
        public const string Light = "mapbox://styles/mapbox/light-v11";

        /// <summary>
        /// Dark style https://account.mapbox.com/studio/styles/mapbox/dark-v11/.
        /// </summary>
        [Register("DARK")]
        public const string Dark = "mapbox://styles/mapbox/dark-v11";

        /// <summary>
        /// Satellite style.
        /// </summary>
        [Register("SATELLITE")]
        public const string Satellite = "mapbox://styles/mapbox/satellite-v9";

        /// <summary>
        /// Satellite Streets style.
        /// </summary>
        [Register("SATELLITE_STREETS")]
        public const string SatelliteStreets = "mapbox://styles/mapbox/satellite-streets-v12";

        /// <summary>
        /// Traffic day style.
        ///
        /// Note that the 'traffic-day-v2' style uses settings that may not be compatible with all
        /// devices or environments. Use 'standard' instead.
        /// </summary>
        [Register("TRAFFIC_DAY")]
        public const string TrafficDay = "mapbox://styles/mapbox/traffic-day-v2";

        /// <summary>
        /// Traffic night style.
        ///
        /// Note that the 'traffic-night-v2' style uses settings that may not be compatible with all
        /// devices or environments. Use 'standard' instead.
        /// </summary>
        [Register("TRAFFIC_NIGHT")]
        public const string TrafficNight = "mapbox://styles/mapbox/traffic-night-v2";

        /// <summary>
        /// The 'standard' style is the successor of 'streets-v12', 'dark-v11', &amp; 'light-v11'.
        ///
        /// It is optimized for runtime styling and integrates POIs and road labels that are configurable for all themes.
        /// </summary>
        /// <seealso href="https://docs.mapbox.com/mapbox-gl-js/example/runtime-light-and-dark-theme/" />
        [Register("STANDARD")]
        public const string Standard = "mapbox://styles/mapbox/standard";

        /// <summary>
        /// The 'standard-satellite' style is the successor of 'satellite-v9' &amp; 'satellite-streets-v12'.
        ///
        /// It integrates POIs and road labels.
        /// This style uses the latest satellite-2 tileset.
        /// </summary>
        [Register("STANDARD_SATELLITE")]
        public const string StandardSatellite = "mapbox://styles/mapbox/standard-satellite";
    }
}
