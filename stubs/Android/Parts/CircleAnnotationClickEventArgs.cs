// Stand-in for the binding-generated CircleAnnotationClickEventArgs that part 005 uses but lacks (compiled into 005: it names 005's CircleAnnotation).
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
