// stand-in for the MapboxMaui wrapper: the map control without a renderer; it keeps the style the app hands it
using System.Windows.Input;
using MapboxMaui.Styles;

namespace MapboxMaui;

/// <summary>
/// MapReady is raised once, queued, when the view joins a view tree;
/// every style set then queues StyleLoaded and MapLoaded, after the setter has returned.
/// </summary>
public partial class MapboxView : View, IMapboxView
{
    public static readonly BindableProperty MapboxStyleProperty = BindableProperty.Create(nameof(MapboxStyle),
        typeof(MapboxStyle), typeof(MapboxView), propertyChanged: (b, _, _) => ((MapboxView)b).LoadStyle());

    public static readonly BindableProperty CameraOptionsProperty = BindableProperty.Create(nameof(CameraOptions),
        typeof(CameraOptions), typeof(MapboxView), default(CameraOptions),
        propertyChanged: (b, _, n) => ((MapboxView)b).CameraChanged?.Invoke(b, new CameraChangedEventArgs((CameraOptions)n)),
        coerceValue: (b, v) => ((MapboxView)b).Merged((CameraOptions)v));

    private bool readyQueued;
    private int styleLoads;

    public event EventHandler<MapTappedEventArgs> MapTapped;
    public event EventHandler<CameraChangedEventArgs> CameraChanged;

    public MapboxStyle MapboxStyle { get => (MapboxStyle)GetValue(MapboxStyleProperty); set => SetValue(MapboxStyleProperty, value); }
    /// <summary>The camera as it stands; setting it moves the camera (a null Center or Zoom keeps the current one).</summary>
    public CameraOptions CameraOptions { get => (CameraOptions)GetValue(CameraOptionsProperty); set => SetValue(CameraOptionsProperty, value); }
    /// <summary>
    /// Only stored, since this stub draws no scale bar.
    /// </summary>
    public OrnamentVisibility ScaleBarVisibility { get; set; }
    public ICommand MapReadyCommand { get; set; }
    public ICommand StyleLoadedCommand { get; set; }
    public ICommand MapLoadedCommand { get; set; }
    /// <summary>
    /// Never executed by this stub, whose style loads cannot fail, while Mapbox reports loading
    /// errors through it.
    /// </summary>
    public ICommand MapLoadingErrorCommand { get; set; }

    public IEnumerable<GeoJSONSource> Sources { get; set; } = [];
    public IEnumerable<ResolvedImage> Images { get; set; } = [];
    public IEnumerable<MapboxLayer> Layers { get; set; } = [];

    public void SetGeoJSONSource(GeoJSONSource source)
    {
        var list = Sources.ToList();
        var i = list.FindIndex(s => s.Id == source.Id);
        if (i >= 0)
            list[i] = source;
        else
            list.Add(source);
        Sources = list;
    }

    public void UpdateOpacityInExistingLayers(params MapboxLayer[] update)
    {
        foreach (var (given, held) in Pairs(update))
        {
            switch ((given, held))
            {
                case (SymbolLayer g, SymbolLayer h):
                    h.IconOpacity = g.IconOpacity;
                    h.TextOpacity = g.TextOpacity;
                    break;
                case (CircleLayer g, CircleLayer h):
                    h.CircleOpacity = g.CircleOpacity;
                    h.CircleStrokeOpacity = g.CircleStrokeOpacity;
                    break;
                case (LineLayer g, LineLayer h):
                    h.LineOpacity = g.LineOpacity;
                    break;
            }
        }
    }

    public void UpdateVisibilityInExistingLayers(params MapboxLayer[] update)
    {
        foreach (var (given, held) in Pairs(update))
            held.Visibility = given.Visibility;
    }

    /// <summary>
    /// The camera moves to the target at once with no animation, while Mapbox's fly and ease move
    /// it over time; EaseCameraTo below does the same.
    /// </summary>
    public void FlyCameraTo(CameraOptions cameraOptions) => CameraOptions = cameraOptions;

    public void EaseCameraTo(CameraOptions cameraOptions) => CameraOptions = cameraOptions;

    protected override void OnParentSet()
    {
        base.OnParentSet();
        if (Parent != null && !readyQueued)
        {
            readyQueued = true;
            Dispatcher.Dispatch(() => MapReadyCommand.Execute(null));
        }
    }

    private IEnumerable<(MapboxLayer given, MapboxLayer held)> Pairs(MapboxLayer[] update) =>
        from given in update
        join held in Layers on given.Id equals held.Id
        select (given, held);

    private CameraOptions Merged(CameraOptions options)
    {
        var current = CameraOptions;
        return new CameraOptions { Center = options.Center ?? current.Center, Zoom = options.Zoom ?? current.Zoom };
    }

    /// <summary>A new style drops the runtime sources, images and layers, as a style reload does.</summary>
    private void LoadStyle()
    {
        Sources = [];
        Images = [];
        Layers = [];
        var load = ++styleLoads;
        Dispatcher.Dispatch(() => { if (load == styleLoads) StyleLoadedCommand.Execute(null); });
        Dispatcher.Dispatch(() => { if (load == styleLoads) MapLoadedCommand.Execute(null); });
    }
}
