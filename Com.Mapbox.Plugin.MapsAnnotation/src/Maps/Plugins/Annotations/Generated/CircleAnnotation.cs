/*
 * Exposes a Java circle annotation object to C# as a managed peer: every member forwards to a Java
 * method, field or constructor through JNI, found by the name-and-descriptor strings resolved
 * through the shared static _members table. Reads hand the returned local reference to a managed
 * wrapper that takes ownership of it. Writes pack arguments into a stack-allocated
 * JniArgumentValue array, mapping a null managed value to a Java null. Creating an object must run
 * StartCreateInstance, SetHandle and FinishCreateInstance in that order. The nested Companion
 * class wraps the Java companion object that CompanionField reads from a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated {

	/// <java-name>com/mapbox/maps/plugin/annotation/generated/CircleAnnotation</java-name>
	[global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/CircleAnnotation", DoNotGenerateAcw=true)]
	public sealed class CircleAnnotation : global::Com.Mapbox.Maps.Plugins.Annotations.Annotation {

		/// <summary>
		/// Registered under the Java constant name ID_KEY; as a C# const its value is copied into
		/// calling assemblies at build time, so editing it here changes nothing on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("ID_KEY")]
		public const string IdKey = "CircleAnnotation";

		/// <summary>
		/// Satisfies the base class's Object-typed override by calling DoGetOffsetGeometry, so
		/// callers of this method get the Point back typed only as Java.Lang.Object.
		/// </summary>
		public override unsafe global::Java.Lang.Object GetOffsetGeometry (global::Com.Mapbox.Maps.Plugins.Delegates.IMapCameraManagerDelegate mapCameraManagerDelegate, global::Com.Mapbox.Android.Gestures.MoveDistancesObject moveDistancesObject)
		{
			return DoGetOffsetGeometry (mapCameraManagerDelegate, moveDistancesObject);
		}

		/// <summary>
		/// Fetches the Java static field Companion on every get rather than caching it; the text
		/// after the dot is the field's JNI type and must match the Java declaration or the field
		/// lookup fails. The new modifier hides any same-named static inherited from the base
		/// class.
		/// </summary>
		[global::Android.Runtime.Register ("Companion")]
		public static new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotation.Companion? CompanionField {
			get {
				 // TransferLocalRef lets GetObject take over the local reference from
				 // GetObjectValue, so nothing here may delete that handle afterwards.
				 return global::Java.Lang.Object.GetObject<Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotation.Companion>(_members.StaticFields.GetObjectValue ("Companion.Lcom/mapbox/maps/plugin/annotation/generated/CircleAnnotation$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the JNI class reference that _members holds for the Java class; _members owns
		/// it, so callers must not delete it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members, not the base class's, makes inherited helpers
		/// resolve methods and fields against the circle annotation's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's own Java class handle, taken from _members, in place of the base
		/// class's value.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this class's own managed type from _members, paired with ThresholdClass above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; no Java constructor runs, and transfer decides
		/// whether the wrapper takes over the given reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
		internal CircleAnnotation (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a new Java object through the four-argument constructor; the descriptor in this
		/// attribute, in StartCreateInstance and in FinishCreateInstance must all be identical.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/mapbox/maps/plugin/annotation/AnnotationManager;Lcom/google/gson/JsonObject;Lcom/mapbox/geojson/Point;)V", "")]
		public unsafe CircleAnnotation (string id, global::Com.Mapbox.Maps.Plugins.Annotations.IAnnotationManager? annotationManager, global::GoogleGson.JsonObject? jsonObject, global::Com.Mapbox.Geojson.Point geometry) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this peer is already bound to a Java object before the body
			// runs, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a JNI local reference for id; the finally block deletes it after
			// the Java constructor has returned, whether or not the call threw.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				// A null manager, JSON object or geometry goes to Java as a null reference; the
				// cast assumes each non-null argument is a Java.Lang.Object and throws
				// InvalidCastException for any other implementation.
				__args [1] = new JniArgumentValue ((annotationManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) annotationManager).Handle);
				__args [2] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				__args [3] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				// Allocates the Java object for the runtime type; SetHandle must bind it to this
				// peer before FinishCreateInstance runs the Java constructor body.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/mapbox/maps/plugin/annotation/AnnotationManager;Lcom/google/gson/JsonObject;Lcom/mapbox/geojson/Point;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/mapbox/maps/plugin/annotation/AnnotationManager;Lcom/google/gson/JsonObject;Lcom/mapbox/geojson/Point;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				// Each KeepAlive stops a managed wrapper from being finalized, which could release
				// its handle, while the JNI call is still using that handle.
				GC.KeepAlive (annotationManager);
				GC.KeepAlive (jsonObject);
				GC.KeepAlive (geometry);
			}
		}

		/// <summary>
		/// Getters use nonvirtual calls that run exactly this Java class's getter; a Java null
		/// comes back as null, and the boxed Double keeps null distinct from 0.0.
		/// </summary>
		public unsafe global::Java.Lang.Double? CircleBlur {
			[Register ("getCircleBlur", "()Ljava/lang/Double;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleBlur.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleBlur", "(Ljava/lang/Double;)V", "")]
			set {
				// A null value is sent to setCircleBlur as a Java null; how that is handled is up
				// to the Java setter.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleBlur.(Ljava/lang/Double;)V", this, __args);
				} finally {
					// Keeps the boxed value alive until the Java setter has finished with its
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same getter/setter pattern as CircleBlur but over a boxed Java Integer, so a C# int must
		/// be wrapped in Java.Lang.Integer before it is assigned.
		/// </summary>
		public unsafe global::Java.Lang.Integer? CircleColorInt {
			[Register ("getCircleColorInt", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleColorInt.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleColorInt", "(Ljava/lang/Integer;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleColorInt.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// String properties are converted instead of passed as handles: the getter copies the Java
		/// string into a new C# string and takes over the returned local reference.
		/// </summary>
		public unsafe string? CircleColorString {
			[Register ("getCircleColorString", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleColorString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleColorString", "(Ljava/lang/String;)V", "")]
			set {
				// NewString creates a local reference that the finally block deletes; there is no
				// managed wrapper here, so no KeepAlive is needed.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleColorString.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe global::Java.Lang.Double? CircleOpacity {
			[Register ("getCircleOpacity", "()Ljava/lang/Double;", "")]
			get {
				// The text before the dot is the Java method name and the text after it is its JNI
				// descriptor; both must match the Java class exactly or the method lookup fails
				// when it is called.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleOpacity.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleOpacity", "(Ljava/lang/Double;)V", "")]
			set {
				// Same pattern as the other Double setters: a null value is sent as a Java null
				// and the value is kept alive until the call returns.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleOpacity.(Ljava/lang/Double;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Java.Lang.Double? CircleRadius {
			[Register ("getCircleRadius", "()Ljava/lang/Double;", "")]
			get {
				// Returns a new or reused wrapper around the Java Double; reading twice may yield
				// separate wrapper objects, so compare with Equals or the unboxed value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleRadius.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleRadius", "(Ljava/lang/Double;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleRadius.(Ljava/lang/Double;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Follows the Double property pattern; the value is only stored and read through the Java
		/// getSortKey pair, and this wrapper keeps no copy of it.
		/// </summary>
		public unsafe global::Java.Lang.Double? CircleSortKey {
			[Register ("getCircleSortKey", "()Ljava/lang/Double;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleSortKey.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleSortKey", "(Ljava/lang/Double;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleSortKey.(Ljava/lang/Double;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Stroke colour as a boxed Integer, using the same nonvirtual Java getter and setter
		/// scheme as CircleColorInt.
		/// </summary>
		public unsafe global::Java.Lang.Integer? CircleStrokeColorInt {
			[Register ("getCircleStrokeColorInt", "()Ljava/lang/Integer;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleStrokeColorInt.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleStrokeColorInt", "(Ljava/lang/Integer;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleStrokeColorInt.(Ljava/lang/Integer;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Stroke colour as a string, converted through JNIEnv like CircleColorString; the local
		/// reference created for a set is deleted in finally.
		/// </summary>
		public unsafe string? CircleStrokeColorString {
			[Register ("getCircleStrokeColorString", "()Ljava/lang/String;", "")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleStrokeColorString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleStrokeColorString", "(Ljava/lang/String;)V", "")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleStrokeColorString.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Double property over getCircleStrokeOpacity and setCircleStrokeOpacity; null handling
		/// and lifetime rules match CircleBlur.
		/// </summary>
		public unsafe global::Java.Lang.Double? CircleStrokeOpacity {
			[Register ("getCircleStrokeOpacity", "()Ljava/lang/Double;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleStrokeOpacity.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleStrokeOpacity", "(Ljava/lang/Double;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleStrokeOpacity.(Ljava/lang/Double;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Double property over the Java stroke-width pair; as with every setter here, the new
		/// value is written straight to the Java object and nothing is cached on the managed side.
		/// </summary>
		public unsafe global::Java.Lang.Double? CircleStrokeWidth {
			[Register ("getCircleStrokeWidth", "()Ljava/lang/Double;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCircleStrokeWidth.()Ljava/lang/Double;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCircleStrokeWidth", "(Ljava/lang/Double;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCircleStrokeWidth.(Ljava/lang/Double;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The descriptor uses com/mapbox/geojson/Point, so any value assigned must be a
		/// Java-backed Point wrapper; a null is sent as a Java null.
		/// </summary>
		public unsafe global::Com.Mapbox.Geojson.Point? Point {
			[Register ("getPoint", "()Lcom/mapbox/geojson/Point;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPoint.()Lcom/mapbox/geojson/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPoint", "(Lcom/mapbox/geojson/Point;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPoint.(Lcom/mapbox/geojson/Point;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Unlike the property getters, this uses an abstract, virtually dispatched call that goes
		/// through the Java object's runtime class.
		/// </summary>
		public override unsafe global::Com.Mapbox.Maps.Plugins.Annotations.AnnotationType Type {
			[Register ("getType", "()Lcom/mapbox/maps/plugin/annotation/AnnotationType;", "")]
			get {
				// The ! only silences the compiler's nullability warning; a Java null would still
				// come back as a null reference.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.AnnotationType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getType.()Lcom/mapbox/maps/plugin/annotation/AnnotationType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Passes the camera delegate and move-distance object to the Java getOffsetGeometry and
		/// wraps the Point it returns; GetOffsetGeometry above is the override that routes to it.
		/// </summary>
		[global::Android.Runtime.Register ("getOffsetGeometry", "(Lcom/mapbox/maps/plugin/delegates/MapCameraManagerDelegate;Lcom/mapbox/android/gestures/MoveDistancesObject;)Lcom/mapbox/geojson/Point;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
		public unsafe global::Com.Mapbox.Geojson.Point DoGetOffsetGeometry (global::Com.Mapbox.Maps.Plugins.Delegates.IMapCameraManagerDelegate? mapCameraManagerDelegate, global::Com.Mapbox.Android.Gestures.MoveDistancesObject moveDistancesObject)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null and is then sent as a Java null; a non-null delegate
				// must be a Java.Lang.Object or the cast throws.
				__args [0] = new JniArgumentValue ((mapCameraManagerDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapCameraManagerDelegate).Handle);
				__args [1] = new JniArgumentValue ((moveDistancesObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) moveDistancesObject).Handle);
				// Uses virtual dispatch, so the Java object's own class decides which
				// getOffsetGeometry implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getOffsetGeometry.(Lcom/mapbox/maps/plugin/delegates/MapCameraManagerDelegate;Lcom/mapbox/android/gestures/MoveDistancesObject;)Lcom/mapbox/geojson/Point;", this, __args);
				// GetObject takes over the returned local reference; the ! does not stop a Java
				// null from arriving as null.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Geojson.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both wrappers must stay alive until the Java call and the result wrapping have
				// finished.
				global::System.GC.KeepAlive (mapCameraManagerDelegate);
				global::System.GC.KeepAlive (moveDistancesObject);
			}
		}

		/// <summary>
		/// Invokes the Java method with no arguments and returns nothing; any state it changes
		/// lives on the Java object, not in this wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("setUsedDataDrivenProperties", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
		public override unsafe void SetUsedDataDrivenProperties ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setUsedDataDrivenProperties.()V", this, null);
		}

		/// <summary>
		/// Shared lookup table for every member of the outer class; the Java class name must match
		/// the class's Register attribute, and method and field IDs are resolved from it by name
		/// and descriptor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/CircleAnnotation", typeof (CircleAnnotation));

		/// <java-name>com/mapbox/maps/plugin/annotation/generated/CircleAnnotation$Companion</java-name>
		[global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/CircleAnnotation$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Same class reference as the outer class_ref, but resolved for the nested Java
			/// companion class through the Companion's own _members.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion object without running its Java constructor.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds a Java companion through its one-argument constructor; a null marker is sent
			/// as a Java null.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library project has [assembly:PreserveMapAttribute]")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when this peer already has a Java object bound, as the outer
				// constructor does.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Same order as the outer constructor: allocate, bind with SetHandle, then run
					// the Java constructor body with FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper alive until the Java constructor has used its
					// handle.
					GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// A separate table keyed on the nested class name, so the companion's members resolve
			/// against CircleAnnotation$Companion and not the outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/CircleAnnotation$Companion", typeof (Companion));
		}

	}
}
