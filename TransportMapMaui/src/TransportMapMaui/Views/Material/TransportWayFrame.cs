/*
 * Renders one transport way as a tappable colored chip: a letter for station A, one icon per
 * distinct transport type crossing the way, then a letter for station B. Assigning Way subscribes
 * to that way's change notifications and unsubscribes from the previous way. Every notification
 * rebuilds the whole chip from scratch. Taps are forwarded to the OnClicked callback.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Microsoft.Maui.Controls;
using TransportMapMaui.Extensions;
using TransportMapMaui.Models;

namespace TransportMapMaui.Views.Material;

public class TransportWayFrame : MaterialFrame
{
  /// <summary>
  /// Letter labels take half of LETTER_WIDTH, 16 units each, icons are ICON_WIDTH wide, and all
  /// children are LETTER_HEIGTH tall.
  /// </summary>
  public static readonly double LETTER_WIDTH = 32;
  public static readonly double LETTER_HEIGTH = 32;
  public static readonly double ICON_WIDTH = 24;
  public static readonly BindableProperty WayProperty = BindableProperty.Create(nameof(Way), typeof(ITransportWay), typeof(TransportWayFrame), default(ITransportWay), BindingMode.OneWay, propertyChanged: WayChanged);

  public Action<TransportWayFrame>? OnClicked;

  public ITransportWay Way
  {
    get => (ITransportWay)GetValue(WayProperty);
    set => SetValue(WayProperty, value);
  }

  /// <summary>
  /// Holds the icons of the current build and is cleared and refilled on each refresh alongside
  /// Container's children.
  /// </summary>
  private readonly List<Image> Icons = new();
  private readonly TapGestureRecognizer TapRecognizer = new();
  private StackLayout Container;
  private Label LetterA;
  private Label LetterB;

  public TransportWayFrame()
  {
    CornerRadius = 4;
    Elevation = 2;
    HasShadow = false;
    Padding = new(8, 0);
    Container = new()
    {
      Orientation = StackOrientation.Horizontal,
      Spacing = 0,
      VerticalOptions = LayoutOptions.Center,
    };
    Content = Container;
    TapRecognizer.Tapped += Tapped;
    GestureRecognizers.Add(TapRecognizer);

    Margin = new(2, 0);
  }

  /// <summary>
  /// Subscribes to the new way before dropping the old one, then rebuilds at once so the chip shows
  /// the new value even if no change event ever fires.
  /// </summary>
  private static void WayChanged(BindableObject bindable, object? oldValue, object? newValue)
  {
    if (bindable is not TransportWayFrame frame)
      return;

    if (newValue is ITransportWay newWay)
      newWay.PropertyChanged += frame.RefreshView;

    if (oldValue is ITransportWay oldWay)
      oldWay.PropertyChanged -= frame.RefreshView;

    frame.RefreshView(default, default);
  }

  private void RefreshView(object? sender, EventArgs args)
  {
    // Nothing is rebuilt when there is no way or it has no lines across, so children from an
    // earlier build stay in place.
    if (Way?.TransportLinesAcross?.Any() != true)
      return;

    // TopLineColor is hex without a leading hash, so "1E88E5" becomes "#1E88E5". Background and
    // border share this color, and the text color is derived from it by ToCounterColor.
    BackgroundColor = Color.FromArgb("#" + Way.TopLineColor);
    BorderColor = Color.FromArgb("#" + Way.TopLineColor);
    var textColor = BackgroundColor.ToCounterColor();
    Icons.Clear();
    LetterA = null;
    LetterB = null;
    Container.Children.Clear();
    // Icons are built only when station A exists, so without it the chip shows at most letter B.
    if (Way.StationA is not null)
    {
      LetterA = new LabelNunito
      {
        FontAttributes = FontAttributes.Bold,
        FontSize = 18,
        HeightRequest = LETTER_HEIGTH,
        HorizontalTextAlignment = TextAlignment.Center,
        NunitoStyle = "ExtraBold",
        Text = Way.LetterA.ToString(),
        TextColor = textColor,
        VerticalOptions = LayoutOptions.Center,
        VerticalTextAlignment = TextAlignment.Center,
        WidthRequest = LETTER_WIDTH / 2
      };
      Container.Children.Insert(0, LetterA);
      Icons.Clear();

      // Builds one icon per distinct TypeID, so two bus lines and a tram line give two icons.
      // White icons are used only when the text color equals white, and black ones otherwise.
      foreach (var wayLine in Way.TransportLinesAcross?.DistinctBy(x => x.TypeID) ?? Enumerable.Empty<ITransportLine>())
      {
        var icon = new Image
        {
          Aspect = Aspect.AspectFit,
          HeightRequest = LETTER_HEIGTH,
          WidthRequest = ICON_WIDTH,
          Source = ImageSource.FromFile($"ic_transport_{wayLine.TypeID}_{(textColor == Colors.White ? "white" : "black")}_24dp"),
        };
        Icons.Add(icon);
        Container.Children.Add(icon);
      }
    }

    if (Way.StationB is not null)
    {
      LetterB = new LabelNunito
      {
        FontAttributes = FontAttributes.Bold,
        FontSize = 18,
        HeightRequest = LETTER_HEIGTH,
        HorizontalTextAlignment = TextAlignment.Center,
        NunitoStyle = "ExtraBold",
        Text = Way.LetterB.ToString(),
        TextColor = textColor,
        VerticalOptions = LayoutOptions.Center,
        VerticalTextAlignment = TextAlignment.Center,
        WidthRequest = LETTER_WIDTH / 2
      };
      // Appending at Count places letter B after all icons.
      Container.Children.Insert(Container.Children.Count, LetterB);
    }
  }

  /// <summary>
  /// Forwards a tap only when its sender is a TransportWayFrame.
  /// </summary>
  private void Tapped(object? sender, EventArgs e)
  {
    if (sender is TransportWayFrame frame)
      OnClicked?.Invoke(frame);
  }

  /// <summary>
  /// Drops the callback and the tap handler when the frame is finalized.
  /// </summary>
  ~TransportWayFrame()
  {
    OnClicked = null;
    TapRecognizer.Tapped -= Tapped;
  }
}
