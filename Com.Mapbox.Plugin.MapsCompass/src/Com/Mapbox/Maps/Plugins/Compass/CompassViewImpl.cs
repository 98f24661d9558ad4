/*
 * Binds the Java compass view, an AppCompatImageView subclass, so C# can create it and read or
 * change its compass settings. Each C# member calls the matching Java method through JNI, using
 * one shared peer-member table. For each overridable member, a static handler getter builds and
 * caches a callback delegate. When Java calls that method on an object whose peer is a managed
 * subclass, the n_ callback finds the peer and invokes the virtual C# member, so the subclass
 * override runs. Call flow therefore goes C# to Java through the accessors, and Java to C# through
 * the callbacks.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using AndroidX.AppCompat.Widget;
using Java.Interop;

namespace Com.Mapbox.Maps.Plugins.Compass {
	[Register ("com/mapbox/maps/plugin/compass/CompassViewImpl", DoNotGenerateAcw = true)]
	public class CompassViewImpl : AppCompatImageView, ICompassView, IJavaObject, IDisposable, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mapbox/maps/plugin/compass/CompassViewImpl", typeof (CompassViewImpl));

		/// <summary>
		/// Cached callback delegates, one per overridable Java method. Each handler getter creates
		/// its delegate on the first request and returns the same instance afterwards.
		/// </summary>
		static Delegate cb_isCompassEnabled;
		static Delegate cb_setCompassEnabled_Z;
		static Delegate cb_getCompassGravity;
		static Delegate cb_setCompassGravity_I;
		static Delegate cb_getCompassImage;
		static Delegate cb_setCompassImage_Landroid_graphics_drawable_Drawable_;
		static Delegate cb_getCompassRotation;
		static Delegate cb_setCompassRotation_F;
		static Delegate cb_isCompassVisible;
		static Delegate cb_setCompassVisible_Z;
		static Delegate cb_setCompassAlpha_F;
		static Delegate cb_setCompassMargins_IIII;

		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps a Java view that already exists; transfer decides whether this peer takes over the
		/// reference or only borrows it.
		/// </summary>
		protected CompassViewImpl (nint javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CompassViewImpl (Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;)V";
			// Handle is already set when this peer is bound to a Java object, and returning here
			// avoids creating a second Java view.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null context is passed to Java as a zero handle.
				args[0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// Passes the runtime type, so a subclass is created through its own Java class.
				// The local reference is handed to this peer before FinishCreateInstance runs,
				// because that step needs the handle.
				var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// Keeps the context wrapper reachable until the JNI call has returned, so its
				// reference stays valid while Java uses the raw handle.
				GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CompassViewImpl (Context context, IAttributeSet attrs)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				// attrs is an interface; the cast reaches its handle and throws for an
				// implementation that does not derive from Java.Lang.Object.
				args[1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
				var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CompassViewImpl (Context context, IAttributeSet attrs, int defStyleAttr)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
				args[2] = new JniArgumentValue (defStyleAttr);
				var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
				SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (signature, this, args);
			} finally {
				// Only the two reference arguments are kept alive; defStyleAttr is a plain int
				// with no Java reference behind it.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		static Delegate GetIsCompassEnabledHandler ()
		{
			// Built on the first request and stored, so every registration of isCompassEnabled
			// reuses the one delegate, which stays referenced from the static field.
			if (cb_isCompassEnabled == null)
				cb_isCompassEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCompassEnabled));
			return cb_isCompassEnabled;
		}

		static bool n_IsCompassEnabled (nint jnienv, nint native__this)
		{
			// The receiver handle belongs to the JNI call, so the lookup borrows it and does not
			// take ownership.
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so an override in a managed subclass supplies the
			// answer to Java.
			return view.CompassEnabled;
		}

		static Delegate GetSetCompassEnabled_ZHandler ()
		{
			if (cb_setCompassEnabled_Z == null)
				cb_setCompassEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCompassEnabled_Z));
			return cb_setCompassEnabled_Z;
		}

		static void n_SetCompassEnabled_Z (nint jnienv, nint native__this, bool value)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.CompassEnabled = value;
		}

		/// <summary>
		/// Each accessor calls the Java method through JNI. The Register attributes tie each
		/// accessor to the Java name, the signature and the handler getter used for overrides.
		/// </summary>
		public virtual unsafe bool CompassEnabled {
			[Register ("isCompassEnabled", "()Z", "GetIsCompassEnabledHandler")]
			get {
				const string id = "isCompassEnabled.()Z";
				// A null argument pointer is passed because the Java getter takes no parameters.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (id, this, null);
			}
			[Register ("setCompassEnabled", "(Z)V", "GetSetCompassEnabled_ZHandler")]
			set {
				const string id = "setCompassEnabled.(Z)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			}
		}

		static Delegate GetGetCompassGravityHandler ()
		{
			if (cb_getCompassGravity == null)
				cb_getCompassGravity = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetCompassGravity));
			return cb_getCompassGravity;
		}

		static int n_GetCompassGravity (nint jnienv, nint native__this)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.CompassGravity;
		}

		static Delegate GetSetCompassGravity_IHandler ()
		{
			if (cb_setCompassGravity_I == null)
				cb_setCompassGravity_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetCompassGravity_I));
			return cb_setCompassGravity_I;
		}

		static void n_SetCompassGravity_I (nint jnienv, nint native__this, int value)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.CompassGravity = value;
		}

		public virtual unsafe int CompassGravity {
			[Register ("getCompassGravity", "()I", "GetGetCompassGravityHandler")]
			get {
				const string id = "getCompassGravity.()I";
				// Gravity crosses JNI as a raw int; this code does not check its value.
				return _members.InstanceMethods.InvokeVirtualInt32Method (id, this, null);
			}
			[Register ("setCompassGravity", "(I)V", "GetSetCompassGravity_IHandler")]
			set {
				const string id = "setCompassGravity.(I)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			}
		}

		static Delegate GetGetCompassImageHandler ()
		{
			if (cb_getCompassImage == null)
				cb_getCompassImage = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCompassImage));
			return cb_getCompassImage;
		}

		static nint n_GetCompassImage (nint jnienv, nint native__this)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference to the image; a null image becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (view.CompassImage);
		}

		static Delegate GetSetCompassImage_Landroid_graphics_drawable_Drawable_Handler ()
		{
			if (cb_setCompassImage_Landroid_graphics_drawable_Drawable_ == null)
				cb_setCompassImage_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCompassImage_Landroid_graphics_drawable_Drawable_));
			return cb_setCompassImage_Landroid_graphics_drawable_Drawable_;
		}

		static void n_SetCompassImage_Landroid_graphics_drawable_Drawable_ (nint jnienv, nint native__this, nint native_compass)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The drawable handle comes from the caller's JNI frame, so the wrapper only borrows
			// it; a zero handle yields null, which is passed on to the setter unchanged.
			var compass = Java.Lang.Object.GetObject<Drawable> (native_compass, JniHandleOwnership.DoNotTransfer);
			view.CompassImage = compass;
		}

		public virtual unsafe Drawable CompassImage {
			[Register ("getCompassImage", "()Landroid/graphics/drawable/Drawable;", "GetGetCompassImageHandler")]
			get {
				const string id = "getCompassImage.()Landroid/graphics/drawable/Drawable;";
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				// The wrapper takes over the returned local reference; a zero handle from Java
				// gives null.
				return Java.Lang.Object.GetObject<Drawable> (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCompassImage", "(Landroid/graphics/drawable/Drawable;)V", "GetSetCompassImage_Landroid_graphics_drawable_Drawable_Handler")]
			set {
				const string id = "setCompassImage.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* args = stackalloc JniArgumentValue[1];
					// A null drawable goes to Java as a zero handle.
					args[0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
				} finally {
					// Keeps the drawable wrapper reachable until Java has received the handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetCompassRotationHandler ()
		{
			if (cb_getCompassRotation == null)
				cb_getCompassRotation = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetCompassRotation));
			return cb_getCompassRotation;
		}

		static float n_GetCompassRotation (nint jnienv, nint native__this)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Rotation crosses JNI as a 32-bit float, unchanged in either direction.
			return view.CompassRotation;
		}

		static Delegate GetSetCompassRotation_FHandler ()
		{
			if (cb_setCompassRotation_F == null)
				cb_setCompassRotation_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetCompassRotation_F));
			return cb_setCompassRotation_F;
		}

		static void n_SetCompassRotation_F (nint jnienv, nint native__this, float value)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.CompassRotation = value;
		}

		public virtual unsafe float CompassRotation {
			[Register ("getCompassRotation", "()F", "GetGetCompassRotationHandler")]
			get {
				const string id = "getCompassRotation.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (id, this, null);
			}
			[Register ("setCompassRotation", "(F)V", "GetSetCompassRotation_FHandler")]
			set {
				const string id = "setCompassRotation.(F)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			}
		}

		static Delegate GetIsCompassVisibleHandler ()
		{
			if (cb_isCompassVisible == null)
				cb_isCompassVisible = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsCompassVisible));
			return cb_isCompassVisible;
		}

		static bool n_IsCompassVisible (nint jnienv, nint native__this)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return view.CompassVisible;
		}

		static Delegate GetSetCompassVisible_ZHandler ()
		{
			if (cb_setCompassVisible_Z == null)
				cb_setCompassVisible_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetCompassVisible_Z));
			return cb_setCompassVisible_Z;
		}

		static void n_SetCompassVisible_Z (nint jnienv, nint native__this, bool value)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.CompassVisible = value;
		}

		public virtual unsafe bool CompassVisible {
			[Register ("isCompassVisible", "()Z", "GetIsCompassVisibleHandler")]
			get {
				const string id = "isCompassVisible.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (id, this, null);
			}
			[Register ("setCompassVisible", "(Z)V", "GetSetCompassVisible_ZHandler")]
			set {
				const string id = "setCompassVisible.(Z)V";
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			}
		}

		/// <summary>
		/// Alpha is bound with a setter only, so it has one handler, one callback and no getter.
		/// </summary>
		static Delegate GetSetCompassAlpha_FHandler ()
		{
			if (cb_setCompassAlpha_F == null)
				cb_setCompassAlpha_F = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPF_V (n_SetCompassAlpha_F));
			return cb_setCompassAlpha_F;
		}

		static void n_SetCompassAlpha_F (nint jnienv, nint native__this, float @float)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override handles the call made from Java.
			view.SetCompassAlpha (@float);
		}

		[Register ("setCompassAlpha", "(F)V", "GetSetCompassAlpha_FHandler")]
		public virtual unsafe void SetCompassAlpha (float @float)
		{
			const string id = "setCompassAlpha.(F)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			// The alpha value is forwarded unchanged; this method does not clamp or check it.
			args[0] = new JniArgumentValue (@float);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}

		static Delegate GetSetCompassMargins_IIIIHandler ()
		{
			if (cb_setCompassMargins_IIII == null)
				cb_setCompassMargins_IIII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIIII_V (n_SetCompassMargins_IIII));
			return cb_setCompassMargins_IIII;
		}

		/// <summary>
		/// Java passes the margins in left, top, right, bottom order, and the callback forwards
		/// them in that same order.
		/// </summary>
		static void n_SetCompassMargins_IIII (nint jnienv, nint native__this, int left, int top, int right, int bottom)
		{
			var view = Java.Lang.Object.GetObject<CompassViewImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			view.SetCompassMargins (left, top, right, bottom);
		}

		[Register ("setCompassMargins", "(IIII)V", "GetSetCompassMargins_IIIIHandler")]
		public virtual unsafe void SetCompassMargins (int left, int top, int right, int bottom)
		{
			const string id = "setCompassMargins.(IIII)V";
			// The four argument slots must follow the (IIII) signature order: left, top, right,
			// bottom. Swapping two slots would move the wrong margin without any error.
			JniArgumentValue* args = stackalloc JniArgumentValue[4];
			args[0] = new JniArgumentValue (left);
			args[1] = new JniArgumentValue (top);
			args[2] = new JniArgumentValue (right);
			args[3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
		}
	}
}
