/*
 * Connects the Java style-loaded callback interface to .NET in both directions. When Java holds a
 * managed implementation, the runtime gets a cached delegate from
 * GetOnStyleLoaded_Lcom_mapbox_maps_Style_Handler. That delegate points to
 * n_OnStyleLoaded_Lcom_mapbox_maps_Style_, which maps the raw receiver and style handles to
 * managed peers and calls the managed OnStyleLoaded. When managed code holds a Java
 * implementation, IOnStyleLoadedInvoker wraps it. Its constructor checks the type and keeps a
 * global reference to the object's class, its OnStyleLoaded resolves the method ID once and calls
 * through JNI, and Dispose releases that class reference.
 */
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps;

public sealed partial class Style
{
    /// <summary>
    /// OnStyleLoaded interface defining the style's loaded cb
    /// </summary>
    [global::Android.Runtime.Register("com/mapbox/maps/Style$OnStyleLoaded", "", "Com.Mapbox.Maps.Style/IOnStyleLoadedInvoker")]
    public interface IOnStyleLoaded : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The third argument names the handler getter in the invoker and its assembly, which the
        /// runtime uses to bind Java calls of onStyleLoaded to managed implementations.
        /// </summary>
        [global::Android.Runtime.Register("onStyleLoaded", "(Lcom/mapbox/maps/Style;)V", "GetOnStyleLoaded_Lcom_mapbox_maps_Style_Handler:Com.Mapbox.Maps.Style/IOnStyleLoadedInvoker, Com.Mapbox.Maps.Android")]
        void OnStyleLoaded(Com.Mapbox.Maps.Style style);
    }

    /// <summary>
    /// No Java wrapper class is produced for the invoker; it only wraps Java objects that already
    /// implement the interface.
    /// </summary>
    [global::Android.Runtime.Register("com/mapbox/maps/Style$OnStyleLoaded", DoNotGenerateAcw = true)]
    internal class IOnStyleLoadedInvoker : global::Java.Lang.Object, IOnStyleLoaded
    {
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/mapbox/maps/Style$OnStyleLoaded", typeof(IOnStyleLoadedInvoker));

        static global::System.Delegate? cb_onStyleLoaded_Lcom_mapbox_maps_Style_;

        /// <summary>
        /// Reference to the interface class itself, used only by Validate; it differs from
        /// class_ref, which holds the concrete class of the wrapped object.
        /// </summary>
        static global::System.IntPtr java_class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Returns the concrete class of the wrapped object held in class_ref, not the interface
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Global reference owned by this instance from the constructor until Dispose, which sets
        /// it back to zero.
        /// </summary>
        global::System.IntPtr class_ref;

        public static new IOnStyleLoaded? GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IOnStyleLoaded>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Runs before the base constructor stores the handle, so a Java object that does not
            // implement the interface is rejected with its real class name in the message.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.mapbox.maps.Style.OnStyleLoaded"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing after the delete keeps a second Dispose from deleting the same global
            // reference again.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IOnStyleLoadedInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one so it stays valid beyond the
            // current JNI frame, and the local one is then freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate GetOnStyleLoaded_Lcom_mapbox_maps_Style_Handler()
        {
            // The static callback is wrapped through JNINativeWrapper on the first request, and
            // the same delegate is returned on every later request.
            if (cb_onStyleLoaded_Lcom_mapbox_maps_Style_ == null)
                cb_onStyleLoaded_Lcom_mapbox_maps_Style_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnStyleLoaded_Lcom_mapbox_maps_Style_);
            return cb_onStyleLoaded_Lcom_mapbox_maps_Style_;
        }

        /// <summary>
        /// Neither handle is taken over, since both belong to the Java caller; the style peer is
        /// passed on as returned, even if null.
        /// </summary>
        static void n_OnStyleLoaded_Lcom_mapbox_maps_Style_(IntPtr jnienv, IntPtr native__this, IntPtr native_style)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Mapbox.Maps.Style.IOnStyleLoaded>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var style = global::Java.Lang.Object.GetObject<Com.Mapbox.Maps.Style>(native_style, JniHandleOwnership.DoNotTransfer);
            __this.OnStyleLoaded(style!);
        }

        IntPtr id_onStyleLoaded_Lcom_mapbox_maps_Style_;
        public unsafe void OnStyleLoaded(Com.Mapbox.Maps.Style style)
        {
            // The method ID is looked up on the concrete class on the first call and cached per
            // instance.
            if (id_onStyleLoaded_Lcom_mapbox_maps_Style_ == IntPtr.Zero)
                id_onStyleLoaded_Lcom_mapbox_maps_Style_ = JNIEnv.GetMethodID(class_ref, "onStyleLoaded", "(Lcom/mapbox/maps/Style;)V");
            // One slot, matching the single object parameter in the signature
            // "(Lcom/mapbox/maps/Style;)V".
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(style);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onStyleLoaded_Lcom_mapbox_maps_Style_, __args);
        }
    }
}
