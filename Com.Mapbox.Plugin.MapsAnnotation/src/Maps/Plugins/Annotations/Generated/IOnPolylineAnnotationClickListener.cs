/*
 * Exposes the Java click callback for polyline annotations, so a .NET implementation receives the
 * clicked PolylineAnnotation and returns a bool to the Java side.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Mapbox.Geojson;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated {
	/// <summary>
	/// Links this interface to the Java interface path and names the Invoker type that wraps Java
	/// implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationClickListener", "", "Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationClickListenerInvoker")]
	public interface IOnPolylineAnnotationClickListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The descriptor takes one PolylineAnnotation and returns Z, a Java boolean; the connector
		/// points at the Invoker handler that forwards Java calls here.
		/// </summary>
		[global::Android.Runtime.Register ("onAnnotationClick", "(Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotation;)Z", "GetOnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_Handler:Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationClickListenerInvoker, Com.Mapbox.Plugin.MapsAnnotation")]
		bool OnAnnotationClick (PolylineAnnotation annotation);
	}
}
