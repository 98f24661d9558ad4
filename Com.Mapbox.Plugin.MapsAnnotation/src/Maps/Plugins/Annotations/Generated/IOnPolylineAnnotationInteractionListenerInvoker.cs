/*
 * Wraps a Java object that implements the polyline interaction listener, so managed code can call
 * its select and deselect callbacks through JNI. The Java methods take java.lang.Object, so the
 * annotation travels as a plain Java.Lang.Object rather than an Annotation. The constructor
 * type-checks the handle and holds a global reference to the object's class, and each call caches
 * its method ID on first use. The static n_ methods turn incoming Java calls into calls on the
 * managed listener.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated {
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationInteractionListener", DoNotGenerateAcw=true)]
	internal class IOnPolylineAnnotationInteractionListenerInvoker : Java.Lang.Object, global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationInteractionListener {
		/// <summary>
		/// Peer info keyed on the interaction listener interface; it feeds java_class_ref for
		/// Validate and the managed peer type for ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationInteractionListener", typeof (IOnPolylineAnnotationInteractionListenerInvoker));

		/// <summary>
		/// Class reference of the interface, used only for the instance check in Validate.
		/// </summary>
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
		/// The type check happens before the base constructor takes the handle; the runtime class
		/// is then held as a global reference so method lookups work on later calls.
		/// </summary>
		public IOnPolylineAnnotationInteractionListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			nint lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Maps a handle to the managed listener through the runtime's peer lookup, with no null
		/// check.
		/// </summary>
		public static new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationInteractionListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationInteractionListener> (handle, transfer)!;
		}

		/// <summary>
		/// Throws InvalidCastException, naming the real Java class, unless the handle is an
		/// instance of the interaction listener interface.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.mapbox.maps.plugin.annotation.generated.OnPolylineAnnotationInteractionListener'.");
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after its global reference is deleted, so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The shared static delegate serves every instance; the method ID is per instance because
		/// it comes from class_ref.
		/// </summary>
		static Delegate? cb_onDeselectAnnotation_Ljava_lang_Object_;
		IntPtr id_onDeselectAnnotation_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnDeselectAnnotation_Ljava_lang_Object_Handler ()
		{
			if (cb_onDeselectAnnotation_Ljava_lang_Object_ == null)
				cb_onDeselectAnnotation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeselectAnnotation_Ljava_lang_Object_);
			return cb_onDeselectAnnotation_Ljava_lang_Object_;
		}

		/// <summary>
		/// Called by Java with raw handles; both are borrowed, and the annotation is wrapped as a
		/// general Java.Lang.Object before reaching OnDeselectAnnotation.
		/// </summary>
		static void n_OnDeselectAnnotation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeselectAnnotation (annotation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves onDeselectAnnotation with the (Ljava/lang/Object;)V signature on first use,
		/// then passes the annotation handle, or a null reference when the annotation is null.
		/// </summary>
		public unsafe void OnDeselectAnnotation (global::Java.Lang.Object? annotation)
		{
			if (id_onDeselectAnnotation_Ljava_lang_Object_ == IntPtr.Zero)
				id_onDeselectAnnotation_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDeselectAnnotation", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onDeselectAnnotation_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Static delegate and per-instance method ID for the select callback, following the same
		/// lazy pattern.
		/// </summary>
		static Delegate? cb_onSelectAnnotation_Ljava_lang_Object_;
		IntPtr id_onSelectAnnotation_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSelectAnnotation_Ljava_lang_Object_Handler ()
		{
			if (cb_onSelectAnnotation_Ljava_lang_Object_ == null)
				cb_onSelectAnnotation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSelectAnnotation_Ljava_lang_Object_);
			return cb_onSelectAnnotation_Ljava_lang_Object_;
		}

		/// <summary>
		/// Forwards Java's select call to the managed listener, borrowing both handles.
		/// </summary>
		static void n_OnSelectAnnotation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelectAnnotation (annotation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call sequence as OnDeselectAnnotation, aimed at onSelectAnnotation.
		/// </summary>
		public unsafe void OnSelectAnnotation (global::Java.Lang.Object? annotation)
		{
			if (id_onSelectAnnotation_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSelectAnnotation_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSelectAnnotation", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onSelectAnnotation_Ljava_lang_Object_, __args);
		}

	}
}
