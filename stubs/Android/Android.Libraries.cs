// Stand-in for the Mono.Android, AndroidX, Kotlin, Kotlinx.Parcelize and GoogleGson types the bindings name; members are JNI-level, so they throw NotSupportedException.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Views
{
    public class View : Java.Lang.Object
    {
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class MotionEvent : Java.Lang.Object { }
}

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object { }
    public class Canvas : Java.Lang.Object { }
    public class RectF : Java.Lang.Object { }
}

namespace Android.Graphics.Drawables
{
    public abstract class Drawable : Java.Lang.Object { }
}

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject, IJavaPeerable { }
    public sealed class Log { }
}

namespace Android.OS
{
    public sealed class Parcel : Java.Lang.Object { }
}

namespace AndroidX.AppCompat.Widget
{
    public class AppCompatImageView : Android.Views.View
    {
        protected AppCompatImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Kotlin.Jvm.Functions
{
    public interface IFunction1 : IJavaObject, IJavaPeerable { }
}

namespace Kotlin.Jvm.Internal
{
    public sealed class DefaultConstructorMarker : Java.Lang.Object { }
}

namespace Kotlinx.Parcelize
{
    public interface IIgnoredOnParcel : Java.Lang.Annotation.IAnnotation { }
    public interface IParcelize : Java.Lang.Annotation.IAnnotation { }
    public interface IRawValue : Java.Lang.Annotation.IAnnotation { }

    public interface IParceler : IJavaObject, IJavaPeerable
    {
        Java.Lang.Object? Create(Android.OS.Parcel parcel);
        Java.Lang.Object[]? NewArray(int size);
        void Write(Java.Lang.Object? p0, Android.OS.Parcel parcel, int flags);
    }
}

namespace GoogleGson
{
    public sealed class Gson : Java.Lang.Object { }
    public abstract class TypeAdapter : Java.Lang.Object { }
    public abstract class JsonElement : Java.Lang.Object { }

    public sealed class JsonObject : JsonElement
    {
        /// <summary>
        /// Gson's JsonObject returns its member names from KeySet and the named member (or null
        /// when absent) from Get; here both calls throw NotSupportedException.
        /// </summary>
        public ICollection<string>? KeySet() => throw Jni.NoVm;
        public JsonElement? Get(string? memberName) => throw Jni.NoVm;
    }
}

namespace _Microsoft.Android.Resource.Designer
{
    public class Resource { }
}
