// Stand-in for Mono.Android's Java.Lang, Java.Lang.Annotation, Java.IO and Java.Util types the bindings and the app name.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        // Without a Java VM no Java peer is created: the managed object stands alone (Handle stays zero).
        public Object() { }

        /// <summary>
        /// The transfer mode is ignored and the handle is kept as given; Mono.Android instead takes
        /// its own global reference and frees a transferred local one.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer) => Handle = handle;

        public IntPtr Handle { get; private set; }
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) => Handle = value;

        public void Dispose() => Dispose(true);

        /// <summary>
        /// Mono.Android releases the Java reference here; this stub does nothing, so Dispose leaves
        /// Handle unchanged.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => handle == IntPtr.Zero ? null : throw Jni.NoVm;

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        public static Object? FromArray<T>(T[]? value) => value == null ? null : throw Jni.NoVm;
    }

    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable(IntPtr handle, JniHandleOwnership transfer) => Handle = handle;

        public IntPtr Handle { get; private set; }
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) => Handle = value;

        /// <summary>
        /// Unlike Mono.Android, disposing does nothing and releases no Java reference.
        /// </summary>
        public void Dispose() { }
    }

    public class Exception : Throwable
    {
        protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class RuntimeException : Exception
    {
        protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class Class : Object { }
    public sealed class Double : Object { }
    public sealed class Integer : Object { }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public interface IRunnable : IJavaObject, IJavaPeerable { }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject, IJavaPeerable
    {
        Java.Lang.Class? AnnotationType();
        bool Equals(Java.Lang.Object? obj);
        int GetHashCode();
        string? ToString();
    }
}

namespace Java.IO
{
    public interface ISerializable : IJavaObject, IJavaPeerable { }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object { }
}
