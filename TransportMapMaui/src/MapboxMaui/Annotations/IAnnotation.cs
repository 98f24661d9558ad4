using GeoJSON.Text.Geometry;

namespace MapboxMaui.Annotations
{
    /// <summary>
    /// Common shape of map annotations. Geometry has no setter here, so each annotation type fixes
    /// its own. Id may be replaced when added, so read it back afterwards.
    /// </summary>
    public interface IAnnotation
    {
        /// <summary>
        /// Annotation identifier. This parameter is required and must be unique.
        /// If annotation is added with <see cref="IAnnotationManager{TAnnotation}.AddAnnotations(TAnnotation[])"/> identifier is replaced with the next unique number.
        /// </summary>
        string? Id { get; set; }

        /// <summary>
        /// The geometry of annotation. Support only <see cref="GeoJSON.Text.Geometry.Point"/>, <see cref="MapboxMaui.Annotations.LineString"/>, <see cref="GeoJSON.Text.Geometry.Polygon"/>.
        /// </summary>
        IGeometryObject? Geometry { get; }

        /// <summary>
        /// User info that's associated with an annotation. It will get propagated as the feature's "properties".
        /// </summary>
        IReadOnlyDictionary<string, object>? UserInfo { get; set; }
    }
}
