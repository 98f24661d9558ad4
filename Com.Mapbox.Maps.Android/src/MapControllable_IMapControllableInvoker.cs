/*
 * Wraps a Java object that implements com/mapbox/maps/MapControllable so managed code can call it
 * through IMapControllable, and lets Java call back into a managed implementation of the same
 * interface. Construction checks the handle against the interface class, then holds the object's
 * runtime class as a global reference. Every outgoing member looks up its Java method ID on that
 * class on first use and caches it per instance. Each outgoing call packs its arguments into a
 * stack-allocated JValue array and dispatches through JNIEnv. Each incoming path pairs a static,
 * lazily built delegate with a static n_ method that finds the managed peer and forwards to the
 * interface member.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='MapControllable']"
	[Register ("com/mapbox/maps/MapControllable", DoNotGenerateAcw=true)]
	internal class IMapControllableInvoker : global::Java.Lang.Object, global::Com.Mapbox.Maps.IMapControllable {
		/// <summary>
		/// Resolves the JNI class for the MapControllable interface itself, taken from the static
		/// _members table; Validate tests incoming handles against it, unlike class_ref, which is
		/// the object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared static _members table so the peer machinery knows the Java type name
		/// and the managed type that back this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance global reference to the object's runtime class, so this is zero
		/// once Dispose has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is IMapControllableInvoker, as
		/// passed where _members is built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual Java class, created in the constructor
		/// and deleted in Dispose; every GetMethodID call in this class looks up methods on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as IMapControllable; transfer
		/// decides whether the wrapper takes over the given JNI reference or leaves it with the
		/// caller.
		/// </summary>
		public static new global::Com.Mapbox.Maps.IMapControllable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// before the base constructor receives the handle and before any class reference is
		/// created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the object's real Java class and the interface it failed
			// to match, for example a plain java.lang.Object instance against
			// com.mapbox.maps.MapControllable.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.MapControllable"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base dispose runs; zeroing the field
		/// afterwards means a second Dispose skips DeleteGlobalRef instead of deleting the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call; only then is Handle set, so the class lookup
		/// below can use it.
		/// </summary>
		public IMapControllableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid during the current
			// native frame, so it cannot be stored in a field as is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A global reference keeps the class valid across calls and threads for the lifetime
			// of this wrapper.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it
			// keeps the local reference table from filling.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getMapboxMap path; the static field keeps it
		/// reachable once created, so it is built only once per process.
		/// </summary>
		static Delegate cb_getMapboxMap;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the same instance afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_GetMapboxMap with the runtime's exception
		/// handling for native callbacks.
		/// </summary>
		static Delegate GetGetMapboxMapHandler ()
		{
			if (cb_getMapboxMap == null)
				cb_getMapboxMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapboxMap);
			return cb_getMapboxMap;
		}

		/// <summary>
		/// Java-side entry point for getMapboxMap: jnienv is the calling thread's JNI environment
		/// and native__this is the Java object whose method was invoked.
		/// </summary>
		static IntPtr n_GetMapboxMap (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller; the
			// null-forgiving operator only silences nullable analysis and performs no check.
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the map object for Java to consume; the Java caller
			// receives it as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.MapboxMap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the getMapboxMap method ID has not been looked up for this instance yet.
		/// </summary>
		IntPtr id_getMapboxMap;
		/// <summary>
		/// Calls getMapboxMap on the wrapped Java object and wraps the result as a managed
		/// MapboxMap peer.
		/// </summary>
		public unsafe global::Com.Mapbox.Maps.MapboxMap MapboxMap {
			get {
				if (id_getMapboxMap == IntPtr.Zero)
					id_getMapboxMap = JNIEnv.GetMethodID (class_ref, "getMapboxMap", "()Lcom/mapbox/maps/MapboxMap;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod over to
				// the managed wrapper, so it is not leaked; a null Java result passes through
				// despite the null-forgiving operator.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.MapboxMap> (JNIEnv.CallObjectMethod (Handle, id_getMapboxMap), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_addRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_;
#pragma warning disable 0169
		static Delegate GetAddRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_Handler ()
		{
			if (cb_addRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ == null)
				cb_addRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_);
			return cb_addRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_;
		}

		/// <summary>
		/// Converts the Java listener argument to its managed peer and passes it on; a null Java
		/// argument arrives as a null listener.
		/// </summary>
		static void n_AddRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rendererSetupErrorListener)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListener? rendererSetupErrorListener = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListener> (native_rendererSetupErrorListener, JniHandleOwnership.DoNotTransfer);
			__this.AddRendererSetupErrorListener (rendererSetupErrorListener);
		}
#pragma warning restore 0169

		IntPtr id_addRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_;
		/// <summary>
		/// Registers the listener on the Java object; the JValue wraps the managed peer so JNI
		/// receives its Java reference.
		/// </summary>
		public unsafe void AddRendererSetupErrorListener (global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListener rendererSetupErrorListener)
		{
			if (id_addRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ == IntPtr.Zero)
				id_addRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ = JNIEnv.GetMethodID (class_ref, "addRendererSetupErrorListener", "(Lcom/mapbox/maps/renderer/RendererSetupErrorListener;)V");
			// A one-element array on the stack holds the single argument; it lives only for this
			// call, which is all CallVoidMethod needs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rendererSetupErrorListener);
			JNIEnv.CallVoidMethod (Handle, id_addRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_, __args);
		}

		static Delegate cb_addWidget_Lcom_mapbox_maps_renderer_widget_Widget_;
#pragma warning disable 0169
		static Delegate GetAddWidget_Lcom_mapbox_maps_renderer_widget_Widget_Handler ()
		{
			if (cb_addWidget_Lcom_mapbox_maps_renderer_widget_Widget_ == null)
				cb_addWidget_Lcom_mapbox_maps_renderer_widget_Widget_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddWidget_Lcom_mapbox_maps_renderer_widget_Widget_);
			return cb_addWidget_Lcom_mapbox_maps_renderer_widget_Widget_;
		}

		/// <summary>
		/// Incoming addWidget path: the widget reference stays owned by Java because of
		/// DoNotTransfer, and the managed implementation receives its peer.
		/// </summary>
		static void n_AddWidget_Lcom_mapbox_maps_renderer_widget_Widget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_widget)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.Renderer.Widget.Widget? widget = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.Widget> (native_widget, JniHandleOwnership.DoNotTransfer);
			__this.AddWidget (widget);
		}
#pragma warning restore 0169

		IntPtr id_addWidget_Lcom_mapbox_maps_renderer_widget_Widget_;
		/// <summary>
		/// Forwards a widget to the Java addWidget method, caching the method ID on first use as
		/// the other members do.
		/// </summary>
		public unsafe void AddWidget (global::Com.Mapbox.Maps.Renderer.Widget.Widget widget)
		{
			if (id_addWidget_Lcom_mapbox_maps_renderer_widget_Widget_ == IntPtr.Zero)
				id_addWidget_Lcom_mapbox_maps_renderer_widget_Widget_ = JNIEnv.GetMethodID (class_ref, "addWidget", "(Lcom/mapbox/maps/renderer/widget/Widget;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (widget);
			JNIEnv.CallVoidMethod (Handle, id_addWidget_Lcom_mapbox_maps_renderer_widget_Widget_, __args);
		}

		static Delegate cb_onGenericMotionEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnGenericMotionEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onGenericMotionEvent_Landroid_view_MotionEvent_ == null)
				cb_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnGenericMotionEvent_Landroid_view_MotionEvent_);
			return cb_onGenericMotionEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Incoming onGenericMotionEvent path; the managed implementation's boolean result is
		/// returned unchanged to the Java caller.
		/// </summary>
		static bool n_OnGenericMotionEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnGenericMotionEvent (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onGenericMotionEvent_Landroid_view_MotionEvent_;
		/// <summary>
		/// Sends a generic motion event to the Java object and returns its boolean result, with Z
		/// in the signature marking the boolean return.
		/// </summary>
		public unsafe bool OnGenericMotionEvent (global::Android.Views.MotionEvent e)
		{
			if (id_onGenericMotionEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onGenericMotionEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onGenericMotionEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			// CallBooleanMethod is used because the Java method returns a primitive boolean rather
			// than an object reference.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onGenericMotionEvent_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		static Delegate cb_onSizeChanged_II;
#pragma warning disable 0169
		static Delegate GetOnSizeChanged_IIHandler ()
		{
			if (cb_onSizeChanged_II == null)
				cb_onSizeChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSizeChanged_II);
			return cb_onSizeChanged_II;
		}

		/// <summary>
		/// Width and height arrive as plain Java ints, so no peer lookup is needed for them, only
		/// for the target object.
		/// </summary>
		static void n_OnSizeChanged_II (IntPtr jnienv, IntPtr native__this, int w, int h)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSizeChanged (w, h);
		}
#pragma warning restore 0169

		IntPtr id_onSizeChanged_II;
		/// <summary>
		/// Passes the new size to Java as two int arguments, matching the (II)V signature.
		/// </summary>
		public unsafe void OnSizeChanged (int w, int h)
		{
			if (id_onSizeChanged_II == IntPtr.Zero)
				id_onSizeChanged_II = JNIEnv.GetMethodID (class_ref, "onSizeChanged", "(II)V");
			// Argument order matters: index 0 is w and index 1 is h, in the order the Java method
			// declares them.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (w);
			__args [1] = new JValue (h);
			JNIEnv.CallVoidMethod (Handle, id_onSizeChanged_II, __args);
		}

		static Delegate cb_onTouchEvent_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetOnTouchEvent_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouchEvent_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnTouchEvent_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Incoming onTouchEvent path, built the same way as onGenericMotionEvent: the event is
		/// wrapped without taking ownership and the handler's boolean result goes straight back to
		/// Java.
		/// </summary>
		static bool n_OnTouchEvent_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTouchEvent (e);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onTouchEvent_Landroid_view_MotionEvent_;
		/// <summary>
		/// Forwards a touch event to the Java object; the boolean result comes straight from Java.
		/// </summary>
		public unsafe bool OnTouchEvent (global::Android.Views.MotionEvent e)
		{
			if (id_onTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouchEvent", "(Landroid/view/MotionEvent;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (e);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_onTouchEvent_Landroid_view_MotionEvent_, __args);
			return __ret;
		}

		static Delegate cb_queueEvent_Ljava_lang_Runnable_Z;
#pragma warning disable 0169
		static Delegate GetQueueEvent_Ljava_lang_Runnable_ZHandler ()
		{
			if (cb_queueEvent_Ljava_lang_Runnable_Z == null)
				cb_queueEvent_Ljava_lang_Runnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_QueueEvent_Ljava_lang_Runnable_Z);
			return cb_queueEvent_Ljava_lang_Runnable_Z;
		}

		/// <summary>
		/// Receives a Java Runnable plus the needRender flag; the Runnable is wrapped as IRunnable
		/// and both are handed to the managed QueueEvent.
		/// </summary>
		static void n_QueueEvent_Ljava_lang_Runnable_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_e, bool needRender)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.IRunnable? e = global::Java.Lang.Object.GetObject<global::Java.Lang.IRunnable> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.QueueEvent (e, needRender);
		}
#pragma warning restore 0169

		IntPtr id_queueEvent_Ljava_lang_Runnable_Z;
		/// <summary>
		/// Passes a Runnable and the needRender flag to Java's queueEvent; the two JValues follow
		/// the (Ljava/lang/Runnable;Z)V order.
		/// </summary>
		public unsafe void QueueEvent (global::Java.Lang.IRunnable e, bool needRender)
		{
			if (id_queueEvent_Ljava_lang_Runnable_Z == IntPtr.Zero)
				id_queueEvent_Ljava_lang_Runnable_Z = JNIEnv.GetMethodID (class_ref, "queueEvent", "(Ljava/lang/Runnable;Z)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (e);
			__args [1] = new JValue (needRender);
			JNIEnv.CallVoidMethod (Handle, id_queueEvent_Ljava_lang_Runnable_Z, __args);
		}

		static Delegate cb_removeRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_;
#pragma warning disable 0169
		static Delegate GetRemoveRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_Handler ()
		{
			if (cb_removeRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ == null)
				cb_removeRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_);
			return cb_removeRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_;
		}

		/// <summary>
		/// Incoming removeRendererSetupErrorListener path, mirroring the add path above.
		/// </summary>
		static void n_RemoveRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rendererSetupErrorListener)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListener? rendererSetupErrorListener = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListener> (native_rendererSetupErrorListener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveRendererSetupErrorListener (rendererSetupErrorListener);
		}
#pragma warning restore 0169

		IntPtr id_removeRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_;
		/// <summary>
		/// Removes a listener from the Java object; JNI compares the listener's underlying Java
		/// reference, not the managed wrapper.
		/// </summary>
		public unsafe void RemoveRendererSetupErrorListener (global::Com.Mapbox.Maps.Renderer.IRendererSetupErrorListener rendererSetupErrorListener)
		{
			if (id_removeRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ == IntPtr.Zero)
				id_removeRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_ = JNIEnv.GetMethodID (class_ref, "removeRendererSetupErrorListener", "(Lcom/mapbox/maps/renderer/RendererSetupErrorListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (rendererSetupErrorListener);
			JNIEnv.CallVoidMethod (Handle, id_removeRendererSetupErrorListener_Lcom_mapbox_maps_renderer_RendererSetupErrorListener_, __args);
		}

		static Delegate cb_removeWidget_Lcom_mapbox_maps_renderer_widget_Widget_;
#pragma warning disable 0169
		static Delegate GetRemoveWidget_Lcom_mapbox_maps_renderer_widget_Widget_Handler ()
		{
			if (cb_removeWidget_Lcom_mapbox_maps_renderer_widget_Widget_ == null)
				cb_removeWidget_Lcom_mapbox_maps_renderer_widget_Widget_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveWidget_Lcom_mapbox_maps_renderer_widget_Widget_);
			return cb_removeWidget_Lcom_mapbox_maps_renderer_widget_Widget_;
		}

		/// <summary>
		/// Incoming removeWidget path; returns the managed implementation's boolean result to Java.
		/// </summary>
		static bool n_RemoveWidget_Lcom_mapbox_maps_renderer_widget_Widget_ (IntPtr jnienv, IntPtr native__this, IntPtr native_widget)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.Renderer.Widget.Widget? widget = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.Widget.Widget> (native_widget, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveWidget (widget);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeWidget_Lcom_mapbox_maps_renderer_widget_Widget_;
		/// <summary>
		/// Asks Java to remove a widget and returns the boolean it reports, per the
		/// (Lcom/mapbox/maps/renderer/widget/Widget;)Z signature.
		/// </summary>
		public unsafe bool RemoveWidget (global::Com.Mapbox.Maps.Renderer.Widget.Widget widget)
		{
			if (id_removeWidget_Lcom_mapbox_maps_renderer_widget_Widget_ == IntPtr.Zero)
				id_removeWidget_Lcom_mapbox_maps_renderer_widget_Widget_ = JNIEnv.GetMethodID (class_ref, "removeWidget", "(Lcom/mapbox/maps/renderer/widget/Widget;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (widget);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_removeWidget_Lcom_mapbox_maps_renderer_widget_Widget_, __args);
			return __ret;
		}

		static Delegate cb_setMaximumFps_I;
#pragma warning disable 0169
		static Delegate GetSetMaximumFps_IHandler ()
		{
			if (cb_setMaximumFps_I == null)
				cb_setMaximumFps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMaximumFps_I);
			return cb_setMaximumFps_I;
		}

		/// <summary>
		/// Receives the frame-rate cap as a Java int and forwards it unchanged; no range is
		/// enforced here.
		/// </summary>
		static void n_SetMaximumFps_I (IntPtr jnienv, IntPtr native__this, int fps)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMaximumFps (fps);
		}
#pragma warning restore 0169

		IntPtr id_setMaximumFps_I;
		/// <summary>
		/// Passes fps to Java as is; any limits on the value are left to the Java implementation.
		/// </summary>
		public unsafe void SetMaximumFps (int fps)
		{
			if (id_setMaximumFps_I == IntPtr.Zero)
				id_setMaximumFps_I = JNIEnv.GetMethodID (class_ref, "setMaximumFps", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (fps);
			JNIEnv.CallVoidMethod (Handle, id_setMaximumFps_I, __args);
		}

		static Delegate cb_setOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_;
#pragma warning disable 0169
		static Delegate GetSetOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_Handler ()
		{
			if (cb_setOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_ == null)
				cb_setOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_);
			return cb_setOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_;
		}

		/// <summary>
		/// Incoming setOnFpsChangedListener path; a null Java listener becomes a null managed
		/// listener.
		/// </summary>
		static void n_SetOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.Renderer.IOnFpsChangedListener? listener = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Renderer.IOnFpsChangedListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnFpsChangedListener (listener);
		}
#pragma warning restore 0169

		IntPtr id_setOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_;
		/// <summary>
		/// Hands the listener to Java's setOnFpsChangedListener, one more single-argument void
		/// call.
		/// </summary>
		public unsafe void SetOnFpsChangedListener (global::Com.Mapbox.Maps.Renderer.IOnFpsChangedListener listener)
		{
			if (id_setOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_ == IntPtr.Zero)
				id_setOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_ = JNIEnv.GetMethodID (class_ref, "setOnFpsChangedListener", "(Lcom/mapbox/maps/renderer/OnFpsChangedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_setOnFpsChangedListener_Lcom_mapbox_maps_renderer_OnFpsChangedListener_, __args);
		}

		static Delegate cb_snapshot;
#pragma warning disable 0169
		static Delegate GetSnapshotHandler ()
		{
			if (cb_snapshot == null)
				cb_snapshot = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Snapshot);
			return cb_snapshot;
		}

		/// <summary>
		/// Incoming path for the no-argument snapshot; the managed Bitmap result goes back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_Snapshot (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Snapshot ());
		}
#pragma warning restore 0169

		IntPtr id_snapshot;
		/// <summary>
		/// Synchronous snapshot overload: calls the Java snapshot with no arguments and wraps the
		/// returned Bitmap.
		/// </summary>
		public unsafe global::Android.Graphics.Bitmap Snapshot ()
		{
			if (id_snapshot == IntPtr.Zero)
				id_snapshot = JNIEnv.GetMethodID (class_ref, "snapshot", "()Landroid/graphics/Bitmap;");
			// The returned local reference is handed over to the Bitmap wrapper; a null Java
			// result is not checked here.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_snapshot), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Separate delegate cache for the listener overload of snapshot, because both Java methods
		/// share the name and differ only in signature.
		/// </summary>
		static Delegate cb_snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_;
#pragma warning disable 0169
		static Delegate GetSnapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_Handler ()
		{
			if (cb_snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_ == null)
				cb_snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_);
			return cb_snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_;
		}

		/// <summary>
		/// Incoming listener overload of snapshot; the OnSnapshotReady listener is a nested type of
		/// MapView, hence the $ in its JNI name.
		/// </summary>
		static void n_Snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.MapView.IOnSnapshotReady? listener = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.MapView.IOnSnapshotReady> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Snapshot (listener);
		}
#pragma warning restore 0169

		IntPtr id_snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_;
		/// <summary>
		/// Listener overload of Snapshot; its own ID field keeps it from reusing the no-argument
		/// method ID, which belongs to a different Java method.
		/// </summary>
		public unsafe void Snapshot (global::Com.Mapbox.Maps.MapView.IOnSnapshotReady listener)
		{
			// MapView$OnSnapshotReady is the JNI form of the nested interface; writing it with a
			// dot would make the lookup fail.
			if (id_snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_ == IntPtr.Zero)
				id_snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_ = JNIEnv.GetMethodID (class_ref, "snapshot", "(Lcom/mapbox/maps/MapView$OnSnapshotReady;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_snapshot_Lcom_mapbox_maps_MapView_OnSnapshotReady_, __args);
		}

		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// The cast routes the call to the IMapboxLifecycleObserver member, the interface these
		/// lifecycle methods are declared on.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Mapbox.Maps.IMapboxLifecycleObserver) __this).OnDestroy ();
		}
#pragma warning restore 0169

		IntPtr id_onDestroy;
		/// <summary>
		/// Forwards the onDestroy lifecycle call to Java; with no arguments, the call passes no
		/// JValue array.
		/// </summary>
		public unsafe void OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onDestroy);
		}

		static Delegate cb_onLowMemory;
#pragma warning disable 0169
		static Delegate GetOnLowMemoryHandler ()
		{
			if (cb_onLowMemory == null)
				cb_onLowMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLowMemory);
			return cb_onLowMemory;
		}

		/// <summary>
		/// Incoming onLowMemory path, dispatched through IMapboxLifecycleObserver like onDestroy.
		/// </summary>
		static void n_OnLowMemory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Mapbox.Maps.IMapboxLifecycleObserver) __this).OnLowMemory ();
		}
#pragma warning restore 0169

		IntPtr id_onLowMemory;
		/// <summary>
		/// Forwards the onLowMemory notification to the Java object.
		/// </summary>
		public unsafe void OnLowMemory ()
		{
			if (id_onLowMemory == IntPtr.Zero)
				id_onLowMemory = JNIEnv.GetMethodID (class_ref, "onLowMemory", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onLowMemory);
		}

		static Delegate cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Incoming onStart path, dispatched through IMapboxLifecycleObserver.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Mapbox.Maps.IMapboxLifecycleObserver) __this).OnStart ();
		}
#pragma warning restore 0169

		IntPtr id_onStart;
		/// <summary>
		/// Forwards the onStart lifecycle call to the Java object; its method ID is cached like the
		/// rest.
		/// </summary>
		public unsafe void OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetMethodID (class_ref, "onStart", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStart);
		}

		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Incoming onStop path, dispatched through IMapboxLifecycleObserver.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.IMapControllable __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.IMapControllable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			((global::Com.Mapbox.Maps.IMapboxLifecycleObserver) __this).OnStop ();
		}
#pragma warning restore 0169

		IntPtr id_onStop;
		/// <summary>
		/// Forwards the onStop lifecycle call to the Java object.
		/// </summary>
		public unsafe void OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStop);
		}

		/// <summary>
		/// Static table that ties the JNI name com/mapbox/maps/MapControllable to this managed
		/// type; java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/MapControllable", typeof (IMapControllableInvoker));
	}
}
