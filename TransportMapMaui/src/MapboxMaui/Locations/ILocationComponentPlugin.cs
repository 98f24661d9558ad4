namespace MapboxMaui.Locations
{
    /// <summary>
    /// Location component allows for the rendering of a visual <see cref="Puck2D"/> or <see cref="Puck3D"/> atop a map.
    /// </summary>
    public interface ILocationComponentPlugin
    {
        /// <summary>
        /// Enable or disable the visibility of the puck.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Enable or disable the pulsing effect.
        /// </summary>
        bool PulsingEnabled { get; set; }

        /// <summary>
        /// Show or hide the accuracy ring.
        /// </summary>
        bool ShowAccuracyRing { get; set; }

        /// <summary>
        /// Specify the maximum radius that the pulsing halo expand to.
        /// </summary>
        float PulsingMaxRadius { get; set; }
    }
}
