// Stand-in for Mono.Android's Android.Runtime: peers, [Register] and the JNIEnv calls of the bindings. No Java VM runs here, so JNIEnv throws NotSupportedException.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    /// <summary>
    /// Mono.Android also defines TransferGlobalRef (2); this stub has only the two members shown.
    /// </summary>
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        /// <summary>
        /// Mono.Android's attribute keeps its arguments as Name, Signature and Connector; this stub
        /// drops them, so only DoNotGenerateAcw can be read back.
        /// </summary>
        public RegisterAttribute(string name) { }
        public RegisterAttribute(string name, string signature, string connector) { }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AnnotationAttribute : Attribute
    {
        public AnnotationAttribute(string javaName) { }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
        /// <summary>
        /// The isInterface argument is ignored here, whereas the real class passes it on to
        /// JniPeerMembers.
        /// </summary>
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface) : base(jniPeerTypeName, managedPeerType) { }
    }

    public struct JValue
    {
        /// <summary>
        /// Mono.Android's JValue stores the argument in its union fields; these constructors keep
        /// nothing, so every JValue here equals default(JValue) whatever it was built from.
        /// </summary>
        public JValue(bool value) { }
        public JValue(int value) { }
        public JValue(double value) { }
        public JValue(IntPtr value) { }
        public JValue(IJavaObject? value) { }
    }

    public static class JNINativeWrapper
    {
        // Wraps a marshal delegate for registration with Java; here it is handed back as it is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static unsafe class JNIEnv
    {
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Jni.NoVm;
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => throw Jni.NoVm;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => throw Jni.NoVm;
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Jni.NoVm;
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => throw Jni.NoVm;
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw Jni.NoVm;
        public static void CopyArray<T>(IntPtr src, T[] dest) => throw Jni.NoVm;
        public static void DeleteGlobalRef(IntPtr jobject) => throw Jni.NoVm;
        public static void DeleteLocalRef(IntPtr jobject) => throw Jni.NoVm;
        public static Array? GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => throw Jni.NoVm;
        public static string? GetClassNameFromInstance(IntPtr jobject) => throw Jni.NoVm;
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => throw Jni.NoVm;
        public static IntPtr GetObjectClass(IntPtr jobject) => throw Jni.NoVm;
        public static string? GetString(IntPtr value, JniHandleOwnership transfer) => throw Jni.NoVm;
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => throw Jni.NoVm;
        public static IntPtr NewArray<T>(T[]? array) => throw Jni.NoVm;
        public static IntPtr NewGlobalRef(IntPtr jobject) => throw Jni.NoVm;
        public static IntPtr NewString(string? text) => throw Jni.NoVm;
        public static IntPtr ToLocalJniHandle(IJavaObject? value) => throw Jni.NoVm;
    }

    public class JavaList<T>
    {
        public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw Jni.NoVm;
        public static IntPtr ToLocalJniHandle(IList<T>? items) => throw Jni.NoVm;
    }

    public class JavaDictionary<K, V>
    {
        public static IDictionary<K, V>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw Jni.NoVm;
        public static IntPtr ToLocalJniHandle(IDictionary<K, V>? dictionary) => throw Jni.NoVm;
    }
}
