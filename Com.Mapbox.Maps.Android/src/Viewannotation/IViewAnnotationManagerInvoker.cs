/*
 * Wraps a Java object that implements the view-annotation manager interface so that managed code
 * can call it through JNI, and lets Java calls reach a managed implementation of the same
 * interface. Each public member looks up its Java method ID on first use, against class_ref, the
 * object's runtime class held as a global reference. It then packs the arguments into a
 * stack-allocated JValue array, invokes the method on Handle, and wraps any returned local
 * reference as a managed peer. The static n_ methods run the other way: they resolve managed peers
 * for the Java receiver and arguments, forward to the managed interface, and hand objects back as
 * fresh local references. The Get…Handler methods build those callbacks as delegates once and
 * cache them in static fields.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Com.Mapbox.Maps.Viewannotation {

	/// <summary>
	/// <para>Manager responsible for adding new view annotations using views or layout resource ids. Also responsibe for some configuration options related to view annotation rendering.</para>
	/// </summary>
	/// <remarks>
	///          <para>Manager responsible for adding new view annotations using views or layout resource ids. Also responsibe for some configuration options related to view annotation rendering.</para>
	/// </remarks>
	[global::Android.Runtime.Register ("com/mapbox/maps/viewannotation/ViewAnnotationManager", DoNotGenerateAcw=true)]
	internal class IViewAnnotationManagerInvoker : global::Java.Lang.Object, global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager {
		/// <summary>
		/// Per-type JNI metadata shared by every instance; it resolves the Java class of the
		/// manager interface and reports the managed peer type used by ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/viewannotation/ViewAnnotationManager", typeof (IViewAnnotationManagerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// released in Dispose. Every method-ID lookup below uses it, so no member may be called
		/// after Dispose has zeroed it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java interface class itself, as opposed to class_ref, the concrete class
		/// of one instance; in this class only Validate reads it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared _members to the base Java.Lang.Object so its own JNI calls resolve
		/// against the same type metadata.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base type the concrete runtime class of this instance rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members to the base type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Contruct an <c>IViewAnnotationManager</c> instance</summary>
		/// <param name="handle">The JNI handle to wrap in the returned instance</param>
		/// <param name="transfer">Controls whether the returned instance will destroy the reference, or leave it intact</param>
		public new static global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Hides the base GetObject so callers receive the result typed as the interface;
			// transfer decides whether the wrapper takes over and later frees the handle's
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so an incompatible handle is rejected
		/// before any peer is created around it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// An instance check against the interface class accepts any Java class that implements
			// it. A handle whose object does not implement it throws InvalidCastException, and the
			// message names the actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.viewannotation.ViewAnnotationManager"));
			return handle;
		}

		/// <summary>Constructs an instance of IViewAnnotationManagerInvoker for use between C# and Java</summary>
		/// <remarks>
		/// <para>Do not call this constructor when subclassing <see cref="global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager" />. This constructor is for internal use only between C# and Java</para>
		/// </remarks>
		/// <param name="handle">The JNI handle that identifies the instance to construct. The type referred to by the handle should derive from or implement the Java type 'com.mapbox.maps.viewannotation.ViewAnnotationManager'.</param>
		/// <param name="transfer">Determines how to interpret <c>handle</c>, with regards to JNI c'tor variations. The default is <see cref="JniHandleOwnership.DoNotTransfer" />.</param>
		public  IViewAnnotationManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference that outlives this call.
			IntPtr lref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lref);
			// The global reference now keeps the class alive, so the temporary local reference is
			// freed at once rather than waiting for the frame to end.
			JNIEnv.DeleteLocalRef (lref);
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset that follows make a second Dispose harmless, because
			// the global reference is deleted at most once.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The class reference is released before the base type gives up the object handle
			// itself.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached callback delegate for the Java getAnnotations method; it is created on demand by
		/// the handler below and kept in a static field so the same delegate is reused.
		/// </summary>
		static Delegate? cb_getAnnotations;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate only on first request and returns the cached one after that. The
		/// _JniMarshal_PP_L shape matches n_GetAnnotations: two pointers in (environment and
		/// receiver) and one object reference out.
		/// </summary>
		static Delegate GetGetAnnotationsHandler ()
		{
			if (cb_getAnnotations == null)
				cb_getAnnotations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnnotations);
			return cb_getAnnotations;
		}

		/// <summary>
		/// Callback for the Java getAnnotations method. It resolves the managed implementation
		/// behind native__this without taking ownership of that reference, and returns its map as a
		/// new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetAnnotations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed dictionary of views to options into a Java Map local reference;
			// ownership of that reference passes to the Java side.
			return JavaDictionary<global::Android.Views.View, global::Com.Mapbox.Maps.ViewAnnotationOptions>.ToLocalJniHandle (__this.Annotations);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAnnotations, zero until the first read of Annotations looks it up.
		/// </summary>
		IntPtr id_getAnnotations;
		public global::System.Collections.Generic.IDictionary<global::Android.Views.View, global::Com.Mapbox.Maps.ViewAnnotationOptions>? Annotations {
			get {
				// The signature string ()Ljava/util/Map; selects the no-argument overload that
				// returns a Map; the lookup happens once per instance.
				if (id_getAnnotations == IntPtr.Zero)
					id_getAnnotations = JNIEnv.GetMethodID (class_ref, "getAnnotations", "()Ljava/util/Map;");
				// TransferLocalRef lets the dictionary wrapper own the local reference returned by
				// the call, so it is not deleted here.
				return JavaDictionary<global::Android.Views.View, global::Com.Mapbox.Maps.ViewAnnotationOptions>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAnnotations), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the getter callback of the update mode, built lazily by the handler
		/// that follows it.
		/// </summary>
		static Delegate? cb_getViewAnnotationUpdateMode;
#pragma warning disable 0169
		static Delegate GetGetViewAnnotationUpdateModeHandler ()
		{
			if (cb_getViewAnnotationUpdateMode == null)
				cb_getViewAnnotationUpdateMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewAnnotationUpdateMode);
			return cb_getViewAnnotationUpdateMode;
		}

		/// <summary>
		/// Returns the managed implementation's current update mode to Java as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetViewAnnotationUpdateMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewAnnotationUpdateMode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback; the long suffix encodes the Java parameter type
		/// so it stays distinct from other setters.
		/// </summary>
		static Delegate? cb_setViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_;
#pragma warning disable 0169
		static Delegate GetSetViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_Handler ()
		{
			if (cb_setViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_ == null)
				cb_setViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_);
			return cb_setViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_;
		}

		/// <summary>
		/// Setter callback: both the receiver and the mode argument are resolved without taking
		/// ownership, because Java still owns those references.
		/// </summary>
		static void n_SetViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If the mode is already a managed peer it is reused; otherwise a wrapper is created
			// around the Java enum object.
			global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode? mode = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.ViewAnnotationUpdateMode = mode!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each hold their own method ID, because they are different Java
		/// methods with different signatures.
		/// </summary>
		IntPtr id_getViewAnnotationUpdateMode;
		IntPtr id_setViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_;
		/// <summary>
		/// Maps the C# property onto the Java getViewAnnotationUpdateMode and
		/// setViewAnnotationUpdateMode pair; each accessor resolves its method ID on its own first
		/// use.
		/// </summary>
		public unsafe global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode ViewAnnotationUpdateMode {
			get {
				if (id_getViewAnnotationUpdateMode == IntPtr.Zero)
					id_getViewAnnotationUpdateMode = JNIEnv.GetMethodID (class_ref, "getViewAnnotationUpdateMode", "()Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode;");
				// The returned local reference is handed to the wrapper via TransferLocalRef, so
				// the enum object is either wrapped or matched to an existing peer.
				return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.ViewAnnotationUpdateMode> (JNIEnv.CallObjectMethod (Handle, id_getViewAnnotationUpdateMode), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_ == IntPtr.Zero)
					id_setViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_ = JNIEnv.GetMethodID (class_ref, "setViewAnnotationUpdateMode", "(Lcom/mapbox/maps/viewannotation/ViewAnnotationUpdateMode;)V");
				// A one-slot argument array on the stack; it is valid only for the call that
				// follows, which is why the accessor is unsafe.
				JValue* __args = stackalloc JValue [1];
				// JValue built from the wrapper object carries its Java handle, so the Java setter
				// receives the same underlying enum object.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setViewAnnotationUpdateMode_Lcom_mapbox_maps_viewannotation_ViewAnnotationUpdateMode_, __args);
			}
		}

		/// <summary>
		/// Cached delegate that lets Java-side listener registration reach a managed
		/// implementation.
		/// </summary>
		static Delegate? cb_addOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_;
#pragma warning disable 0169
		static Delegate GetAddOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_Handler ()
		{
			if (cb_addOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ == null)
				cb_addOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_);
			return cb_addOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_;
		}

		/// <summary>
		/// Resolves the receiver and the listener as managed peers and forwards the registration;
		/// the _JniMarshal_PPL_V shape means one object argument and no return value.
		/// </summary>
		static void n_AddOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener? listener = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOnViewAnnotationUpdatedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addOnViewAnnotationUpdatedListener, looked up on the first call.
		/// </summary>
		IntPtr id_addOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_;
		/// <summary>
		/// Registers a listener on the Java manager. The listener passes as its Java handle, so
		/// Java holds the same object that managed code gave.
		/// </summary>
		public unsafe void AddOnViewAnnotationUpdatedListener (global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener? listener)
		{
			if (id_addOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ == IntPtr.Zero)
				id_addOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ = JNIEnv.GetMethodID (class_ref, "addOnViewAnnotationUpdatedListener", "(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_addOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the overload that adds an existing View with options.
		/// </summary>
		static Delegate? cb_addViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_;
#pragma warning disable 0169
		static Delegate GetAddViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_Handler ()
		{
			if (cb_addViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ == null)
				cb_addViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_);
			return cb_addViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_;
		}

		/// <summary>
		/// Two-object callback (_JniMarshal_PPLL_V): the view and its options are both borrowed
		/// references, so neither is deleted here.
		/// </summary>
		static void n_AddViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_options)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.ViewAnnotationOptions? options = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			__this.AddViewAnnotation (view!, options!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the resId overload's ID below, because both Java methods are named
		/// addViewAnnotation and only the JNI signature tells them apart.
		/// </summary>
		IntPtr id_addViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_;
		/// <summary>
		/// Attaches an existing View to the Java manager with the given options; nothing is
		/// returned.
		/// </summary>
		public unsafe void AddViewAnnotation (global::Android.Views.View view, global::Com.Mapbox.Maps.ViewAnnotationOptions options)
		{
			if (id_addViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ == IntPtr.Zero)
				id_addViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ = JNIEnv.GetMethodID (class_ref, "addViewAnnotation", "(Landroid/view/View;Lcom/mapbox/maps/ViewAnnotationOptions;)V");
			// Two slots on the stack hold the view, then the options, in the order the Java
			// signature declares.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view);
			__args [1] = new JValue (options);
			JNIEnv.CallVoidMethod (Handle, id_addViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_, __args);
		}

		/// <summary>
		/// Cached delegate for the overload that takes an int layout resource id.
		/// </summary>
		static Delegate? cb_addViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_;
#pragma warning disable 0169
		static Delegate GetAddViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_Handler ()
		{
			if (cb_addViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_ == null)
				cb_addViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_AddViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_);
			return cb_addViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_;
		}

		static IntPtr n_AddViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_ (IntPtr jnienv, IntPtr native__this, int resId, IntPtr native_options)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.ViewAnnotationOptions? options = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AddViewAnnotation (resId, options!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the (int, options) overload that returns a View.
		/// </summary>
		IntPtr id_addViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_;
		/// <summary>
		/// Asks Java to add an annotation for a layout resource id, and returns the View that Java
		/// produces for it.
		/// </summary>
		public unsafe global::Android.Views.View AddViewAnnotation (int resId, global::Com.Mapbox.Maps.ViewAnnotationOptions options)
		{
			if (id_addViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_ == IntPtr.Zero)
				id_addViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_ = JNIEnv.GetMethodID (class_ref, "addViewAnnotation", "(ILcom/mapbox/maps/ViewAnnotationOptions;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [2];
			// The int is stored directly in the JValue, with no handle conversion.
			__args [0] = new JValue (resId);
			__args [1] = new JValue (options);
			// The View's local reference is transferred to the managed wrapper, which reuses an
			// existing peer when one is registered for that Java object.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_addViewAnnotation_ILcom_mapbox_maps_ViewAnnotationOptions_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the synchronous cameraForAnnotations overload with four arguments.
		/// </summary>
		static Delegate? cb_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_;
#pragma warning disable 0169
		static Delegate GetCameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Handler ()
		{
			if (cb_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_ == null)
				cb_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_CameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_);
			return cb_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_;
		}

		/// <summary>
		/// Four object arguments and an object result (_JniMarshal_PPLLLL_L); p2 and p3 are boxed
		/// Java Double objects, so they arrive as references, not primitives.
		/// </summary>
		static IntPtr n_CameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotations, IntPtr native_edgeInsets, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java List is wrapped as a managed IList without taking ownership; the wrapper
			// reads through to the Java list rather than copying it here.
			global::System.Collections.Generic.IList<global::Android.Views.View>? annotations = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (native_annotations, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.EdgeInsets? edgeInsets = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.EdgeInsets> (native_edgeInsets, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Double? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Double? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// The managed CameraOptions result goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CameraForAnnotations (annotations!, edgeInsets!, p2!, p3!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the overload that returns CameraOptions; the other overload adds a
		/// Function1 parameter and returns void, so it needs its own ID.
		/// </summary>
		IntPtr id_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_;
		/// <summary>
		/// Computes camera options from a list of annotation views, edge insets and two optional
		/// boxed doubles. The result type allows null, passed through from whatever the Java method
		/// returns.
		/// </summary>
		public unsafe global::Com.Mapbox.Maps.CameraOptions? CameraForAnnotations (global::System.Collections.Generic.IList<global::Android.Views.View>? annotations, global::Com.Mapbox.Maps.EdgeInsets? edgeInsets, global::Java.Lang.Double? p2, global::Java.Lang.Double? p3)
		{
			if (id_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_ == IntPtr.Zero)
				id_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_ = JNIEnv.GetMethodID (class_ref, "cameraForAnnotations", "(Ljava/util/List;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;)Lcom/mapbox/maps/CameraOptions;");
			// The managed list has no Java handle of its own, so it is converted into a Java List
			// local reference that this method owns and must free.
			IntPtr native_annotations = JavaList<global::Android.Views.View>.ToLocalJniHandle (annotations);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_annotations);
			__args [1] = new JValue (edgeInsets);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The result is captured before the list reference is deleted, so cleanup cannot
			// affect the returned object.
			global::Com.Mapbox.Maps.CameraOptions? __ret = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.CameraOptions> (JNIEnv.CallObjectMethod (Handle, id_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_, __args), JniHandleOwnership.TransferLocalRef);
			// The list reference was created here, so it is released here; the other arguments are
			// borrowed wrapper handles and are left alone.
			JNIEnv.DeleteLocalRef (native_annotations);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the overload that delivers its result through a Kotlin Function1
		/// instead of returning it.
		/// </summary>
		static Delegate? cb_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetCameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_ == null)
				cb_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_V) n_CameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_);
			return cb_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Five-object, void callback; the result function is resolved as a managed peer and passed
		/// on with the other arguments.
		/// </summary>
		static void n_CameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotations, IntPtr native_edgeInsets, IntPtr native_p2, IntPtr native_p3, IntPtr native_result)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Android.Views.View>? annotations = global::Android.Runtime.JavaList<global::Android.Views.View>.FromJniHandle (native_annotations, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.EdgeInsets? edgeInsets = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.EdgeInsets> (native_edgeInsets, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Double? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Double? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// The Kotlin callback is borrowed, not owned; the managed implementation is expected
			// to invoke it with the result.
			global::Kotlin.Jvm.Functions.IFunction1? result = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.CameraForAnnotations (annotations!, edgeInsets!, p2!, p3!, result!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Function1 overload, whose JNI signature ends in )V.
		/// </summary>
		IntPtr id_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// Asynchronous form of CameraForAnnotations: nothing is returned here, and the outcome is
		/// delivered by calling result.
		/// </summary>
		public unsafe void CameraForAnnotations (global::System.Collections.Generic.IList<global::Android.Views.View>? annotations, global::Com.Mapbox.Maps.EdgeInsets? edgeInsets, global::Java.Lang.Double? p2, global::Java.Lang.Double? p3, global::Kotlin.Jvm.Functions.IFunction1? result)
		{
			if (id_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "cameraForAnnotations", "(Ljava/util/List;Lcom/mapbox/maps/EdgeInsets;Ljava/lang/Double;Ljava/lang/Double;Lkotlin/jvm/functions/Function1;)V");
			// As in the returning overload, the list becomes a Java List local reference that this
			// method owns.
			IntPtr native_annotations = JavaList<global::Android.Views.View>.ToLocalJniHandle (annotations);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (native_annotations);
			__args [1] = new JValue (edgeInsets);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The Kotlin function object is passed through as its Java handle, so the Java manager
			// calls back into that same object.
			__args [4] = new JValue (result);
			JNIEnv.CallVoidMethod (Handle, id_cameraForAnnotations_Ljava_util_List_Lcom_mapbox_maps_EdgeInsets_Ljava_lang_Double_Ljava_lang_Double_Lkotlin_jvm_functions_Function1_, __args);
			// The list reference is freed only after the call, since Java reads it during the
			// call.
			JNIEnv.DeleteLocalRef (native_annotations);
		}

		/// <summary>
		/// Cached delegate for looking up a view annotation by an annotated layer feature.
		/// </summary>
		static Delegate? cb_getViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_;
#pragma warning disable 0169
		static Delegate GetGetViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_Handler ()
		{
			if (cb_getViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_ == null)
				cb_getViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_);
			return cb_getViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_;
		}

		/// <summary>
		/// Resolves the feature argument, asks the managed implementation for the matching View and
		/// returns it to Java as a local reference.
		/// </summary>
		static IntPtr n_GetViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotatedLayerFeature)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.AnnotatedLayerFeature? annotatedLayerFeature = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.AnnotatedLayerFeature> (native_annotatedLayerFeature, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetViewAnnotation (annotatedLayerFeature!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getViewAnnotation, found by the feature-typed signature.
		/// </summary>
		IntPtr id_getViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_;
		/// <summary>
		/// Returns the View that the Java manager associates with the given annotated layer
		/// feature.
		/// </summary>
		public unsafe global::Android.Views.View GetViewAnnotation (global::Com.Mapbox.Maps.AnnotatedLayerFeature annotatedLayerFeature)
		{
			if (id_getViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_ == IntPtr.Zero)
				id_getViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_ = JNIEnv.GetMethodID (class_ref, "getViewAnnotation", "(Lcom/mapbox/maps/AnnotatedLayerFeature;)Landroid/view/View;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotatedLayerFeature);
			// The View's local reference is owned by the returned wrapper from here on.
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getViewAnnotation_Lcom_mapbox_maps_AnnotatedLayerFeature_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the options lookup keyed by a View; a separate field serves the
		/// feature-keyed overload.
		/// </summary>
		static Delegate? cb_getViewAnnotationOptions_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetGetViewAnnotationOptions_Landroid_view_View_Handler ()
		{
			if (cb_getViewAnnotationOptions_Landroid_view_View_ == null)
				cb_getViewAnnotationOptions_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetViewAnnotationOptions_Landroid_view_View_);
			return cb_getViewAnnotationOptions_Landroid_view_View_;
		}

		/// <summary>
		/// Borrowed view in, options out as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetViewAnnotationOptions_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetViewAnnotationOptions (view!));
		}
#pragma warning restore 0169

		/// <summary>
		/// The two getViewAnnotationOptions overloads share a Java name, so each caches its own ID;
		/// using one ID for the other would call the wrong overload.
		/// </summary>
		IntPtr id_getViewAnnotationOptions_Landroid_view_View_;
		/// <summary>
		/// Fetches the options stored for a given View from the Java manager.
		/// </summary>
		public unsafe global::Com.Mapbox.Maps.ViewAnnotationOptions GetViewAnnotationOptions (global::Android.Views.View view)
		{
			if (id_getViewAnnotationOptions_Landroid_view_View_ == IntPtr.Zero)
				id_getViewAnnotationOptions_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "getViewAnnotationOptions", "(Landroid/view/View;)Lcom/mapbox/maps/ViewAnnotationOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			// Ownership of the returned options reference passes to the managed wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions> (JNIEnv.CallObjectMethod (Handle, id_getViewAnnotationOptions_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the options lookup keyed by an annotated layer feature.
		/// </summary>
		static Delegate? cb_getViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_;
#pragma warning disable 0169
		static Delegate GetGetViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_Handler ()
		{
			if (cb_getViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_ == null)
				cb_getViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_);
			return cb_getViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_;
		}

		/// <summary>
		/// Same flow as the View-keyed callback, but the key is resolved as an
		/// AnnotatedLayerFeature peer.
		/// </summary>
		static IntPtr n_GetViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotatedLayerFeature)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.AnnotatedLayerFeature? annotatedLayerFeature = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.AnnotatedLayerFeature> (native_annotatedLayerFeature, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetViewAnnotationOptions (annotatedLayerFeature!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the feature-keyed options overload.
		/// </summary>
		IntPtr id_getViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_;
		/// <summary>
		/// Fetches the options stored for a given annotated layer feature.
		/// </summary>
		public unsafe global::Com.Mapbox.Maps.ViewAnnotationOptions GetViewAnnotationOptions (global::Com.Mapbox.Maps.AnnotatedLayerFeature annotatedLayerFeature)
		{
			if (id_getViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_ == IntPtr.Zero)
				id_getViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_ = JNIEnv.GetMethodID (class_ref, "getViewAnnotationOptions", "(Lcom/mapbox/maps/AnnotatedLayerFeature;)Lcom/mapbox/maps/ViewAnnotationOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotatedLayerFeature);
			return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions> (JNIEnv.CallObjectMethod (Handle, id_getViewAnnotationOptions_Lcom_mapbox_maps_AnnotatedLayerFeature_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the callback that removes all annotations, built on first request.
		/// </summary>
		static Delegate? cb_removeAllViewAnnotations;
#pragma warning disable 0169
		static Delegate GetRemoveAllViewAnnotationsHandler ()
		{
			if (cb_removeAllViewAnnotations == null)
				cb_removeAllViewAnnotations = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAllViewAnnotations);
			return cb_removeAllViewAnnotations;
		}

		/// <summary>
		/// No-argument void callback (_JniMarshal_PP_V); it only resolves the receiver and forwards
		/// the call.
		/// </summary>
		static void n_RemoveAllViewAnnotations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAllViewAnnotations ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeAllViewAnnotations with signature ()V.
		/// </summary>
		IntPtr id_removeAllViewAnnotations;
		/// <summary>
		/// Takes no arguments, so it needs no JValue array and is the one call here not marked
		/// unsafe.
		/// </summary>
		public void RemoveAllViewAnnotations ()
		{
			if (id_removeAllViewAnnotations == IntPtr.Zero)
				id_removeAllViewAnnotations = JNIEnv.GetMethodID (class_ref, "removeAllViewAnnotations", "()V");
			// CallVoidMethod without an argument pointer invokes the no-argument Java method
			// directly on Handle.
			JNIEnv.CallVoidMethod (Handle, id_removeAllViewAnnotations);
		}

		/// <summary>
		/// Cached delegate for listener removal, the counterpart of the add-listener delegate
		/// above.
		/// </summary>
		static Delegate? cb_removeOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_;
#pragma warning disable 0169
		static Delegate GetRemoveOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_Handler ()
		{
			if (cb_removeOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ == null)
				cb_removeOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_);
			return cb_removeOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_;
		}

		/// <summary>
		/// Resolves the listener as a managed peer so the managed implementation sees the same
		/// object it registered earlier.
		/// </summary>
		static void n_RemoveOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener? listener = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveOnViewAnnotationUpdatedListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeOnViewAnnotationUpdatedListener.
		/// </summary>
		IntPtr id_removeOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_;
		/// <summary>
		/// Unregisters a listener; the listener is passed by its Java handle, so it should be the
		/// same object that was added.
		/// </summary>
		public unsafe void RemoveOnViewAnnotationUpdatedListener (global::Com.Mapbox.Maps.Viewannotation.IOnViewAnnotationUpdatedListener listener)
		{
			if (id_removeOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ == IntPtr.Zero)
				id_removeOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_ = JNIEnv.GetMethodID (class_ref, "removeOnViewAnnotationUpdatedListener", "(Lcom/mapbox/maps/viewannotation/OnViewAnnotationUpdatedListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (listener);
			JNIEnv.CallVoidMethod (Handle, id_removeOnViewAnnotationUpdatedListener_Lcom_mapbox_maps_viewannotation_OnViewAnnotationUpdatedListener_, __args);
		}

		/// <summary>
		/// Cached delegate for removing a single view annotation, returning a boolean (the Z in
		/// _JniMarshal_PPL_Z).
		/// </summary>
		static Delegate? cb_removeViewAnnotation_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetRemoveViewAnnotation_Landroid_view_View_Handler ()
		{
			if (cb_removeViewAnnotation_Landroid_view_View_ == null)
				cb_removeViewAnnotation_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveViewAnnotation_Landroid_view_View_);
			return cb_removeViewAnnotation_Landroid_view_View_;
		}

		/// <summary>
		/// The managed implementation's bool is returned directly as the Java boolean result.
		/// </summary>
		static bool n_RemoveViewAnnotation_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			return __this.RemoveViewAnnotation (view!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeViewAnnotation with signature (Landroid/view/View;)Z.
		/// </summary>
		IntPtr id_removeViewAnnotation_Landroid_view_View_;
		/// <summary>
		/// Asks Java to remove the annotation for view and returns Java's boolean answer.
		/// </summary>
		public unsafe bool RemoveViewAnnotation (global::Android.Views.View view)
		{
			if (id_removeViewAnnotation_Landroid_view_View_ == IntPtr.Zero)
				id_removeViewAnnotation_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "removeViewAnnotation", "(Landroid/view/View;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			// CallBooleanMethod returns the primitive directly, so there is no reference to wrap
			// or free.
			return JNIEnv.CallBooleanMethod (Handle, id_removeViewAnnotation_Landroid_view_View_, __args);
		}

		/// <summary>
		/// Cached delegate for updating an existing annotation's options, returning a boolean.
		/// </summary>
		static Delegate? cb_updateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_;
#pragma warning disable 0169
		static Delegate GetUpdateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_Handler ()
		{
			if (cb_updateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ == null)
				cb_updateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_UpdateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_);
			return cb_updateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_;
		}

		/// <summary>
		/// Borrowed view and options in, the managed implementation's boolean out.
		/// </summary>
		static bool n_UpdateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_options)
		{
			global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Viewannotation.IViewAnnotationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Mapbox.Maps.ViewAnnotationOptions? options = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ViewAnnotationOptions> (native_options, JniHandleOwnership.DoNotTransfer)!;
			return __this.UpdateViewAnnotation (view!, options!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateViewAnnotation, taking a View and its options.
		/// </summary>
		IntPtr id_updateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_;
		/// <summary>
		/// Sends new options for view to the Java manager and returns Java's boolean result.
		/// </summary>
		public unsafe bool UpdateViewAnnotation (global::Android.Views.View view, global::Com.Mapbox.Maps.ViewAnnotationOptions options)
		{
			if (id_updateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ == IntPtr.Zero)
				id_updateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_ = JNIEnv.GetMethodID (class_ref, "updateViewAnnotation", "(Landroid/view/View;Lcom/mapbox/maps/ViewAnnotationOptions;)Z");
			// Two stack slots hold the view, then the options, matching the parameter order in the
			// JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (view);
			__args [1] = new JValue (options);
			return JNIEnv.CallBooleanMethod (Handle, id_updateViewAnnotation_Landroid_view_View_Lcom_mapbox_maps_ViewAnnotationOptions_, __args);
		}

	}
}
