/*
 * Lets .NET code handle clicks on polygon annotations: Java passes the clicked PolygonAnnotation
 * in, and the implementation's bool result is returned to Java.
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
	/// Registers the Java interface name and the Invoker type used when a Java object must be seen
	/// through this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/OnPolygonAnnotationClickListener", "", "Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolygonAnnotationClickListenerInvoker")]
	public interface IOnPolygonAnnotationClickListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Java calls onAnnotationClick with a PolygonAnnotation and expects a boolean (Z); the
		/// connector names the Invoker handler that dispatches it to this member.
		/// </summary>
		[global::Android.Runtime.Register ("onAnnotationClick", "(Lcom/mapbox/maps/plugin/annotation/generated/PolygonAnnotation;)Z", "GetOnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolygonAnnotation_Handler:Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolygonAnnotationClickListenerInvoker, Com.Mapbox.Plugin.MapsAnnotation")]
		bool OnAnnotationClick (PolygonAnnotation annotation);
	}
}
