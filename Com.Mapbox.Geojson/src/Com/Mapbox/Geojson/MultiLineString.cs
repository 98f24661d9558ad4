/*
 * Lets .NET code use a Java GeoJSON geometry made of several lines, with every call going through
 * JNI to the Java class in `_members`. The static factories accept JSON text, one line, a list of
 * lines or a nested list of point lists, with an optional bounding box. Each factory converts its
 * inputs to JNI references, calls the Java static method and wraps the result through the internal
 * constructor. Instance methods return the geometry as nested point lists, as line wrappers, or as
 * text. Argument local references are deleted in `finally`, and `GC.KeepAlive` keeps argument
 * wrappers alive through each call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Mapbox.Geojson
{
    /// <summary>
    /// The Java class registered here is used by `_members` to find every bound method. Instances
    /// come only from Java references wrapped by the internal constructor.
    /// </summary>
    [global::Android.Runtime.Register("com/mapbox/geojson/MultiLineString", DoNotGenerateAcw=true)]
    public sealed class MultiLineString : global::Java.Lang.Object, global::Com.Mapbox.Geojson.ICoordinateContainer, global::Com.Mapbox.Geojson.IGeometry, global::Com.Mapbox.Geojson.IGeoJson, global::Java.IO.ISerializable
    {
        /// <summary>
        /// Copies the outer coordinate list into a Java array whose elements are the inner point
        /// lists. For example, two lines of 3 and 4 points give an array of length 2. The inner
        /// lists are not flattened. The copy is rebuilt on every call.
        /// </summary>
        Java.Lang.Object global::Com.Mapbox.Geojson.ICoordinateContainer.Coordinates() => global::Java.Lang.Object.FromArray<IList<Point>>(Coordinates().ToArray<IList<Point>>());
        /// <summary>
        /// This is the JNI class handle that `_members` resolved for the Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base class at this binding's own method table, so invocations resolve against
        /// this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class this binding's Java class handle, which it compares with the class
        /// of the wrapped object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base class the managed type paired with the Java class in `_members`.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference under the ownership rule in `transfer`. `GetObject`
        /// uses it when it turns returned handles into wrappers.
        /// </summary>
        internal MultiLineString (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Returns the Java object's bounding box, or null when Java returns none.
        /// </summary>
        [global::Android.Runtime.Register("bbox", "()Lcom/mapbox/geojson/BoundingBox;", "")]
        public unsafe global::Com.Mapbox.Geojson.BoundingBox? Bbox ()
        {
            // The "name.signature" id must match the Java method exactly, or the lookup fails when
            // the method is called.
            const string __id = "bbox.()Lcom/mapbox/geojson/BoundingBox;";
            try {
                // Calls the Java method virtually on this object, so a Java subclass override
                // would run.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Returns the coordinates as an outer list with one point list per line. The list is a
        /// view over the Java list, not a copy.
        /// </summary>
        [global::Android.Runtime.Register("coordinates", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>> Coordinates ()
        {
            const string __id = "coordinates.()Ljava/util/List;";
            try {
                // The Java method reports its return type only as a plain `List`, so the nesting
                // comes from the managed type argument on the next line.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The outer wrapper reads each element through JNI when it is accessed and gives
                // it back as a point list.
                return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Parses GeoJSON text on the Java side into a multi-line geometry.
        /// </summary>
        [global::Android.Runtime.Register("fromJson", "(Ljava/lang/String;)Lcom/mapbox/geojson/MultiLineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiLineString? FromJson (string? json)
        {
            // Makes a Java string local reference for the text, which stays valid until `finally`
            // deletes it.
            IntPtr native_json = JNIEnv.NewString (json);
            try {
                // A stack-allocated argument block is enough here because JNI copies the values
                // during the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_json);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Ljava/lang/String;)Lcom/mapbox/geojson/MultiLineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiLineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes the string reference whether the Java call succeeds or throws.
                JNIEnv.DeleteLocalRef (native_json);
            }
        }

        /// <summary>
        /// Wraps a single line as a multi-line geometry.
        /// </summary>
        [global::Android.Runtime.Register("fromLineString", "(Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/MultiLineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiLineString? FromLineString (global::Com.Mapbox.Geojson.LineString? lineString)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null line is sent as a Java null. A live wrapper passes its existing handle,
                // so no reference needs deleting.
                __args [0] = new JniArgumentValue ((lineString == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineString).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLineString.(Lcom/mapbox/geojson/LineString;)Lcom/mapbox/geojson/MultiLineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiLineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the line wrapper reachable until Java has finished using its handle.
                GC.KeepAlive (lineString);
            }
        }

        /// <summary>
        /// Same as the single-line overload, with a bounding box as the second JNI argument. A null
        /// box is sent as Java null.
        /// </summary>
        [global::Android.Runtime.Register("fromLineString", "(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiLineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiLineString? FromLineString (global::Com.Mapbox.Geojson.LineString? lineString, global::Com.Mapbox.Geojson.BoundingBox? bbox)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((lineString == null) ? IntPtr.Zero : ((global::Java.Lang.Object) lineString).Handle);
                __args [1] = new JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLineString.(Lcom/mapbox/geojson/LineString;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiLineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiLineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (lineString);
                GC.KeepAlive (bbox);
            }
        }

        /// <summary>
        /// Builds the geometry from a managed list of line wrappers.
        /// </summary>
        [global::Android.Runtime.Register("fromLineStrings", "(Ljava/util/List;)Lcom/mapbox/geojson/MultiLineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiLineString? FromLineStrings (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString>? lineStrings)
        {
            // Converts the managed list to a Java list local reference. This method owns that
            // reference and deletes it afterwards.
            IntPtr native_lineStrings = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.LineString>.ToLocalJniHandle (lineStrings);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_lineStrings);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLineStrings.(Ljava/util/List;)Lcom/mapbox/geojson/MultiLineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiLineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Freeing the list reference here keeps repeated calls from exhausting the JNI
                // local reference table.
                JNIEnv.DeleteLocalRef (native_lineStrings);
                GC.KeepAlive (lineStrings);
            }
        }

        /// <summary>
        /// Same as the list-of-lines overload, with a bounding box added.
        /// </summary>
        [global::Android.Runtime.Register("fromLineStrings", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiLineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiLineString? FromLineStrings (global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString>? lineStrings, global::Com.Mapbox.Geojson.BoundingBox? bbox)
        {
            // Only the list needs a new local reference. The box passes its existing handle.
            IntPtr native_lineStrings = global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.LineString>.ToLocalJniHandle (lineStrings);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_lineStrings);
                __args [1] = new JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLineStrings.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiLineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiLineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_lineStrings);
                GC.KeepAlive (lineStrings);
                GC.KeepAlive (bbox);
            }
        }

        /// <summary>
        /// Builds the geometry directly from nested point lists, one inner list for each line.
        /// </summary>
        [global::Android.Runtime.Register("fromLngLats", "(Ljava/util/List;)Lcom/mapbox/geojson/MultiLineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiLineString? FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>? points)
        {
            // Converts the nested managed list into a single Java list handle, which is deleted in
            // `finally`.
            IntPtr native_points = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>.ToLocalJniHandle (points);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_points);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;)Lcom/mapbox/geojson/MultiLineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiLineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The handle is deleted first, then `points` is kept alive to the end of the call.
                JNIEnv.DeleteLocalRef (native_points);
                GC.KeepAlive (points);
            }
        }

        /// <summary>
        /// Same as the nested-list overload, plus a bounding box.
        /// </summary>
        [global::Android.Runtime.Register("fromLngLats", "(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiLineString;", "")]
        public static unsafe global::Com.Mapbox.Geojson.MultiLineString? FromLngLats (global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>? points, global::Com.Mapbox.Geojson.BoundingBox? bbox)
        {
            // The list handle is created before the `try`, so `finally` always sees a handle that
            // has been assigned.
            IntPtr native_points = global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.Point>>.ToLocalJniHandle (points);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_points);
                __args [1] = new JniArgumentValue ((bbox == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bbox).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("fromLngLats.(Ljava/util/List;Lcom/mapbox/geojson/BoundingBox;)Lcom/mapbox/geojson/MultiLineString;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.MultiLineString> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_points);
                GC.KeepAlive (points);
                GC.KeepAlive (bbox);
            }
        }

        /// <summary>
        /// Returns the geometry's lines as line wrappers, not as raw point lists.
        /// </summary>
        [global::Android.Runtime.Register("lineStrings", "()Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Com.Mapbox.Geojson.LineString> LineStrings ()
        {
            const string __id = "lineStrings.()Ljava/util/List;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The returned list is a view over the Java list. Each element is wrapped as a
                // `LineString` when it is read.
                return global::Android.Runtime.JavaList<global::Com.Mapbox.Geojson.LineString>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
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
                // Copies the Java string into a managed string and frees the local reference.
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
                // The returned Java string is copied into managed memory and its local reference
                // is released.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Gets the Java Gson type adapter for this geometry. A null Gson is passed as a Java null.
        /// </summary>
        [global::Android.Runtime.Register("typeAdapter", "(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", "")]
        public static unsafe global::GoogleGson.TypeAdapter? TypeAdapter (global::GoogleGson.Gson? gson)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((gson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) gson).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("typeAdapter.(Lcom/google/gson/Gson;)Lcom/google/gson/TypeAdapter;", __args);
                // A zero handle from Java gives a null adapter.
                return global::Java.Lang.Object.GetObject<global::GoogleGson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Gson wrapper reachable until the static call returns.
                GC.KeepAlive (gson);
            }
        }

        /// <summary>
        /// Built once when the type is initialised. It pairs the Java class path with this type,
        /// and every bound method above resolves its JNI method id through it by the
        /// "name.signature" string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/geojson/MultiLineString", typeof (MultiLineString));
    }
}
