namespace MapboxMaui.Annotations
{
    /// <summary>
    /// Fill settings live on the manager's single layer, so they change every polygon it holds.
    /// </summary>
    public interface IPolygonAnnotationManager : IAnnotationManager<PolygonAnnotation>
    {
        /// <summary>
        /// Whether or not the fill should be antialiased.
        /// </summary>
        bool? FillAntialias { get; set; }

        /// <summary>
        /// The geometry's offset. Values are [x, y] where negatives indicate left and up, respectively.
        /// </summary>
        double[]? FillTranslate { get; set; }

        /// <summary>
        /// Controls the frame of reference for <see cref="FillTranslate"/>.
        /// </summary>
        FillTranslateAnchor? FillTranslateAnchor { get; set; }
    }
}
