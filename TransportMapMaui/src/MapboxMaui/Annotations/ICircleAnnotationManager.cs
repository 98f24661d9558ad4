namespace MapboxMaui.Annotations
{
    /// <summary>
    /// These settings sit on the manager, which has a single LayerId, so they change every circle
    /// it holds at once. CircleTranslate holds exactly two values, x then y.
    /// </summary>
    public interface ICircleAnnotationManager : IAnnotationManager<CircleAnnotation>
    {
        /// <summary>
        /// Orientation of circle when map is pitched. Value is only used on the main circle layer. Other circle layers, such as the blur layer,
        /// will always have a `CirclePitchAlignment.Viewport` orientation.
        /// </summary>
        CirclePitchAlignment? CirclePitchAlignment { get; set; }

        /// <summary>
        /// Controls the scaling behavior of the circle when the map is pitched. Value is only used on the main circle layer. Other circle layers, such as the blur layer,
        /// will always have a CirclePitchScale.Viewport orientation.
        /// </summary>
        CirclePitchScale? CirclePitchScale { get; set; }

        /// <summary>
        /// The geometry's offset. Values are [x, y] where negatives indicate left and up, respectively.
        /// </summary>
        double[]? CircleTranslate { get; set; }

        /// <summary>
        /// Controls the frame of reference for <see cref="CircleTranslate"/>.
        /// </summary>
        CircleTranslateAnchor? CircleTranslateAnchor { get; set; }
    }
}
