/*
 * Text entry that starts with a grey placeholder color and font size 16.
 */
namespace TransportMapMaui.Views.Material;

public class MaterialEntry : Entry
{
  public MaterialEntry()
  {
    PlaceholderColor = Color.FromArgb("#9E9E9E");
    FontSize = 16;
  }
}
