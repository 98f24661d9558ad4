/*
 * Connects Java annotation listener interfaces for polygons and polylines with .NET code in both
 * directions. The implementor class creates its own Java peer object and turns each Java click
 * call into a raise of a managed EventHandler, returning the handler's Handled flag as the Java
 * boolean result. Each invoker class wraps an existing Java listener. Its constructor checks the
 * handle against the Java interface and keeps a global reference to the object's class. Its public
 * methods look up and cache a JNI method ID on first use and then call into Java, while its static
 * n_ methods go the other way by turning raw JNI pointers into managed objects and calling the
 * interface method.
 */
#nullable enable
using Android.Runtime;
using Java.Lang;
using Java.Lang.Annotation;
using System;
using log = Android.Util.Log;

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/interface[@name='OnPolygonAnnotationClickListener']"
	[Register ("mono/com/mapbox/maps/plugin/annotation/generated/OnPolygonAnnotationClickListenerImplementor")]
	internal sealed class IOnPolygonAnnotationClickListenerImplementor : global::Java.Lang.Object, IOnPolygonAnnotationClickListener {
		/// <summary>
		/// Passed as the first argument to Handler on every click. It is assigned only after a new
		/// Java peer is created, so the early-return path in the constructor leaves it unset.
		/// </summary>
		private object sender;

		/// <summary>
		/// Public delegate field. When it is null, OnAnnotationClick reports the click as unhandled
		/// by returning false, and __IsEmpty reports true.
		/// </summary>
		public System.EventHandler<PolygonAnnotationClickEventArgs> Handler;

		/// <summary>
		/// The base call binds no Java object (zero handle, DoNotTransfer), so the body must create
		/// the Java peer itself.
		/// </summary>
		public unsafe IOnPolygonAnnotationClickListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If base construction has already bound a handle, no second Java instance is created
			// and the method returns before sender is stored.
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Creating the peer takes three steps in a fixed order. StartCreateInstance allocates
			// a Java object of this runtime type for the no-argument constructor signature "()V"
			// and returns a local reference. SetHandle then takes ownership of that local
			// reference. FinishCreateInstance runs the constructor only after the handle is bound,
			// so the Java object and this managed object are linked before any Java code can call
			// back.
			global::Java.Interop.JniObjectReference peerReference = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Called from Java when a polygon annotation is clicked. The return value tells Java
		/// whether the click was consumed.
		/// </summary>
		public bool OnAnnotationClick (PolygonAnnotation annotation)
		{
			// Copying the delegate to a local means that a subscriber removed after the null check
			// cannot turn the invoked delegate into null.
			var __h = Handler;
			if (__h == null) {
				return false;
			}

			// Handled starts as true, so a subscriber must set it to false to let the click go on
			// to other processing. For example, with no handler the result is false. With one
			// handler that leaves Handled alone the result is true. If one handler sets false and
			// a later one sets true, the result is true, because only the final value is returned.
			var e = new PolygonAnnotationClickEventArgs (true, annotation);
			__h (sender, e);
			return e.Handled;
		}

		/// <summary>
		/// Only checks whether any delegate is attached. It does not look at sender or the Java
		/// handle.
		/// </summary>
		internal static bool __IsEmpty (IOnPolygonAnnotationClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/interface[@name='OnPolygonAnnotationDragListener']"
	[Register ("com/mapbox/maps/plugin/annotation/generated/OnPolygonAnnotationDragListener", DoNotGenerateAcw=true)]
	internal class IOnPolygonAnnotationDragListenerInvoker : global::Java.Lang.Object, IOnPolygonAnnotationDragListener {
		/// <summary>
		/// Static peer-member table keyed by the Java interface name. It backs JniPeerMembers,
		/// ThresholdType and java_class_ref for every instance of this invoker.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnPolygonAnnotationDragListener", typeof (IOnPolygonAnnotationDragListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, which can be an
		/// implementing class rather than the interface. It is created in the constructor, method
		/// IDs are resolved against it, and Dispose deletes it.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the interface class itself. Validate uses it to check that an incoming object
		/// implements the interface.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns a managed wrapper for an existing Java handle. The transfer argument says
		/// whether the caller's reference is handed over or only borrowed.
		/// </summary>
		public static IOnPolygonAnnotationDragListener GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPolygonAnnotationDragListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so an object that does not implement the
		/// interface throws InvalidCastException before any handle is bound. The message names both
		/// the object's real Java class and the expected interface.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.InvariantCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.plugin.annotation.generated.OnPolygonAnnotationDragListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and then zeroes it, so a repeated Dispose skips
		/// the delete. The base is disposed last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global reference so that it lasts for the invoker's lifetime, and the
		/// local copy is released straight away.
		/// </summary>
		public IOnPolygonAnnotationDragListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached marshalling delegate for the Java-to-managed drag callback. It stays null until
		/// the handler getter is first called.
		/// </summary>
		static Delegate? cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate the first time only. The cast to _JniMarshal_PPL_V matches
		/// n_OnAnnotationDrag's shape of three pointer arguments and a void return.
		/// </summary>
		static Delegate GetOnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
		{
			if (cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
				cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_);
			return cb_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		}

		/// <summary>
		/// Java-to-managed entry point. It resolves the receiver to the managed drag listener and
		/// the argument to a managed Annotation, both with DoNotTransfer so the JNI references stay
		/// owned by the caller, and then calls OnAnnotationDrag on that listener.
		/// </summary>
		static void n_OnAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolygonAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var annotation = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnnotationDrag (annotation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. Zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		/// <summary>
		/// Managed-to-Java call. The method ID is found on the object's class using the signature
		/// that takes an Annotation and returns void. A single JValue is placed on the stack, and a
		/// null annotation is passed as a zero handle, which Java receives as null.
		/// </summary>
		public unsafe void OnAnnotationDrag (global::Com.Mapbox.Maps.Plugins.Annotations.Annotation? annotation)
		{
			if (id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
				id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDrag", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationDrag_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
		}

		static Delegate? cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
		static Delegate GetOnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
		{
			// Same lazy caching as the drag handler, but wrapping the drag-finished callback.
			if (cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
				cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_);
			return cb_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		}

		/// <summary>
		/// Same conversion as the drag callback, ending in OnAnnotationDragFinished.
		/// </summary>
		static void n_OnAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolygonAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var annotation = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnnotationDragFinished (annotation);
		}
#pragma warning restore 0169

		IntPtr id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		/// <summary>
		/// Same lookup and call pattern as OnAnnotationDrag, but for the Java method
		/// onAnnotationDragFinished.
		/// </summary>
		public unsafe void OnAnnotationDragFinished (global::Com.Mapbox.Maps.Plugins.Annotations.Annotation? annotation)
		{
			if (id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
				id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDragFinished", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationDragFinished_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
		}

		static Delegate? cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
#pragma warning disable 0169
		static Delegate GetOnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_Handler ()
		{
			// Lazily creates and caches the delegate for the drag-started callback.
			if (cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ == null)
				cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_);
			return cb_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		}

		/// <summary>
		/// Converts the JNI pointers and forwards the call to OnAnnotationDragStarted on the
		/// managed listener.
		/// </summary>
		static void n_OnAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolygonAnnotationDragListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var annotation = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Annotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAnnotationDragStarted (annotation);
		}
#pragma warning restore 0169

		IntPtr id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_;
		/// <summary>
		/// Calls the Java onAnnotationDragStarted with the same single-argument marshalling as the
		/// other drag methods.
		/// </summary>
		public unsafe void OnAnnotationDragStarted (global::Com.Mapbox.Maps.Plugins.Annotations.Annotation? annotation)
		{
			if (id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ == IntPtr.Zero)
				id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationDragStarted", "(Lcom/mapbox/maps/plugin/annotation/Annotation;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationDragStarted_Lcom_mapbox_maps_plugin_annotation_Annotation_, __args);
		}

	}

	/// <summary>
	/// Invoker for the selection listener. It has the same construction, validation and disposal as
	/// the drag invoker, but its callbacks take an untyped java.lang.Object argument.
	/// </summary>
	[Register ("com/mapbox/maps/plugin/annotation/generated/OnPolygonAnnotationInteractionListener", DoNotGenerateAcw=true)]
	internal class IOnPolygonAnnotationInteractionListenerInvoker : global::Java.Lang.Object, IOnPolygonAnnotationInteractionListener {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnPolygonAnnotationInteractionListener", typeof (IOnPolygonAnnotationInteractionListenerInvoker));

		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnPolygonAnnotationInteractionListener GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPolygonAnnotationInteractionListener> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.InvariantCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.plugin.annotation.generated.OnPolygonAnnotationInteractionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnPolygonAnnotationInteractionListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the deselect callback. It is null until first requested.
		/// </summary>
		static Delegate? cb_onDeselectAnnotation_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnDeselectAnnotation_Ljava_lang_Object_Handler ()
		{
			if (cb_onDeselectAnnotation_Ljava_lang_Object_ == null)
				cb_onDeselectAnnotation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDeselectAnnotation_Ljava_lang_Object_);
			return cb_onDeselectAnnotation_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument is resolved as a plain Java.Lang.Object, not as an annotation type, to
		/// match the Java signature "(Ljava/lang/Object;)V".
		/// </summary>
		static void n_OnDeselectAnnotation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolygonAnnotationInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDeselectAnnotation (annotation);
		}
#pragma warning restore 0169

		IntPtr id_onDeselectAnnotation_Ljava_lang_Object_;
		/// <summary>
		/// Resolves the method on the class using the Object-parameter signature, so any Java
		/// object handle can be passed. Null is sent as a zero handle.
		/// </summary>
		public unsafe void OnDeselectAnnotation (global::Java.Lang.Object? annotation)
		{
			if (id_onDeselectAnnotation_Ljava_lang_Object_ == IntPtr.Zero)
				id_onDeselectAnnotation_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onDeselectAnnotation", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDeselectAnnotation_Ljava_lang_Object_, __args);
		}

		static Delegate? cb_onSelectAnnotation_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnSelectAnnotation_Ljava_lang_Object_Handler ()
		{
			// Lazily creates and caches the delegate for the select callback.
			if (cb_onSelectAnnotation_Ljava_lang_Object_ == null)
				cb_onSelectAnnotation_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSelectAnnotation_Ljava_lang_Object_);
			return cb_onSelectAnnotation_Ljava_lang_Object_;
		}

		static void n_OnSelectAnnotation_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			// Resolves the listener and the untyped argument, then calls OnSelectAnnotation.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolygonAnnotationInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSelectAnnotation (annotation);
		}
#pragma warning restore 0169

		IntPtr id_onSelectAnnotation_Ljava_lang_Object_;
		/// <summary>
		/// Calls the Java onSelectAnnotation with a single Object argument, using the same caching
		/// and null handling as OnDeselectAnnotation.
		/// </summary>
		public unsafe void OnSelectAnnotation (global::Java.Lang.Object? annotation)
		{
			if (id_onSelectAnnotation_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSelectAnnotation_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSelectAnnotation", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSelectAnnotation_Ljava_lang_Object_, __args);
		}

	}

	/// <summary>
	/// Invoker for the long-click listener. Unlike the drag and selection invokers, its callback
	/// returns a boolean to report whether the event was consumed.
	/// </summary>
	[Register ("com/mapbox/maps/plugin/annotation/generated/OnPolygonAnnotationLongClickListener", DoNotGenerateAcw=true)]
	internal class IOnPolygonAnnotationLongClickListenerInvoker : global::Java.Lang.Object, IOnPolygonAnnotationLongClickListener {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnPolygonAnnotationLongClickListener", typeof (IOnPolygonAnnotationLongClickListenerInvoker));

		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnPolygonAnnotationLongClickListener GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPolygonAnnotationLongClickListener> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.InvariantCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.plugin.annotation.generated.OnPolygonAnnotationLongClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnPolygonAnnotationLongClickListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAnnotationLongClick_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnAnnotationLongClick_Ljava_lang_Object_Handler ()
		{
			// The cast to _JniMarshal_PPL_Z marks a boolean return, matching
			// n_OnAnnotationLongClick rather than the void-returning callbacks above.
			if (cb_onAnnotationLongClick_Ljava_lang_Object_ == null)
				cb_onAnnotationLongClick_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnAnnotationLongClick_Ljava_lang_Object_);
			return cb_onAnnotationLongClick_Ljava_lang_Object_;
		}

		/// <summary>
		/// Passes the managed listener's boolean result straight back to the Java caller.
		/// </summary>
		static bool n_OnAnnotationLongClick_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolygonAnnotationLongClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var annotation = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnAnnotationLongClick (annotation);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onAnnotationLongClick_Ljava_lang_Object_;
		/// <summary>
		/// Looks up the method with the signature that ends in Z, meaning it returns a boolean.
		/// CallBooleanMethod returns the Java listener's answer unchanged.
		/// </summary>
		public unsafe bool OnAnnotationLongClick (global::Java.Lang.Object? annotation)
		{
			if (id_onAnnotationLongClick_Ljava_lang_Object_ == IntPtr.Zero)
				id_onAnnotationLongClick_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onAnnotationLongClick", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			bool __rsval = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationLongClick_Ljava_lang_Object_, __args);
			return __rsval;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps.plugin.annotation.generated']/interface[@name='OnPolylineAnnotationClickListener']"
	[Register ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationClickListener", DoNotGenerateAcw=true)]
	internal class IOnPolylineAnnotationClickListenerInvoker : global::Java.Lang.Object, IOnPolylineAnnotationClickListener {
		/// <summary>
		/// Invoker for the polyline click listener. Its callback argument is typed as
		/// PolylineAnnotation rather than Object, and it returns a boolean.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/annotation/generated/OnPolylineAnnotationClickListener", typeof (IOnPolylineAnnotationClickListenerInvoker));

		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnPolylineAnnotationClickListener GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnPolylineAnnotationClickListener> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format (global::System.Globalization.CultureInfo.InvariantCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.plugin.annotation.generated.OnPolylineAnnotationClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnPolylineAnnotationClickListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_;
#pragma warning disable 0169
		static Delegate GetOnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_Handler ()
		{
			// Lazily creates and caches the delegate for the polyline click callback, with a
			// boolean return.
			if (cb_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_ == null)
				cb_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_);
			return cb_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_;
		}

		/// <summary>
		/// Resolves the argument as a managed PolylineAnnotation and returns the listener's handled
		/// result to Java.
		/// </summary>
		static bool n_OnAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_annotation)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.IOnPolylineAnnotationClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var annotation = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotation> (native_annotation, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnAnnotationClick (annotation);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_;
		/// <summary>
		/// Calls Java onAnnotationClick with a PolylineAnnotation parameter and returns the boolean
		/// Java gives back. A null annotation is passed as a zero handle.
		/// </summary>
		public unsafe bool OnAnnotationClick (global::Com.Mapbox.Maps.Plugins.Annotations.Generated.PolylineAnnotation? annotation)
		{
			if (id_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_ == IntPtr.Zero)
				id_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_ = JNIEnv.GetMethodID (class_ref, "onAnnotationClick", "(Lcom/mapbox/maps/plugin/annotation/generated/PolylineAnnotation;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (annotation == null ? IntPtr.Zero : ((global::Java.Lang.Object) annotation).Handle);
			bool __rsval = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onAnnotationClick_Lcom_mapbox_maps_plugin_annotation_generated_PolylineAnnotation_, __args);
			return __rsval;
		}
	}
}
