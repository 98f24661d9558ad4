/*
 * Drives the main map page: loads the network from the database service, turns it into map
 * features and plate bitmaps for the map view, and answers the commands for search, line and
 * station selection, A-to-B ways, saved routes, schedules, purchases, feedback prompts, database
 * update, offline map download and location. InitializeAsync reads settings and then loads the
 * data; FinishStartupAsync runs once after the map is ready. The dictionaries _colors, _lines,
 * _pairs, _stations, _lastStations and _labels are replaced together by LoadDataAsync and read by
 * every feature builder, while TransportWays and _currentWay feed UpdateAcross. Every camera move
 * goes through FlyTo, and the free version's limits rest on IsInTrial and IsWayAllowedAsync with
 * dates kept in settings.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using GeoJSON.Text.Feature;
using GeoJSON.Text.Geometry;
using Localization;
using MapboxMaui;
using Microsoft.Maui.Networking;
using SkiaSharp;
using TransportMapMaui.Models;
using TransportMapMaui.Services;
using TransportMapMaui.Services.DataBase;
using TransportMapMaui.Services.MapDownload;
using TransportMapMaui.Services.Settings;
using TransportMapMaui.Views;
using TransportMapMaui.Views.MapBox;
using TransportMapMaui.Utils;
using Location = Microsoft.Maui.Devices.Sensors.Location;

namespace TransportMapMaui.ViewModels;

/// <summary>
/// The main page's view model: loads the network onto the map and runs every job of the page.
/// </summary>
public class MapViewModel : ViewModelBase, IMapViewModel
{
    /// <summary>
    /// The most ways one route may hold (letters A to F).
    /// </summary>
    public const int MAX_WAYS = 5;

    /// <summary>
    /// Days after the first start during which everything is open, as after a purchase.
    /// </summary>
    public const int TRIAL_DAYS = 7;

    /// <summary>
    /// Caps for Search: at most 20 lines and 10 stations are listed.
    /// </summary>
    private const int LINE_RESULTS_COUNT = 20;
    private const int STATION_RESULTS_COUNT = 10;
    /// <summary>
    /// Zoom for a station or the user's location, and for a non-bus line or a way when the camera
    /// zoom is unknown.
    /// </summary>
    private const int STATION_ZOOM = 15;
    private const int LINE_ZOOM = 12;
    /// <summary>
    /// Duration passed to the snacks that close by themselves; some snacks pass null instead.
    /// </summary>
    private static readonly TimeSpan SNACK_DURATION = TimeSpan.FromSeconds(5);

    private readonly IDataBaseService _dataBaseService;
    private readonly IDataBaseUpdateService _dataBaseUpdateService;
    private readonly IDrawerService _drawerService;
    private readonly ISettingsService _settingsService;
    private readonly IRoutesService _routesService;
    private readonly ILocationService _locationService;
    private readonly ITrackFilterService _trackFilterService;
    private readonly IFeedbackService _feedbackService;
    private readonly IInAppBillingService _inAppBillingService;
    private readonly IOfflineMapDownloadService _offlineMapDownloadService;
    private readonly IShareService _shareService;

    /// <summary>
    /// These start empty, so search and selection before LoadDataAsync find nothing instead of
    /// failing.
    /// </summary>
    private IReadOnlyDictionary<int, string> _colors = new Dictionary<int, string>();
    private IReadOnlyDictionary<int, ITransportLine> _lines = new Dictionary<int, ITransportLine>();
    private IReadOnlyList<ITransportPairWithLine> _pairs = [];
    private IReadOnlyDictionary<long, ITransportStation> _stations = new Dictionary<long, ITransportStation>();
    /// <summary>
    /// Stations at the ends of lines, built by GetLastStations and passed to every station feature
    /// builder.
    /// </summary>
    private IReadOnlyDictionary<long, ITransportStation> _lastStations = new Dictionary<long, ITransportStation>();
    private IReadOnlyDictionary<int, LabelParameters> _labels = new Dictionary<int, LabelParameters>();
    /// <summary>
    /// The way whose lines are drawn in LinesAcross and that UpdateAcross flies to; set by AddWay
    /// and the current-way command, and reset to the last way when a way is removed.
    /// </summary>
    private ITransportWay? _currentWay;
    /// <summary>
    /// Lets SelectLineAsync skip a repeated selection and tells ShowSchedulesAsync which line to
    /// show.
    /// </summary>
    private int? _selectedLineId;
    /// <summary>
    /// Makes FinishStartupAsync run its body only once.
    /// </summary>
    private bool _startupFinished;
    /// <summary>
    /// Shared by the database update and the offline map download; UpdateDataBaseAsync and
    /// AskAndDownloadMapAsync refuse to start while it is set.
    /// </summary>
    private bool _isDownloading;

    public MapViewModel(INavigationService navigationService, IDataBaseService dataBaseService,
        IDataBaseUpdateService dataBaseUpdateService, IDrawerService drawerService, ISettingsService settingsService,
        IRoutesService routesService, ILocationService locationService, ITrackFilterService trackFilterService,
        IFeedbackService feedbackService, IInAppBillingService inAppBillingService,
        IOfflineMapDownloadService offlineMapDownloadService, IShareService shareService) : base(navigationService)
    {
        _dataBaseService = dataBaseService;
        _dataBaseUpdateService = dataBaseUpdateService;
        _drawerService = drawerService;
        _settingsService = settingsService;
        _routesService = routesService;
        _locationService = locationService;
        _trackFilterService = trackFilterService;
        _feedbackService = feedbackService;
        _inAppBillingService = inAppBillingService;
        _offlineMapDownloadService = offlineMapDownloadService;
        _shareService = shareService;

        ShowSettingsPopupMenuCommand = new AsyncRelayCommand(ShowSettingsPopupMenuAsync);
        SelectStationCommand = new AsyncRelayCommand<long?>(SelectStationAsync);
        SelectLineCommand = new AsyncRelayCommand<int?>(SelectLineAsync);
        RemoveWayCommand = new RelayCommand<ITransportWay>(RemoveWay);
        // Changing the current way redraws its lines and flies to it.
        CurrentWayChangedCommand = new RelayCommand<ITransportWay>(way => { _currentWay = way; UpdateAcross(true); });
        // A tap on a line badge sets the search selection with Focus set.
        LineBadgeSelectedCommand = new RelayCommand<ITransportLine>(line => SelectedSearch = new SelectedObject(line) { Focus = true });
        SaveCurrentOrShowSavedRoutesCommand = new AsyncRelayCommand(SaveCurrentOrShowSavedRoutesAsync);
        DownloadMapCommand = new AsyncRelayCommand(AskAndDownloadMapAsync);
        GlideToCurrentLocationCommand = new AsyncRelayCommand(GlideToCurrentLocationAsync);
        ScaleToStartAsyncCommand = new RelayCommand(ScaleToStart);
        // The toggle goes through the IsBusVisible setter, which also stores the value in
        // settings.
        ChangeBusVisibilityCommand = new RelayCommand(() => IsBusVisible = !IsBusVisible);
        ShowSchedulesCommand = new AsyncRelayCommand(ShowSchedulesAsync);
        SelectABStationCommand = new AsyncRelayCommand<long>(SelectABStationAsync);
        DeselectAllCommand = new RelayCommand(DeselectAll);
        FinishSturtupOnMapReadyAndLoadedCommand = new AsyncRelayCommand(FinishStartupAsync);

        // Fixes pass through the track filter in OnLocationChanged; status changes may show a
        // permission or device settings snack.
        _locationService.LocationChanged += OnLocationChanged;
        _locationService.StatusChanged += OnLocationStatusChanged;
        // The map view's errors come through static events on MapViewWrapup and are shown as
        // snacks.
        MapViewWrapup.LostInternetConnectionError += () => ShowMessage(Strings.lost_internet_connection);
        MapViewWrapup.MapLoadingError += () => ShowMessage(Strings.map_loading_error);
    }

    #region Bound properties
    private string? _searchText;
    public string? SearchText
    {
        get => _searchText;
        set
        {
            // The search runs on every change of the text, over the in-memory dictionaries.
            if (SetProperty(ref _searchText, value))
                Search(value);
        }
    }

    private IReadOnlyList<ITransportLine> _lineSearchResults = [];
    public IReadOnlyList<ITransportLine> LineSearchResults { get => _lineSearchResults; set => SetProperty(ref _lineSearchResults, value); }

    private IReadOnlyList<ITransportStation> _stationSearchResults = [];
    public IReadOnlyList<ITransportStation> StationSearchResults { get => _stationSearchResults; set => SetProperty(ref _stationSearchResults, value); }

    private SelectedObject? _selectedSearch;
    public SelectedObject? SelectedSearch { get => _selectedSearch; set => SetProperty(ref _selectedSearch, value); }

    public ObservableCollection<ITransportWay> TransportWays { get; } = [];

    private bool _isUserTrackVisible;
    public bool IsUserTrackVisible
    {
        get => _isUserTrackVisible;
        set
        {
            if (SetProperty(ref _isUserTrackVisible, value))
                _settingsService.UserTrackVisible = value;
        }
    }

    private bool _isBusVisible;
    public bool IsBusVisible
    {
        get => _isBusVisible;
        set
        {
            if (SetProperty(ref _isBusVisible, value))
                _settingsService.BusVisible = value;
        }
    }

    private bool _wasMapDownloaded;
    public bool WasMapDownloaded { get => _wasMapDownloaded; set => SetProperty(ref _wasMapDownloaded, value); }

    private bool _areThereAnySavedRoutes;
    public bool AreThereAnySavedRoutes { get => _areThereAnySavedRoutes; set => SetProperty(ref _areThereAnySavedRoutes, value); }

    private bool _isMapCenterVisible;
    public bool IsMapCenterVisible { get => _isMapCenterVisible; set => SetProperty(ref _isMapCenterVisible, value); }

    private bool _isUserLocationVisible;
    public bool IsUserLocationVisible { get => _isUserLocationVisible; set => SetProperty(ref _isUserLocationVisible, value); }

    private bool _isInProgress;
    public bool IsInProgress { get => _isInProgress; set => SetProperty(ref _isInProgress, value); }

    private double _progressPercentage;
    public double ProgressPercentage { get => _progressPercentage; set => SetProperty(ref _progressPercentage, value); }

    private string? _progressTitle;
    public string? ProgressTitle { get => _progressTitle; set => SetProperty(ref _progressTitle, value); }

    private bool _schedulesBarvisible;
    public bool SchedulesBarvisible { get => _schedulesBarvisible; set => SetProperty(ref _schedulesBarvisible, value); }

    private Location? _currentLocation;
    public Location? CurrentLocation { get => _currentLocation; set => SetProperty(ref _currentLocation, value); }

    public ObservableCollection<Location> UserTrack { get; } = [];

    private CameraOptions? _targetCameraOptions;
    public CameraOptions? TargetCameraOptions { get => _targetCameraOptions; set => SetProperty(ref _targetCameraOptions, value); }

    /// <summary>
    /// Nothing here sets it; UpdateAcross only reads its zoom.
    /// </summary>
    public CameraOptions? CurrentCameraOptions { get; set; }

    /// <summary>
    /// Keyed by colour string with an int value, the inverse of the database's distinct colours
    /// built in LoadDataAsync.
    /// </summary>
    private IReadOnlyDictionary<string, int>? _distinctColors;
    public IReadOnlyDictionary<string, int>? DistinctColors { get => _distinctColors; set => SetProperty(ref _distinctColors, value); }

    private Feature? _borderLine;
    public Feature? BorderLine { get => _borderLine; set => SetProperty(ref _borderLine, value); }

    private IEnumerable<Feature>? _lineFeatures;
    public IEnumerable<Feature>? Lines { get => _lineFeatures; set => SetProperty(ref _lineFeatures, value); }

    private IEnumerable<Feature>? _stationFeatures;
    public IEnumerable<Feature>? Stations { get => _stationFeatures; set => SetProperty(ref _stationFeatures, value); }

    private IReadOnlyDictionary<string, SKBitmap>? _stationsPlates;
    public IReadOnlyDictionary<string, SKBitmap>? StationsPlates { get => _stationsPlates; set => SetProperty(ref _stationsPlates, value); }

    private IReadOnlyDictionary<string, SKBitmap>? _linesPlates;
    public IReadOnlyDictionary<string, SKBitmap>? LinesPlates { get => _linesPlates; set => SetProperty(ref _linesPlates, value); }

    private IEnumerable<Feature>? _highlightedLines;
    public IEnumerable<Feature>? HighlightedLines { get => _highlightedLines; set => SetProperty(ref _highlightedLines, value); }

    private IEnumerable<Feature>? _highlightedStations;
    public IEnumerable<Feature>? HighlightedStations { get => _highlightedStations; set => SetProperty(ref _highlightedStations, value); }

    private Feature? _selectedStation;
    public Feature? SelectedStation { get => _selectedStation; set => SetProperty(ref _selectedStation, value); }

    private IEnumerable<Feature>? _linesAcross;
    public IEnumerable<Feature>? LinesAcross { get => _linesAcross; set => SetProperty(ref _linesAcross, value); }

    /// <summary>
    /// These keep their instance and get their contents swapped by ReplaceRange, unlike the feature
    /// properties above, which are reassigned.
    /// </summary>
    public ObservableCollectionEx<Feature> StationsAcross { get; } = [];
    public ObservableCollectionEx<Feature> StationsSecondary { get; } = [];
    public ObservableCollectionEx<Feature> StationsConnections { get; } = [];
    #endregion

    #region Commands
    public ICommand ShowSettingsPopupMenuCommand { get; }
    public ICommand SelectStationCommand { get; }
    public ICommand SelectLineCommand { get; }
    public ICommand RemoveWayCommand { get; }
    public ICommand CurrentWayChangedCommand { get; }
    public ICommand LineBadgeSelectedCommand { get; }
    public ICommand SaveCurrentOrShowSavedRoutesCommand { get; }
    public ICommand DownloadMapCommand { get; }
    public ICommand GlideToCurrentLocationCommand { get; }
    public ICommand ScaleToStartAsyncCommand { get; }
    public ICommand ChangeBusVisibilityCommand { get; }
    public ICommand ShowSchedulesCommand { get; }
    public ICommand SelectABStationCommand { get; }
    public ICommand DeselectAllCommand { get; }
    public ICommand FinishSturtupOnMapReadyAndLoadedCommand { get; }
    #endregion

    #region Start
    public override async Task InitializeAsync()
    {
        // Set only when missing, so the trial clock starts at the very first start and later
        // starts keep it.
        _settingsService.FirstLaunchDate ??= DateTime.Now;
        // The backing fields are set directly so the setters do not write the same values back to
        // settings; the change events are raised by hand below.
        _isBusVisible = _settingsService.BusVisible;
        _isUserTrackVisible = _settingsService.UserTrackVisible;
        OnPropertyChanged(nameof(IsBusVisible));
        OnPropertyChanged(nameof(IsUserTrackVisible));
        WasMapDownloaded = _settingsService.OfflineMapDownloaded;
        AreThereAnySavedRoutes = _routesService.AreThereAnySavedRoutes();

        // The database must be initialised before LoadDataAsync reads from it.
        await _dataBaseService.Init();
        await LoadDataAsync(false);
    }

    /// <summary>
    /// Loads the network and hands it to the map stage by stage: colours, lines, stations, then
    /// the station and line plates, with the progress bar showing how far it got.
    /// </summary>
    protected async Task LoadDataAsync(bool forceUpdate)
    {
        IsInProgress = true;
        ProgressTitle = Strings.map_loading;
        ProgressPercentage = 0;
        try
        {
            // The flag goes to every getter: UpdateDataBaseAsync passes true after a download,
            // InitializeAsync passes false.
            _colors = await _dataBaseService.GetColorsAsync(forceUpdate);
            var distinctColors = await _dataBaseService.GetDistinctColorsAsync(forceUpdate);
            _lines = await _dataBaseService.GetLinesAsync(forceUpdate);
            _pairs = await _dataBaseService.GetPairsAsync(forceUpdate);
            _stations = await _dataBaseService.GetStationsAsync(forceUpdate);
            // Needs _pairs and _stations from the lines above, so these steps keep their order.
            _lastStations = GetLastStations();
            _labels = _drawerService.GetPairsLabels(_lines, _pairs);
            ProgressPercentage = 0.2;

            // Inverts the int-to-string map; two ids with the same colour string would make
            // ToDictionary throw.
            DistinctColors = distinctColors.ToDictionary(x => x.Value, x => x.Key);
            var distinct = DistinctColors;
            BorderLine = GetBorderLine();
            // The plates are drawn first: drawing sets each pair's MinPlateZoom, which the line
            // features carry; they reach the map at their own stage below.
            var linesPlates = await _drawerService.DrawLinesPlates(_lines, _pairs);
            Lines = FeatureProvider.GetLineFeaturesAsync(_pairs, _colors, _labels, distinct);
            ProgressPercentage = 0.4;

            // Main == 1 marks a main station: main stations go to Stations and get plates, the
            // rest go to StationsSecondary.
            var mainStations = _stations.Values.Where(s => s.Main == 1).ToDictionary(s => s.ID);
            StationsSecondary.ReplaceRange(FeatureProvider.GetStationFeaturesAsync(
                _stations.Values.Where(s => s.Main != 1).ToDictionary(s => s.ID), _lastStations.Values, _colors, distinct));
            // One connection feature for each main station the database returns, built against the
            // whole station map.
            StationsConnections.ReplaceRange((await _dataBaseService.GetMainStationsAsync())
                .Select(main => FeatureProvider.GetStationConnectionFeaturesAsync(main, _stations)));
            Stations = FeatureProvider.GetStationFeaturesAsync(mainStations, _lastStations.Values, _colors, distinct);
            ProgressPercentage = 0.6;

            // Plates are drawn only for main stations.
            StationsPlates = await _drawerService.DrawStationsPlates(_lines, mainStations);
            ProgressPercentage = 0.8;
            LinesPlates = linesPlates;
            ProgressPercentage = 1;
        }
        finally
        {
            // The bar is hidden even when a stage throws; the exception still reaches the caller.
            IsInProgress = false;
        }
    }

    /// <summary>
    /// The stations at either end of a line: those in only one of its segments.
    /// </summary>
    private IReadOnlyDictionary<long, ITransportStation> GetLastStations()
        => _pairs.GroupBy(p => p.LineID)
            .SelectMany(line => line.SelectMany(p => new[] { p.StationIDA, p.StationIDB })
                .GroupBy(id => id).Where(g => g.Count() == 1).Select(g => g.Key))
            .Distinct()
            .Where(_stations.ContainsKey)
            .ToDictionary(id => id, id => _stations[id]);

    private static Feature GetBorderLine()
    {
        // The pattern discards the first two elements of MapBounds and keeps the four edges.
        var (_, _, north, west, south, east) = MapProperties.MapBounds;
        // Longitudes and latitudes trace north-west, north-east, south-east, south-west and back
        // to north-west, closing the ring.
        return FeatureProvider.GetBorderLineFeature([west, east, east, west, west], [north, north, south, south, north]);
    }

    /// <summary>
    /// Runs once, when the map reports that the network is on it: location, trial notice or a
    /// newer database.
    /// </summary>
    private async Task FinishStartupAsync()
    {
        // The flag is set before any await, so a second call while the first is still waiting
        // returns at once.
        if (_startupFinished)
            return;
        _startupFinished = true;

        // Location starts here only if the user allowed it in settings.
        if (_settingsService.AllowGpsLocation)
            _locationService.Initialize();

        // The trial notice comes first; the update check runs only when the app is bought or the
        // trial is over.
        if (!_settingsService.Purchased && IsInTrial())
        {
            // The snack is not awaited; its action starts the purchase flow.
            _ = _navigationService.ShowSnackAsync(Strings.trial_term_notice, string.Empty,
                () => _ = PurchaseAsync(), null, Strings.snackbar_unlock_ok, Strings.settings_cancel, SNACK_DURATION);
        }
        else if (await _dataBaseUpdateService.UpdateAvailable())
        {
            _ = _navigationService.ShowSnackAsync(Strings.dialog_new_database, string.Empty,
                () => _ = UpdateDataBaseAsync(false), null, Strings.update_db, Strings.settings_cancel, SNACK_DURATION);
        }
    }
    #endregion

    #region Search and selection
    /// <summary>
    /// Matches the typed text against names and transliterated names, so "moskva" finds Москва and
    /// "muhle" finds Mühle.
    /// </summary>
    private void Search(string? text)
    {
        // Empty or whitespace text clears both result lists.
        if (string.IsNullOrWhiteSpace(text))
        {
            LineSearchResults = [];
            StationSearchResults = [];
            return;
        }

        // Contains on the simplified form is case-sensitive, so it matches only where
        // SimplifiedName uses the same upper case.
        var simplified = text.Trim().Translit().ToUpper();
        // A null name or simplified name counts as no match, since only true passes the == true
        // test.
        bool Matches(string name, string simplifiedName)
            => name?.Contains(text.Trim(), StringComparison.OrdinalIgnoreCase) == true
               || simplifiedName?.Contains(simplified) == true;

        // Lines are ordered by TypeOrder, then by name, and the first 20 kept.
        LineSearchResults = _lines.Values
            .Where(l => Matches(l.Name, l.SimplifiedName))
            .OrderBy(l => l.TypeOrder).ThenBy(l => l.Name)
            .Take(LINE_RESULTS_COUNT).ToList();
        // Only main stations are offered.
        StationSearchResults = _stations.Values
            .Where(s => s.Main == 1 && Matches(s.Name, s.SimplifiedName))
            .OrderBy(s => s.Name)
            .Take(STATION_RESULTS_COUNT).ToList();
    }

    /// <summary>
    /// Highlights the line and its stations and flies to them; the search badge shows the line.
    /// Selecting the selected line again changes nothing, so the badge and the command do not
    /// call each other in a loop.
    /// </summary>
    private async Task SelectLineAsync(int? lineId)
    {
        // A null or unknown id clears the whole line selection, the schedules bar included.
        if (lineId == null || !_lines.TryGetValue(lineId.Value, out var line))
        {
            _selectedLineId = null;
            HighlightedLines = [];
            HighlightedStations = [];
            SchedulesBarvisible = false;
            return;
        }

        if (_selectedLineId == lineId)
            return;
        _selectedLineId = lineId;

        // Fetched before the features, since both the highlight and the camera target are built
        // from it.
        var stationsOfLine = await _dataBaseService.GetStationsOfLineAsync(line.ID);
        HighlightedLines = FeatureProvider.GetLineFeaturesAsync(_pairs, _colors, _labels, DistinctColors, line.ID);
        HighlightedStations = FeatureProvider.GetStationFeaturesAsync(stationsOfLine, _lastStations.Values, _colors, DistinctColors, line.ID);
        // The schedules bar shows only when the line has at least one schedule.
        SchedulesBarvisible = (await _dataBaseService.GetLineSchedulesAsync(line.ID)).Any();
        if (stationsOfLine.Any())
            FlyTo(stationsOfLine.Values.Average(s => s.Lat), stationsOfLine.Values.Average(s => s.Lon),
                line.TransportType == TransportType.Bus ? MapProperties.BUS_ZOOM_LEVEL : LINE_ZOOM);

        // A new SelectedObject is set only when the badge holds no line or another line.
        if ((SelectedSearch?.Value as ITransportLine)?.ID != line.ID)
            SelectedSearch = new SelectedObject(line);

        // Each line selection counts toward the feedback prompt.
        await CountActionAsync(nameof(SelectLineCommand));
    }

    private async Task SelectStationAsync(long? stationId)
    {
        // A null id or a station the database does not find clears the selected station.
        if (stationId == null || await _dataBaseService.GetStationByIdAsync(stationId.Value) is not { } station)
        {
            SelectedStation = null;
            return;
        }

        // Builds features from a one-station dictionary and takes its only feature.
        SelectedStation = FeatureProvider.GetStationFeaturesAsync(
            new Dictionary<long, ITransportStation> { [station.ID] = station }, _lastStations.Values, _colors, DistinctColors).First();
        FlyTo(station.Lat, station.Lon, STATION_ZOOM);
    }

    private void DeselectAll()
    {
        // Ways are removed one at a time from the end, so the collection raises a remove change
        // for each instead of a reset.
        while (TransportWays.Any())
            TransportWays.Remove(TransportWays.Last());
        _currentWay = null;
        UpdateAcross(false);
        SelectedSearch = null;
        SelectedStation = null;
        // With null, SelectLineAsync returns before any await, so discarding its task loses
        // nothing.
        _ = SelectLineAsync(null);
    }

    private void FlyTo(double lat, double lon, double zoom)
    {
        // CameraOptions compares by value, so the target is cleared first: a target equal to the
        // last one still flies there. The map view ignores the null.
        TargetCameraOptions = null;
        TargetCameraOptions = new CameraOptions { Center = new Position(lat, lon), Zoom = zoom };
    }

    private void ScaleToStart()
        => FlyTo(MapProperties.MAP_START_LAT, MapProperties.MAP_START_LON, MapProperties.MAP_START_ZOOM);
    #endregion

    #region Ways between stations
    /// <summary>
    /// A tap on a station starts a way (A), ends it (B) on a station that shares a line with A, or
    /// adds the next way from the last B. A tap on a lone A removes it. The free version, after the
    /// trial, allows one way a day.
    /// </summary>
    private async Task SelectABStationAsync(long stationId)
    {
        // Taps on ids not in the loaded network are ignored.
        if (!_stations.TryGetValue(stationId, out var station))
            return;

        var last = TransportWays.LastOrDefault();
        if (last == null)
        {
            // The first tap starts way A with no B yet.
            AddWay(new TransportWay(station, _lines) { LetterA = 'A' });
        }
        else if (last.StationB == null)
        {
            // A second tap on A of an unfinished way removes that way.
            if (last.StationA.ID == station.ID)
            {
                TransportWays.Remove(last);
                _currentWay = TransportWays.LastOrDefault();
            }
            else if (SharesLine(last.StationA, station) && await IsWayAllowedAsync())
            {
                // B is set only when A and B share a line and the free-version limit allows a way.
                last.SetStation(station, false, _lines);
                // The letter follows A, so 'A' gives 'B'.
                last.LetterB = NextLetter(last.LetterA);
                await CountActionAsync(nameof(SelectABStationCommand));
            }
        }
        else if (TransportWays.Count >= MAX_WAYS)
        {
            // With five ways, lettered A-B through E-F, a sixth is refused.
            ShowMessage(Strings.max_ways_reached);
            return;
        }
        else if (last.StationB.ID != station.ID && SharesLine(last.StationB, station) && await IsWayAllowedAsync())
        {
            // The new way starts at the last B with its letter; if the last B is 'C', the new way
            // runs from C to D.
            AddWay(new TransportWay(last.StationB, _lines, station) { LetterA = last.LetterB, LetterB = NextLetter(last.LetterB) });
            await CountActionAsync(nameof(SelectABStationCommand));
        }

        // Runs in every branch except an unknown station or the way limit, also when the tap
        // changed nothing.
        UpdateAcross(true);
    }

    private void AddWay(ITransportWay way)
    {
        _currentWay = way;
        TransportWays.Add(way);
    }

    /// <summary>
    /// Null counts as '@', so null gives 'A' and 'A' gives 'B'; the result is never null.
    /// </summary>
    private static char? NextLetter(char? letter) => (char)((letter ?? '@') + 1);

    /// <summary>
    /// Two stations share a line when their line-id sets intersect.
    /// </summary>
    private static bool SharesLine(ITransportStation a, ITransportStation b)
        => a.GetLinesAcrossIDs(b.LinesAcrossIDs).Any();

    private void RemoveWay(ITransportWay? way)
    {
        // A null way or one not in the list changes nothing.
        if (way != null && TransportWays.Remove(way))
        {
            _currentWay = TransportWays.LastOrDefault();
            UpdateAcross(true);
        }
    }

    /// <summary>
    /// The letters of every way and the lines of the current way; the camera goes to the current
    /// way when asked.
    /// </summary>
    private void UpdateAcross(bool focus)
    {
        // Each way adds A and B with their letters, skipping a missing station or letter, so an
        // unfinished way adds only A.
        StationsAcross.ReplaceRange(TransportWays.SelectMany(way => new[] { (way.StationA, way.LetterA), (way.StationB, way.LetterB) }
            .Where(x => x.Item1 != null && x.Item2 != null)
            .Select(x => FeatureProvider.GetStationABFeatureAsync(x.Item1, x.Item2!.Value, way.TopLineID, _colors, DistinctColors, _lastStations))));
        // Only the current way's lines are drawn.
        LinesAcross = _currentWay == null
            ? []
            : FeatureProvider.GetLineFeaturesAcrossAsync([_currentWay], _lines, _pairs, _labels, _colors, DistinctColors);

        // Flies to the middle of A and B, or to A alone for an unfinished way, keeping the camera
        // zoom when known and 12 otherwise.
        if (focus && _currentWay?.StationA is { } a)
        {
            var b = _currentWay.StationB ?? a;
            FlyTo((a.Lat + b.Lat) / 2, (a.Lon + b.Lon) / 2, CurrentCameraOptions?.Zoom ?? LINE_ZOOM);
        }
    }
    #endregion

    #region Saved routes
    private async Task SaveCurrentOrShowSavedRoutesAsync()
    {
        // With ways on the map the button saves them, otherwise it shows the saved routes.
        if (TransportWays.Any())
        {
            // The route id is the station ids joined by hyphens; ways 10 to 20 and 20 to 30 give
            // "10-20-20-30", and an unfinished way adds only its A.
            var stops = TransportWays.SelectMany(w => new[] { w.StationA?.ID, w.StationB?.ID }).Where(id => id != null);
            var route = TransportWays.ToTransportRoute(string.Join("-", stops));
            // A route with the same id is not saved twice.
            if (_routesService.IsRouteSaved(route.ID))
            {
                ShowMessage(Strings.route_already_added);
                return;
            }

            _routesService.SetRoute(route);
            AreThereAnySavedRoutes = true;
            ShowMessage(Strings.route_saved);
            // Each saved route counts toward the feedback prompt.
            await CountActionAsync(nameof(SaveCurrentOrShowSavedRoutesCommand));
            return;
        }

        await ShowSavedRoutesAsync();
    }

    private async Task ShowSavedRoutesAsync()
    {
        if (!_routesService.AreThereAnySavedRoutes())
        {
            ShowMessage(Strings.route_no_saved_routes);
            return;
        }

        var result = await _navigationService.NavigateToRoutesPopupAsync();
        // Read again after the popup closes, whatever it returned.
        AreThereAnySavedRoutes = _routesService.AreThereAnySavedRoutes();
        if (result is ITransportRoute route)
            await RestoreRouteAsync(route);
    }

    /// <summary>
    /// Stops come in pairs, one pair a way, as ToTransportRoute wrote them.
    /// </summary>
    private async Task RestoreRouteAsync(ITransportRoute route)
    {
        DeselectAll();
        var stops = route.Stops.ToList();
        // Stops are read two at a time; with an odd count the last stop becomes an unfinished way
        // with no B.
        for (var i = 0; i < stops.Count; i += 2)
        {
            var a = await _dataBaseService.GetStationByIdAsync(stops[i]);
            var b = i + 1 < stops.Count ? await _dataBaseService.GetStationByIdAsync(stops[i + 1]) : null;
            // A pair whose A is not found is skipped.
            if (a == null)
                continue;
            // Letters follow the count of ways added, so the third way gets 'C' and 'D', and
            // letters stay consecutive after a skipped pair.
            var letter = (char)('A' + TransportWays.Count);
            AddWay(new TransportWay(a, _lines, b) { LetterA = letter, LetterB = b == null ? null : NextLetter(letter) });
        }
        UpdateAcross(true);
    }
    #endregion

    #region Schedules
    private async Task ShowSchedulesAsync()
    {
        // Without a selected line there is nothing to show.
        if (_selectedLineId == null)
            return;

        // Schedules are open only when bought or in the trial.
        if (!_settingsService.Purchased && !IsInTrial())
        {
            await AskToPurchaseAsync(Strings.please_purchase);
            return;
        }

        // The database service fills in each schedule's end stations.
        await _navigationService.NavigateToSchedulePopupAsync(await _dataBaseService.GetLineSchedulesAsync(_selectedLineId.Value));
    }
    #endregion

    #region Settings menu
    private async Task ShowSettingsPopupMenuAsync()
    {
        // The popup returns a label; it is compared with localized strings and debug constants,
        // and null or an unmatched label does nothing.
        var action = await _navigationService.NavigateToSettingsPopupAsync() as string;

        if (action == Strings.settings_unlock) await PurchaseAsync();
        else if (action == Strings.settings_restore) await RestorePurchasesAsync();
        else if (action == Strings.settings_share) _shareService.ShareApp();
        else if (action == Strings.dialog_response_title || action == ActionSheetViewModel.DEBUG_FDBCK_FORM) await _navigationService.NavigateToFeedbackPopupAsync();
        else if (action == ActionSheetViewModel.DEBUG_FDBCK_DIALOG) await AskFeedbackQuestionAsync();
        else if (action == Strings.update_db) await UpdateDataBaseAsync(false);
        else if (action == ActionSheetViewModel.DEBUG_GET_NEW_DB_FROM_SERVER) await UpdateDataBaseAsync(true);
        else if (action == Strings.settings_download_map) await AskAndDownloadMapAsync();
        else if (action == Strings.settings_location) EnableLocation(true);
        else if (action == Strings.settings_location_off) EnableLocation(false);
        else if (action == Strings.settings_location_go) await GlideToCurrentLocationAsync();
        else if (action == Strings.settings_location_return) ScaleToStart();
        else if (action == ActionSheetViewModel.DEBUG_SAVE_WAYS) await SaveCurrentOrShowSavedRoutesAsync();
        else if (action == ActionSheetViewModel.DEBUG_SHOW_SAVED_WAYS) await ShowSavedRoutesAsync();
        else if (action == ActionSheetViewModel.DEBUG_SHOW_SCHEDULE) await ShowSchedulesAsync();
    }

    /// <summary>
    /// Offline unless the connection has internet or constrained internet; it blocks a purchase and
    /// is passed to CheckPurchases.
    /// </summary>
    private static bool IsOffline => Connectivity.Current.NetworkAccess != NetworkAccess.Internet
                                     && Connectivity.Current.NetworkAccess != NetworkAccess.ConstrainedInternet;
    #endregion

    #region Purchase and the free version's limits
    /// <summary>
    /// The trial lasts seven days from the first launch: a first launch at 10:00 on day 1 ends the
    /// trial at 10:00 on day 8. With no stored date the date is now, so the result is in trial.
    /// </summary>
    private bool IsInTrial()
        => DateTime.Now < (_settingsService.FirstLaunchDate ?? DateTime.Now).AddDays(TRIAL_DAYS);

    /// <summary>
    /// Bought or in the trial: every way is open. Otherwise the first way of each day is free,
    /// and the next asks for the purchase.
    /// </summary>
    private async Task<bool> IsWayAllowedAsync()
    {
        if (_settingsService.Purchased || IsInTrial())
            return true;

        // The limit holds only when a way was already taken today; a date from an earlier day lets
        // the next one through.
        if (_settingsService.OptionSelected && _settingsService.LastSelectDate?.Date == DateTime.Today)
        {
            await AskToPurchaseAsync(Strings.limit_reached);
            return false;
        }

        // Records today's free way before allowing it, so the next finished way today asks for the
        // purchase.
        _settingsService.OptionSelected = true;
        _settingsService.LastSelectDate = DateTime.Now;
        ShowMessage(string.Format(Strings.limit_actions_left, 0));
        return true;
    }

    private Task AskToPurchaseAsync(string text)
        => _navigationService.ShowSnackAsync(text, Strings.snackbar_unlock_text, () => _ = PurchaseAsync(), null,
            Strings.limit_unlock, Strings.settings_cancel, SNACK_DURATION);

    private async Task PurchaseAsync()
    {
        // A bought app only gets a notice.
        if (_settingsService.Purchased)
        {
            ShowMessage(Strings.already_purchased);
            return;
        }

        // Only an explicit Purchase answer from the popup goes on.
        if (await _navigationService.NavigateToPurchasePopupAsync() is not PurchaseActions.Purchase)
            return;

        // Connectivity is checked after the popup, just before billing.
        if (IsOffline)
        {
            ShowMessage(Strings.offline_purchase);
            return;
        }

        try
        {
            // A new GUID string is passed on each attempt.
            var (purchased, message) = await _inAppBillingService.PurchaseItem(MapProperties.product_id, Guid.NewGuid().ToString());
            // On failure the billing message is shown, or a general error when it is null.
            ShowMessage(purchased ? Strings.purchase_purchased : message ?? Strings.purchase_error);
        }
        catch (Exception)
        {
            ShowMessage(Strings.purchase_exception);
        }
    }

    private async Task RestorePurchasesAsync()
    {
        // True means bought and restored, null means offline and not verified, false shows the
        // billing message or the plea to buy.
        var (purchased, message) = await _inAppBillingService.CheckPurchases(IsOffline);
        ShowMessage(purchased switch
        {
            true => Strings.already_purchased_restored,
            null => Strings.offline_verify,
            _ => string.IsNullOrEmpty(message) ? Strings.please_purchase : message
        });
    }
    #endregion

    #region Feedback question
    /// <summary>
    /// Counts the action; when the feedback service says it is time, asks whether the user likes
    /// the app.
    /// </summary>
    private async Task CountActionAsync(string action)
    {
        // Each counted action asks the service whether the prompt is due.
        if (await _feedbackService.DoActionAndCheckIfFeedbackDialogToBeShown(action))
            await AskFeedbackQuestionAsync();
    }

    /// <summary>
    /// Yes leads to rating the app, no to the feedback form; declining both counts as a rejection.
    /// </summary>
    private Task AskFeedbackQuestionAsync()
        => _navigationService.ShowSnackAsync(Strings.feedback_question_title, string.Empty,
            () => _ = _navigationService.ShowSnackAsync(Strings.feedback_question_positive_title, Strings.feedback_question_positive_text,
                _shareService.RateApp, RejectFeedback, Strings.feedback_question_positive_y, Strings.feedback_question_positive_n, null),
            () => _ = _navigationService.ShowSnackAsync(Strings.feedback_question_negative_title, Strings.feedback_question_negative_text,
                () => _ = _navigationService.NavigateToFeedbackPopupAsync(), RejectFeedback,
                Strings.feedback_question_negative_y, Strings.feedback_question_negative_n, null),
            Strings.feedback_question_y, Strings.feedback_question_n, null);

    /// <summary>
    /// Either refusal in the second snack increments the stored count.
    /// </summary>
    private void RejectFeedback() => _settingsService.FeedbackRejectedCount++;
    #endregion

    #region Database update and offline map
    private async Task UpdateDataBaseAsync(bool debug)
    {
        // Only one download, of either kind, runs at a time.
        if (_isDownloading)
        {
            ShowMessage(Strings.update_db_in_progress);
            return;
        }

        _isDownloading = true;
        IsInProgress = true;
        ProgressTitle = Strings.update_db_downloading;
        ProgressPercentage = 0;
        // Only the completion callback sets this, so a download that returns without calling it
        // counts as failed.
        var finished = false;
        await _dataBaseUpdateService.DownloadNewDatabaseAndUpdateLocalAsync(debug,
            progress => ProgressPercentage = progress, () => finished = true);
        // Flags are cleared before the result is checked, so a retry can start.
        _isDownloading = false;
        IsInProgress = false;

        if (!finished)
        {
            // The retry snack re-runs the update with the same debug flag.
            _ = _navigationService.ShowSnackAsync(Strings.update_db_failed, Strings.dialog_new_database_tryagain,
                () => _ = UpdateDataBaseAsync(debug), null, Strings.update_db, Strings.settings_cancel, SNACK_DURATION);
            return;
        }

        // Selections are cleared before the reload, so no way or highlight refers to the old data.
        DeselectAll();
        // Passes true, so every database getter reloads.
        await LoadDataAsync(true);
        ShowMessage(Strings.update_db_finished);
    }

    private Task AskAndDownloadMapAsync()
    {
        if (_isDownloading)
        {
            ShowMessage(Strings.download_map_in_progress);
            return Task.CompletedTask;
        }

        return _navigationService.ShowSnackAsync(Strings.settings_download_map, Strings.dialog_map_download_ask,
            () => _ = DownloadMapAsync(), null, Strings.settings_download_map_ask, Strings.settings_cancel, null);
    }

    private async Task DownloadMapAsync()
    {
        _isDownloading = true;
        IsInProgress = true;
        ProgressTitle = Strings.map_downloading;
        ProgressPercentage = 0;
        var finished = false;
        // The map is downloaded for the app's current theme, or Light when there is none.
        await _offlineMapDownloadService.DownloadOfflineMap(Application.Current?.RequestedTheme ?? AppTheme.Light,
            progress => ProgressPercentage = progress, () => finished = true);
        _isDownloading = false;
        IsInProgress = false;

        if (!finished)
        {
            _ = _navigationService.ShowSnackAsync(Strings.download_map_failed, Strings.dialog_retry_map_download,
                () => _ = DownloadMapAsync(), null, Strings.retry_map_download, Strings.settings_cancel, SNACK_DURATION);
            return;
        }

        // Stored in settings and mirrored in the bound flag.
        _settingsService.OfflineMapDownloaded = true;
        WasMapDownloaded = true;
        ShowMessage(Strings.dialog_map_download_finished_title);
    }
    #endregion

    #region Location
    private void EnableLocation(bool enable)
    {
        // Stored first; disabling stops the service and clears the user's point, while the track
        // stays.
        _settingsService.AllowGpsLocation = enable;
        if (enable)
        {
            _locationService.Initialize();
            return;
        }

        _locationService.Stop();
        CurrentLocation = null;
    }

    /// <summary>
    /// Fixes the track filter refuses are dropped; the others move the user's point and grow the
    /// track.
    /// </summary>
    private void OnLocationChanged(object? sender, Location location)
    {
        // A fix without a timestamp takes the current time.
        var time = location.Timestamp == default ? DateTimeOffset.Now : location.Timestamp;
        // A missing accuracy becomes 0, which the filter refuses, as it refuses fixes older than
        // the last one taken.
        if (!_trackFilterService.Process(location.Latitude, location.Longitude, (float)(location.Accuracy ?? 0),
                time.ToUnixTimeMilliseconds()))
            return;

        // The point is the filtered position, with the accuracy derived from the filter's
        // variance.
        CurrentLocation = new Location(_trackFilterService.Lat, _trackFilterService.Lng) { Accuracy = _trackFilterService.Accuracy };
        UserTrack.Add(CurrentLocation);
    }

    private void OnLocationStatusChanged(object? sender, LocationStatus status)
    {
        switch (status)
        {
            case LocationStatus.PermissionsNotGranted:
                // The snack's action calls Initialize again to ask for the permission.
                _ = _navigationService.ShowSnackAsync(Strings.dlg_location_explain_title, Strings.dlg_location_explain_text,
                    _locationService.Initialize, null, Strings.dlg_location_explain_submit, Strings.settings_cancel, null);
                break;
            // Both device-setting statuses get the same message; other statuses are ignored.
            case LocationStatus.LocationIsNOTEnabledInDeviceSettings:
            case LocationStatus.GPSProviderIsNOTEnabledInDeviceSettings:
                ShowMessage(Strings.turn_location_on_device, Strings.dlg_location_enable_in_settings);
                break;
        }
    }

    private async Task GlideToCurrentLocationAsync()
    {
        // With location off, the snack offers to turn it on instead of moving.
        if (!_settingsService.AllowGpsLocation)
        {
            await _navigationService.ShowSnackAsync(Strings.turn_location_on, string.Empty, () => EnableLocation(true), null,
                Strings.settings_location, Strings.settings_cancel, SNACK_DURATION);
            return;
        }

        // Before the first accepted fix there is nowhere to fly.
        if (CurrentLocation is not { } location)
            return;

        var bounds = MapProperties.MapBounds;
        // A location outside the map's bounds on any side gets a message instead of a move.
        if (location.Latitude > bounds.North || location.Longitude < bounds.West || location.Latitude < bounds.South || location.Longitude > bounds.East)
        {
            ShowMessage(Strings.dlg_location_move_outside_visible_region);
            return;
        }

        FlyTo(location.Latitude, location.Longitude, STATION_ZOOM);
    }
    #endregion

    /// <summary>
    /// A message in a snack that closes by itself.
    /// </summary>
    private void ShowMessage(string title, string text = "")
        => _ = _navigationService.ShowSnackAsync(title, text, null, null, Strings.route_back, Strings.settings_cancel, SNACK_DURATION);
}
