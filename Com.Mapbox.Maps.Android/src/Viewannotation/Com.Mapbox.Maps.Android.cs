/*
 * Exposes Java classes from a view-annotation package and a renderer package to C# through JNI.
 * ViewAnnotationOptionsKtxKt forwards each static call to a Java method. Every wrapper turns its
 * arguments into JNI values, calls the Java method by its name and signature, and wraps the Java
 * reference that comes back. ViewAnnotationUpdateMode reads Java static fields each time a
 * property is read. For each of the two listener interfaces, an Invoker lets C# call a Java object
 * that implements the interface, and an Implementor is a Java-visible object that passes Java
 * callbacks on to a C# EventHandler.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Viewannotation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationOptionsKtxKt']"
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/viewannotation/ViewAnnotationOptionsKtxKt", DoNotGenerateAcw=true)]
	public sealed class ViewAnnotationOptionsKtxKt : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited member of the same name and returns the Java class handle that the
		/// shared _members resolves for this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's own _members, so its field and method
		/// lookups use this class's cache rather than the base one.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class uses this Java class and ThresholdType to identify the Java class and
		/// managed type this wrapper binds.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped; transfer decides whether the wrapper
		/// takes ownership of the handle or leaves it with the caller.
		/// </summary>
		internal ViewAnnotationOptionsKtxKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type and shared by every member below; it resolves and caches class,
		/// field and method lookups keyed by the JNI strings they pass.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/viewannotation/ViewAnnotationOptionsKtxKt", typeof (ViewAnnotationOptionsKtxKt));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationOptionsKtxKt']/method[@name='annotatedLayerFeature' and count(parameter)=3 and parameter[1][@type='com.mapbox.maps.ViewAnnotationOptions.Builder'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.jvm.functions.Function1&lt;com.mapbox.maps.ViewAnnotationOptions.Builder, kotlin.Unit&gt;']"
		[global::Android.Runtime.Register ("annotatedLayerFeature", "(Lcom/mapbox/maps/ViewAnnotationOptions$Builder;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)Lcom/mapbox/maps/ViewAnnotationOptions$Builder;", "")]
		public static unsafe global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder AnnotatedLayerFeature (global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder obj, string layerId, global::Kotlin.Jvm.Functions.IFunction1 block)
		{
			// Creates a JNI local reference to a Java copy of the string; the finally block
			// deletes it whatever the call does.
			IntPtr native_layerId = global::Android.Runtime.JNIEnv.NewString (layerId);
			try {
				// Argument slots live on the stack for this call only, and their order must match
				// the parameter order in the JNI signature: builder, layer id, block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null builder is passed as a zero handle, which Java receives as null; any
				// check for that happens on the Java side.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_layerId);
				__args [2] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
				// The lookup key is the Java method name, a dot, then its JNI signature; if either
				// differs from the Java declaration, the lookup fails at run time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("annotatedLayerFeature.(Lcom/mapbox/maps/ViewAnnotationOptions$Builder;Ljava/lang/String;Lkotlin/jvm/functions/Function1;)Lcom/mapbox/maps/ViewAnnotationOptions$Builder;", __args);
				// TransferLocalRef makes the returned wrapper own the local reference from the
				// call, so no separate delete is needed for the result.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local string reference is released here even if the Java call threw, so it
				// does not build up across repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_layerId);
				// KeepAlive keeps the managed wrappers reachable until the native call has
				// finished with their handles, so the GC cannot collect them mid-call.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (block);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationOptionsKtxKt']/method[@name='annotationAnchor' and count(parameter)=2 and parameter[1][@type='com.mapbox.maps.ViewAnnotationOptions.Builder'] and parameter[2][@type='kotlin.jvm.functions.Function1&lt;com.mapbox.maps.ViewAnnotationAnchorOptions.Builder, kotlin.Unit&gt;']"
		[global::Android.Runtime.Register ("annotationAnchor", "(Lcom/mapbox/maps/ViewAnnotationOptions$Builder;Lkotlin/jvm/functions/Function1;)Lcom/mapbox/maps/ViewAnnotationOptions$Builder;", "")]
		public static unsafe global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder AnnotationAnchor (global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder obj, global::Kotlin.Jvm.Functions.IFunction1 block)
		{
			// No temporary JNI references are created here, so the finally block only has to keep
			// the arguments alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// An IFunction1 is cast to Java.Lang.Object to get its handle; an implementation
				// that does not derive from Java.Lang.Object would throw InvalidCastException on
				// this cast.
				__args [1] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("annotationAnchor.(Lcom/mapbox/maps/ViewAnnotationOptions$Builder;Lkotlin/jvm/functions/Function1;)Lcom/mapbox/maps/ViewAnnotationOptions$Builder;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (block);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationOptionsKtxKt']/method[@name='annotationAnchors' and count(parameter)=2 and parameter[1][@type='com.mapbox.maps.ViewAnnotationOptions.Builder'] and parameter[2][@type='kotlin.jvm.functions.Function1&lt;com.mapbox.maps.ViewAnnotationAnchorOptions.Builder, kotlin.Unit&gt;...']"
		[global::Android.Runtime.Register ("annotationAnchors", "(Lcom/mapbox/maps/ViewAnnotationOptions$Builder;[Lkotlin/jvm/functions/Function1;)Lcom/mapbox/maps/ViewAnnotationOptions$Builder;", "")]
		public static unsafe global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder AnnotationAnchors (global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder obj, params global::Kotlin.Jvm.Functions.IFunction1[] blocks)
		{
			// Builds a Java array holding the handles of the managed array elements; params lets
			// callers pass the blocks one by one instead of as an array.
			IntPtr native_blocks = global::Android.Runtime.JNIEnv.NewArray (blocks);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// The whole Java array goes as one argument, matching the array parameter in the
				// signature.
				__args [1] = new JniArgumentValue (native_blocks);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("annotationAnchors.(Lcom/mapbox/maps/ViewAnnotationOptions$Builder;[Lkotlin/jvm/functions/Function1;)Lcom/mapbox/maps/ViewAnnotationOptions$Builder;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and the delete only run when a managed array was passed in.
				if (blocks != null) {
					// Copies the Java array's contents back into the managed array, so any change
					// the Java side makes to the elements is visible to the caller.
					global::Android.Runtime.JNIEnv.CopyArray (native_blocks, blocks);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_blocks);
				}
				// Keeping the array alive also keeps its element wrappers reachable until the call
				// ends.
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (blocks);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationOptionsKtxKt']/method[@name='geometry' and count(parameter)=2 and parameter[1][@type='com.mapbox.maps.ViewAnnotationOptions.Builder'] and parameter[2][@type='com.mapbox.geojson.Geometry']"
		[global::Android.Runtime.Register ("geometry", "(Lcom/mapbox/maps/ViewAnnotationOptions$Builder;Lcom/mapbox/geojson/Geometry;)Lcom/mapbox/maps/ViewAnnotationOptions$Builder;", "")]
		public static unsafe global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder Geometry (global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder obj, global::Com.Mapbox.Geojson.IGeometry geometry)
		{
			// Same call pattern as the other builder helpers; the geometry is passed as a Java
			// object handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				// IGeometry is an interface, so the explicit cast to Java.Lang.Object throws
				// InvalidCastException for an implementation that is not a Java-backed object.
				__args [1] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("geometry.(Lcom/mapbox/maps/ViewAnnotationOptions$Builder;Lcom/mapbox/geojson/Geometry;)Lcom/mapbox/maps/ViewAnnotationOptions$Builder;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (geometry);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationOptionsKtxKt']/method[@name='viewAnnotationOptions' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1&lt;com.mapbox.maps.ViewAnnotationOptions.Builder, kotlin.Unit&gt;']"
		[global::Android.Runtime.Register ("viewAnnotationOptions", "(Lkotlin/jvm/functions/Function1;)Lcom/mapbox/maps/ViewAnnotationOptions;", "")]
		public static unsafe global::Com.Mapbox.Maps.ViewAnnotationOptions ViewAnnotationOptions (global::Kotlin.Jvm.Functions.IFunction1 block)
		{
			// Unlike the helpers above, this one takes no builder and returns a finished
			// ViewAnnotationOptions object rather than a builder.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((block == null) ? IntPtr.Zero : ((global::Java.Lang.Object) block).Handle);
				// The signature's return type is ViewAnnotationOptions, so the result is wrapped
				// as that type, not as a Builder.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("viewAnnotationOptions.(Lkotlin/jvm/functions/Function1;)Lcom/mapbox/maps/ViewAnnotationOptions;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (block);
			}
		}
	}
}

namespace Com.Mapbox.Maps.Viewannotation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationUpdateMode']"
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/viewannotation/ViewAnnotationUpdateMode", DoNotGenerateAcw=true)]
	public sealed class ViewAnnotationUpdateMode : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationUpdateMode']/field[@name='Companion']"
		[Register ("Companion")]
		public static global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode.Companion CompanionField {
			get {
				// Every read performs a JNI static field read and wraps the returned local
				// reference; the value is not cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode.Companion> (_members.StaticFields.GetObjectValue ("Companion.Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode$Companion;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationUpdateMode']/field[@name='MAP_FIXED_DELAY']"
		[Register ("MAP_FIXED_DELAY")]
		public static global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode MapFixedDelay {
			get {
				// Each access goes through JNI, so code that reads this in a tight loop can hold
				// the result in a local variable.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode> (_members.StaticFields.GetObjectValue ("MAP_FIXED_DELAY.Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationUpdateMode']/field[@name='MAP_SYNCHRONIZED']"
		[Register ("MAP_SYNCHRONIZED")]
		public static global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode MapSynchronized {
			get {
				// The field name and type descriptor together form the lookup key; they must match
				// the Java field exactly or the read fails.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode> (_members.StaticFields.GetObjectValue ("MAP_SYNCHRONIZED.Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same role as in the class above: the Java class handle resolved by this type's _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member cache, so the static field reads above and the base class
		/// share one lookup table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class the base class treats as this wrapper's boundary.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; it is not public, so C# code obtains instances through
		/// the static properties above.
		/// </summary>
		internal ViewAnnotationUpdateMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI name is the Java class name with slashes as package separators.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/viewannotation/ViewAnnotationUpdateMode", typeof (ViewAnnotationUpdateMode));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationUpdateMode.Companion']"
		[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/viewannotation/ViewAnnotationUpdateMode$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The nested class has its own _members and class handle, separate from the outer
			/// type's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class this nested type's lookup cache.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class this nested wrapper binds.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with the Java class above.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Companion reference with the given ownership.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The nested Java class name uses a dollar sign between the outer and inner names, as
			/// in the JVM.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/viewannotation/ViewAnnotationUpdateMode$Companion", typeof (ViewAnnotationUpdateMode.Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps.viewannotation']/class[@name='ViewAnnotationUpdateMode.Companion']/constructor[@name='ViewAnnotationUpdateMode.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given a zero handle, so Handle is normally zero here; if
				// a Java peer is already attached, the method returns early so no second Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// One slot for the single constructor-marker argument, whose type comes from
					// the JNI signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The three steps must run in this order: create the Java object for the
					// runtime type GetType(), bind it to this wrapper with SetHandle, then finish
					// the Java constructor with the same signature and arguments.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the Java constructor has used its
					// handle.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}
		}
	}
}

namespace Com.Mapbox.Maps.Renderer
{
	/// <summary>
	/// Lets C# code call a Java object that implements OnFpsChangedListener through the managed
	/// interface, sending each call over JNI to that object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/renderer/OnFpsChangedListener", DoNotGenerateAcw=true)]
	internal class IOnFpsChangedListenerInvoker : global::Java.Lang.Object, IOnFpsChangedListener {
		/// <summary>
		/// Resolves the Java interface type; Validate uses it for its instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/renderer/OnFpsChangedListener", typeof (IOnFpsChangedListenerInvoker));

		/// <summary>
		/// Holds a global reference to the wrapped object's actual runtime class, not the
		/// interface; method IDs are looked up on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface's class handle, used by Validate to check that a handle implements the
		/// interface.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the interface-level member cache shared by all instances.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the classes above, this returns the per-instance runtime class, so it stays valid
		/// only until Dispose zeroes it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with the threshold class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw handle as the managed interface, reusing or creating a wrapper according to
		/// the given ownership.
		/// </summary>
		public static IOnFpsChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnFpsChangedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before the base class takes the handle, so an
		/// object of the wrong type is rejected before any wrapper is bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the Java class of the rejected instance, which helps
			// when tracking a bad cast across JNI.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.mapbox.maps.renderer.OnFpsChangedListener'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: the field is zeroed afterwards, so a
		/// second Dispose skips the delete, and then the base cleanup runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already passed by the time this body runs, so the handle is known to
		/// implement the interface.
		/// </summary>
		public IOnFpsChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, valid only in the current JNI frame; it is
			// promoted to a global reference so the field outlives the frame, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, shared by every instance; it is built on first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_onFpsChanged_D;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches, on first request, the delegate that lets Java call n_OnFpsChanged_D;
		/// its delegate type takes the JNI environment, the object handle and a double, and returns
		/// nothing.
		/// </summary>
		static Delegate GetOnFpsChanged_DHandler ()
		{
			if (cb_onFpsChanged_D == null)
				cb_onFpsChanged_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_OnFpsChanged_D);
			return cb_onFpsChanged_D;
		}

		/// <summary>
		/// Runs when Java calls onFpsChanged on an object bound to a managed peer: it finds that
		/// peer without taking ownership of the borrowed handle and calls its OnFpsChanged with the
		/// value.
		/// </summary>
		static void n_OnFpsChanged_D (IntPtr jnienv, IntPtr native__this, double fps)
		{
			global::Java.Lang.Object.GetObject<IOnFpsChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnFpsChanged (fps);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, looked up lazily against the runtime class held in
		/// class_ref.
		/// </summary>
		IntPtr id_onFpsChanged_D;
		public unsafe void OnFpsChanged (double fps)
		{
			// The lookup uses class_ref, so calling this after Dispose, when class_ref is zero,
			// does not give a valid method ID.
			if (id_onFpsChanged_D == IntPtr.Zero)
				id_onFpsChanged_D = JNIEnv.GetMethodID (class_ref, "onFpsChanged", "(D)V");
			// A single stack slot carries the double argument matching the (D)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (fps);
			// A virtual JNI call, so the Java object's own override of onFpsChanged runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFpsChanged_D, __args);
		}

	}
}

namespace Com.Mapbox.Maps.Renderer
{
	/// <summary>
	/// Carries one frames-per-second value to EventHandler subscribers; it is fixed at construction
	/// and exposed read-only.
	/// </summary>
	public class FpsChangedEventArgs : global::System.EventArgs
	{
		public FpsChangedEventArgs (double fps)
		{
			this.fps = fps;
		}

		/// <summary>
		/// Stored once by the constructor and never changed afterwards.
		/// </summary>
		double fps;
		public double Fps {
			get { return fps; }
		}
	}
}

namespace Com.Mapbox.Maps.Renderer
{
	/// <summary>
	/// A Java-visible class whose instances Java code can hold and call as the listener; each call
	/// it receives goes on to the C# Handler delegate.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/mapbox/maps/renderer/OnFpsChangedListenerImplementor")]
	internal sealed class IOnFpsChangedListenerImplementor : global::Java.Lang.Object, IOnFpsChangedListener {

		/// <summary>
		/// Passed unchanged as the sender argument of every Handler call; it is set once in the
		/// constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Public multicast delegate field, so the owner adds and removes subscribers by combining
		/// or removing delegates on it.
		/// </summary>
		public global::System.EventHandler<global::Com.Mapbox.Maps.Renderer.FpsChangedEventArgs> Handler;

		/// <summary>
		/// Creates the matching Java object through the no-argument constructor; the early return
		/// covers the case where a Java peer is already attached.
		/// </summary>
		public unsafe IOnFpsChangedListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			// Set after the Java object exists; in the early-return path above, sender is left
			// unset.
			this.sender = sender;
		}

		/// <summary>
		/// Called with the value that arrives from Java; when no handler is attached, the callback
		/// does nothing.
		/// </summary>
		public void OnFpsChanged (double fps)
		{
			// Copying the field first means a handler removed between the check and the call
			// cannot cause a NullReferenceException.
			global::System.EventHandler<global::Com.Mapbox.Maps.Renderer.FpsChangedEventArgs> handler = Handler;
			if (handler != null)
				handler (sender, new global::Com.Mapbox.Maps.Renderer.FpsChangedEventArgs (fps));
		}

		/// <summary>
		/// Reports true once every handler has been removed; a null value throws
		/// NullReferenceException on the field access.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Mapbox.Maps.Renderer.IOnFpsChangedListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}

namespace Com.Mapbox.Maps.Renderer
{
	/// <summary>
	/// Lets C# code call a Java object that implements RendererSetupErrorListener through the
	/// managed interface, passing the error object over JNI.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/renderer/RendererSetupErrorListener", DoNotGenerateAcw=true)]
	internal class IRendererSetupErrorListenerInvoker : global::Java.Lang.Object, IRendererSetupErrorListener {
		/// <summary>
		/// Resolves the Java interface type used by Validate's instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/renderer/RendererSetupErrorListener", typeof (IRendererSetupErrorListenerInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method ID lookup and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class handle, distinct from the per-instance runtime class above.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the interface-level member cache shared by all instances.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Per-instance runtime class; it is zero after Dispose.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with the threshold class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw handle as the managed interface with the given ownership.
		/// </summary>
		public static IRendererSetupErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRendererSetupErrorListener> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle before the base constructor binds it, throwing InvalidCastException
		/// with the Java class name when the object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.mapbox.maps.renderer.RendererSetupErrorListener'.");
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete makes repeated Dispose calls release the global reference only
		/// once.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The runtime class is captured here, once per wrapper, rather than on each call.
		/// </summary>
		public IRendererSetupErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and freed right away, so only
			// the global reference stays.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate for the Java-to-managed path, built lazily and shared by every
		/// instance.
		/// </summary>
		static Delegate cb_onError_Lcom_mapbox_maps_renderer_RendererError_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches on first request the delegate that lets Java call n_OnError; its
		/// delegate type takes the JNI environment, the object handle and one object reference.
		/// </summary>
		static Delegate GetOnError_Lcom_mapbox_maps_renderer_RendererError_Handler ()
		{
			if (cb_onError_Lcom_mapbox_maps_renderer_RendererError_ == null)
				cb_onError_Lcom_mapbox_maps_renderer_RendererError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_mapbox_maps_renderer_RendererError_);
			return cb_onError_Lcom_mapbox_maps_renderer_RendererError_;
		}

		/// <summary>
		/// Runs when Java calls onError on an object bound to a managed peer; native_error is the
		/// raw handle of the Java error object.
		/// </summary>
		static void n_OnError_Lcom_mapbox_maps_renderer_RendererError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			// DoNotTransfer: both handles are borrowed for the length of the callback, so neither
			// wrapper takes ownership of them.
			global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The error is wrapped as the managed RendererError before the managed listener method
			// receives it.
			global::Com.Mapbox.Maps.Renderer.RendererError error = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.RendererError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnError (error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, looked up on first call against the runtime class.
		/// </summary>
		IntPtr id_onError_Lcom_mapbox_maps_renderer_RendererError_;
		public unsafe void OnError (global::Com.Mapbox.Maps.Renderer.RendererError error)
		{
			// The signature string must match the Java method's parameter type exactly, including
			// the package path of RendererError.
			if (id_onError_Lcom_mapbox_maps_renderer_RendererError_ == IntPtr.Zero)
				id_onError_Lcom_mapbox_maps_renderer_RendererError_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/mapbox/maps/renderer/RendererError;)V");
			JValue* __args = stackalloc JValue [1];
			// A null error is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue ((error == null) ? IntPtr.Zero : error.Handle);
			// A virtual JNI call, so the Java object's own implementation of onError runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_mapbox_maps_renderer_RendererError_, __args);
		}

	}
}

namespace Com.Mapbox.Maps.Renderer
{
	/// <summary>
	/// Carries the Java-backed RendererError to EventHandler subscribers; the reference is fixed at
	/// construction.
	/// </summary>
	public class RendererSetupErrorEventArgs : global::System.EventArgs
	{
		public RendererSetupErrorEventArgs (global::Com.Mapbox.Maps.Renderer.RendererError error)
		{
			this.error = error;
		}

		/// <summary>
		/// Holds the managed wrapper passed to the constructor, not a copy of the Java object.
		/// </summary>
		global::Com.Mapbox.Maps.Renderer.RendererError error;
		public global::Com.Mapbox.Maps.Renderer.RendererError Error {
			get { return error; }
		}
	}
}

namespace Com.Mapbox.Maps.Renderer
{
	/// <summary>
	/// A Java-visible listener object that passes each onError callback to the C# Handler delegate,
	/// with the stored sender.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/mapbox/maps/renderer/RendererSetupErrorListenerImplementor")]
	internal sealed class IRendererSetupErrorListenerImplementor : global::Java.Lang.Object, IRendererSetupErrorListener {

		/// <summary>
		/// Passed as the sender argument of every Handler call.
		/// </summary>
		object sender;

		/// <summary>
		/// Multicast delegate field that the owning code combines or removes subscribers on.
		/// </summary>
		public global::System.EventHandler<global::Com.Mapbox.Maps.Renderer.RendererSetupErrorEventArgs> Handler;

		/// <summary>
		/// Creates the matching Java object through its no-argument constructor unless a Java peer
		/// is already attached.
		/// </summary>
		public unsafe IRendererSetupErrorListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			// In the early-return path above, this assignment is skipped and sender is left null.
			this.sender = sender;
		}

		/// <summary>
		/// With no handler attached, the error is dropped without any effect.
		/// </summary>
		public void OnError (global::Com.Mapbox.Maps.Renderer.RendererError error)
		{
			// The local copy guards against the field becoming null between the check and the
			// call.
			global::System.EventHandler<global::Com.Mapbox.Maps.Renderer.RendererSetupErrorEventArgs> handler = Handler;
			if (handler != null)
				handler (sender, new global::Com.Mapbox.Maps.Renderer.RendererSetupErrorEventArgs (error));
		}

		/// <summary>
		/// True when no subscribers remain; a null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
