namespace MapboxMaui.Locations
{
    /// <summary>
    /// Specifies the source of the puck bearing.
    /// </summary>
    public enum PuckBearing
    {
        /// <summary>
        /// The bearing follows the device heading.
        /// </summary>
        Heading,

        /// <summary>
        /// The bearing follows the course of movement.
        /// </summary>
        Course,
    }
}
