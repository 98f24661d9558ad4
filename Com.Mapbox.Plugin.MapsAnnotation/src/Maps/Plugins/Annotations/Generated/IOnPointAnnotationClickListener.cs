/*
 * Mirrors the circle listener for point annotations: a .NET implementation receives the clicked
 * PointAnnotation from Java and returns a bool across the bridge.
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
	/// Maps this interface to its Java counterpart, with the listed Invoker type wrapping objects
	/// that come from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/OnPointAnnotationClickListener", "", "Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPointAnnotationClickListenerInvoker")]
	public interface IOnPointAnnotationClickListener : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// Signature "(L…PointAnnotation;)Z" means one PointAnnotation argument and a Java boolean
		/// result; the handler named after the colon lives on the Invoker type.
		/// </summary>
		[global::Android.Runtime.Register ("onAnnotationClick", "(Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotation;)Z", "GetOnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_Handler:Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPointAnnotationClickListenerInvoker, Com.Mapbox.Plugin.MapsAnnotation")]
		bool OnAnnotationClick (PointAnnotation annotation);
	}
}
