/*
 * Exposes a Java Polygon geometry to managed code through JNI. Factories build a polygon from JSON
 * text, from rings of points, or from an outer LineString plus inner LineStrings given as a params
 * array or a list, several with an optional bounding box. Getters return the box, rings, outer and
 * inner lines, JSON text and type string. All calls route through the static _members table by
 * method name and JNI signature, with arguments packed into a stack buffer in signature order.
 * Local references made for arguments are deleted in finally blocks, and GC.KeepAlive holds
 * managed arguments across the call. The params-array factories also copy the Java array back into
 * the caller's array afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Geojson
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']"
	[global::Android.Runtime.Register ("com/mapbox/geojson/Polygon", DoNotGenerateAcw=true)]
	public sealed class Polygon : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer, global::Com.Mapbox.Geojson.IGeometry, global::Com.Mapbox.Geojson.IGeoJson, global::Java.IO.ISerializable
	{

		/// <summary>
		/// Implements ICoordinateContainer's untyped Coordinates. It makes one JNI call through the
		/// public Coordinates, copies the list of rings into a managed array with ToArray, and
		/// wraps that array as a Java object with FromArray. The point lists inside each ring are
		/// not copied.
		/// </summary>
		Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates ()
		{
			return Java.Lang.Object.FromArray <global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>(Coordinates ().ToArray <global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>());
		}

		/// <summary>
		/// JNI class handle of the Java Polygon class, taken from _members. The `new` modifier
		/// hides the base Java.Lang.Object member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so inherited JNI calls resolve against
		/// the Java Polygon class. The attributes only hide the property from the debugger and
		/// editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always name the same
		/// Java class and managed type registered at the end of the class.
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
		/// Wraps an existing Java reference, with transfer saying whether the base class takes over
		/// the handle. The class has no public constructor, so instances come from the From*
		/// factories or from Java return values.
		/// </summary>
		internal Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='bbox' and count(parameter)=0]"
		[Register ("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
		public unsafe global::Com.Mapbox.Geojson.BoundingBox Bbox ()
		{
			// Virtual call to Java bbox() on this instance. A null Java result arrives as a zero
			// handle and becomes null.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (_members.InstanceMethods.InvokeAbstractObjectMethod ("bbox.()Lcom/mapbox/geojson/BoundingBox;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='coordinates' and count(parameter)=0]"
		[Register ("coordinates", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>> Coordinates ()
		{
			// Returns a JavaList wrapper of rings, each a list of points, reading from the Java
			// list rather than a managed copy. The wrapper takes ownership of the returned local
			// reference.
			return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("coordinates.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon FromJson (string json)
		{
			// The json text becomes a Java string local reference that this method owns. The
			// finally deletes it even when the Java call throws.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				// Looks up the static fromJson by name and signature. A Java exception from it
				// surfaces here as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/Polygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromLngLats' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.List&lt;com.mapbox.geojson.Point&gt;&gt;']]"
		[Register ("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>> coordinates)
		{
			// Converts the managed rings into a Java list local reference, deleted in finally. A
			// triangle, for example, is one ring of 4 points, the first repeated as the last.
			IntPtr native_coordinates = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_coordinates);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_coordinates);
				// Holds the managed rings and their Point wrappers until Java has finished reading
				// them.
				global::System.GC.KeepAlive (coordinates);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromLngLats' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.util.List&lt;com.mapbox.geojson.Point&gt;&gt;'] and parameter[2][@type='com.mapbox.geojson.BoundingBox']]"
		[Register ("fromLngLats", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>> coordinates, global::Com.Mapbox.Geojson.BoundingBox? bbox)
		{
			// Same as the one-argument FromLngLats, adding the box in slot 1. A null box is sent
			// as IntPtr.Zero, so Java receives null.
			IntPtr native_coordinates = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>.ToLocalJniHandle (coordinates);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_coordinates);
				__args [1] = new JniArgumentValue (bbox == null ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/Polygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_coordinates);
				global::System.GC.KeepAlive (coordinates);
				global::System.GC.KeepAlive (bbox);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromOuterInner' and count(parameter)=3 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='com.mapbox.geojson.BoundingBox'] and parameter[3][@type='com.mapbox.geojson.LineString...']]"
		[Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon? FromOuterInner (global::Com.Mapbox.Geojson.LineString? outer, global::Com.Mapbox.Geojson.BoundingBox? bbox, params global::Com.Mapbox.Geojson.LineString[] inner)
		{
			// NewArray turns the params array into a Java LineString array local reference. A call
			// with no inner rings, such as FromOuterInner(outer, box), gives a zero-length managed
			// array, so Java receives an empty array.
			IntPtr native_inner = JNIEnv.NewArray (inner);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slots 0, 1 and 2 hold outer, bbox and inner, in the same order as the JNI
				// signature string. Null outer or bbox is sent as zero.
				__args [0] = new JniArgumentValue (outer == null ? IntPtr.Zero : ((global::Java.Lang.Object) outer).Handle);
				__args [1] = new JniArgumentValue (bbox == null ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
				__args [2] = new JniArgumentValue (native_inner);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromOuterInner.(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;", __args);
				// This is the only factory here whose result is typed nullable; a zero handle from
				// Java becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon?> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, CopyArray copies the Java array's elements back into inner, so
				// any change Java made to the array is visible to the caller; then the local array
				// reference is deleted. Both steps are skipped when the caller passes null
				// explicitly for inner.
				if (inner != null) {
					JNIEnv.CopyArray (native_inner, inner);
					JNIEnv.DeleteLocalRef (native_inner);
				}
				global::System.GC.KeepAlive (outer);
				global::System.GC.KeepAlive (bbox);
				global::System.GC.KeepAlive (inner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromOuterInner' and count(parameter)=3 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='com.mapbox.geojson.BoundingBox'] and parameter[3][@type='java.util.List&lt;com.mapbox.geojson.LineString&gt;']]"
		[Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon FromOuterInner (global::Com.Mapbox.Geojson.LineString? outer, global::Com.Mapbox.Geojson.BoundingBox? bbox, global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString> inner)
		{
			// List form of the three-argument factory. ToLocalJniHandle makes a Java list local
			// reference, and the finally deletes it with no copy back into the caller's list.
			IntPtr native_inner = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.LineString>.ToLocalJniHandle (inner);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (outer == null ? IntPtr.Zero : ((global::Java.Lang.Object) outer).Handle);
				__args [1] = new JniArgumentValue (bbox == null ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
				__args [2] = new JniArgumentValue (native_inner);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromOuterInner.(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inner);
				global::System.GC.KeepAlive (outer);
				global::System.GC.KeepAlive (bbox);
				global::System.GC.KeepAlive (inner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromOuterInner' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='com.mapbox.geojson.LineString...']]"
		[Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon FromOuterInner (global::Com.Mapbox.Geojson.LineString outer, params global::Com.Mapbox.Geojson.LineString[] inner)
		{
			// Two-argument params form without a box. Slot 1 holds the Java array, and the array
			// is copied back into inner after the call, as in the three-argument form.
			IntPtr native_inner = JNIEnv.NewArray (inner);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (outer == null ? IntPtr.Zero : ((global::Java.Lang.Object) outer).Handle);
				__args [1] = new JniArgumentValue (native_inner);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromOuterInner.(Lcom/mapbox/geojson/LineString;[Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/Polygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and deletion run only when inner is not null, the same rule as the
				// overload with a box.
				if (inner != null) {
					JNIEnv.CopyArray (native_inner, inner);
					JNIEnv.DeleteLocalRef (native_inner);
				}
				global::System.GC.KeepAlive (outer);
				global::System.GC.KeepAlive (inner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='fromOuterInner' and count(parameter)=2 and parameter[1][@type='com.mapbox.geojson.LineString'] and parameter[2][@type='java.util.List&lt;com.mapbox.geojson.LineString&gt;']]"
		[Register ("fromOuterInner", "(Lcom/mapbox/geojson/LineString;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", "")]
		public static unsafe global::Com.Mapbox.Geojson.Polygon FromOuterInner (global::Com.Mapbox.Geojson.LineString outer, global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString> inner)
		{
			// Two-argument list form. The Java list is deleted in finally, and both managed
			// arguments are kept alive until the call has returned.
			IntPtr native_inner = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.LineString>.ToLocalJniHandle (inner);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (outer == null ? IntPtr.Zero : ((global::Java.Lang.Object) outer).Handle);
				__args [1] = new JniArgumentValue (native_inner);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromOuterInner.(Lcom/mapbox/geojson/LineString;Ljava/util/List;)Lcom/mapbox/geojson/Polygon;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Polygon> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_inner);
				global::System.GC.KeepAlive (outer);
				global::System.GC.KeepAlive (inner);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='inner' and count(parameter)=0]"
		[Register ("inner", "()Ljava/util/List;", "")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString> Inner ()
		{
			// Wraps the Java list of inner LineStrings returned by inner() as a JavaList. The
			// wrapper owns the local reference.
			return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.LineString>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("inner.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='outer' and count(parameter)=0]"
		[Register ("outer", "()Lcom/mapbox/geojson/LineString;", "")]
		public unsafe global::Com.Mapbox.Geojson.LineString Outer ()
		{
			// Returns the outer LineString wrapper. A null Java result gives null despite the
			// non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (_members.InstanceMethods.InvokeAbstractObjectMethod ("outer.()Lcom/mapbox/geojson/LineString;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe string ToJson ()
		{
			// GetString converts the Java string and releases its local reference. A null result
			// gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='type' and count(parameter)=0]"
		[Register ("type", "()Ljava/lang/String;", "")]
		public unsafe string Type ()
		{
			// Same lookup and conversion as ToJson, calling Java type() instead.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("type.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.geojson']/class[@name='Polygon']/method[@name='typeAdapter' and count(parameter)=1 and parameter[1][@type='com.google.gson.Gson']]"
		[Register ("typeAdapter", "(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", "")]
		public static unsafe global::GoogleGson.TypeAdapter TypeAdapter (global::GoogleGson.Gson gson)
		{
			// Passes the Gson handle, or zero for null, to the static typeAdapter and wraps the
			// returned TypeAdapter. Nothing local is created, so the finally only keeps gson
			// alive.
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
		/// Member table for every JNI call in this class, keyed by the Java class name. That name
		/// must match the Register attribute, and a lookup string matching no Java method only
		/// fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/Polygon", typeof (Polygon));
	}
}
