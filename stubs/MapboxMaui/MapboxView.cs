// stand-in for the MapboxMaui wrapper: the map control without a renderer; it keeps the style the app hands it
using System.Windows.Input;
using MapboxMaui.Styles;

namespace MapboxMaui;

/// <summary>
/// MapReady is raised once, queued, when the view joins a view tree (or its first style is set);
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

    public static readonly BindableProperty ScaleBarVisibilityProperty = BindableProperty.Create(nameof(ScaleBarVisibility),
        typeof(OrnamentVisibility), typeof(MapboxView), OrnamentVisibility.Adaptive);

    public static readonly BindableProperty MapReadyCommandProperty = BindableProperty.Create(nameof(MapReadyCommand), typeof(ICommand), typeof(MapboxView));
    public static readonly BindableProperty StyleLoadedCommandProperty = BindableProperty.Create(nameof(StyleLoadedCommand), typeof(ICommand), typeof(MapboxView));
    public static readonly BindableProperty MapLoadedCommandProperty = BindableProperty.Create(nameof(MapLoadedCommand), typeof(ICommand), typeof(MapboxView));
    public static readonly BindableProperty MapLoadingErrorCommandProperty = BindableProperty.Create(nameof(MapLoadingErrorCommand), typeof(ICommand), typeof(MapboxView));

    private IEnumerable<GeoJSONSource> sources = [];
    private IEnumerable<ResolvedImage> images = [];
    private IEnumerable<MapboxLayer> layers = [];
    private bool readyQueued;
    private int styleLoads;
    private readonly object queueLock = new();
    private Task fallbackQueue = Task.CompletedTask;

    public event EventHandler<MapTappedEventArgs> MapTapped;
    public event EventHandler<CameraChangedEventArgs> CameraChanged;

    public MapboxStyle MapboxStyle { get => (MapboxStyle)GetValue(MapboxStyleProperty); set => SetValue(MapboxStyleProperty, value); }
    /// <summary>The camera as it stands; setting it moves the camera (a null Center or Zoom keeps the current one).</summary>
    public CameraOptions CameraOptions { get => (CameraOptions)GetValue(CameraOptionsProperty); set => SetValue(CameraOptionsProperty, value); }
    public OrnamentVisibility ScaleBarVisibility { get => (OrnamentVisibility)GetValue(ScaleBarVisibilityProperty); set => SetValue(ScaleBarVisibilityProperty, value); }
    public ICommand MapReadyCommand { get => (ICommand)GetValue(MapReadyCommandProperty); set => SetValue(MapReadyCommandProperty, value); }
    public ICommand StyleLoadedCommand { get => (ICommand)GetValue(StyleLoadedCommandProperty); set => SetValue(StyleLoadedCommandProperty, value); }
    public ICommand MapLoadedCommand { get => (ICommand)GetValue(MapLoadedCommandProperty); set => SetValue(MapLoadedCommandProperty, value); }
    public ICommand MapLoadingErrorCommand { get => (ICommand)GetValue(MapLoadingErrorCommandProperty); set => SetValue(MapLoadingErrorCommandProperty, value); }

    public IEnumerable<GeoJSONSource> Sources { get => sources; set => sources = value?.ToList() ?? []; }
    /// <summary>The very image objects set, in their order.</summary>
    public IEnumerable<ResolvedImage> Images { get => images; set => images = value?.ToList() ?? []; }
    public IEnumerable<MapboxLayer> Layers { get => layers; set => layers = value?.ToList() ?? []; }

    public void SetGeoJSONSource(GeoJSONSource source)
    {
        var list = sources.ToList();
        var i = list.FindIndex(s => s.Id == source.Id);
        if (i >= 0)
            list[i] = source;
        else
            list.Add(source);
        sources = list;
    }

    public void UpdateOpacityInExistingLayers(params MapboxLayer[] update)
    {
        foreach (var (given, held) in Pairs(update))
        {
            switch ((given, held))
            {
                case (SymbolLayer g, SymbolLayer h):
                    h.IconOpacity = g.IconOpacity ?? h.IconOpacity;
                    h.TextOpacity = g.TextOpacity ?? h.TextOpacity;
                    break;
                case (CircleLayer g, CircleLayer h):
                    h.CircleOpacity = g.CircleOpacity ?? h.CircleOpacity;
                    h.CircleStrokeOpacity = g.CircleStrokeOpacity ?? h.CircleStrokeOpacity;
                    break;
                case (LineLayer g, LineLayer h):
                    h.LineOpacity = g.LineOpacity ?? h.LineOpacity;
                    break;
            }
        }
    }

    public void UpdateVisibilityInExistingLayers(params MapboxLayer[] update)
    {
        foreach (var (given, held) in Pairs(update))
            held.Visibility = given.Visibility ?? held.Visibility;
    }

    public void FlyCameraTo(CameraOptions cameraOptions) => CameraOptions = cameraOptions;

    public void EaseCameraTo(CameraOptions cameraOptions) => CameraOptions = cameraOptions;

    protected override void OnParentSet()
    {
        base.OnParentSet();
        if (Parent != null)
            QueueMapReady();
    }

    private IEnumerable<(MapboxLayer given, MapboxLayer held)> Pairs(MapboxLayer[] update) =>
        from given in update ?? []
        join held in layers on given.Id equals held.Id
        select (given, held);

    private CameraOptions Merged(CameraOptions options)
    {
        var current = CameraOptions;
        return new CameraOptions { Center = options.Center ?? current.Center, Zoom = options.Zoom ?? current.Zoom };
    }

    /// <summary>A new style drops the runtime sources, images and layers, as a style reload does.</summary>
    private void LoadStyle()
    {
        QueueMapReady();
        sources = [];
        images = [];
        layers = [];
        var load = ++styleLoads;
        Post(() => { if (load == styleLoads) Raise(StyleLoadedCommand); });
        Post(() => { if (load == styleLoads) Raise(MapLoadedCommand); });
    }

    private void QueueMapReady()
    {
        if (readyQueued)
            return;
        readyQueued = true;
        Post(() => Raise(MapReadyCommand));
    }

    private static void Raise(ICommand command)
    {
        if (command?.CanExecute(null) == true)
            command.Execute(null);
    }

    /// <summary>Queues on the view's dispatcher; with none (MAUI throws then), on a serial background queue.</summary>
    private void Post(Action action)
    {
        IDispatcher dispatcher = null;
        try { dispatcher = Dispatcher; } catch (InvalidOperationException) { }
        if (dispatcher?.Dispatch(action) == true)
            return;
        lock (queueLock)
            fallbackQueue = fallbackQueue.ContinueWith(_ => action(), TaskScheduler.Default);
    }
}
