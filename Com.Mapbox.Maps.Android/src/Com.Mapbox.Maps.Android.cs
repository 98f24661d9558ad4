/*
 * Lets .NET code and Java objects call each other through JNI for the map snapshot callbacks, and
 * wraps two Java classes. Each Invoker class wraps a Java object that implements
 * SnapshotOverlayCallback, SnapshotResultCallback or SnapshotStyleListener. When it is built, it
 * keeps a global reference to that object's class. On the first call it looks up a method ID, then
 * turns its arguments into JValues and calls CallVoidMethod. The static n_ methods take the JNI
 * environment, the Java this and raw argument handles, find the managed peers for them and pass
 * the call on. ISnapshotStyleListenerImplementor turns listener calls into .NET EventHandler calls
 * with their own EventArgs types. MapboxConfigurationException and MapboxConstants sit over Java
 * classes: one builds Java exception instances, the other calls a static Java getter.
 */
#pragma warning disable CS0067
#pragma warning disable CS0108
#pragma warning disable CS0109
#pragma warning disable CS1591
#pragma warning disable IDE0050
#nullable enable

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Maps {



	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotOverlayCallback']"
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotOverlayCallback", DoNotGenerateAcw=true)]
	internal class ISnapshotOverlayCallbackInvoker : global::Java.Lang.Object, global::Com.Mapbox.Maps.ISnapshotOverlayCallback {
		/// <summary>
		/// JNI member lookup tied to the Java interface name and this invoker type; both
		/// java_class_ref and JniPeerMembers read from this one static instance.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/SnapshotOverlayCallback", typeof (ISnapshotOverlayCallbackInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's class; Validate tests
		/// incoming objects against it.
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
			// Returns the instance's class_ref, so it is the concrete Java class of the wrapped
			// object, and it becomes zero after Dispose.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; it is set in the constructor,
		/// freed in Dispose, and used as the class for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static new ISnapshotOverlayCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Hands back the managed peer for the handle, typed as the interface, and follows the
			// given ownership transfer.
			return global::Java.Lang.Object.GetObject<ISnapshotOverlayCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor argument, so a handle whose object does
			// not implement the interface throws InvalidCastException before any peer is bound;
			// the message names the object's real Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.SnapshotOverlayCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted only while it is nonzero, and then set to zero, so a second
			// Dispose skips DeleteGlobalRef; the base then releases the object handle itself.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISnapshotOverlayCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that lives only in the current JNI frame.
			// Making it global keeps it valid for later calls from any thread. The local one is
			// deleted at once so it does not take up a slot in the local reference table.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the native-callable delegate after the first request, so later requests return the
		/// same object.
		/// </summary>
		static Delegate? cb_onSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnSnapshotOverlay in a JNINativeWrapper delegate; the three nints are the
		/// environment, the Java this and the overlay handle, in that order.
		/// </summary>
		static Delegate GetOnSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_Handler ()
		{
			if (cb_onSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_ == null)
				cb_onSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_);
			return cb_onSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_;
		}

		static void n_OnSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay)
		{
			// DoNotTransfer is used because these handles belong to the calling JNI frame, so no
			// peer may take ownership of them; the ! treats the Java this as always having a
			// managed peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ISnapshotOverlayCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.SnapshotOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer);
			__this.OnSnapshotOverlay (overlay);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for each instance; it stays zero until OnSnapshotOverlay first runs.
		/// </summary>
		IntPtr id_onSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_;
		public unsafe void OnSnapshotOverlay (global::Com.Mapbox.Maps.SnapshotOverlay? overlay)
		{
			// The lookup runs once on class_ref. The signature
			// (Lcom/mapbox/maps/SnapshotOverlay;)V means one SnapshotOverlay object argument and a
			// void return. Because class_ref is the concrete class, the ID resolves to the
			// object's own implementation.
			if (id_onSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_ == IntPtr.Zero)
				id_onSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_ = JNIEnv.GetMethodID (class_ref, "onSnapshotOverlay", "(Lcom/mapbox/maps/SnapshotOverlay;)V");
			// One stack-allocated JValue holds the overlay's handle, so the call does no heap
			// allocation for its arguments.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (overlay);
			JNIEnv.CallVoidMethod (  Handle, id_onSnapshotOverlay_Lcom_mapbox_maps_SnapshotOverlay_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotResultCallback']"
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotResultCallback", DoNotGenerateAcw=true)]
	internal class ISnapshotResultCallbackInvoker : global::Java.Lang.Object, global::Com.Mapbox.Maps.ISnapshotResultCallback {
		/// <summary>
		/// Same invoker pattern as the overlay invoker, bound to SnapshotResultCallback, whose
		/// single method takes a Bitmap and a String.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/SnapshotResultCallback", typeof (ISnapshotResultCallbackInvoker));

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
		/// Global class reference, with the same lifetime rules as the overlay invoker: it is made
		/// in the constructor and released once in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ISnapshotResultCallback? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISnapshotResultCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException with the actual Java class name when the object does not
			// implement SnapshotResultCallback.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.SnapshotResultCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip freeing the class reference a
			// second time.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISnapshotResultCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is promoted from a local to a global reference so that class_ref and the
			// method IDs stay valid after this JNI frame returns.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The four nints match the environment, the Java this, the bitmap handle and the error
		/// string handle.
		/// </summary>
		static Delegate GetOnSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_Handler ()
		{
			if (cb_onSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_ == null)
				cb_onSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint, nint>) n_OnSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_);
			return cb_onSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_;
		}

		static void n_OnSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_snapshot, IntPtr native_errorMessage)
		{
			// Ownership of the Java this and the bitmap handle stays with the caller's frame, so
			// DoNotTransfer is used.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ISnapshotResultCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var snapshot = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_snapshot, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a .NET string without taking ownership of the handle.
			string? errorMessage = JNIEnv.GetString (native_errorMessage, JniHandleOwnership.DoNotTransfer);
			__this.OnSnapshotResult (snapshot, errorMessage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnSnapshotResult call fills it in from class_ref.
		/// </summary>
		IntPtr id_onSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_;
		public unsafe void OnSnapshotResult (global::Android.Graphics.Bitmap? snapshot, string? errorMessage)
		{
			if (id_onSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_ == IntPtr.Zero)
				id_onSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSnapshotResult", "(Landroid/graphics/Bitmap;Ljava/lang/String;)V");
			// The .NET string is copied into a new Java string as a local reference, which this
			// method owns.
			IntPtr native_errorMessage = JNIEnv.NewString (errorMessage);
			JValue* __args = stackalloc JValue [2];
			// Slot 0 carries the bitmap handle and slot 1 the Java string, in the same order as
			// the signature.
			__args [0] = new JValue (snapshot);
			__args [1] = new JValue (native_errorMessage);
			JNIEnv.CallVoidMethod (  Handle, id_onSnapshotResult_Landroid_graphics_Bitmap_Ljava_lang_String_, __args);
			// Frees the local string reference made above once the call returns, so repeated
			// callbacks in a long-lived frame do not fill up the local reference table.
			JNIEnv.DeleteLocalRef (native_errorMessage);
		}

	}






	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mapbox.maps']/interface[@name='SnapshotStyleListener']"
	[global::Android.Runtime.Register ("com/mapbox/maps/SnapshotStyleListener", DoNotGenerateAcw=true)]
	internal class ISnapshotStyleListenerInvoker : global::Java.Lang.Object, global::Com.Mapbox.Maps.ISnapshotStyleListener {
		/// <summary>
		/// Invoker for SnapshotStyleListener. Its four methods each follow the same lookup, marshal
		/// and call steps, and each keeps its own cached method ID.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/SnapshotStyleListener", typeof (ISnapshotStyleListenerInvoker));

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
		/// One global class reference serves all four method ID lookups of this invoker.
		/// </summary>
		IntPtr class_ref;

		public static new ISnapshotStyleListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISnapshotStyleListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects objects that do not implement SnapshotStyleListener before the base peer is
			// set up.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.mapbox.maps.SnapshotStyleListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference only if it is still held, then lets the base dispose
			// the object handle.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISnapshotStyleListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is kept as a global reference because the four listener methods may be
			// called long after this constructor's frame.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onDidFailLoadingStyle_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The three nints are the environment, the Java this and the message string handle.
		/// </summary>
		static Delegate GetOnDidFailLoadingStyle_Ljava_lang_String_Handler ()
		{
			if (cb_onDidFailLoadingStyle_Ljava_lang_String_ == null)
				cb_onDidFailLoadingStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnDidFailLoadingStyle_Ljava_lang_String_);
			return cb_onDidFailLoadingStyle_Ljava_lang_String_;
		}

		static void n_OnDidFailLoadingStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ISnapshotStyleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java message into a .NET string; the handle stays owned by the caller.
			string? message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.OnDidFailLoadingStyle (message);
		}
#pragma warning restore 0169

		IntPtr id_onDidFailLoadingStyle_Ljava_lang_String_;
		/// <summary>
		/// Sends the message to the Java listener as a new Java string, and deletes that local
		/// reference after the call.
		/// </summary>
		public unsafe void OnDidFailLoadingStyle (string? message)
		{
			if (id_onDidFailLoadingStyle_Ljava_lang_String_ == IntPtr.Zero)
				id_onDidFailLoadingStyle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onDidFailLoadingStyle", "(Ljava/lang/String;)V");
			IntPtr native_message = JNIEnv.NewString (message);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_message);
			JNIEnv.CallVoidMethod (  Handle, id_onDidFailLoadingStyle_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_message);
		}

		static Delegate? cb_onDidFinishLoadingStyle_Lcom_mapbox_maps_Style_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate GetOnDidFinishLoadingStyle_Lcom_mapbox_maps_Style_Handler ()
		{
			if (cb_onDidFinishLoadingStyle_Lcom_mapbox_maps_Style_ == null)
				cb_onDidFinishLoadingStyle_Lcom_mapbox_maps_Style_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnDidFinishLoadingStyle_Lcom_mapbox_maps_Style_);
			return cb_onDidFinishLoadingStyle_Lcom_mapbox_maps_Style_;
		}

		static void n_OnDidFinishLoadingStyle_Lcom_mapbox_maps_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ISnapshotStyleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds the managed Style peer for the handle without taking ownership of it.
			var style = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Style> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.OnDidFinishLoadingStyle (style);
		}
#pragma warning restore 0169

		IntPtr id_onDidFinishLoadingStyle_Lcom_mapbox_maps_Style_;
		/// <summary>
		/// The style is passed by its existing handle, so no local reference is made and nothing
		/// needs deleting afterward.
		/// </summary>
		public unsafe void OnDidFinishLoadingStyle (global::Com.Mapbox.Maps.Style? style)
		{
			if (id_onDidFinishLoadingStyle_Lcom_mapbox_maps_Style_ == IntPtr.Zero)
				id_onDidFinishLoadingStyle_Lcom_mapbox_maps_Style_ = JNIEnv.GetMethodID (class_ref, "onDidFinishLoadingStyle", "(Lcom/mapbox/maps/Style;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (style);
			JNIEnv.CallVoidMethod (  Handle, id_onDidFinishLoadingStyle_Lcom_mapbox_maps_Style_, __args);
		}

		static Delegate? cb_onDidFullyLoadStyle_Lcom_mapbox_maps_Style_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as the other handlers, here for the fully-loaded callback.
		/// </summary>
		static Delegate GetOnDidFullyLoadStyle_Lcom_mapbox_maps_Style_Handler ()
		{
			if (cb_onDidFullyLoadStyle_Lcom_mapbox_maps_Style_ == null)
				cb_onDidFullyLoadStyle_Lcom_mapbox_maps_Style_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnDidFullyLoadStyle_Lcom_mapbox_maps_Style_);
			return cb_onDidFullyLoadStyle_Lcom_mapbox_maps_Style_;
		}

		static void n_OnDidFullyLoadStyle_Lcom_mapbox_maps_Style_ (IntPtr jnienv, IntPtr native__this, IntPtr native_style)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ISnapshotStyleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var style = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.Style> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.OnDidFullyLoadStyle (style);
		}
#pragma warning restore 0169

		IntPtr id_onDidFullyLoadStyle_Lcom_mapbox_maps_Style_;
		/// <summary>
		/// This call targets onDidFullyLoadStyle, which is a separate Java method from
		/// onDidFinishLoadingStyle even though both take a Style.
		/// </summary>
		public unsafe void OnDidFullyLoadStyle (global::Com.Mapbox.Maps.Style? style)
		{
			if (id_onDidFullyLoadStyle_Lcom_mapbox_maps_Style_ == IntPtr.Zero)
				id_onDidFullyLoadStyle_Lcom_mapbox_maps_Style_ = JNIEnv.GetMethodID (class_ref, "onDidFullyLoadStyle", "(Lcom/mapbox/maps/Style;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (style);
			JNIEnv.CallVoidMethod (  Handle, id_onDidFullyLoadStyle_Lcom_mapbox_maps_Style_, __args);
		}

		static Delegate? cb_onStyleImageMissing_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnStyleImageMissing_Ljava_lang_String_Handler ()
		{
			if (cb_onStyleImageMissing_Ljava_lang_String_ == null)
				cb_onStyleImageMissing_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<nint, nint, nint>) n_OnStyleImageMissing_Ljava_lang_String_);
			return cb_onStyleImageMissing_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the image id handle into a .NET string and passes it to the managed listener.
		/// </summary>
		static void n_OnStyleImageMissing_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Mapbox.Maps.ISnapshotStyleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? imageId = JNIEnv.GetString (native_imageId, JniHandleOwnership.DoNotTransfer);
			__this.OnStyleImageMissing (imageId);
		}
#pragma warning restore 0169

		IntPtr id_onStyleImageMissing_Ljava_lang_String_;
		/// <summary>
		/// The image id is sent as a Java string local reference, which is freed once the call
		/// returns.
		/// </summary>
		public unsafe void OnStyleImageMissing (string? imageId)
		{
			if (id_onStyleImageMissing_Ljava_lang_String_ == IntPtr.Zero)
				id_onStyleImageMissing_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStyleImageMissing", "(Ljava/lang/String;)V");
			IntPtr native_imageId = JNIEnv.NewString (imageId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_imageId);
			JNIEnv.CallVoidMethod (  Handle, id_onStyleImageMissing_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_imageId);
		}

	}

	// event args 
	public class DidFailLoadingStyleEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the message exactly as it was passed in.
		/// </summary>
		private string message;

		public DidFailLoadingStyleEventArgs (string message)
		{
			this.message = message;
		}

		public string Message
		{
			get { return message; }
		}
	}

	// event args 
	public class DidFinishLoadingStyleEventArgs : global::System.EventArgs
	{
		private global::Com.Mapbox.Maps.Style style;

		/// <summary>
		/// The constructor accepts a nullable Style but stores it with !, so Style returns null
		/// whenever the listener got a null style.
		/// </summary>
		public DidFinishLoadingStyleEventArgs (global::Com.Mapbox.Maps.Style? style)
		{
			this.style = style!;
		}

		public global::Com.Mapbox.Maps.Style Style
		{
			get { return style; }
		}
	}

	// event args 
	public class DidFullyLoadStyleEventArgs : global::System.EventArgs
	{
		private global::Com.Mapbox.Maps.Style style;

		/// <summary>
		/// Same as DidFinishLoadingStyleEventArgs: a null style passed in comes back out through
		/// Style.
		/// </summary>
		public DidFullyLoadStyleEventArgs (global::Com.Mapbox.Maps.Style? style)
		{
			this.style = style!;
		}

		public global::Com.Mapbox.Maps.Style Style
		{
			get { return style; }
		}
	}

	// event args 
	public class StyleImageMissingEventArgs : global::System.EventArgs
	{
		/// <summary>
		/// Holds the image id from the missing-image callback, with no checks on it.
		/// </summary>
		private string imageId;

		public StyleImageMissingEventArgs (string imageId)
		{
			this.imageId = imageId;
		}

		public string ImageId
		{
			get { return imageId; }
		}
	}



	/// <summary>
	/// Managed implementation of SnapshotStyleListener that Java code can hold. The Register
	/// attribute gives the name of its paired Java class, whose calls arrive in the four On methods
	/// below.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/mapbox/maps/SnapshotStyleListenerImplementor")]
	internal sealed class ISnapshotStyleListenerImplementor : global::Java.Lang.Object, global::Com.Mapbox.Maps.ISnapshotStyleListener {

		/// <summary>
		/// Passed as the sender argument of every event this object raises.
		/// </summary>
		object sender;


		/// <summary>
		/// The base is built with a zero handle, so no Java object exists yet. If a handle is
		/// already bound, creation is skipped.
		/// </summary>
		public unsafe ISnapshotStyleListenerImplementor (object sender) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance makes the Java object with the no-argument signature. SetHandle
			// takes over its local reference, and FinishCreateInstance runs the Java constructor.
			// These steps must run in this order.
			var __o = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
			this.sender = sender;
		}

		/// <summary>
		/// Public handler fields that callers combine with += and -=. A null field means nothing is
		/// subscribed to that event.
		/// </summary>
		public EventHandler<global::Com.Mapbox.Maps.DidFailLoadingStyleEventArgs>? OnDidFailLoadingStyleHandler;

		public void OnDidFailLoadingStyle (string? message)
		{
			// Reading the field into a local once means a handler removed between the null check
			// and the call cannot cause a null invocation.
			EventHandler<global::Com.Mapbox.Maps.DidFailLoadingStyleEventArgs>? handler = OnDidFailLoadingStyleHandler;
			if (handler != null)
				handler (sender, new global::Com.Mapbox.Maps.DidFailLoadingStyleEventArgs (message!));
		}

		public EventHandler<global::Com.Mapbox.Maps.DidFinishLoadingStyleEventArgs>? OnDidFinishLoadingStyleHandler;

		public void OnDidFinishLoadingStyle (global::Com.Mapbox.Maps.Style? style)
		{
			// Raises the finish event with the stored sender; a null style passes through into the
			// args.
			EventHandler<global::Com.Mapbox.Maps.DidFinishLoadingStyleEventArgs>? handler = OnDidFinishLoadingStyleHandler;
			if (handler != null)
				handler (sender, new global::Com.Mapbox.Maps.DidFinishLoadingStyleEventArgs (style!));
		}

		public EventHandler<global::Com.Mapbox.Maps.DidFullyLoadStyleEventArgs>? OnDidFullyLoadStyleHandler;

		public void OnDidFullyLoadStyle (global::Com.Mapbox.Maps.Style? style)
		{
			// Same pattern for the fully-loaded event; nothing is raised when no handler is
			// attached.
			EventHandler<global::Com.Mapbox.Maps.DidFullyLoadStyleEventArgs>? handler = OnDidFullyLoadStyleHandler;
			if (handler != null)
				handler (sender, new global::Com.Mapbox.Maps.DidFullyLoadStyleEventArgs (style!));
		}

		public EventHandler<global::Com.Mapbox.Maps.StyleImageMissingEventArgs>? OnStyleImageMissingHandler;

		public void OnStyleImageMissing (string? imageId)
		{
			// Wraps the image id in StyleImageMissingEventArgs and raises it only when a handler
			// is attached.
			EventHandler<global::Com.Mapbox.Maps.StyleImageMissingEventArgs>? handler = OnStyleImageMissingHandler;
			if (handler != null)
				handler (sender, new global::Com.Mapbox.Maps.StyleImageMissingEventArgs (imageId!));
		}

		/// <summary>
		/// Returns true only when all four handler fields are null, meaning this listener has no
		/// subscribers left.
		/// </summary>
		internal static bool __IsEmpty (ISnapshotStyleListenerImplementor value)
		{
			return value.OnDidFailLoadingStyleHandler == null && value.OnDidFinishLoadingStyleHandler == null && value.OnDidFullyLoadStyleHandler == null && value.OnStyleImageMissingHandler == null;
		}
	}

/// <summary>
/// Managed peer of a Java RuntimeException subclass; instances wrap a Java throwable object.
/// </summary>
[global::Android.Runtime.Register ("com/mapbox/maps/MapboxConfigurationException", DoNotGenerateAcw=true)]
	public sealed class MapboxConfigurationException : global::Java.Lang.RuntimeException {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/MapboxConfigurationException", typeof (MapboxConfigurationException));

		/// <summary>
		/// Static class handle read from _members; it hides the base class_ref with new.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception handle under the given ownership without making a new
		/// Java object.
		/// </summary>
		internal MapboxConfigurationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps']/class[@name='MapboxConfigurationException']/constructor[@name='MapboxConfigurationException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MapboxConfigurationException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped if a handle is already bound; otherwise a Java instance is made
			// with the no-argument constructor.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

				// The local reference returned by StartCreateInstance is handed to this peer
				// through TransferLocalRef.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mapbox.maps']/class[@name='MapboxConfigurationException']/constructor[@name='MapboxConfigurationException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MapboxConfigurationException (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already bound, and skips the string conversion as
			// well.
			if (((global::Java.Lang.Throwable) this).Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference. The finally block deletes it even
			// if instance creation throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The same argument array feeds both StartCreateInstance and FinishCreateInstance,
				// so the Java constructor gets the message.
				__args [0] = new JniArgumentValue (native_message);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}

	/// <summary>
	/// Peer for a Java class whose only member here is one static property; the constructor is
	/// internal and only wraps an existing handle.
	/// </summary>
	[global::Android.Runtime.Register ("com/mapbox/maps/MapboxConstants", DoNotGenerateAcw=true)]
	public sealed class MapboxConstants : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/mapbox/maps/MapboxConstants", typeof (MapboxConstants));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java object handle under the given ownership.
		/// </summary>
		internal MapboxConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mapbox.maps']/class[@name='MapboxConstants']/method[@name='getMAPBOX_LOCALE' and count(parameter)=0]"
		public static unsafe global::Java.Util.Locale? MAPBOX_LOCALE {
			[Register ("getMAPBOX_LOCALE", "()Ljava/util/Locale;", "")]
			get {
				// The key joins the method name and its JNI signature. Here ()Ljava/util/Locale;
				// means no arguments and a Locale return.
				const string __id = "getMAPBOX_LOCALE.()Ljava/util/Locale;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the Locale peer, which
				// then owns its release.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
