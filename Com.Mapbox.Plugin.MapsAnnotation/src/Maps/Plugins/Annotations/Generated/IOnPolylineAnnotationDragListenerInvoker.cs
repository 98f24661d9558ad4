/*
 * Wraps a Java object that implements the polyline drag listener, so managed code can call its
 * started, drag and finished callbacks through JNI. The constructor checks the handle's Java type
 * and keeps a global reference to the object's runtime class. On each call, the method ID is
 * looked up on that class and cached, the annotation is packed into a single JValue, and the void
 * Java method is invoked. The static n_ methods run the other way: they turn a Java call into a
 * call on the managed listener found from the native this pointer. Dispose releases the class
 * reference before base disposal.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated {
	[global::Android.Runtime.RegisterAttribute ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationDragListener", DoNotGenerateAcw=true)]
	internal class IOnPolylineAnnotationDragListenerInvoker : Java.Lang.Object, global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener {
		/// <summary>
		/// Peer info keyed on the Java interface name; it supplies java_class_ref for Validate and
		/// the managed peer type for ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationDragListener", typeof (IOnPolylineAnnotationDragListenerInvoker));

		/// <summary>
		/// Class reference of the interface itself, as opposed to class_ref, which holds the
		/// concrete runtime class of the wrapped object.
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
		/// Validate runs before the base constructor stores the handle, so an incompatible object
		/// throws before it is wrapped. GetObjectClass returns a local reference, which is promoted
		/// to a global one and then deleted, so class_ref stays usable beyond the current JNI
		/// frame.
		/// </summary>
		public IOnPolylineAnnotationDragListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			nint lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			JNIEnv.DeleteLocalRef (lref);
		}

		/// <summary>
		/// Resolves the handle to a managed listener through the runtime's peer lookup; the result
		/// is null-forgiven, so no null check happens here.
		/// </summary>
		public static new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener> (handle, transfer)!;
		}

		/// <summary>
		/// Throws InvalidCastException naming the object's actual Java class when the handle is not
		/// an instance of the drag listener interface; otherwise returns the handle unchanged.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.mapbox.maps.plugin.annotation.generated.OnPolylineAnnotationDragListener'.");
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a repeated Dispose from freeing the global
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The delegate is static, so one JNI-callable wrapper serves every instance, while the
		/// method ID below is per instance because it is resolved against this object's class_ref.
		/// </summary>
		static Delegate? cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		IntPtr id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapper around n_OnAnnotationDrag_… only when the field is still null, then
		/// returns the cached delegate.
		/// </summary>
		static Delegate GetOnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
		{
			if (cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
				cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_);
			return cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		}

		/// <summary>
		/// Entry point for Java; both handles are borrowed (DoNotTransfer), and the call is
		/// forwarded to the managed listener's OnAnnotationDrag.
		/// </summary>
		static void n_OnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Annotation? annotation = global::Java.Lang.Object.GetObject<Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnnotationDrag (annotation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for method ID lookups and
		/// as ThresholdClass; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The first call resolves and caches the method ID; the signature string must match the
		/// Java method exactly for GetMethodID to find it.
		/// </summary>
		public unsafe void OnAnnotationDrag (Annotation? annotation)
		{
			if (id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
				id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDrag", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
			JValue* __args = stackalloc JValue [1];
			// A null annotation is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
		}

		/// <summary>
		/// Same pattern as the drag callback: a static cached delegate and a per-instance cached
		/// method ID.
		/// </summary>
		static Delegate? cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		IntPtr id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
		static Delegate GetOnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
		{
			if (cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
				cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_);
			return cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		}

		/// <summary>
		/// Forwards Java's drag-finished call to the managed listener without taking ownership of
		/// either handle.
		/// </summary>
		static void n_OnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Annotation? annotation = global::Java.Lang.Object.GetObject<Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnnotationDragFinished (annotation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up onAnnotationDragFinished once per instance, then calls it with the annotation
		/// handle or a null reference.
		/// </summary>
		public unsafe void OnAnnotationDragFinished (Annotation? annotation)
		{
			if (id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
				id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDragFinished", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
		}

		/// <summary>
		/// Static delegate and per-instance method ID for the drag-started callback.
		/// </summary>
		static Delegate? cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		IntPtr id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
		static Delegate GetOnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
		{
			if (cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
				cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_);
			return cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		}

		/// <summary>
		/// Forwards Java's drag-started call to the managed listener, borrowing both handles.
		/// </summary>
		static void n_OnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Annotation? annotation = global::Java.Lang.Object.GetObject<Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnnotationDragStarted (annotation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call sequence as the other two callbacks, aimed at onAnnotationDragStarted.
		/// </summary>
		public unsafe void OnAnnotationDragStarted (Annotation? annotation)
		{
			if (id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
				id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDragStarted", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
		}

	}
}
