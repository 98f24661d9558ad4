// Stand-in for the Mapbox common, bindgen and GeoJSON Java types the bindings name but don't hold; JNI-level members throw NotSupportedException.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Annotation.Module
{
    public sealed class MapboxModuleType : Java.Lang.Enum
    {
        MapboxModuleType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Mapbox.Base.Common.Logger.Model
{
    public sealed class Message : Java.Lang.Object { }
    public sealed class Tag : Java.Lang.Object { }
}

namespace Com.Mapbox.Bindgen
{
    public sealed class Expected : Java.Lang.Object { }
    public sealed class Value : Java.Lang.Object { }
}

namespace Com.Mapbox.Common
{
    public interface ICancelable : IJavaObject, IJavaPeerable { }
}

namespace Com.Mapbox.Geojson
{
    public interface IGeoJson : IJavaObject, IJavaPeerable { }
    public interface IGeometry : IGeoJson { }

    public interface ICoordinateContainer : IGeometry
    {
        Java.Lang.Object? Coordinates();
    }

    public sealed class BoundingBox : Java.Lang.Object { }
    public sealed class MultiPoint : Java.Lang.Object { }
    public sealed class Point : Java.Lang.Object { }

    public sealed class Feature : Java.Lang.Object
    {
        /// <summary>
        /// In the GeoJSON library these return the feature's geometry, its properties object and
        /// its id; here every call throws NotSupportedException.
        /// </summary>
        public IGeometry? Geometry() => throw Jni.NoVm;
        public GoogleGson.JsonObject? Properties() => throw Jni.NoVm;
        public string? Id() => throw Jni.NoVm;
    }
}
