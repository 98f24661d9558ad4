namespace MapboxMaui.Annotations
{
    /// <summary>
    /// Line settings live on the manager's single layer, so they apply to all of its polylines.
    /// LineDasharray lengths are multiples of line width: at width 4, [2, 1] gives 8-pixel dashes
    /// and 4-pixel gaps. LineTrimOffset is a [start, end] pair.
    /// </summary>
    public interface IPolylineAnnotationManager : IAnnotationManager<PolylineAnnotation>
    {
        /// <summary>
        /// The display of line endings.
        /// </summary>
        LineCap? LineCap { get; set; }

        /// <summary>
        /// Used to automatically convert miter joins to bevel joins for sharp angles.
        /// </summary>
        double? LineMiterLimit { get; set; }

        /// <summary>
        /// Used to automatically convert round joins to miter joins for shallow angles.
        /// </summary>
        double? LineRoundLimit { get; set; }

        /// <summary>
        /// Specifies the lengths of the alternating dashes and gaps that form the dash pattern.
        /// The lengths are later scaled by the line width.
        /// To convert a dash length to pixels, multiply the length by the current line width.
        /// Note that GeoJSON sources with `lineMetrics: true` specified won't render dashed lines
        /// to the expected scale. Also note that zoom-dependent expressions will be evaluated only at integer zoom levels.
        /// </summary>
        double[]? LineDasharray { get; set; }

        /// <summary>
        /// The geometry's offset. Values are [x, y] where negatives indicate left and up, respectively.
        /// </summary>
        double[]? LineTranslate { get; set; }

        /// <summary>
        /// Controls the frame of reference for <see cref="LineTranslate"/>.
        /// </summary>
        LineTranslateAnchor? LineTranslateAnchor { get; set; }

        /// <summary>
        /// The line part between `[trim-start, trim-end]`.
        /// </summary>
        double[]? LineTrimOffset { get; set; }
    }
}
