namespace MapboxMaui.Annotations
{
    /// <summary>
    /// Specifies the anchor options for a view annotation.
    /// </summary>
    /// <seealso cref="https://docs.mapbox.com/android/maps/api/10.11.5/mapbox-maps-android/com.mapbox.maps.viewannotation/-view-annotation-anchor/"/>
    public enum ViewAnnotationAnchor : long
    {
        /// <summary>
        /// Top center of the anchoring.
        /// </summary>
        Top = 0L,

        /// <summary>
        /// Left center of the anchoring.
        /// </summary>
        Left = 1L,

        /// <summary>
        /// Bottom center of the anchoring.
        /// </summary>
        Bottom = 2L,

        /// <summary>
        /// Right center of the anchoring.
        /// </summary>
        Right = 3L,

        /// <summary>
        /// Top left corner of the anchoring.
        /// </summary>
        TopLeft = 4L,

        /// <summary>
        /// Bottom right corner of the anchoring.
        /// </summary>
        BottomRight = 5L,

        /// <summary>
        /// Top right corner of the anchoring.
        /// </summary>
        TopRight = 6L,

        /// <summary>
        /// Bottom left corner of the anchoring.
        /// </summary>
        BottomLeft = 7L,

        /// <summary>
        /// Center of the anchoring.
        /// </summary>
        Center = 8L
    }
}
