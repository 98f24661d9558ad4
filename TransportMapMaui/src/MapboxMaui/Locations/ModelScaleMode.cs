namespace MapboxMaui.Locations
{
    /// <summary>
    /// Specifies how to scale the puck model.
    /// </summary>
    public enum ModelScaleMode
    {
        /// <summary>
        /// Scales the model by a factor of the map scale. When zooming in the map, the model will appear larger. Conversely, when zooming out, the model will appear smaller.
        /// This mode maintains the actual size of the model corresponding to the real-world geographic region it represents on the map.
        /// </summary>
        Map,

        /// <summary>
        /// Scales the model by a factor of the viewport scale. When zooming in or out the map, the model stays the same size.
        /// This mode ensures that the model appears the same size regardless of the map's scale, which is useful for maintaining a consistent appearance of the model on the map.
        /// </summary>
        [Obsolete]
        Viewport,
    }
}
