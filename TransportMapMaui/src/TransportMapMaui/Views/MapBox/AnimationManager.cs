/*
 * Moves a Mapbox view's camera by easing or flying it to the given camera options, running each
 * call on the main thread so it can be made from background threads.
 */
using MapboxMaui;

namespace TransportMapMaui.Views.MapBox;

public class AnimationManager
{
  protected IMapboxView Mapbox { get; set; }
  public AnimationManager(IMapboxView mapbox)
  {
    Mapbox = mapbox;
  }

  public void CameraEaseTo(CameraOptions cameraOptions)
  {
    MainThread.BeginInvokeOnMainThread(() =>
    {
      Mapbox.EaseCameraTo(cameraOptions);
    });
  }

  public void CameraFlyTo(CameraOptions cameraOptions)
  {
    MainThread.BeginInvokeOnMainThread(() =>
    {
      Mapbox.FlyCameraTo(cameraOptions);
    });
  }
}
