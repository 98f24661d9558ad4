/*
 * Event data for a polyline click. Subscribers can read the clicked annotation but not replace it,
 * and they can change Handled at any time after construction.
 */
#nullable enable

using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
using log = Android.Util.Log;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated
{
    public class PolylineAnnotationClickEventArgs : System.EventArgs
    {
        bool handled;

        public bool Handled
        {
            get { return handled; }
            set { handled = value; }
        }

        PolylineAnnotation annotation;

        public PolylineAnnotationClickEventArgs(bool handled, PolylineAnnotation annotation)
        {
            this.handled = handled;
            this.annotation = annotation;
        }

        public PolylineAnnotation Annotation
        {
            get { return annotation; }
        }
    }
}
