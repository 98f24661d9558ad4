/*
 * Carries a clicked point annotation to .NET event handlers, together with a Handled flag that
 * starts at the constructor's value and can be changed afterwards.
 */
using System;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated {
	public class PointAnnotationClickEventArgs : EventArgs
	{
        bool handled;
        PointAnnotation annotation;
        public bool Handled {
            set {
                this.handled = value;
            }
            get {
                return this.handled;
            }
        }
		public PointAnnotationClickEventArgs(bool handled, PointAnnotation annotation)
		{
            this.handled = handled;
            this.annotation = annotation;
		}

		public PointAnnotation Annotation {
			get {
				return annotation;
			}
		}
	}
}
