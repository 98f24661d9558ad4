namespace MapboxMaui
{
    /// <summary>
    /// Options for configuring the visibility of a map ornament.
    /// </summary>
    /// <seealso cref="https://docs.mapbox.com/android/maps/api/10.10.0/mapbox-maps-android/com.mapbox.maps/-ornament-visibility/"/>
    public enum OrnamentVisibility
    {
        /// <summary>
        /// Represents the visibility option "Adaptive".
        /// </summary>
        Adaptive,

        /// <summary>
        /// Represents the option to hide the ornament.
        /// </summary>
        Hidden,

        /// <summary>
        /// Represents the option to show the ornament.
        /// </summary>
        Visible
    }
}
