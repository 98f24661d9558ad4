// Stand-in for the binding-generated CircleAnnotationClickEventArgs that Com.Mapbox.Plugin.MapsAnnotation uses but lacks (compiled into it: it names its CircleAnnotation).
using System;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated
{
    public class CircleAnnotationClickEventArgs : EventArgs
    {
        public CircleAnnotationClickEventArgs(bool handled, CircleAnnotation annotation)
        {
            Handled = handled;
            Annotation = annotation;
        }

        public bool Handled { get; set; }
        public CircleAnnotation Annotation { get; }
    }
}
