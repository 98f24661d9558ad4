/*
 * Lets .NET code use a Java GeoJSON line geometry by passing each call through JNI to the Java
 * class named in the static `_members` table. The static factories turn managed inputs into JNI
 * arguments: JSON text, a point list, a multi-point or a polyline string with an int precision.
 * Each factory calls the matching Java static method and wraps the returned local reference as a
 * `LineString` through the internal handle constructor. Instance methods call Java methods on the
 * wrapped object and turn the results into managed strings, lists or wrappers. Argument local
 * references are deleted in `finally` blocks, and `GC.KeepAlive` holds argument wrappers until the
 * Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Mapbox.Geojson
{
    /// <summary>
    /// The `Register` attribute ties this managed type to the Java class path.
    /// `DoNotGenerateAcw=true` means no Java-side callable wrapper is generated for it. Instances
    /// come only from wrapping existing Java references, through the internal constructor.
    /// </summary>
    [global::Android.Runtime.Register("com/mapbox/geojson/LineString", DoNotGenerateAcw=true)]
    public sealed class LineString : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer, global::Com.Mapbox.Geojson.IGeometry, global::Com.Mapbox.Geojson.IGeoJson, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Meets the container interface by copying the coordinates into a Java array object. It
        /// first calls the `Coordinates()` list wrapper below, and `ToArray` then reads each
        /// element through JNI. For example, a line of 3 points gives a 3-element array. Every call
        /// makes a new copy, so later changes to the array do not reach the geometry.
        /// </summary>
        Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates() => global::Java.Lang.Object.FromArray<Point>(Coordinates().ToArray<Point>());
        /// <summary>
        /// This is the JNI class handle looked up by `_members`. It stays valid for as long as
        /// `_members` holds the class reference.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base `Java.Lang.Object` the per-class member table, so its method lookups use
        /// this binding's Java class and not a parent's.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the Java class handle for this binding, which it compares against
        /// the runtime class of the wrapped object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base class the managed type registered in `_members`, which is used together
        /// with `ThresholdClass`.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference. `transfer` says whether the wrapper takes over a local
        /// reference, keeps a global one or makes its own, so passing the wrong ownership leaks or
        /// double-frees the handle.
        /// </summary>
        internal LineString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Returns the Java object's bounding box, or null when the Java method returns no object.
        /// </summary>
        [global::Android.Runtime.Register("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
        public unsafe global::Com.Mapbox.Geojson.BoundingBox? Bbox ()
        {
            // The id has the form "name.signature": the parentheses hold the parameter types and
            // the part after them is the return type. If the id does not match a Java method, the
            // lookup fails when the method is called.
            const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
            try {
                // Calls the method virtually on the wrapped Java object with no arguments and gets
                // back a local reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // `TransferLocalRef` lets the wrapper consume the local reference, so no separate
                // `DeleteLocalRef` is needed. A zero handle gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Returns a managed list view over the Java list that the geometry returns, not a copy of
        /// it.
        /// </summary>
        [global::Android.Runtime.Register("coordinates", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point> Coordinates ()
        {
            const string __id = "coordinates.()Ljava/util/List;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Reads and writes on the returned list go through JNI to the Java list, so each
                // element access is a cross-runtime call.
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parses GeoJSON text on the Java side and returns the wrapped result.
        /// </summary>
        [global::Android.Runtime.Register("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/LineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.LineString? FromJson (string? json)
        {
            // Makes a Java string local reference from the managed text. That reference must live
            // until the static call returns.
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                // The argument array lives on the stack, so it must not be kept past this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_json);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/LineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when the Java call throws, so the string's local reference does not
                // pile up in the JNI local frame.
                JNIEnv.DeleteLocalRef (native_json);
            }
        }

        /// <summary>
        /// Builds a line from the points of an existing multi-point object.
        /// </summary>
        [global::Android.Runtime.Register("fromLngLats", "(Lcom/mapbox/geojson/MultiPoint;)Lcom/mapbox/geojson/LineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.LineString? FromLngLats (global::Com.Mapbox.Geojson.MultiPoint? multiPoint)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null managed argument is sent to Java as a null reference (zero handle). A
                // non-null one passes its current handle without making a new reference.
                __args [0] = new JniArgumentValue ((multiPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) multiPoint).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Lcom/mapbox/geojson/MultiPoint;)Lcom/mapbox/geojson/LineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed wrapper reachable until the Java call ends, so its handle
                // cannot be released in the middle of the call.
                GC.KeepAlive (multiPoint);
            }
        }

        /// <summary>
        /// Same as the one-argument overload, but also passes a bounding box. A null box is sent to
        /// Java as null.
        /// </summary>
        [global::Android.Runtime.Register("fromLngLats", "(Lcom/mapbox/geojson/MultiPoint;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/LineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.LineString? FromLngLats (global::Com.Mapbox.Geojson.MultiPoint? multiPoint, global::Com.Mapbox.Geojson.BoundingBox? bbox)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((multiPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) multiPoint).Handle);
                __args [1] = new JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Lcom/mapbox/geojson/MultiPoint;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/LineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (multiPoint);
                GC.KeepAlive (bbox);
            }
        }

        /// <summary>
        /// Builds a line from a managed list of points.
        /// </summary>
        [global::Android.Runtime.Register("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/LineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.LineString? FromLngLats (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>? points)
        {
            // Turns the managed list into a Java list local reference. That reference belongs to
            // this method and is deleted in `finally`.
            IntPtr native_points = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.ToLocalJniHandle (points);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_points);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/LineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The local reference is deleted before the `KeepAlive`. `points` is kept
                // reachable until the Java side has read it.
                JNIEnv.DeleteLocalRef (native_points);
                GC.KeepAlive (points);
            }
        }

        /// <summary>
        /// Same as the point-list overload, but the bounding box goes in as the second JNI
        /// argument.
        /// </summary>
        [global::Android.Runtime.Register("fromLngLats", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/LineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.LineString? FromLngLats (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>? points, global::Com.Mapbox.Geojson.BoundingBox? bbox)
        {
            IntPtr native_points = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.Point>.ToLocalJniHandle (points);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_points);
                __args [1] = new JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/LineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_points);
                GC.KeepAlive (points);
                GC.KeepAlive (bbox);
            }
        }

        /// <summary>
        /// Decodes an encoded polyline string at the given int precision into a line.
        /// </summary>
        [global::Android.Runtime.Register("fromPolyline", "(Ljava/lang/String;I)Lcom/mapbox/geojson/LineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.LineString? FromPolyline (string? polyline, int precision)
        {
            IntPtr native_polyline = JNIEnv.NewString (polyline);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_polyline);
                // The int is passed through unchanged as a JNI int. For example, 6 reaches Java as
                // 6 and is not checked here.
                __args [1] = new JniArgumentValue (precision);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromPolyline.(Ljava/lang/String;I)Lcom/mapbox/geojson/LineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.LineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_polyline);
            }
        }

        /// <summary>
        /// Serializes the geometry to JSON text through the Java method.
        /// </summary>
        [global::Android.Runtime.Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // `GetString` copies the Java string into a managed string and frees the returned
                // local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Encodes the coordinates as a polyline string at the given int precision.
        /// </summary>
        [global::Android.Runtime.Register("toPolyline", "(I)Ljava/lang/String;", "")]
        public unsafe string ToPolyline (int precision)
        {
            const string __id = "toPolyline.(I)Ljava/lang/String;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (precision);
                // This passes the argument array, unlike the no-argument instance calls, which
                // pass null.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Returns the geometry type name that the Java object reports.
        /// </summary>
        [global::Android.Runtime.Register("type", "()Ljava/lang/String;", "")]
        public unsafe string Type ()
        {
            const string __id = "type.()Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Gets the Java-side Gson type adapter for this geometry from a given Gson instance. A
        /// null Gson is sent as a Java null.
        /// </summary>
        [global::Android.Runtime.Register("typeAdapter", "(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", "")]
        public static unsafe global::GoogleGson.TypeAdapter? TypeAdapter (global::GoogleGson.Gson? gson)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("typeAdapter.(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", __args);
                return global::Java.Lang.Object.GetObject<global::GoogleGson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (gson);
            }
        }

        /// <summary>
        /// Built once when the type is initialised. Every JNI call in this class resolves its
        /// method through this table, which caches the lookups for each id, so the class path must
        /// match the `Register` attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/LineString", typeof (LineString));
    }
}
