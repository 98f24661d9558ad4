// stand-in for the MapboxMaui wrapper: types the present wrapper interfaces name and the app never uses
using GeoJSON.Text.Geometry;

namespace MapboxMaui.Animations
{
    public class AnimationOptions { }

    public enum AnimationState { }
}

namespace MapboxMaui.Annotations
{
    public class AnnotationsSelectedEventArgs : EventArgs { }

    public abstract class Annotation : IAnnotation
    {
        public string Id { get; set; }
        public IGeometryObject Geometry { get; }
        public IReadOnlyDictionary<string, object> UserInfo { get; set; }
    }

    public class CircleAnnotation : Annotation { }
    public class PolygonAnnotation : Annotation { }
    public class PolylineAnnotation : Annotation { }

    /// <summary>
    /// These enums have no members, unlike Mapbox's, which name each alignment, scale and anchor.
    /// </summary>
    public enum CirclePitchAlignment { }
    public enum CirclePitchScale { }
    public enum CircleTranslateAnchor { }
    public enum FillTranslateAnchor { }
    public enum LineTranslateAnchor { }
}

namespace MapboxMaui.Viewport
{
    public class ViewportOptions { }
    public class FollowPuckViewportStateOptions { }
    public class OverviewViewportStateOptions { }
}
