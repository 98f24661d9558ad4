/*
 * Exposes a Java MultiPolygon geometry to managed code through JNI. Static factories build one
 * from JSON text, from nested point lists, from one polygon or from a list of polygons, optionally
 * with a bounding box. Instance methods read back its box, coordinates, polygons, JSON text and
 * type string. Every call goes through the shared static _members table, which finds the Java
 * method by a "name.signature" string, with static methods used by the factories and instance
 * methods used by the getters. Arguments become JNI handles packed into a stack buffer in
 * signature order, and any local reference made for them is deleted in a finally block.
 * GC.KeepAlive holds the managed arguments until the Java call returns, and returned references
 * are wrapped with TransferLocalRef so the wrapper takes them over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']"
	[global::Android.Runtime.Register ("com/mapbox/geojson/MultiPolygon", DoNotGenerateAcw=true)]
	public sealed class MultiPolygon : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer, global::Com.Mapbox.Geojson.IGeometry, global::Com.Mapbox.Geojson.IGeoJson, global::Java.IO.ISerializable
	{

		/// <summary>
		/// Implements ICoordinateContainer, whose Coordinates returns a Java.Lang.Object rather
		/// than a typed list. It makes one JNI call through the public Coordinates, copies the
		/// outer level into a managed array with ToArray, and wraps that array with FromArray. Only
		/// the outer level is copied: each element is still the nested list object the outer list
		/// holds.
		/// </summary>
		Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates ()
		{
			return Java.Lang.Object.FromArray <global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>(Coordinates ().ToArray <global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>());
		}

		/// <summary>
		/// JNI class handle for the Java MultiPolygon class, read from _members. The `new` modifier
		/// hides Java.Lang.Object's own class_ref, so code in this assembly that names
		/// MultiPolygon.class_ref gets this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's member table, so inherited calls
		/// resolve against the Java MultiPolygon class. The attributes only hide the property from
		/// the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and the ThresholdType below both read _members. Because of this they
		/// always agree with the class name and managed type given to it at the end of the class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value tells the base class how to treat
		/// the handle; for example, TransferLocalRef lets it take over and release a local
		/// reference. The class has no public constructor, so managed code gets instances from the
		/// static From* factories or from values Java returns.
		/// </summary>
		internal MultiPolygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='bbox' and count(parameter)=0]"
		[Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
		public unsafe global::Com.Mapbox.Geojson.BoundingBox Bbox ()
		{
			// InvokeAbstractObjectMethod dispatches virtually on this instance's Java object. If
			// Java returns null, the handle is zero and GetObject yields null, even though the
			// return type is not marked nullable.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.InstanceMethods.InvokeAbstractObjectMethod ("bbox.()Lcom/mapbox/geojson/BoundingBox;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='coordinates' and count(parameter)=0]"
		[Register ("coordinates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>> Coordinates ()
		{
			// Returns a JavaList wrapper over the Java list, not a managed copy. It has three
			// levels: polygons, then the rings of each polygon, then the points of each ring
			// (GeoJSON MultiPolygon layout). The wrapper takes ownership of the returned local
			// reference.
			return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("coordinates.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromJson (string json)
		{
			// The json string is turned into a Java string local reference first. The finally
			// deletes that reference whether the Java call returns or throws, so repeated calls do
			// not accumulate local references.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				// The buffer has one slot for the single String parameter in the signature. Slot
				// order must match the JNI signature's parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				// A Java exception thrown by fromJson surfaces here as a managed exception, and
				// the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/MultiPolygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromLngLats' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.List&lt;java.util.List&lt;com.mapbox.geojson.Point&gt;&gt;&gt;']]"
		[Register ("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>> points)
		{
			// ToLocalJniHandle turns the nested managed list into a Java list local reference,
			// which this method owns and deletes in finally. For example, one square polygon is an
			// outer list of 1 entry holding 1 ring of 5 points, with the first point repeated as
			// the last.
			IntPtr native_points = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>.ToLocalJniHandle (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_points);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_points);
				// Keeps the managed list, and the Point wrappers it references, reachable until
				// after the Java call. This stops their Java handles from being released while
				// Java is still reading them.
				global::System.GC.KeepAlive (points);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromLngLats' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.util.List&lt;java.util.List&lt;com.mapbox.geojson.Point&gt;&gt;&gt;'] and parameter[2][@type='com.mapbox.geojson.BoundingBox']]"
		[Register ("fromLngLats", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>> points, global::Com.Mapbox.Geojson.BoundingBox? bbox)
		{
			// Same as the one-argument overload, plus an optional box in slot 1 of the buffer.
			IntPtr native_points = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>>.ToLocalJniHandle (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_points);
				// A null bbox is passed as IntPtr.Zero, so Java receives null and decides what
				// box, if any, to keep. A non-null box passes its existing handle, so no new local
				// reference is made and only native_points needs deleting.
				__args [1] = new JniArgumentValue (bbox == null ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_points);
				global::System.GC.KeepAlive (points);
				global::System.GC.KeepAlive (bbox);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromPolygon' and count(parameter)=1 and parameter[1][@type='com.mapbox.geojson.Polygon']]"
		[Register ("fromPolygon", "(Lcom/mapbox/geojson/Polygon;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromPolygon (global::Com.Mapbox.Geojson.Polygon? polygon)
		{
			// Makes no local reference of its own: the polygon's existing handle, or zero for
			// null, goes straight into the buffer. For that reason the finally block only keeps
			// the argument alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (polygon == null ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolygon.(Lcom/mapbox/geojson/Polygon;)Lcom/mapbox/geojson/MultiPolygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (polygon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromPolygon' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.Polygon'] and parameter[2][@type='com.mapbox.geojson.BoundingBox']]"
		[Register ("fromPolygon", "(Lcom/mapbox/geojson/Polygon;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromPolygon (global::Com.Mapbox.Geojson.Polygon? polygon, global::Com.Mapbox.Geojson.BoundingBox? bbox)
		{
			// Two-argument form: polygon in slot 0 and bbox in slot 1, matching the order in the
			// JNI signature string. Each is zero when null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (polygon == null ? IntPtr.Zero : ((global::Java.Lang.Object) polygon).Handle);
				__args [1] = new JniArgumentValue (bbox == null ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolygon.(Lcom/mapbox/geojson/Polygon;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (polygon);
				global::System.GC.KeepAlive (bbox);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromPolygons' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.mapbox.geojson.Polygon&gt;']]"
		[Register ("fromPolygons", "(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromPolygons (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon> polygons)
		{
			// Converts the managed list of Polygon wrappers into a Java list local reference. The
			// finally deletes it after the call, whatever the outcome.
			IntPtr native_polygons = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Polygon>.ToLocalJniHandle (polygons);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_polygons);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolygons.(Ljava/util/List;)Lcom/mapbox/geojson/MultiPolygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_polygons);
				// Keeps the list and the Polygon wrappers it holds alive until fromPolygons has
				// returned.
				global::System.GC.KeepAlive (polygons);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='fromPolygons' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.mapbox.geojson.Polygon&gt;'] and parameter[2][@type='com.mapbox.geojson.BoundingBox']]"
		[Register ("fromPolygons", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.MultiPolygon FromPolygons (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon> polygons, global::Com.Mapbox.Geojson.BoundingBox? bbox)
		{
			// Same as the one-argument FromPolygons, with the optional box in slot 1. The box
			// needs no deletion because its own handle is passed.
			IntPtr native_polygons = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Polygon>.ToLocalJniHandle (polygons);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_polygons);
				__args [1] = new JniArgumentValue (bbox == null ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolygons.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiPolygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiPolygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_polygons);
				global::System.GC.KeepAlive (polygons);
				global::System.GC.KeepAlive (bbox);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='polygons' and count(parameter)=0]"
		[Register ("polygons", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Polygon> Polygons ()
		{
			// Asks Java for its polygon list and wraps the returned local reference as a JavaList
			// of Polygon. Elements are read through the wrapper rather than copied up front.
			return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Polygon>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("polygons.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// GetString converts the Java string to a managed string and, with TransferLocalRef,
			// releases the local reference. A null Java result gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='type' and count(parameter)=0]"
		[Register ("type", "()Ljava/lang/String;", "")]
		public unsafe string Type ()
		{
			// Uses the same lookup and string conversion as ToJson, calling the Java type() method
			// instead.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("type.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='MultiPolygon']/method[@name='typeAdapter' and count(parameter)=1 and parameter[1][@type='com.google.gson.Gson']]"
		[Register ("typeAdapter", "(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", "")]
		public static unsafe global::GoogleGson.TypeAdapter TypeAdapter (global::GoogleGson.Gson gson)
		{
			// Passes the Gson instance's handle, or zero for null, to the static typeAdapter
			// method and wraps the returned Java TypeAdapter. No local reference is created here,
			// so the finally only keeps gson alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (gson == null ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("typeAdapter.(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", __args);
				return global::Java.Lang.Object.GetObject<global::GoogleGson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (gson);
			}
		}

		/// <summary>
		/// The one member table behind every JNI call in this class. The class name must match the
		/// Register attribute and the Java class's JNI name; a mismatch, or a "name.signature"
		/// string that matches no Java method, only fails at run time when the lookup is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/MultiPolygon", typeof (MultiPolygon));
	}
}
