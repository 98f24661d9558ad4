/*
 * Wraps a Java object that implements the polyline long-click listener, so managed code can call
 * onAnnotationLongClick and get back its boolean result. The constructor type-checks the handle
 * and keeps a global reference to the object's class. The call caches its method ID on first use
 * and invokes the Java method through CallBooleanMethod. The static n_ method handles the reverse
 * path: it calls the managed listener and hands its boolean back to Java.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated {
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationLongClickListener", DoNotGenerateAcw=true)]
	internal class IOnPolylineAnnotationLongClickListenerInvoker : Java.Lang.Object, global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationLongClickListener {
		/// <summary>
		/// Peer info keyed on the long-click listener interface, backing java_class_ref and
		/// ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationLongClickListener", typeof (IOnPolylineAnnotationLongClickListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate runs first, so a wrong handle throws before wrapping; the class local reference
		/// is turned into a global one and then freed.
		/// </summary>
		public IOnPolylineAnnotationLongClickListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			nint lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Resolves a handle to the managed long-click listener through the runtime's peer lookup.
		/// </summary>
		public static new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationLongClickListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationLongClickListener> (handle, transfer)!;
		}

		/// <summary>
		/// Rejects, with InvalidCastException, any handle whose object does not implement the
		/// long-click listener interface.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.mapbox.maps.plugin.annotation.generated.OnPolylineAnnotationLongClickListener'.");
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it before base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate? cb_onAnnotationLongClick_Ljava_lang_Object_;
		IntPtr id_onAnnotationLongClick_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Uses the _Z marshaller because the Java method returns boolean, unlike the void (_V)
		/// callbacks of the other listeners.
		/// </summary>
		static Delegate GetOnAnnotationLongClick_Ljava_lang_Object_Handler ()
		{
			if (cb_onAnnotationLongClick_Ljava_lang_Object_ == null)
				cb_onAnnotationLongClick_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnAnnotationLongClick_Ljava_lang_Object_);
			return cb_onAnnotationLongClick_Ljava_lang_Object_;
		}

		/// <summary>
		/// The managed listener's return value goes straight back to Java as the callback's result.
		/// </summary>
		static bool n_OnAnnotationLongClick_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationLongClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnAnnotationLongClick (annotation);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Global reference to the wrapped object's class, needed by GetMethodID; it is zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The signature ends in Z, so the method ID is found only for a boolean-returning
		/// onAnnotationLongClick.
		/// </summary>
		public unsafe bool OnAnnotationLongClick (global::Java.Lang.Object? annotation)
		{
			if (id_onAnnotationLongClick_Ljava_lang_Object_ == IntPtr.Zero)
				id_onAnnotationLongClick_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onAnnotationLongClick", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			// Returns whatever the Java listener returns.
			return JNIEnv.CallBooleanMethod (Handle, id_onAnnotationLongClick_Ljava_lang_Object_, __args);
		}

	}
}
