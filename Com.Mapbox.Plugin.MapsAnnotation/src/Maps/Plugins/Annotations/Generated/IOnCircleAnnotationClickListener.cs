/*
 * Declares the managed contract for a Java click callback on circle annotations, so a .NET object
 * can receive the clicked CircleAnnotation and hand a bool back to Java.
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
	/// Binds this interface to the named Java interface; the third argument names the Invoker type
	/// that wraps Java-side implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/OnCircleAnnotationClickListener", "", "Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationClickListenerInvoker")]
	public interface IOnCircleAnnotationClickListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The JNI descriptor takes one CircleAnnotation and returns Z, a Java boolean; the
		/// connector string names the Invoker handler that routes Java calls to this method.
		/// </summary>
		[global::Android.Runtime.Register ("onAnnotationClick", "(Lcom/mapbox/maps/plugin/annotation/generated/CircleAnnotation;)Z", "GetOnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_CircleAnnotation_Handler:Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationClickListenerInvoker, Com.Mapbox.Plugin.MapsAnnotation")]
		bool OnAnnotationClick (CircleAnnotation annotation);
	}
}
