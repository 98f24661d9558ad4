// Stand-in for the Mapbox Maps SDK Java types the Com.Mapbox.Maps.Android and Com.Mapbox.Plugin bindings name but don't hold; they are opaque here (JNI-level members throw NotSupportedException).
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mapbox.Android.Gestures
{
    public sealed class MoveDistancesObject : Java.Lang.Object { }
}

namespace Com.Mapbox.Maps
{
    public class MapboxStyleManager : Java.Lang.Object
    {
        protected MapboxStyleManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class AnnotatedLayerFeature : Java.Lang.Object { }
    public sealed class CameraBounds : Java.Lang.Object { }
    public sealed class CameraBoundsOptions : Java.Lang.Object { }
    public sealed class CameraOptions : Java.Lang.Object { }
    public sealed class CameraState : Java.Lang.Object { }
    public sealed class CanonicalTileID : Java.Lang.Object { }
    public sealed class CoordinateBounds : Java.Lang.Object { }
    public sealed class CoordinateBoundsZoom : Java.Lang.Object { }
    public sealed class CoordinateInfo : Java.Lang.Object { }
    public sealed class CustomRasterSourceTileData : Java.Lang.Object { }
    public sealed class EdgeInsets : Java.Lang.Object { }
    public sealed class FreeCameraOptions : Java.Lang.Object { }
    public sealed class Image : Java.Lang.Object { }
    public sealed class ImageContent : Java.Lang.Object { }
    public sealed class ImageStretches : Java.Lang.Object { }
    public sealed class ImportPosition : Java.Lang.Object { }
    public sealed class MapOptions : Java.Lang.Object { }
    public sealed class MapboxMapRecorder : Java.Lang.Object { }
    public sealed class MercatorCoordinate : Java.Lang.Object { }
    public sealed class PerformanceStatisticsOptions : Java.Lang.Object { }
    public sealed class ProjectedMeters : Java.Lang.Object { }
    public sealed class RenderedQueryGeometry : Java.Lang.Object { }
    public sealed class RenderedQueryOptions : Java.Lang.Object { }
    public sealed class ScreenBox : Java.Lang.Object { }
    public sealed class ScreenCoordinate : Java.Lang.Object { }
    public sealed class Size : Java.Lang.Object { }
    public sealed class SourceQueryOptions : Java.Lang.Object { }
    public sealed class TileCacheBudget : Java.Lang.Object { }
    public sealed class TileCoverOptions : Java.Lang.Object { }
    public sealed class TransitionOptions : Java.Lang.Object { }
    public sealed class ViewAnnotationAnchorConfig : Java.Lang.Object { }

    public sealed class ViewAnnotationOptions : Java.Lang.Object
    {
        public sealed class Builder : Java.Lang.Object { }
    }

    /// <summary>
    /// In the Mapbox SDK, MapView is an Android view (a FrameLayout); here it derives straight from
    /// Java.Lang.Object and holds only the snapshot callback interface.
    /// </summary>
    public class MapView : Java.Lang.Object
    {
        public interface IOnSnapshotReady : IJavaObject, IJavaPeerable { }
    }

    /// <summary>
    /// The bound Java enum exposes its constants as static properties; this stub declares none, so
    /// with only a private constructor no value of it can be obtained, and the same holds for the
    /// other enum classes below.
    /// </summary>
    public sealed class ConstrainMode : Java.Lang.Enum
    {
        ConstrainMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class MapCenterAltitudeMode : Java.Lang.Enum
    {
        MapCenterAltitudeMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class MapDebugOptions : Java.Lang.Enum
    {
        MapDebugOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class NorthOrientation : Java.Lang.Enum
    {
        NorthOrientation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public sealed class ViewportMode : Java.Lang.Enum
    {
        ViewportMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public interface IMapboxLifecycleObserver : IJavaObject, IJavaPeerable
    {
        void OnDestroy();
        void OnLowMemory();
        void OnStart();
        void OnStop();
    }

    public interface IAsyncOperationResultCallback : IJavaObject, IJavaPeerable { }
    public interface ICameraChangedCallback : IJavaObject, IJavaPeerable { }
    public interface IFeatureStateOperationCallback : IJavaObject, IJavaPeerable { }
    public interface IGenericEventCallback : IJavaObject, IJavaPeerable { }
    public interface IMapIdleCallback : IJavaObject, IJavaPeerable { }
    public interface IMapLoadedCallback : IJavaObject, IJavaPeerable { }
    public interface IMapLoadingErrorCallback : IJavaObject, IJavaPeerable { }
    public interface IPerformanceStatisticsCallback : IJavaObject, IJavaPeerable { }
    public interface IQueryFeatureExtensionCallback : IJavaObject, IJavaPeerable { }
    public interface IQueryFeatureStateCallback : IJavaObject, IJavaPeerable { }
    public interface IQueryRenderedFeaturesCallback : IJavaObject, IJavaPeerable { }
    public interface IQuerySourceFeaturesCallback : IJavaObject, IJavaPeerable { }
    public interface IRenderFrameFinishedCallback : IJavaObject, IJavaPeerable { }
    public interface IRenderFrameStartedCallback : IJavaObject, IJavaPeerable { }
    public interface IResourceRequestCallback : IJavaObject, IJavaPeerable { }
    public interface ISourceAddedCallback : IJavaObject, IJavaPeerable { }
    public interface ISourceDataLoadedCallback : IJavaObject, IJavaPeerable { }
    public interface ISourceRemovedCallback : IJavaObject, IJavaPeerable { }
    public interface IStyleDataLoadedCallback : IJavaObject, IJavaPeerable { }
    public interface IStyleImageMissingCallback : IJavaObject, IJavaPeerable { }
    public interface IStyleImageRemoveUnusedCallback : IJavaObject, IJavaPeerable { }
    public interface IStyleLoadedCallback : IJavaObject, IJavaPeerable { }

    // The binding's hand-written sibling of OnStyleLoadedAction: wraps a .NET delegate as the map-load-error listener.
    public sealed class OnMapLoadErrorListenerAction : Java.Lang.Object, Plugins.Delegates.Listeners.IOnMapLoadErrorListener
    {
        readonly Action<Extension.Observable.Eventdata.MapLoadingErrorEventData> mapLoadError;

        public OnMapLoadErrorListenerAction(Action<Extension.Observable.Eventdata.MapLoadingErrorEventData> mapLoadError)
            => this.mapLoadError = mapLoadError;

        public void OnMapLoadError(Extension.Observable.Eventdata.MapLoadingErrorEventData eventData) => mapLoadError?.Invoke(eventData);
    }
}

namespace Com.Mapbox.Maps.Extension.Observable.Eventdata
{
    public sealed class MapLoadingErrorEventData : Java.Lang.Object { }
}

namespace Com.Mapbox.Maps.Extension.Style
{
    public interface IStyleContract : IJavaObject, IJavaPeerable
    {
        public interface IStyleExtension : IJavaObject, IJavaPeerable { }
    }
}

namespace Com.Mapbox.Maps.Extension.Style.Types
{
    public sealed class StyleTransition : Java.Lang.Object { }
}

namespace Com.Mapbox.Maps.Extension.Style.Layers.Properties.Generated
{
    public sealed class IconAnchor : Java.Lang.Object { }
    public sealed class IconTextFit : Java.Lang.Object { }
    public sealed class LineJoin : Java.Lang.Object { }
    public sealed class TextAnchor : Java.Lang.Object { }
    public sealed class TextJustify : Java.Lang.Object { }
    public sealed class TextTransform : Java.Lang.Object { }
}

namespace Com.Mapbox.Maps.Plugins.Annotations
{
    public abstract class Annotation : Java.Lang.Object
    {
        protected Annotation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public abstract Java.Lang.Object? GetOffsetGeometry(Delegates.IMapCameraManagerDelegate mapCameraManagerDelegate, global::Com.Mapbox.Android.Gestures.MoveDistancesObject moveDistancesObject);
        public abstract AnnotationType Type { get; }
        public abstract void SetUsedDataDrivenProperties();
    }

    public sealed class AnnotationType : Java.Lang.Enum
    {
        AnnotationType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public interface IAnnotationManager : IJavaObject, IJavaPeerable { }
    public interface IAnnotationOptions : IJavaObject, IJavaPeerable { }

    public interface IOnAnnotationDragListener : IJavaObject, IJavaPeerable
    {
        void OnAnnotationDrag(Annotation? annotation);
        void OnAnnotationDragFinished(Annotation? annotation);
        void OnAnnotationDragStarted(Annotation? annotation);
    }

    public interface IOnAnnotationInteractionListener : IJavaObject, IJavaPeerable
    {
        void OnDeselectAnnotation(Java.Lang.Object? annotation);
        void OnSelectAnnotation(Java.Lang.Object? annotation);
    }

    public interface IOnAnnotationLongClickListener : IJavaObject, IJavaPeerable
    {
        bool OnAnnotationLongClick(Java.Lang.Object? annotation);
    }
}

namespace Com.Mapbox.Maps.Plugins.Annotations.Generated
{
    /// <summary>
    /// The SDK annotation computes its dragged geometry, reports its type and marks its data-driven
    /// properties; in this stub each of these members throws NotSupportedException, and the polygon
    /// and polyline classes below do the same.
    /// </summary>
    public sealed class PointAnnotation : Annotation
    {
        PointAnnotation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override Java.Lang.Object? GetOffsetGeometry(Delegates.IMapCameraManagerDelegate mapCameraManagerDelegate, global::Com.Mapbox.Android.Gestures.MoveDistancesObject moveDistancesObject) => throw Jni.NoVm;
        public override AnnotationType Type => throw Jni.NoVm;
        public override void SetUsedDataDrivenProperties() => throw Jni.NoVm;
    }

    public sealed class PolygonAnnotation : Annotation
    {
        PolygonAnnotation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override Java.Lang.Object? GetOffsetGeometry(Delegates.IMapCameraManagerDelegate mapCameraManagerDelegate, global::Com.Mapbox.Android.Gestures.MoveDistancesObject moveDistancesObject) => throw Jni.NoVm;
        public override AnnotationType Type => throw Jni.NoVm;
        public override void SetUsedDataDrivenProperties() => throw Jni.NoVm;
    }

    public sealed class PolylineAnnotation : Annotation
    {
        PolylineAnnotation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public override Java.Lang.Object? GetOffsetGeometry(Delegates.IMapCameraManagerDelegate mapCameraManagerDelegate, global::Com.Mapbox.Android.Gestures.MoveDistancesObject moveDistancesObject) => throw Jni.NoVm;
        public override AnnotationType Type => throw Jni.NoVm;
        public override void SetUsedDataDrivenProperties() => throw Jni.NoVm;
    }

    public interface IOnCircleAnnotationDragListener : IOnAnnotationDragListener { }
    public interface IOnPolygonAnnotationDragListener : IOnAnnotationDragListener { }
    public interface IOnPolylineAnnotationDragListener : IOnAnnotationDragListener { }
    public interface IOnCircleAnnotationInteractionListener : IOnAnnotationInteractionListener { }
    public interface IOnPolygonAnnotationInteractionListener : IOnAnnotationInteractionListener { }
    public interface IOnPolylineAnnotationInteractionListener : IOnAnnotationInteractionListener { }
    public interface IOnCircleAnnotationLongClickListener : IOnAnnotationLongClickListener { }
    public interface IOnPolygonAnnotationLongClickListener : IOnAnnotationLongClickListener { }
    public interface IOnPolylineAnnotationLongClickListener : IOnAnnotationLongClickListener { }

    public class PolygonAnnotationClickEventArgs : EventArgs
    {
        public PolygonAnnotationClickEventArgs(bool handled, PolygonAnnotation annotation)
        {
            Handled = handled;
            Annotation = annotation;
        }

        public bool Handled { get; set; }
        public PolygonAnnotation Annotation { get; }
    }
}

namespace Com.Mapbox.Maps.Plugins.Compass
{
    public interface ICompassPlugin : IJavaObject, IJavaPeerable { }
    public interface ICompassView : IJavaObject, IJavaPeerable { }
}

namespace Com.Mapbox.Maps.Plugins.Delegates
{
    public interface IMapCameraManagerDelegate : IJavaObject, IJavaPeerable { }
    public interface IMapFeatureQueryDelegate : IJavaObject, IJavaPeerable { }
    public interface IMapListenerDelegate : IJavaObject, IJavaPeerable { }
    public interface IMapPluginExtensionsDelegate : IJavaObject, IJavaPeerable { }
    public interface IMapPluginProviderDelegate : IJavaObject, IJavaPeerable { }
    public interface IMapProjectionDelegate : IJavaObject, IJavaPeerable { }
    public interface IMapTransformDelegate : IJavaObject, IJavaPeerable { }
}

namespace Com.Mapbox.Maps.Plugins.Delegates.Listeners
{
    public interface IOnCameraChangeListener : IJavaObject, IJavaPeerable { }
    public interface IOnMapIdleListener : IJavaObject, IJavaPeerable { }

    public interface IOnMapLoadErrorListener : IJavaObject, IJavaPeerable
    {
        void OnMapLoadError(Extension.Observable.Eventdata.MapLoadingErrorEventData eventData);
    }

    public interface IOnMapLoadedListener : IJavaObject, IJavaPeerable { }
    public interface IOnRenderFrameFinishedListener : IJavaObject, IJavaPeerable { }
    public interface IOnRenderFrameStartedListener : IJavaObject, IJavaPeerable { }
    public interface IOnSourceAddedListener : IJavaObject, IJavaPeerable { }
    public interface IOnSourceDataLoadedListener : IJavaObject, IJavaPeerable { }
    public interface IOnSourceRemovedListener : IJavaObject, IJavaPeerable { }
    public interface IOnStyleDataLoadedListener : IJavaObject, IJavaPeerable { }
    public interface IOnStyleImageMissingListener : IJavaObject, IJavaPeerable { }
    public interface IOnStyleImageUnusedListener : IJavaObject, IJavaPeerable { }
    public interface IOnStyleLoadedListener : IJavaObject, IJavaPeerable { }
}

namespace Com.Mapbox.Maps.Renderer
{
    public sealed class RendererError : Java.Lang.Enum
    {
        RendererError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Mapbox.Maps.Renderer.Widget
{
    public abstract class Widget : Java.Lang.Object { }
}
