namespace MapboxMaui
{
    /// <summary>
    /// Represents the panning mode.
    /// </summary>
    public enum PanMode
    {
        /// <summary>
        /// Horizontal panning mode.
        /// </summary>
        Horizontal = 1,

        /// <summary>
        /// Vertical panning mode.
        /// </summary>
        Vertical = 16,

        /// <summary>
        /// Both horizontal and vertical panning mode.
        /// </summary>
        Both = 17,
    }
}
