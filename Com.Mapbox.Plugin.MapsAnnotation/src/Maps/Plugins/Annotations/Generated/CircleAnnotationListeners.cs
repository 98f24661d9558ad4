/*
 * Connects circle- and point-annotation listener interfaces between Java and .NET in both
 * directions. The implementor class is a managed object with its own Java peer: when Java calls
 * its click method, it raises the .NET Handler and returns the handler's Handled flag as the Java
 * result. Each invoker class goes the other way. It wraps an existing Java listener handle, checks
 * that the object implements the expected interface, and keeps a global reference to the object's
 * class. It looks up each Java method ID on first use and calls it through JNI. The static n_
 * methods and their cached delegates are the entry points through which Java reaches managed
 * implementations of the same interfaces.
 */
using System;using System.Collections.Generic;using System.Linq;using System.Text;using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated {

/// <summary>
/// Managed listener whose Java peer type is registered under the name above, so Java code can hold
/// it as a click listener and call back into .NET.
/// </summary>
[global::Android.Runtime.RegisterAttribute("mono/com/mapbox/maps/plugin/annotation/generated/OnCircleAnnotationClickListenerImplementor")]
internal sealed class IOnCircleAnnotationClickListenerImplementor : global::Java.Lang.Object, IOnCircleAnnotationClickListener {

	/// <summary>
	/// Passed as the event source to every Handler call; it is stored only after a new Java
	/// instance has been created in the constructor.
	/// </summary>
	object sender;

	/// <summary>
	/// Multicast delegate for the click event; null means no subscribers, in which case
	/// OnAnnotationClick returns false and __IsEmpty returns true.
	/// </summary>
	public EventHandler<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotationClickEventArgs> Handler;

	/// <summary>
	/// The base is given IntPtr.Zero with DoNotTransfer, so at this point no Java object is bound;
	/// the body creates one unless a handle already exists.
	/// </summary>
	public unsafe IOnCircleAnnotationClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java instance is already bound to this object, so creating
		// another would give it a second peer; the early return also skips storing sender.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// The "()V" signature selects the no-argument Java constructor, and GetType() picks the
		// Java type registered for this managed class.
		JniObjectReference h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// TransferLocalRef hands the new local reference to this object. The handle must be set
		// before FinishCreateInstance so the Java constructor runs against an object already bound
		// to this peer.
		SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
		JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);

		this.sender = sender;
	}

    /// <summary>
    /// Called from Java on a click. The result tells Java whether the click was consumed: false
    /// when nothing is subscribed, otherwise whatever Handled holds after every subscriber has run.
    /// </summary>
    public bool OnAnnotationClick (global::Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotation annotation)
    {
		// Copying to a local keeps the null check and the call on the same delegate, even if
		// Handler is replaced or cleared in between.
		var handler = Handler;
		if (handler == null)
			return false;
		// Handled starts as true, so a subscriber that never touches it makes the click count as
		// consumed; a subscriber must set Handled = false to let Java treat it as unhandled.
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotationClickEventArgs args = new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.CircleAnnotationClickEventArgs (true, annotation);
		handler (sender, args);
		// All subscribers share this one args object, so with several handlers the last value
		// written to Handled is what Java receives.
		return args.Handled;
    }

 	/// <summary>
 	/// Reports whether no handler is attached, by checking Handler for null only.
 	/// </summary>
 	internal static bool __IsEmpty (IOnCircleAnnotationClickListenerImplementor value)
 	{
 		return value.Handler == null;
 	}
 }

 /// <summary>
 /// Wraps a Java object that implements the drag listener interface, so managed code can call its
 /// three drag methods. DoNotGenerateAcw means no Java-side wrapper class is produced for this
 /// type.
 /// </summary>
 [global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/OnCircleAnnotationDragListener", DoNotGenerateAcw=true)]
internal class IOnCircleAnnotationDragListenerInvoker : global::Java.Lang.Object, IOnCircleAnnotationDragListener {
	/// <summary>
	/// Reference to the listener interface itself, taken from _members; Validate tests handles
	/// against it. It differs from class_ref, which is the wrapped object's concrete class.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Global reference to the runtime class of the wrapped Java object. Method IDs are looked up
	/// against it. Dispose deletes it and resets it to zero.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Hides the base GetObject so callers get the result typed as the drag listener interface;
	/// ownership of the handle follows the transfer argument.
	/// </summary>
	public static new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationDragListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationDragListener> (handle, transfer);
	}

	/// <summary>
	/// Called inside the base constructor argument, so a handle whose object does not implement the
	/// interface throws InvalidCastException before this wrapper takes ownership of it. The message
	/// names the object's actual Java class.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.plugin.annotation.generated.OnCircleAnnotationDragListener"));
		return handle;
	}

	/// <summary>
	/// The global class reference is deleted once and zeroed, so a second Dispose call will not
	/// delete it again; base disposal then releases the object handle.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// GetObjectClass returns a local reference, which is only valid in the current JNI frame. It
	/// is promoted to a global reference so later calls can use it, and the local one is then
	/// deleted.
	/// </summary>
	public IOnCircleAnnotationDragListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed drag callback; it stays null until its handler
	/// getter is first called.
	/// </summary>
	static Delegate? cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate on first request and returns the same one after that. The
	/// _JniMarshal_PPL_V cast fixes the native shape: environment, this, one object argument, and
	/// no return value.
	/// </summary>
	static Delegate GetOnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
	{
		if (cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
			cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_);
		return cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
	}

	/// <summary>
	/// Entry point when Java calls onAnnotationDrag on a managed implementation. It maps both raw
	/// handles to managed objects without taking ownership, because JNI owns those references for
	/// the duration of the call, and then dispatches through the interface.
	/// </summary>
	static void n_OnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationDragListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The ! only silences the nullable warning; a null Java argument arrives here as null.
		Annotation annotation = global::Java.Lang.Object.GetObject<Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAnnotationDrag (annotation);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance JNI method ID, zero until the first OnAnnotationDrag call looks it up.
	/// </summary>
	IntPtr id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
	/// <summary>
	/// Managed-to-Java call. It resolves the method ID once, packs the annotation's handle into a
	/// one-slot argument array, and invokes the Java method.
	/// </summary>
	public unsafe void OnAnnotationDrag (Annotation annotation)
	{
		// The name and signature must match the Java method exactly, or the lookup fails. Lookup
		// happens against class_ref, the object's own class.
		if (id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
			id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDrag", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
		JValue* __args = stackalloc JValue [1];
		// A null annotation is sent as a null Java reference, not as an error.
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		// The call is made on this wrapper's Java handle, so it reaches whatever class actually
		// implements the interface.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
	}

	static Delegate? cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy creation as the drag handler getter, for the drag-finished callback.
	/// </summary>
	static Delegate GetOnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
	{
		if (cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
			cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_);
		return cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
	}

	/// <summary>
	/// Java entry point for onAnnotationDragFinished, with the same handle mapping as the drag
	/// callback.
	/// </summary>
	static void n_OnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationDragListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		Annotation annotation = global::Java.Lang.Object.GetObject<Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAnnotationDragFinished (annotation);
	}
#pragma warning restore 0169

	IntPtr id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
	/// <summary>
	/// Calls the Java onAnnotationDragFinished, using the same lookup-once and pack-handle steps as
	/// OnAnnotationDrag.
	/// </summary>
	public unsafe void OnAnnotationDragFinished (Annotation annotation)
	{
		if (id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
			id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDragFinished", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
	}

	static Delegate? cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy creation as the drag handler getter, for the drag-started callback.
	/// </summary>
	static Delegate GetOnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
	{
		if (cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
			cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_);
		return cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
	}

	/// <summary>
	/// Java entry point for onAnnotationDragStarted, with the same handle mapping as the drag
	/// callback.
	/// </summary>
	static void n_OnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationDragListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		Annotation annotation = global::Java.Lang.Object.GetObject<Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		__this.OnAnnotationDragStarted (annotation);
	}
#pragma warning restore 0169

	IntPtr id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
	/// <summary>
	/// Calls the Java onAnnotationDragStarted, using the same pattern as OnAnnotationDrag.
	/// </summary>
	public unsafe void OnAnnotationDragStarted (Annotation annotation)
	{
		if (id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
			id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDragStarted", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
	}

	/// <summary>
	/// Binds the Java interface name to this managed type; java_class_ref and JniPeerMembers both
	/// come from this table.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnCircleAnnotationDragListener", typeof (IOnCircleAnnotationDragListenerInvoker));
}

 /// <summary>
 /// Wraps a Java object implementing the interaction listener, whose select and deselect methods
 /// take a plain java.lang.Object parameter.
 /// </summary>
 [global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/OnCircleAnnotationInteractionListener", DoNotGenerateAcw=true)]
internal class IOnCircleAnnotationInteractionListenerInvoker : global::Java.Lang.Object, IOnCircleAnnotationInteractionListener {
	/// <summary>
	/// Interface reference used by Validate, as in the drag invoker.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Global reference to the wrapped object's class; it is created in the constructor and
	/// released in Dispose.
	/// </summary>
	IntPtr class_ref;

	public static new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationInteractionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationInteractionListener> (handle, transfer);
	}

	/// <summary>
	/// Throws InvalidCastException before base construction if the handle does not implement the
	/// interaction listener interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.plugin.annotation.generated.OnCircleAnnotationInteractionListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validates the handle first, then keeps a global reference to the object's class for method
	/// lookups.
	/// </summary>
	public IOnCircleAnnotationInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onDeselectAnnotation_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the deselect callback delegate on first request and caches it.
	/// </summary>
	static Delegate GetOnDeselectAnnotation_Ljava_lang_Object_Handler ()
	{
		if (cb_onDeselectAnnotation_Ljava_lang_Object_ == null)
			cb_onDeselectAnnotation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeselectAnnotation_Ljava_lang_Object_);
		return cb_onDeselectAnnotation_Ljava_lang_Object_;
	}

	/// <summary>
	/// Java entry point for onDeselectAnnotation. Because the Java parameter is java.lang.Object,
	/// the argument is wrapped as Java.Lang.Object, not as an annotation type.
	/// </summary>
	static void n_OnDeselectAnnotation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer);
		// The ! only silences the compiler; a null Java argument is passed on as null.
		__this.OnDeselectAnnotation (annotation!);
	}
#pragma warning restore 0169

	IntPtr id_onDeselectAnnotation_Ljava_lang_Object_;
	/// <summary>
	/// Calls the Java onDeselectAnnotation with signature (Ljava/lang/Object;)V; a null argument
	/// becomes a null Java reference.
	/// </summary>
	public unsafe void OnDeselectAnnotation (global::Java.Lang.Object annotation)
	{
		if (id_onDeselectAnnotation_Ljava_lang_Object_ == IntPtr.Zero)
			id_onDeselectAnnotation_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDeselectAnnotation", "(Ljava/lang/Object;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDeselectAnnotation_Ljava_lang_Object_, __args);
	}

	static Delegate? cb_onSelectAnnotation_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the select callback delegate on first request and caches it.
	/// </summary>
	static Delegate GetOnSelectAnnotation_Ljava_lang_Object_Handler ()
	{
		if (cb_onSelectAnnotation_Ljava_lang_Object_ == null)
			cb_onSelectAnnotation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSelectAnnotation_Ljava_lang_Object_);
		return cb_onSelectAnnotation_Ljava_lang_Object_;
	}

	/// <summary>
	/// Java entry point for onSelectAnnotation, with the same mapping as the deselect callback.
	/// </summary>
	static void n_OnSelectAnnotation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationInteractionListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer);
		__this.OnSelectAnnotation (annotation!);
	}
#pragma warning restore 0169

	IntPtr id_onSelectAnnotation_Ljava_lang_Object_;
	/// <summary>
	/// Calls the Java onSelectAnnotation with the same pattern as OnDeselectAnnotation.
	/// </summary>
	public unsafe void OnSelectAnnotation (global::Java.Lang.Object annotation)
	{
		if (id_onSelectAnnotation_Ljava_lang_Object_ == IntPtr.Zero)
			id_onSelectAnnotation_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSelectAnnotation", "(Ljava/lang/Object;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSelectAnnotation_Ljava_lang_Object_, __args);
	}

	/// <summary>
	/// Binds the interaction listener interface name to this type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnCircleAnnotationInteractionListener", typeof (IOnCircleAnnotationInteractionListenerInvoker));
}

 /// <summary>
 /// Wraps a Java long-click listener whose single method takes java.lang.Object and returns a
 /// boolean.
 /// </summary>
 [global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/OnCircleAnnotationLongClickListener", DoNotGenerateAcw=true)]
internal class IOnCircleAnnotationLongClickListenerInvoker : global::Java.Lang.Object, IOnCircleAnnotationLongClickListener {
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Global reference to the wrapped object's class, released in Dispose.
	/// </summary>
	IntPtr class_ref;

	public static new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationLongClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationLongClickListener> (handle, transfer);
	}

	/// <summary>
	/// Rejects handles whose object does not implement the long-click interface, before the base
	/// constructor runs.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.plugin.annotation.generated.OnCircleAnnotationLongClickListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IOnCircleAnnotationLongClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onAnnotationLongClick_Ljava_lang_Object_;
#pragma warning disable 0169
	/// <summary>
	/// The _JniMarshal_PPL_Z cast selects a native shape that returns a boolean, unlike the void
	/// callbacks above.
	/// </summary>
	static Delegate GetOnAnnotationLongClick_Ljava_lang_Object_Handler ()
	{
		if (cb_onAnnotationLongClick_Ljava_lang_Object_ == null)
			cb_onAnnotationLongClick_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnAnnotationLongClick_Ljava_lang_Object_);
		return cb_onAnnotationLongClick_Ljava_lang_Object_;
	}

	/// <summary>
	/// The managed implementation's return value is passed straight back to the Java caller.
	/// </summary>
	static bool n_OnAnnotationLongClick_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationLongClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnCircleAnnotationLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.OnAnnotationLongClick (annotation!);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_onAnnotationLongClick_Ljava_lang_Object_;
	/// <summary>
	/// The "Z" at the end of the signature is the JNI boolean return, so the method is invoked with
	/// CallBooleanMethod and its result is returned unchanged.
	/// </summary>
	public unsafe bool OnAnnotationLongClick (global::Java.Lang.Object annotation)
	{
		if (id_onAnnotationLongClick_Ljava_lang_Object_ == IntPtr.Zero)
			id_onAnnotationLongClick_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onAnnotationLongClick", "(Ljava/lang/Object;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationLongClick_Ljava_lang_Object_, __args);
		return __ret;
	}

	/// <summary>
	/// Binds the long-click interface name to this type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnCircleAnnotationLongClickListener", typeof (IOnCircleAnnotationLongClickListenerInvoker));
}

 /// <summary>
 /// Wraps a Java click listener for point annotations; its parameter is typed as PointAnnotation,
 /// not as a generic object.
 /// </summary>
 [global::Android.Runtime.Register ("com/mapbox/maps/plugin/annotation/generated/OnPointAnnotationClickListener", DoNotGenerateAcw=true)]
internal class IOnPointAnnotationClickListenerInvoker : global::Java.Lang.Object, IOnPointAnnotationClickListener {
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return class_ref;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}
	/// <summary>
	/// Global reference to the wrapped object's class, released in Dispose.
	/// </summary>
	IntPtr class_ref;

	public static new global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPointAnnotationClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPointAnnotationClickListener> (handle, transfer);
	}

	/// <summary>
	/// Rejects handles whose object does not implement the point click interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.plugin.annotation.generated.OnPointAnnotationClickListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IOnPointAnnotationClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
		global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
	}

	static Delegate? cb_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the boolean-returning click delegate on first request and caches it.
	/// </summary>
	static Delegate GetOnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_Handler ()
	{
		if (cb_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_ == null)
			cb_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_);
		return cb_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_;
	}

	/// <summary>
	/// Java entry point for a point click; it maps the argument to the managed PointAnnotation
	/// wrapper and returns the implementation's answer to Java.
	/// </summary>
	static bool n_OnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
	{
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPointAnnotationClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPointAnnotationClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotation annotation = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.OnAnnotationClick (annotation);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_;
	/// <summary>
	/// Calls the Java onAnnotationClick; the signature must name the PointAnnotation class exactly
	/// for the lookup to succeed.
	/// </summary>
	public unsafe bool OnAnnotationClick (global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PointAnnotation annotation)
	{
		if (id_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_ == IntPtr.Zero)
			id_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationClick", "(Lcom/mapbox/maps/plugin/annotation/generated/PointAnnotation;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
		bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PointAnnotation_, __args);
		return __ret;
	}

	/// <summary>
	/// Binds the point click listener interface name to this type.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnPointAnnotationClickListener", typeof (IOnPointAnnotationClickListenerInvoker));
}
}
