// Stand-in for Mapbox's com/mapbox/maps/MapControllable binding interface, which Com.Mapbox.Maps.Android's invoker implements but it lacks (compiled into it: it names its MapboxMap and renderer listeners).
using System;
using Android.Runtime;

namespace Com.Mapbox.Maps
{
    [Register("com/mapbox/maps/MapControllable", "", "Com.Mapbox.Maps.IMapControllableInvoker")]
    public interface IMapControllable : IMapboxLifecycleObserver
    {
        MapboxMap MapboxMap { get; }
        void AddRendererSetupErrorListener(Renderer.IRendererSetupErrorListener rendererSetupErrorListener);
        void AddWidget(Renderer.Widget.Widget widget);
        bool OnGenericMotionEvent(global::Android.Views.MotionEvent e);
        void OnSizeChanged(int w, int h);
        bool OnTouchEvent(global::Android.Views.MotionEvent e);
        void QueueEvent(Java.Lang.IRunnable e, bool needRender);
        void RemoveRendererSetupErrorListener(Renderer.IRendererSetupErrorListener rendererSetupErrorListener);
        bool RemoveWidget(Renderer.Widget.Widget widget);
        void SetMaximumFps(int fps);
        void SetOnFpsChangedListener(Renderer.IOnFpsChangedListener listener);
        global::Android.Graphics.Bitmap Snapshot();
        void Snapshot(MapView.IOnSnapshotReady listener);
    }
}
