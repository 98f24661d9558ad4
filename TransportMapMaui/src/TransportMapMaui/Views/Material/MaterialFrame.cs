/*
 * Frame with a bindable float elevation value that defaults to 4 whenever nothing sets it.
 */
using Microsoft.Maui.Controls;

namespace TransportMapMaui.Views.Material;

public class MaterialFrame : Frame
{
  public static BindableProperty ElevationProperty = BindableProperty.Create(nameof(Elevation), typeof(float), typeof(MaterialFrame), 4f);
  public float Elevation
  {
    get => (float)GetValue(ElevationProperty);
    set => SetValue(ElevationProperty, value);
  }
}
