namespace MapboxMaui.Styles
{
    /// <summary>
    /// Represents the position of a layer relative to another layer.
    /// </summary>
    [Flags]
    public enum LayerPositionEnum
    {
        /// <summary>
        /// The layer position is unknown.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The layer is positioned above another layer.
        /// </summary>
        Above = 1,

        /// <summary>
        /// The layer is positioned below another layer.
        /// </summary>
        Below = 2,

        /// <summary>
        /// The layer is positioned at the same level as another layer.
        /// </summary>
        At = 3
    }
}
