/*
 * Lets managed code work with Java objects of four kotlinx.parcelize types through managed
 * interfaces, and declares one managed attribute that maps onto a Java annotation. Each invoker
 * wraps a JNI handle. Its constructor checks the handle against the Java class and keeps a global
 * reference to the object's runtime class. Each managed method looks up a JNI method ID on that
 * class the first time it runs, then calls Java through JNIEnv. The static n_ methods carry calls
 * the other way: Java calls them with raw handles, they resolve the managed peer and forward the
 * call. The Get...Handler methods build and cache the delegates for these n_ methods. Dispose
 * releases the class reference before the base class disposes the object handle.
 */
using System;
using Android.Runtime;

namespace Kotlinx.Parcelize
{

    /// <summary>
    /// Holds no data. AnnotationAttribute ties this managed attribute to the Java annotation named
    /// in its argument, so managed members can carry the same marker.
    /// </summary>
    [global::Android.Runtime.AnnotationAttribute("kotlinx.parcelize.IgnoredOnParcel")]
    public class IgnoredOnParcelAttribute : global::System.Attribute
    {

        public IgnoredOnParcelAttribute()
        {
        }
    }

    /// <summary>
    /// Wraps an existing Java object that implements the IgnoredOnParcel annotation interface so it
    /// can be used as IIgnoredOnParcel. With DoNotGenerateAcw set, no Java-side class is produced
    /// for this type, so it only ever wraps instances that Java already created.
    /// </summary>
    [global::Android.Runtime.Register("kotlinx/parcelize/IgnoredOnParcel", DoNotGenerateAcw = true)]
    internal class IIgnoredOnParcelInvoker : global::Java.Lang.Object, global::Java.Lang.Annotation.IAnnotation, IIgnoredOnParcel
    {

        /// <summary>
        /// One peer member table, shared by every instance and keyed by the JNI class name.
        /// Validate uses it for the Java class reference, and ThresholdType reports it as the
        /// managed peer type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("kotlinx/parcelize/IgnoredOnParcel", typeof(IIgnoredOnParcelInvoker));

        /// <summary>
        /// The static class reference for the annotation interface itself. Validate tests handles
        /// against it. Unlike class_ref, it does not depend on any one wrapped object.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the runtime class of this wrapped object. The constructor sets it
        /// and Dispose clears it. Every GetMethodID call below resolves against it, so methods can
        /// only be called between construction and Dispose.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Reports the object's own runtime class, not the interface, so the base class
            // compares against the concrete Java class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed peer for a raw handle through the base lookup. transfer says whether
        /// the caller gives up its reference. The new modifier hides the base GetObject so the
        /// result is typed as the interface.
        /// </summary>
        public static new global::Kotlinx.Parcelize.IIgnoredOnParcel GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IIgnoredOnParcel>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor argument, before the base class takes the handle. If
        /// the object is not an instance of the annotation class, it throws InvalidCastException,
        /// and the message names the object's real Java class. No wrapper is built in that case.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "kotlinx.parcelize.IgnoredOnParcel"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference only when it is set, then zeroes it, so a second
        /// Dispose does not delete it twice. Only after that does the base class release the object
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is valid only in the current JNI frame.
        /// The constructor promotes it to a global reference so it outlives the call, then deletes
        /// the local reference at once so it does not hold a slot in the local reference table.
        /// </summary>
        public IIgnoredOnParcelInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Cached delegate for n_AnnotationType. It stays null until GetAnnotationTypeHandler first
        /// runs.
        /// </summary>
        static global::System.Delegate cb_annotationType;

        /// <summary>
        /// Entry point for a Java call into a managed implementation. It looks up the managed
        /// object for native__this without taking ownership (DoNotTransfer), calls AnnotationType,
        /// and returns the Class as a new local reference that the Java caller then owns.
        /// </summary>
        static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IIgnoredOnParcel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AnnotationType());
        }

        /// <summary>
        /// Per-instance JNI method ID. Zero means it has not been looked up yet. After the first
        /// call it is reused.
        /// </summary>
        IntPtr id_annotationType;

        /// <summary>
        /// The JNI call returns a local reference. Passing TransferLocalRef hands that reference to
        /// the new Class wrapper, which then releases it, so nothing is deleted here.
        /// </summary>
        public unsafe global::Java.Lang.Class AnnotationType()
        {
            if (id_annotationType == IntPtr.Zero)
                id_annotationType = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Stays null until GetEquals_Ljava_lang_Object_Handler fills it.
        /// </summary>
        static global::System.Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Both handles are borrowed from the Java caller, so neither peer lookup takes ownership.
        /// The bool result goes back to Java as its boolean.
        /// </summary>
        static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IIgnoredOnParcel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Equals(global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer));
        }
#pragma warning restore 0169

        IntPtr id_equals_Ljava_lang_Object_;

        /// <summary>
        /// A null argument is sent as IntPtr.Zero, which Java receives as null. Any other value
        /// passes its existing handle with no new reference. The single JValue lives on the stack
        /// only for this call.
        /// </summary>
        public unsafe bool Equals(global::Java.Lang.Object @obj)
        {
            if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                id_equals_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(@obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)@obj).Handle);
            return global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
        }

        /// <summary>
        /// Cached delegate for n_GetHashCode. It stays null until GetGetHashCodeHandler first runs.
        /// </summary>
        static global::System.Delegate cb_hashCode;
#pragma warning disable 0169
        /// <summary>
        /// Java-to-managed entry for hashCode. The managed int is returned to Java unchanged as its
        /// int.
        /// </summary>
        static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IIgnoredOnParcel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetHashCode();
        }
#pragma warning restore 0169

        IntPtr id_hashCode;

        /// <summary>
        /// Calls the Java hashCode of the wrapped object through a method ID that is cached on
        /// first use. The value comes from the Java object, not from the managed wrapper.
        /// </summary>
        public unsafe int GetHashCode()
        {
            if (id_hashCode == IntPtr.Zero)
                id_hashCode = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
            return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_hashCode);
        }

        static global::System.Delegate cb_toString;
#pragma warning disable 0169
        /// <summary>
        /// NewString creates a fresh Java string from the managed result. The Java caller receives
        /// it as a local reference.
        /// </summary>
        static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IIgnoredOnParcel>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ToString());
        }
#pragma warning restore 0169

        IntPtr id_toString;

        /// <summary>
        /// GetString reads the returned Java string into a managed string. With TransferLocalRef it
        /// also frees the local reference that the JNI call produced.
        /// </summary>
        public unsafe string ToString()
        {
            if (id_toString == IntPtr.Zero)
                id_toString = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wraps n_AnnotationType once with JNINativeWrapper.CreateDelegate, using the
        /// _JniMarshal_PP_L delegate type, and keeps it in a static field. Later calls get the same
        /// delegate, and the field keeps it from being collected while native code holds it.
        /// </summary>
        static Delegate GetAnnotationTypeHandler()
        {
            if (cb_annotationType == null)
                cb_annotationType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AnnotationType);
            return cb_annotationType;
        }

        /// <summary>
        /// Same lazy caching as the other handlers. The _JniMarshal_PPL_Z cast fixes the delegate
        /// shape used for n_Equals_Ljava_lang_Object_.
        /// </summary>
        static Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
                cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Equals_Ljava_lang_Object_);
            return cb_equals_Ljava_lang_Object_;
        }

        /// <summary>
        /// Built on first request, then reused by every later request.
        /// </summary>
        static Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
                cb_hashCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHashCode);
            return cb_hashCode;
        }

        /// <summary>
        /// Shares the _JniMarshal_PP_L delegate type with the annotationType handler, because both
        /// callbacks take two pointers and return a handle.
        /// </summary>
        static Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToString);
            return cb_toString;
        }

    }

    /// <summary>
    /// Wraps an existing Java Parceler object so managed code can call its create, newArray and
    /// write methods. The handle, class-reference and method-ID handling follows the same steps as
    /// the annotation invokers in this namespace.
    /// </summary>
    [global::Android.Runtime.Register("kotlinx/parcelize/Parceler", DoNotGenerateAcw = true)]
    internal class IParcelerInvoker : global::Java.Lang.Object, global::Kotlinx.Parcelize.IParceler
    {

        /// <summary>
        /// Keyed to the Parceler interface name. This class reference is what the constructor
        /// checks every handle against.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("kotlinx/parcelize/Parceler", typeof(IParcelerInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to the concrete class of the wrapped Parceler. The three method IDs are
        /// resolved on it, so overridden Java implementations are the ones called.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static new global::Kotlinx.Parcelize.IParceler GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParceler>(handle, transfer);
        }

        /// <summary>
        /// Rejects any handle whose object does not implement kotlinx.parcelize.Parceler, before
        /// the base class adopts it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "kotlinx.parcelize.Parceler"));
            return handle;
        }

        /// <summary>
        /// Frees the class reference first and zeroes it, so repeated Dispose calls skip the
        /// delete, then lets the base class drop the object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handle is already validated by the time this body runs, because Validate executes in the
        /// base constructor call. The runtime class is then pinned as a global reference.
        /// </summary>
        public IParcelerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Stays null until GetCreate_Landroid_os_Parcel_Handler first fills it.
        /// </summary>
        static global::System.Delegate cb_create_Landroid_os_Parcel_;

        /// <summary>
        /// Called from Java with a borrowed Parcel handle. The managed Create result goes back to
        /// Java as a new local reference.
        /// </summary>
        static IntPtr n_Create_Landroid_os_Parcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_parcel)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParceler>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Create(global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_parcel, JniHandleOwnership.DoNotTransfer)));
        }

        IntPtr id_create_Landroid_os_Parcel_;

        /// <summary>
        /// Looks up create(Parcel) on the object's class on first use. A null parcel goes to Java
        /// as null. The returned object's local reference is handed to the wrapper with
        /// TransferLocalRef.
        /// </summary>
        public unsafe global::Java.Lang.Object Create(global::Android.OS.Parcel @parcel)
        {
            if (id_create_Landroid_os_Parcel_ == IntPtr.Zero)
                id_create_Landroid_os_Parcel_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "create", "(Landroid/os/Parcel;)Ljava/lang/Object;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(@parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object)@parcel).Handle);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_create_Landroid_os_Parcel_, __args), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Stays null until GetNewArray_IHandler first runs.
        /// </summary>
        static global::System.Delegate cb_newArray_I;

        /// <summary>
        /// The managed array from NewArray is copied into a new Java array by JNIEnv.NewArray. size
        /// is forwarded unchanged from Java.
        /// </summary>
        static IntPtr n_NewArray_I(IntPtr jnienv, IntPtr native__this, int size)
        {
            return global::Android.Runtime.JNIEnv.NewArray(global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParceler>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).NewArray(size));
        }

        IntPtr id_newArray_I;

        /// <summary>
        /// Passes size as a single int JValue. GetArray then turns the returned Java array into a
        /// managed array with elements typed as Java.Lang.Object, and the call takes over the
        /// array's local reference.
        /// </summary>
        public unsafe global::Java.Lang.Object[] NewArray(int size)
        {
            if (id_newArray_I == IntPtr.Zero)
                id_newArray_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "newArray", "(I)[Ljava/lang/Object;");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(size);
            return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_newArray_I, __args), JniHandleOwnership.TransferLocalRef, typeof(global::Java.Lang.Object));
        }

        /// <summary>
        /// Stays null until GetWrite_Ljava_lang_Object_Landroid_os_Parcel_IHandler first runs.
        /// </summary>
        static global::System.Delegate cb_write_Ljava_lang_Object_Landroid_os_Parcel_I;

        /// <summary>
        /// All three object handles are borrowed from the Java caller. flags passes through as a
        /// plain int. The call returns nothing, so nothing goes back to Java.
        /// </summary>
        static void n_Write_Ljava_lang_Object_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_parcel, int flags)
        {
            global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParceler>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Write(global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer), global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_parcel, JniHandleOwnership.DoNotTransfer), flags);
        }

        IntPtr id_write_Ljava_lang_Object_Landroid_os_Parcel_I;

        /// <summary>
        /// Unlike parcel, p0 goes through ToLocalJniHandle, which makes a local reference that this
        /// method owns. That reference must stay valid through CallVoidMethod and is deleted only
        /// afterward. Deleting it earlier would hand Java a dead reference.
        /// </summary>
        public unsafe void Write(global::Java.Lang.Object p0, global::Android.OS.Parcel @parcel, int flags)
        {
            if (id_write_Ljava_lang_Object_Landroid_os_Parcel_I == IntPtr.Zero)
                id_write_Ljava_lang_Object_Landroid_os_Parcel_I = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "write", "(Ljava/lang/Object;Landroid/os/Parcel;I)V");
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle(p0);
            // Three JValues, in the order the JNI signature gives: the object, the Parcel (zero
            // when null), then flags.
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(@parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object)@parcel).Handle);
            __args[2] = new JValue(flags);
            global::Android.Runtime.JNIEnv.CallVoidMethod(Handle, id_write_Ljava_lang_Object_Landroid_os_Parcel_I, __args);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
        }

        /// <summary>
        /// Creates the create callback delegate once, with the _JniMarshal_PPL_L shape, and returns
        /// the cached one after that.
        /// </summary>
        static Delegate GetCreate_Landroid_os_Parcel_Handler()
        {
            if (cb_create_Landroid_os_Parcel_ == null)
                cb_create_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_Create_Landroid_os_Parcel_);
            return cb_create_Landroid_os_Parcel_;
        }

        /// <summary>
        /// The delegate is built on first request and kept in the static field for every later
        /// request.
        /// </summary>
        static Delegate GetNewArray_IHandler()
        {
            if (cb_newArray_I == null)
                cb_newArray_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_NewArray_I);
            return cb_newArray_I;
        }

        /// <summary>
        /// _JniMarshal_PPLLI_V matches n_Write's parameters: two context pointers, two object
        /// handles, an int and no return value.
        /// </summary>
        static Delegate GetWrite_Ljava_lang_Object_Landroid_os_Parcel_IHandler()
        {
            if (cb_write_Ljava_lang_Object_Landroid_os_Parcel_I == null)
                cb_write_Ljava_lang_Object_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLI_V)n_Write_Ljava_lang_Object_Landroid_os_Parcel_I);
            return cb_write_Ljava_lang_Object_Landroid_os_Parcel_I;
        }

    }

    /// <summary>
    /// Wraps an existing Java Parcelize annotation object as IParcelize. Apart from the Java class
    /// name and the target interface, its members work the same way as those of
    /// IIgnoredOnParcelInvoker.
    /// </summary>
    [global::Android.Runtime.Register("kotlinx/parcelize/Parcelize", DoNotGenerateAcw = true)]
    internal class IParcelizeInvoker : global::Java.Lang.Object, global::Java.Lang.Annotation.IAnnotation, IParcelize
    {

        /// <summary>
        /// Keyed to the Parcelize annotation name, so Validate and ThresholdType refer to that
        /// annotation.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("kotlinx/parcelize/Parcelize", typeof(IParcelizeInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Global reference to this object's runtime class. It is set in the constructor, cleared
        /// in Dispose, and used by every method ID lookup.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static new global::Kotlinx.Parcelize.IParcelize GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParcelize>(handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming the object's real class when the handle is not a
        /// kotlinx.parcelize.Parcelize instance.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "kotlinx.parcelize.Parcelize"));
            return handle;
        }

        /// <summary>
        /// The zero check plus reset makes a second Dispose skip the global-reference delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Promotes the class obtained from Handle to a global reference, then releases the
        /// temporary local reference straight away.
        /// </summary>
        public IParcelizeInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Stays null until GetAnnotationTypeHandler builds it.
        /// </summary>
        static global::System.Delegate cb_annotationType;

        /// <summary>
        /// Resolves the managed peer without taking the handle and returns its annotation Class to
        /// Java as a new local reference.
        /// </summary>
        static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParcelize>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AnnotationType());
        }

        IntPtr id_annotationType;

        /// <summary>
        /// The method ID is looked up once per instance. The Class wrapper takes ownership of the
        /// returned local reference.
        /// </summary>
        public unsafe global::Java.Lang.Class AnnotationType()
        {
            if (id_annotationType == IntPtr.Zero)
                id_annotationType = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
        }

        static global::System.Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Both Java handles are borrowed here, not adopted.
        /// </summary>
        static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParcelize>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Equals(global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer));
        }
#pragma warning restore 0169

        IntPtr id_equals_Ljava_lang_Object_;

        /// <summary>
        /// A null argument becomes a zero handle, which Java reads as null.
        /// </summary>
        public unsafe bool Equals(global::Java.Lang.Object @obj)
        {
            if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                id_equals_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(@obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)@obj).Handle);
            return global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
        }

        static global::System.Delegate cb_hashCode;
#pragma warning disable 0169
        /// <summary>
        /// Forwards the Java hashCode call to the managed object's GetHashCode.
        /// </summary>
        static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParcelize>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetHashCode();
        }
#pragma warning restore 0169

        IntPtr id_hashCode;

        /// <summary>
        /// The hash comes from the Java object, through a method ID cached after the first lookup.
        /// </summary>
        public unsafe int GetHashCode()
        {
            if (id_hashCode == IntPtr.Zero)
                id_hashCode = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
            return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_hashCode);
        }

        static global::System.Delegate cb_toString;
#pragma warning disable 0169
        /// <summary>
        /// Converts the managed ToString result into a new Java string for the caller.
        /// </summary>
        static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IParcelize>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ToString());
        }
#pragma warning restore 0169

        IntPtr id_toString;

        /// <summary>
        /// The local reference to the Java string is released as part of reading it into a managed
        /// string.
        /// </summary>
        public unsafe string ToString()
        {
            if (id_toString == IntPtr.Zero)
                id_toString = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Delegates are created on first request and kept in static fields, so each callback is
        /// wrapped once per class, not once per instance.
        /// </summary>
        static Delegate GetAnnotationTypeHandler()
        {
            if (cb_annotationType == null)
                cb_annotationType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AnnotationType);
            return cb_annotationType;
        }

        static Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
                cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Equals_Ljava_lang_Object_);
            return cb_equals_Ljava_lang_Object_;
        }

        static Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
                cb_hashCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHashCode);
            return cb_hashCode;
        }

        static Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToString);
            return cb_toString;
        }

    }

    /// <summary>
    /// Wraps an existing Java RawValue annotation object as IRawValue. It follows the same handle
    /// and method-ID pattern as the other two annotation invokers.
    /// </summary>
    [global::Android.Runtime.Register("kotlinx/parcelize/RawValue", DoNotGenerateAcw = true)]
    internal class IRawValueInvoker : global::Java.Lang.Object, global::Java.Lang.Annotation.IAnnotation, IRawValue
    {

        /// <summary>
        /// The member table for the RawValue annotation, shared by all instances of this wrapper.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("kotlinx/parcelize/RawValue", typeof(IRawValueInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Per-object global class reference. Method IDs cannot be resolved while it is zero, so it
        /// must be set before any call and is cleared by Dispose.
        /// </summary>
        IntPtr class_ref;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static new global::Kotlinx.Parcelize.IRawValue GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IRawValue>(handle, transfer);
        }

        /// <summary>
        /// Stops construction with InvalidCastException when the object is not a
        /// kotlinx.parcelize.RawValue.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "kotlinx.parcelize.RawValue"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference at most once, then defers to the base class for the object
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Holds the object's class globally so the lazily looked-up method IDs stay usable after
        /// this frame ends.
        /// </summary>
        public IRawValueInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static global::System.Delegate cb_annotationType;

        /// <summary>
        /// The Java-facing annotationType entry. The handle is borrowed and the Class is returned
        /// as a fresh local reference.
        /// </summary>
        static IntPtr n_AnnotationType(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IRawValue>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).AnnotationType());
        }

        IntPtr id_annotationType;

        /// <summary>
        /// Per-instance method ID cache. A zero value triggers the lookup on the object's class.
        /// </summary>
        public unsafe global::Java.Lang.Class AnnotationType()
        {
            if (id_annotationType == IntPtr.Zero)
                id_annotationType = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "annotationType", "()Ljava/lang/Class;");
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Class>(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
        }

        static global::System.Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
        /// <summary>
        /// Compares through the managed peer's Equals. The argument handle is borrowed, not
        /// adopted.
        /// </summary>
        static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IRawValue>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Equals(global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_obj, JniHandleOwnership.DoNotTransfer));
        }
#pragma warning restore 0169

        IntPtr id_equals_Ljava_lang_Object_;

        /// <summary>
        /// The argument's existing handle, or zero for null, is passed without creating a new
        /// reference.
        /// </summary>
        public unsafe bool Equals(global::Java.Lang.Object @obj)
        {
            if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
                id_equals_Ljava_lang_Object_ = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "equals", "(Ljava/lang/Object;)Z");
            global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue[1];
            __args[0] = new JValue(@obj == null ? IntPtr.Zero : ((global::Java.Lang.Object)@obj).Handle);
            return global::Android.Runtime.JNIEnv.CallBooleanMethod(Handle, id_equals_Ljava_lang_Object_, __args);
        }

        static global::System.Delegate cb_hashCode;
#pragma warning disable 0169
        static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IRawValue>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).GetHashCode();
        }
#pragma warning restore 0169

        IntPtr id_hashCode;

        /// <summary>
        /// Calls Java hashCode with a method ID that is looked up once and reused.
        /// </summary>
        public unsafe int GetHashCode()
        {
            if (id_hashCode == IntPtr.Zero)
                id_hashCode = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "hashCode", "()I");
            return global::Android.Runtime.JNIEnv.CallIntMethod(Handle, id_hashCode);
        }

        static global::System.Delegate cb_toString;
#pragma warning disable 0169
        /// <summary>
        /// The string result crosses back to Java as a newly created Java string.
        /// </summary>
        static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
        {
            return global::Android.Runtime.JNIEnv.NewString(global::Java.Lang.Object.GetObject<global::Kotlinx.Parcelize.IRawValue>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).ToString());
        }
#pragma warning restore 0169

        IntPtr id_toString;

        /// <summary>
        /// Reads the Java toString result into a managed string and releases the local reference in
        /// the same step.
        /// </summary>
        public unsafe string ToString()
        {
            if (id_toString == IntPtr.Zero)
                id_toString = global::Android.Runtime.JNIEnv.GetMethodID(class_ref, "toString", "()Ljava/lang/String;");
            return global::Android.Runtime.JNIEnv.GetString(global::Android.Runtime.JNIEnv.CallObjectMethod(Handle, id_toString), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Each of the four Get...Handler methods here caches its delegate in the matching static
        /// cb_ field, so repeated requests return the same instance.
        /// </summary>
        static Delegate GetAnnotationTypeHandler()
        {
            if (cb_annotationType == null)
                cb_annotationType = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AnnotationType);
            return cb_annotationType;
        }

        static Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
                cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_Equals_Ljava_lang_Object_);
            return cb_equals_Ljava_lang_Object_;
        }

        static Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
                cb_hashCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetHashCode);
            return cb_hashCode;
        }

        static Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ToString);
            return cb_toString;
        }

    }
}
