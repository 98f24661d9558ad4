/*
 * Wraps a MapboxView in a bindable MAUI ContentView. It turns view-model data into map sources,
 * images and layers, and turns map taps and camera moves back into commands and bound properties.
 * Data bindings and map lifecycle callbacks each advance their own ordered enum. Both take the
 * same async mutex and ask AddDataToMap to apply every stage that is both available and not yet
 * applied, so the two can arrive in any order. Highlight and selection properties feed
 * SourceManager and fade or restore layer opacity through LayerManager, while visibility settings
 * wait in pending fields until layers exist. Camera changes are debounced with a timer service,
 * and a theme change swaps the style and resets the applied stage so the data can be added again.
 */
using System.Windows.Input;
using Microsoft.Extensions.DependencyInjection;
using TransportMapMaui.Extensions;
using CommunityToolkit.Maui;
using Localization;
using MapboxMaui;
using TransportMapMaui.Models;
using TransportMapMaui.Utils;
using TransportMapMaui.ViewModels;
using GeoJSON.Text.Feature;
using Microsoft.Maui.Controls;
using MapboxMaui.Query;
using System.Collections.Concurrent;
using TransportMapMaui.Services;
using TransportMapMaui.Services.Settings;
using System.Reactive.Linq;
using SkiaSharp;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Maui.Alerts;
using System.Runtime.CompilerServices;
using System.Net;
using System.Text.Json;
using GeoJSON.Text.Geometry;
using Microsoft.Maui.Graphics;
using Point = Microsoft.Maui.Graphics.Point;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using TransportMapMaui.Views.MapBox;
using MapboxMaui.Coordinate;
namespace TransportMapMaui.Views.MapBox
{
    public class MapViewWrapup : ContentView
    {
        /// <summary>
        /// Created once in the constructor and used as Content; the handlers below still check it
        /// for null before touching the map.
        /// </summary>
        private readonly MapboxView MauiMapView;
        /// <summary>
        /// Not readonly because AddDataToMap replaces it each time the colors stage is applied,
        /// built from the current DistinctColors. It stays null until then, which is why layer
        /// calls elsewhere use ?. and ChangeLayerVisibility returns early.
        /// </summary>
        private LayerManager LayerManager;
        private readonly SourceManager SourceManager;
        private readonly AnimationManager AnimationManager;

        /// <summary>
        /// Serializes OnMapLoadingStateChanged and UpdateMapByNewDataLoaded, both async void, so
        /// their read-compare-write of the three state fields below and their AddDataToMap calls do
        /// not interleave.
        /// </summary>
        protected readonly AsyncMutex SyncLock = new();

        /// <summary>
        /// Last data stage reported by a binding; set to the stage just received, not to the
        /// highest seen so far.
        /// </summary>
        protected DataLoadingState dataLoadingState = DataLoadingState.Loading;
        /// <summary>
        /// Last map lifecycle stage reported; assigned even when lower than before, so a
        /// StyleLoaded after MapLoaded moves it back to StyleLoaded.
        /// </summary>
        protected MapLoadingState mapLoadingState = MapLoadingState.Loading;
        /// <summary>
        /// Highest stage actually pushed to the map, as returned by AddDataToMap. Stages are
        /// skipped while this is already at or past them; OnThemeChanged sets it back to Loading so
        /// they are applied again.
        /// </summary>
        protected DataLoadingState dataAppliedState = DataLoadingState.Loading;

        /// <summary>
        /// Each token ends the Rx subscription to one view-model collection; the matching property
        /// handler cancels and disposes the old one before creating a new one, so at most one
        /// subscription per collection stays live.
        /// </summary>
        protected CancellationTokenSource _stationsAcrossCanceller;
        protected CancellationTokenSource _stationsConnectionsCanceller;
        protected CancellationTokenSource _stationsSecondaryCanceller;

        /// <summary>
        /// Both are resolved lazily from the application's service provider, the style service in
        /// OnAppearing and the timer in AddMapEvents; they stay null if the service is not
        /// registered.
        /// </summary>
        protected IStyleService _styleService;
        protected ITimerService _timer;

        /// <summary>
        /// Last requested visibility for the user-track and bus layers, null until first set. Kept
        /// because LayerManager may not exist yet when the value arrives, and because rebuilt
        /// layers lose it.
        /// </summary>
        private bool? _pendingUserTrackVisibility;
        private bool? _pendingBusVisibility;

        #region BindableProperties

        /// <summary>
        /// Setting it flies the camera to the new Center and Zoom; a null value is ignored.
        /// </summary>
        public static readonly BindableProperty TargetCameraOptionsProperty =
            BindableProperty.Create(nameof(TargetCameraOptions),
                typeof(CameraOptions?),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((MapViewWrapup)bindable).FocusandScaleCurrentCameratoCameraOptions());

        public CameraOptions? TargetCameraOptions
        {
            get => (CameraOptions?)GetValue(TargetCameraOptionsProperty);
            set => SetValue(TargetCameraOptionsProperty, value);
        }

        /// <summary>
        /// Set to true by OnMapReady; nothing else in this class changes it.
        /// </summary>
        public static readonly BindableProperty IsMapCenterVisibleProperty =
            BindableProperty.Create(nameof(IsMapCenterVisible),
                typeof(bool),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay);

        public bool IsMapCenterVisible
        {
            get => (bool)GetValue(IsMapCenterVisibleProperty);
            set => SetValue(IsMapCenterVisibleProperty, value);
        }

        /// <summary>
        /// Written by the view: false on map ready, then after each debounced camera move set from
        /// whether the user's point lies inside the visible bounds.
        /// </summary>
        public static readonly BindableProperty IsUserLocationVisibleProperty =
            BindableProperty.Create(nameof(IsUserLocationVisible),
                typeof(bool),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay);

        public bool IsUserLocationVisible
        {
            get => (bool)GetValue(IsUserLocationVisibleProperty);
            set => SetValue(IsUserLocationVisibleProperty, value);
        }

        /// <summary>
        /// Pushed straight into the user-location source on every change, independent of the
        /// loading stages, as one feature built from latitude and longitude.
        /// </summary>
        public static readonly BindableProperty UserLocationProperty =
            BindableProperty.Create(nameof(UserLocation),
                typeof(Location),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    // A null location hands on a null feature, which clears the marker.
                    view.SourceManager?.UpdateUserLocationSource(newValue is not Location currentLocation ? null :
                        FeatureProvider.GetCurrentLocationFeature(currentLocation.Latitude, currentLocation.Longitude));
                });

        public Location UserLocation
        {
            get => (Location)GetValue(UserLocationProperty);
            set => SetValue(UserLocationProperty, value);
        }

        /// <summary>
        /// The handler moves the CollectionChanged subscription from the old collection to the new
        /// one. Assigning a collection does not redraw the track by itself; only later changes to
        /// it do.
        /// </summary>
        public static readonly BindableProperty UserTrackProperty =
            BindableProperty.Create(nameof(UserTrack), typeof(ObservableCollection<Location>), typeof(TransportWaysView),
                null, BindingMode.TwoWay, propertyChanged: (bindable, oldValue, newValue) =>
                {
                    if (bindable is not MapViewWrapup mapView)
                        return;
                    if (newValue is IEnumerable<Location> newList && newList is INotifyCollectionChanged notifyNew)
                        notifyNew.CollectionChanged += mapView.UserTrackCollectionChanged;
                    if (oldValue is IEnumerable<Location> oldList && oldList is INotifyCollectionChanged notifyOld)
                        notifyOld.CollectionChanged -= mapView.UserTrackCollectionChanged;
                });

        public ObservableCollection<Location> UserTrack
        {
            get => (ObservableCollection<Location>)GetValue(UserTrackProperty);
            set => SetValue(UserTrackProperty, value);
        }

        /// <summary>
        /// Rebuilds the whole track feature from UserTrack on every add, remove or reset, whichever
        /// item changed.
        /// </summary>
        private void UserTrackCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e == null)
            {
                return;
            }

            // A GeoJSON LineString needs at least two positions, so with fewer points the provider
            // is given null instead of the list.
            if (UserTrack == null || UserTrack.Count < 2)
            {
                SourceManager?.UpdateUserTrackDataSource(FeatureProvider.GetUserTrackFeature(null));
            }
            else
            {
                SourceManager?.UpdateUserTrackDataSource(FeatureProvider.GetUserTrackFeature(UserTrack));
            }
        }

        /// <summary>
        /// Written by OnCameraMoveFinished with the settled camera's zoom and center once the
        /// debounce timer fires.
        /// </summary>
        public static readonly BindableProperty CurrentCameraOptionsProperty =
            BindableProperty.Create(nameof(CurrentCameraOptions),
                typeof(CameraOptions?),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay);

        public CameraOptions? CurrentCameraOptions
        {
            get => (CameraOptions?)GetValue(CurrentCameraOptionsProperty);
            set => SetValue(CurrentCameraOptionsProperty, value);
        }

        /// <summary>
        /// Each of the five data properties from here on reports its stage to
        /// UpdateMapByNewDataLoaded when it changes. DistinctColors is the first stage, and
        /// LayerManager is built from it.
        /// </summary>
        public static readonly BindableProperty DistinctColorsProperty =
            BindableProperty.Create(nameof(DistinctColors),
                typeof(IReadOnlyDictionary<string, int>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((MapViewWrapup)bindable).UpdateMapByNewDataLoaded(DataLoadingState.DistinctColorsLoaded));

        public IReadOnlyDictionary<string, int> DistinctColors
        {
            get => (IReadOnlyDictionary<string, int>)GetValue(DistinctColorsProperty);
            set => SetValue(DistinctColorsProperty, value);
        }

        /// <summary>
        /// Read when the lines stage is applied, together with BorderLine.
        /// </summary>
        public static readonly BindableProperty LinesProperty =
            BindableProperty.Create(nameof(Lines),
                typeof(IEnumerable<Feature>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((MapViewWrapup)bindable).UpdateMapByNewDataLoaded(DataLoadingState.LinesLoaded));

        public IEnumerable<Feature> Lines
        {
            get => (IEnumerable<Feature>)GetValue(LinesProperty);
            set => SetValue(LinesProperty, value);
        }

        /// <summary>
        /// Has no change handler: it is read only when AddDataToMap applies the lines stage, so a
        /// later change shows only when that stage is applied again.
        /// </summary>
        public static readonly BindableProperty BorderLineProperty =
            BindableProperty.Create(nameof(BorderLine),
                typeof(Feature),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay);

        public Feature BorderLine
        {
            get => (Feature)GetValue(BorderLineProperty);
            set => SetValue(BorderLineProperty, value);
        }

        /// <summary>
        /// Read together with StationsSecondary and StationsConnections when the stations stage is
        /// applied.
        /// </summary>
        public static readonly BindableProperty StationsProperty =
            BindableProperty.Create(nameof(Stations),
                typeof(IEnumerable<Feature>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((MapViewWrapup)bindable).UpdateMapByNewDataLoaded(DataLoadingState.StationsLoaded));

        public IEnumerable<Feature> Stations
        {
            get => (IEnumerable<Feature>)GetValue(StationsProperty);
            set => SetValue(StationsProperty, value);
        }

        /// <summary>
        /// Bitmaps added as generated map images in the station plates stage, before images and
        /// layers are built.
        /// </summary>
        public static readonly BindableProperty StationsPlatesProperty =
            BindableProperty.Create(nameof(StationsPlates),
                typeof(IReadOnlyDictionary<string, SKBitmap>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((MapViewWrapup)bindable).UpdateMapByNewDataLoaded(DataLoadingState.StationPlatesLoaded));

        public IReadOnlyDictionary<string, SKBitmap> StationsPlates
        {
            get => (IReadOnlyDictionary<string, SKBitmap>)GetValue(StationsPlatesProperty);
            set => SetValue(StationsPlatesProperty, value);
        }

        /// <summary>
        /// The last data stage; once it has arrived and the style is loaded,
        /// OnMapInitFinishedCommand runs.
        /// </summary>
        public static readonly BindableProperty LinesPlatesProperty =
            BindableProperty.Create(nameof(LinesPlates),
                typeof(IReadOnlyDictionary<string, SKBitmap>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) => ((MapViewWrapup)bindable).UpdateMapByNewDataLoaded(DataLoadingState.LinesPlatesLoaded));

        public IReadOnlyDictionary<string, SKBitmap> LinesPlates
        {
            get => (IReadOnlyDictionary<string, SKBitmap>)GetValue(LinesPlatesProperty);
            set => SetValue(LinesPlatesProperty, value);
        }

        /// <summary>
        /// Changing this property only resubscribes. The source itself is updated from
        /// OnStationsAcrossCollectionChanged when the collection raises a change.
        /// </summary>
        public static readonly BindableProperty StationsAcrossProperty =
            BindableProperty.Create(nameof(StationsAcross),
                typeof(ObservableCollectionEx<Feature>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    // Cancel first, so that a null or non-view-model BindingContext also leaves no
                    // old subscription running.
                    CancellationExtensions.CancelAndDisposeCanceller(ref view._stationsAcrossCanceller);
                    if (view.BindingContext == null)
                        return;

                    if (view.BindingContext is IMapViewModel vm)
                    {
                        view._stationsAcrossCanceller = new CancellationTokenSource();
                        // Subscribes to the view model's StationsAcross read from the
                        // BindingContext, not to newValue; the token passed to Subscribe disposes
                        // the subscription when it is cancelled.
                        vm?.StationsAcross?.ToCollectionChangedObservable()
                            .Subscribe(pattern => view.OnStationsAcrossCollectionChanged(pattern.Sender,
                            pattern.EventArgs), view._stationsAcrossCanceller.Token);
                    }
                });

        public ObservableCollectionEx<Feature> StationsAcross
        {
            get => (ObservableCollectionEx<Feature>)GetValue(StationsAcrossProperty);
            set => SetValue(StationsAcrossProperty, value);
        }

        /// <summary>
        /// Same resubscription pattern as StationsAcross, feeding
        /// OnStationsSecondaryCollectionChanged.
        /// </summary>
        public static readonly BindableProperty StationsSecondaryProperty =
            BindableProperty.Create(nameof(StationsSecondary),
                typeof(ObservableCollectionEx<Feature>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    CancellationExtensions.CancelAndDisposeCanceller(ref view._stationsSecondaryCanceller);
                    if (view.BindingContext == null)
                        return;

                    if (view.BindingContext is IMapViewModel vm)
                    {
                        view._stationsSecondaryCanceller = new CancellationTokenSource();
                        vm?.StationsSecondary?.ToCollectionChangedObservable()
                            .Subscribe(pattern => view.OnStationsSecondaryCollectionChanged(pattern.Sender,
                            pattern.EventArgs), view._stationsSecondaryCanceller.Token);
                    }
                });

        public ObservableCollectionEx<Feature> StationsSecondary
        {
            get => (ObservableCollectionEx<Feature>)GetValue(StationsSecondaryProperty);
            set => SetValue(StationsSecondaryProperty, value);
        }

        /// <summary>
        /// Same pattern again, feeding OnStationsConnectionCollectionChanged.
        /// </summary>
        public static readonly BindableProperty StationsConnectionsProperty =
            BindableProperty.Create(nameof(StationsConnections),
                typeof(ObservableCollectionEx<Feature>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    CancellationExtensions.CancelAndDisposeCanceller(ref view._stationsConnectionsCanceller);
                    if (view.BindingContext == null)
                        return;

                    if (view.BindingContext is IMapViewModel vm)
                    {
                        view._stationsConnectionsCanceller = new CancellationTokenSource();
                        vm?.StationsConnections?.ToCollectionChangedObservable()
                            .Subscribe(pattern => view.OnStationsConnectionCollectionChanged(pattern.Sender,
                            pattern.EventArgs), view._stationsConnectionsCanceller.Token);
                    }
                });

        public ObservableCollectionEx<Feature> StationsConnections
        {
            get => (ObservableCollectionEx<Feature>)GetValue(StationsConnectionsProperty);
            set => SetValue(StationsConnectionsProperty, value);
        }

        /// <summary>
        /// Pushes the features first, then sets opacity. With nothing highlighted and no
        /// StationsAcross, every listed layer goes back to 1. Otherwise lines and labels fade to
        /// FADED_OPACITY, station dots and line labels to FADED_OPACITY_STATIONS, and the highlight
        /// and StationsAcross layers return to 1.
        /// </summary>
        public static readonly BindableProperty HighlightedLinesProperty =
            BindableProperty.Create(nameof(HighlightedLines),
                typeof(IEnumerable<Feature>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    view.SourceManager?.UpdateHighlightedLinesDataSource(view.HighlightedLines);
                    // Checks only this property and StationsAcross, so clearing it restores full
                    // opacity even if HighlightedStations or SelectedStation is still set.
                    if ((view.HighlightedLines == null || !view.HighlightedLines.Any()) &&
                        (view.StationsAcross == null || !view.StationsAcross.Any()))
                    {
                        view.LayerManager?.SetOpacity(AllLayesToChangeOpacity, 1f);
                    }
                    else
                    {
                        // Order matters: ids such as l-line-w-hl and l-station-hl are in a faded
                        // list and also in AllLayersForStationsAcross, and the last call leaves
                        // them at 1.
                        view.LayerManager?.SetOpacity(AllLayersForMaxOpacity, MapProperties.FADED_OPACITY);
                        view.LayerManager?.SetOpacity(AllLayersForMiddleOpacity, MapProperties.FADED_OPACITY_STATIONS);
                        view.LayerManager?.SetOpacity(AllLayersForStationsAcross, 1f);
                    }
                });

        public IEnumerable<Feature> HighlightedLines
        {
            get => (IEnumerable<Feature>)GetValue(HighlightedLinesProperty);
            set => SetValue(HighlightedLinesProperty, value);
        }

        /// <summary>
        /// Same source update and opacity rule as HighlightedLines, keyed on this property.
        /// </summary>
        public static readonly BindableProperty HighlightedStationsProperty =
            BindableProperty.Create(nameof(HighlightedStations),
                typeof(IEnumerable<Feature>),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    view.SourceManager?.UpdateHighlightedStationsDataSource(view.HighlightedStations);
                    if ((view.HighlightedStations == null || !view.HighlightedStations.Any()) &&
                        (view.StationsAcross == null || !view.StationsAcross.Any()))
                    {
                        view.LayerManager?.SetOpacity(AllLayesToChangeOpacity, 1f);
                    }
                    else
                    {
                        view.LayerManager?.SetOpacity(AllLayersForMaxOpacity, MapProperties.FADED_OPACITY);
                        view.LayerManager?.SetOpacity(AllLayersForMiddleOpacity, MapProperties.FADED_OPACITY_STATIONS);
                        view.LayerManager?.SetOpacity(AllLayersForStationsAcross, 1f);
                    }
                });

        public IEnumerable<Feature> HighlightedStations
        {
            get => (IEnumerable<Feature>)GetValue(HighlightedStationsProperty);
            set => SetValue(HighlightedStationsProperty, value);
        }

        /// <summary>
        /// Its handler tests the single feature for null where the list handlers test for any
        /// items.
        /// </summary>
        public static readonly BindableProperty SelectedStationProperty =
            BindableProperty.Create(nameof(SelectedStation), typeof(Feature), typeof(MapViewWrapup), null, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                var view = (MapViewWrapup)bindable;
                view.SourceManager?.UpdateSelectedStationDataSource(view.SelectedStation);
                // A selection dims lines and labels, then sets the StationsAcross layers back to
                // 1, like the other highlight handlers.
                if (view.SelectedStation == null &&
                    (view.StationsAcross == null || !view.StationsAcross.Any()))
                {
                    view.LayerManager?.SetOpacity(AllLayesToChangeOpacity, 1f);
                }
                else
                {
                    view.LayerManager?.SetOpacity(AllLayersForMaxOpacity, MapProperties.FADED_OPACITY);
                    view.LayerManager?.SetOpacity(AllLayersForMiddleOpacity, MapProperties.FADED_OPACITY_STATIONS);
                    view.LayerManager?.SetOpacity(AllLayersForStationsAcross, 1f);
                }

            });

        public Feature SelectedStation
        {
            get => (Feature)GetValue(SelectedStationProperty);
            set => SetValue(SelectedStationProperty, value);
        }

        /// <summary>
        /// Forwarded to its source on each change, with no opacity change.
        /// </summary>
        public static readonly BindableProperty LinesAcrossProperty =
            BindableProperty.Create(nameof(LinesAcross), typeof(IEnumerable<Feature>), typeof(MapViewWrapup), null, BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    view.SourceManager?.UpdateLinesAcrossDataSource(view.LinesAcross);
                });

        public IEnumerable<Feature> LinesAcross
        {
            get => (IEnumerable<Feature>)GetValue(LinesAcrossProperty);
            set => SetValue(LinesAcrossProperty, value);
        }

        public static readonly BindableProperty StationSelectedProperty = BindableProperty.Create(
            nameof(OnStationSelectedCommand), typeof(ICommand), typeof(MapViewWrapup), null, BindingMode.TwoWay);

        public ICommand OnStationSelectedCommand
        {
            get => (ICommand)GetValue(StationSelectedProperty);
            set => SetValue(StationSelectedProperty, value);
        }

        /// <summary>
        /// Executed with the int LineID of the first tapped line, only when no station was hit.
        /// </summary>
        public static readonly BindableProperty LineSelectedProperty = BindableProperty.Create(
            nameof(OnLineSelectedCommand), typeof(ICommand), typeof(MapViewWrapup), null, BindingMode.TwoWay);

        public ICommand OnLineSelectedCommand
        {
            get => (ICommand)GetValue(LineSelectedProperty);
            set => SetValue(LineSelectedProperty, value);
        }

        /// <summary>
        /// Executed with null when a tap has no usable position, hits no rendered feature, or hits
        /// neither a station nor a line.
        /// </summary>
        public static readonly BindableProperty OnDeselectedProperty = BindableProperty.Create(
            nameof(OnDeselectedCommand), typeof(ICommand), typeof(MapViewWrapup), null, BindingMode.TwoWay);

        public ICommand OnDeselectedCommand
        {
            get => (ICommand)GetValue(OnDeselectedProperty);
            set => SetValue(OnDeselectedProperty, value);
        }

        /// <summary>
        /// Executed with the long StationID of the first tapped station.
        /// </summary>
        public static readonly BindableProperty StationABSelectedProperty = BindableProperty.Create(
            nameof(OnStationABSelectedCommand), typeof(ICommand), typeof(MapViewWrapup), null, BindingMode.TwoWay);

        public ICommand OnStationABSelectedCommand
        {
            get => (ICommand)GetValue(StationABSelectedProperty);
            set => SetValue(StationABSelectedProperty, value);
        }

        /// <summary>
        /// Executed once all data has arrived and the style is loaded; both state handlers check
        /// for this.
        /// </summary>
        public static readonly BindableProperty OnMapInitFinishedProperty = BindableProperty.Create(
            nameof(OnMapInitFinishedCommand), typeof(ICommand), typeof(MapViewWrapup), null, BindingMode.TwoWay);

        public ICommand OnMapInitFinishedCommand
        {
            get => (ICommand)GetValue(OnMapInitFinishedProperty);
            set => SetValue(OnMapInitFinishedProperty, value);
        }

        public static readonly BindableProperty IsUserTrackVisibleProperty =
            BindableProperty.Create(nameof(IsUserTrackVisible),
                typeof(bool?),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    // The value is kept and applied again whenever layers are added, since a
                    // rebuild gives them their default visibility. A later value overwrites it.
                    view._pendingUserTrackVisibility = (bool?)newValue;
                    // Before LayerManager exists the value is only stored;
                    // ApplyPendingVisibilityChanges applies it once layers are built.
                    if (view.LayerManager != null && newValue is bool isVisible)
                    {
                        view.ChangeLayerVisibility(new[] { "l-user-track" }, isVisible);
                    }
                });

        public bool? IsUserTrackVisible
        {
            get => (bool?)GetValue(IsUserTrackVisibleProperty);
            set => SetValue(IsUserTrackVisibleProperty, value);
        }

        public static readonly BindableProperty IsBusVisibleProperty =
            BindableProperty.Create(nameof(IsBusVisible),
                typeof(bool?),
                typeof(MapViewWrapup),
                null,
                BindingMode.TwoWay,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    var view = (MapViewWrapup)bindable;
                    view._pendingBusVisibility = (bool?)newValue;
                    if (view.LayerManager != null && newValue is bool isVisible)
                    {
                        // Same id list as in ApplyPendingVisibilityChanges; keep the two in step
                        // when bus layers change.
                        view.ChangeLayerVisibility(new[] { "l-line-b", "l-line-b-dash", "l-label-station-b",
                            "l-label-station-b-sel", "l-line-b-hl",
                            "l-line-b-dash", "l-line-b-dash-hl", "l-line-b-dash-sel", "l-line-b-sel", "l-station-b",
                            "l-station-b-sel", "l-b-i-station-r" }, isVisible);
                    }
                });

        public bool? IsBusVisible
        {
            get => (bool?)GetValue(IsBusVisibleProperty);
            set => SetValue(IsBusVisibleProperty, value);
        }
        #endregion
        #region ExposedMethods
        /// <summary>
        /// Public entry point; does nothing until the colors stage has created LayerManager.
        /// </summary>
        public void ChangeLayerVisibility(string[] layers, bool isVisible)
        {
            if (LayerManager == null)
                return;
            LayerManager.ChangeLayerVisibility(layers, isVisible);
        }
        #endregion
        #region LifeCycle

        /// <summary>
        /// Pair with OnDisappearing. Each call adds a handler, so two OnAppearing calls with no
        /// OnDisappearing between them run OnThemeChanged twice per theme change.
        /// </summary>
        public void OnAppearing()
        {
            if (_styleService == null)
            {
                // Looked up only while still null, so a service found once is reused.
                _styleService = Application.Current?.Handler?.MauiContext?.Services?.GetService<IStyleService>();
            }
            if (_styleService == null)
            {
                return;
            }
            _styleService.OnThemeChangedEvent += OnThemeChanged;
        }

        /// <summary>
        /// Removes the handler added by OnAppearing; does nothing if the service was never found.
        /// </summary>
        public void OnDisappearing()
        {
            if (_styleService == null)
            {
                return;
            }
            _styleService.OnThemeChangedEvent -= OnThemeChanged;
        }
        #endregion
        /// <summary>
        /// SourceManager and AnimationManager are created here, but LayerManager waits for
        /// DistinctColors. The four map commands drive OnMapLoadingStateChanged.
        /// </summary>
        public MapViewWrapup()
        {
            MauiMapView = new MapboxView
            {
                MapReadyCommand = new Command(OnMapReady),
                StyleLoadedCommand = new Command(OnStyleLoaded),
                MapLoadedCommand = new Command(OnMapLoaded),
                MapLoadingErrorCommand = new Command(OnMapLoadingError)
            };
            Content = MauiMapView;
            SourceManager = new SourceManager(MauiMapView);
            AnimationManager = new AnimationManager(MauiMapView);
        }

        #region MapFocus
        /// <summary>
        /// Runs from the TargetCameraOptions change handler; only Center and Zoom are copied into a
        /// fresh CameraOptions before flying.
        /// </summary>
        private void FocusandScaleCurrentCameratoCameraOptions()
        {
            if (MauiMapView == null)
                return;
            if (TargetCameraOptions == null)
                return;
            var cameraOptions = new CameraOptions
            {
                Center = TargetCameraOptions?.Center,
                Zoom = TargetCameraOptions?.Zoom
            };
            AnimationManager?.CameraFlyTo(cameraOptions);
            MauiMapView.CameraOptions = cameraOptions;
        }
        #endregion
        #region MapEvents
        /// <summary>
        /// First map callback. It sets a fixed start camera at zoom 10, marks the center visible
        /// and the user location not visible, and picks the style from the app theme before
        /// reporting MapReady.
        /// </summary>
        private void OnMapReady()
        {
            if (MauiMapView == null)
                return;
            
            MauiMapView.CameraOptions = new CameraOptions
            {
                Center = new GeoJSON.Text.Geometry.Position(53.56, 10),
                Zoom = 10
            };
            IsMapCenterVisible = true;
            IsUserLocationVisible = false;
            var app = Microsoft.Maui.Controls.Application.Current;
            // With no current Application the dark style is chosen.
            bool isDark = app?.RequestedTheme.Equals(AppTheme.Dark) ?? true;
            MauiMapView.MapboxStyle = isDark ? MapboxStyle.DARK : MapboxStyle.MAPBOX_STREETS;

            OnMapLoadingStateChanged(MapLoadingState.MapReady);
        }
        /// <summary>
        /// Hides the scale bar each time a style finishes loading, then reports StyleLoaded.
        /// </summary>
        private void OnStyleLoaded()
        {
            if (MauiMapView != null)
                MauiMapView.ScaleBarVisibility = OrnamentVisibility.Hidden;
            OnMapLoadingStateChanged(MapLoadingState.StyleLoaded);
        }
        protected void OnMapLoaded()
        {
            // mapLoadingState is set before the call; OnMapLoadingStateChanged then sets it again
            // to the same value.
            OnMapLoadingStateChanged(mapLoadingState = MapLoadingState.MapLoaded);
            // Tap and camera handlers are attached only after the map is loaded.
            AddMapEvents();
        }

        /// <summary>
        /// Static, so subscribers hear errors from every instance.
        /// </summary>
        public static event Action LostInternetConnectionError;
        public static event Action MapLoadingError;

        /// <summary>
        /// A load error while the device has no internet access raises LostInternetConnectionError;
        /// any other raises MapLoadingError.
        /// </summary>
        private static void OnMapLoadingError()
        {
            if (Connectivity.Current.NetworkAccess != NetworkAccess.Internet)
            {
                LostInternetConnectionError?.Invoke();
            }
            else
            {
                MapLoadingError?.Invoke();
            }
        }

        protected void AddMapEvents()
        {
            if (MauiMapView == null)
                return;

            if (_timer == null)
                _timer = Application.Current?.Handler?.MauiContext?.Services?.GetService<ITimerService>();
            // Remove before add, so a repeated MapLoaded leaves one handler of each kind rather
            // than two.
            MauiMapView.MapTapped -= Map_MapTapped;
            MauiMapView.MapTapped += Map_MapTapped;
            MauiMapView.CameraChanged -= CameraChanged;
            MauiMapView.CameraChanged += CameraChanged;
        }

        /// <summary>
        /// Applies what map readiness now allows, under SyncLock. MapReady and StyleLoaded permit
        /// only the colors step; layers and sources wait for MapLoaded. For MapLoaded, each flag
        /// means the data has reached that stage and it is not applied yet, and layers need only
        /// the colors data. Example: colors, lines and stations arrive first, and MapReady builds
        /// LayerManager (applied = DistinctColorsLoaded). MapLoaded then adds layers, lines and
        /// stations and leaves applied at StationsLoaded.
        /// </summary>
        protected async void OnMapLoadingStateChanged(MapLoadingState newMapLoadingState)
        {
            using (await SyncLock.Acquire())
            {
                switch (newMapLoadingState)
                {
                    case MapLoadingState.MapReady:
                    case MapLoadingState.StyleLoaded:
                        // Recreates LayerManager only if the colors data is in and not yet
                        // applied, for example after OnThemeChanged reset the applied stage.
                        dataAppliedState = AddDataToMap(dataLoadingState >= DataLoadingState.DistinctColorsLoaded &&
                        dataAppliedState < DataLoadingState.DistinctColorsLoaded);
                        break;
                    case MapLoadingState.MapLoaded:
                        dataAppliedState = AddDataToMap(dataLoadingState >= DataLoadingState.DistinctColorsLoaded &&
                             dataAppliedState < DataLoadingState.DistinctColorsLoaded,
                             dataLoadingState >= DataLoadingState.DistinctColorsLoaded &&
                             dataAppliedState < DataLoadingState.LayersLoaded,
                             dataLoadingState >= DataLoadingState.LinesLoaded &&
                             dataAppliedState < DataLoadingState.LinesLoaded,
                             dataLoadingState >= DataLoadingState.StationsLoaded &&
                            dataAppliedState < DataLoadingState.StationsLoaded,
                            dataLoadingState >= DataLoadingState.StationPlatesLoaded &&
                            dataAppliedState < DataLoadingState.StationPlatesLoaded,
                            dataLoadingState >= DataLoadingState.LinesPlatesLoaded &&
                            dataAppliedState < DataLoadingState.LinesPlatesLoaded);
                        break;
                }
                mapLoadingState = newMapLoadingState;
                // Covers data that finished before the map: the last data stage is already
                // recorded and the style is now loaded.
                if (dataLoadingState.Equals(DataLoadingState.LinesPlatesLoaded) && mapLoadingState >= MapLoadingState.StyleLoaded)
                    OnMapInitFinishedCommand?.Execute(null);
            }
        }

        /// <summary>
        /// Applies what a newly arrived data stage allows, under SyncLock. Colors may be applied
        /// once the map is past Loading; everything else waits for MapLoaded. Each later case also
        /// passes the flags for all earlier stages not yet applied, so stages that arrived before
        /// the map was loaded are caught up here.
        /// </summary>
        protected async void UpdateMapByNewDataLoaded(DataLoadingState newDataLoadingState)
        {
            using (await SyncLock.Acquire())
            {
                switch (newDataLoadingState)
                {
                    case DataLoadingState.DistinctColorsLoaded:
                        // No applied-stage checks here. A new DistinctColors value rebuilds
                        // LayerManager, and on a loaded map it re-adds empty sources, static
                        // images and layers, moving the applied stage to LayersLoaded even if it
                        // was further on.
                        dataAppliedState = AddDataToMap(
                            mapLoadingState > MapLoadingState.Loading,
                            mapLoadingState == MapLoadingState.MapLoaded);
                        break;
                    case DataLoadingState.LinesLoaded:
                        // Example with the map loaded and only colors applied: lines arriving
                        // passes false, true, true, so layers are built, the lines and border
                        // sources are filled, and applied ends at LinesLoaded.
                        dataAppliedState = AddDataToMap(
                        mapLoadingState > MapLoadingState.Loading &&
                        dataAppliedState < DataLoadingState.DistinctColorsLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LayersLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LinesLoaded);
                        break;
                    case DataLoadingState.StationsLoaded:
                        dataAppliedState = AddDataToMap(
                        mapLoadingState > MapLoadingState.Loading &&
                        dataAppliedState < DataLoadingState.DistinctColorsLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LayersLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LinesLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.StationsLoaded);
                        break;
                    case DataLoadingState.StationPlatesLoaded:
                        dataAppliedState = AddDataToMap(
                        mapLoadingState > MapLoadingState.Loading &&
                        dataAppliedState < DataLoadingState.DistinctColorsLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LayersLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LinesLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.StationsLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.StationPlatesLoaded);
                        break;
                    case DataLoadingState.LinesPlatesLoaded:
                        dataAppliedState = AddDataToMap(
                        mapLoadingState > MapLoadingState.Loading &&
                        dataAppliedState < DataLoadingState.DistinctColorsLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LayersLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LinesLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.StationsLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.StationPlatesLoaded,
                        mapLoadingState == MapLoadingState.MapLoaded &&
                        dataAppliedState < DataLoadingState.LinesPlatesLoaded);
                        break;
                    // Loading is accepted and only recorded; it applies nothing.
                    case DataLoadingState.Loading:
                        break;
                    // Any value outside the enum throws inside this async void method.
                    default:
                        throw new Exception("Unknown DataLoadingState");
                }
                // Overwritten even by an earlier stage. After Stations, a late Lines update sets
                // it back to LinesLoaded, and a MapLoaded after that would apply only up to lines.
                dataLoadingState = newDataLoadingState;
                // The init-finished command fires when the last data stage lands once the style
                // is loaded. The same check in OnMapLoadingStateChanged covers the opposite
                // arrival order, so it can fire more than once (again after a theme change).
                if (dataLoadingState.Equals(DataLoadingState.LinesPlatesLoaded) && mapLoadingState >= MapLoadingState.StyleLoaded)
                    OnMapInitFinishedCommand?.Execute(null);
            }
        }

        /// <summary>
        /// Applies the requested stages in enum order and returns the last one applied, or the
        /// incoming dataAppliedState if none was. Images and layers are built once per call, by
        /// whichever of the layers, station plates and lines plates steps comes last among those
        /// requested. This puts the generated plate images in place before AddLayers runs.
        /// </summary>
        protected virtual DataLoadingState AddDataToMap(bool addColorsAndEmptySources = false,
            bool addLayres = false,
            bool addLinesSource = false,
            bool addStationsSource = false,
            bool addStationPlates = false,
            bool addLinesPlates = false)
        {
            // Works on a copy; the caller stores the result, so the field changes only under
            // SyncLock.
            DataLoadingState dataAppliedStateLocal = dataAppliedState;
            if (MauiMapView == null)
                return dataAppliedStateLocal;

            if (addColorsAndEmptySources)
            {
                // A fresh LayerManager each time, holding the current DistinctColors.
                LayerManager = new LayerManager(MauiMapView, DistinctColors);
                dataAppliedStateLocal = DataLoadingState.DistinctColorsLoaded;
            }

            // Without a LayerManager no later stage runs and the returned stage does not advance,
            // so those stages are tried again on the next event.
            if (SourceManager == null || LayerManager == null)
                return dataAppliedStateLocal;

            if (addLayres)
            {
                SourceManager.AddEmptyDataSources();
                SourceManager.AddStaticImages();
                // Defers images and layers when a plates step follows in this same call.
                if (!addStationPlates && !addLinesPlates)
                {
                    LayerManager.AddImages();
                    LayerManager.AddLayers();
                    ApplyPendingVisibilityChanges();
                }
                dataAppliedStateLocal = DataLoadingState.LayersLoaded;
            }

            if (addLinesSource)
            {
                // BorderLine is applied along with Lines, since it has no handler of its own.
                SourceManager.UpdateBorderLineDataSource(BorderLine);
                SourceManager.UpdateLinesDataSource(Lines);
                dataAppliedStateLocal = DataLoadingState.LinesLoaded;
            }

            if (addStationsSource)
            {
                SourceManager.UpdateStationDataSource(Stations);
                // Secondary stations and connections are pushed here as well as from their own
                // collection handlers.
                SourceManager.UpdateStationSecondaryDataSource(StationsSecondary);
                SourceManager.UpdateStationConnectionsDataSource(StationsConnections);
                dataAppliedStateLocal = DataLoadingState.StationsLoaded;
            }

            if (addStationPlates)
            {
                SourceManager.AddGeneratedImages(StationsPlates, false);
                // When lines plates follow in this call, that step builds the images and layers
                // instead.
                if (!addLinesPlates)
                {
                    LayerManager.AddImages();
                    LayerManager.AddLayers();
                    ApplyPendingVisibilityChanges();
                }
                dataAppliedStateLocal = DataLoadingState.StationPlatesLoaded;
            }

            if (addLinesPlates)
            {
                SourceManager.AddGeneratedImages(LinesPlates, true);
                LayerManager.AddImages();
                LayerManager.AddLayers();
                ApplyPendingVisibilityChanges();
                dataAppliedStateLocal = DataLoadingState.LinesPlatesLoaded;
            }
            return dataAppliedStateLocal;
        }

        /// <summary>
        /// The last value set is applied after every layer rebuild, since AddLayers gives the
        /// layers their default visibility again.
        /// </summary>
        private void ApplyPendingVisibilityChanges()
        {
            // Called right after AddLayers, and before that the stored values are only kept; the
            // bus list matches the one in the IsBusVisible handler.
            if (_pendingBusVisibility.HasValue)
            {
                ChangeLayerVisibility(new[] { "l-line-b", "l-line-b-dash", "l-label-station-b",
                    "l-label-station-b-sel", "l-line-b-hl", "l-line-b-dash", "l-line-b-dash-hl",
                    "l-line-b-dash-sel", "l-line-b-sel", "l-station-b", "l-station-b-sel", "l-b-i-station-r" },
                    _pendingBusVisibility.Value);
            }

            if (_pendingUserTrackVisibility.HasValue)
            {
                ChangeLayerVisibility(new[] { "l-user-track" }, _pendingUserTrackVisibility.Value);
            }
        }

        /// <summary>
        /// Turns a tap into a command. No position, or a latitude of exactly 0, deselects at once.
        /// Otherwise the rendered features under the tap point are queried in LayerManager's
        /// layers, secondary station features are dropped, and the rest become ClickResults for
        /// OnClickResultReady.
        /// </summary>
        protected async void Map_MapTapped(object sender, MapTappedEventArgs e)
        {
            if (MauiMapView == null)
                return;
            
            if (e.Position is null || e.Position.MapPosition.Latitude.Equals(0d))
            {
                OnDeselectedCommand?.Execute(null);
                return;
            }
            // LayerIds come from LayerManager; before it exists, the list passed is null.
            var allFeatures = await MauiMapView.QueryManager.QueryRenderedFeaturesWith(
                e.Position.ScreenPosition,
                new RenderedQueryOptions { LayerIds = LayerManager?.GetAllLayerIds() });
            if (allFeatures is null || !allFeatures.Any())
            {
                OnDeselectedCommand?.Execute(null);
                return;
            }

            // Features whose STYLE is st-sec are left out, so a tap that hits only those
            // deselects.
            var allClicks = allFeatures
                .Where(f => !(f.QueriedFeature.Feature.Properties.ContainsKey("STYLE")
                && f.QueriedFeature.Feature.Properties["STYLE"].Equals("st-sec")))
                .Select(f =>
                {
                    long stationID = -1;
                    int lineID = -1;
                    int priority = 100;
                    string featureType = f.QueriedFeature.Feature.Properties.ContainsKey("TYPE") ? f.QueriedFeature.Feature.Properties["TYPE"].ToString() : "";
                    if (f.QueriedFeature.Feature.Properties.ContainsKey("STATIONID"))
                    {
                        stationID = Int64.Parse(f.QueriedFeature.Feature.Properties["STATIONID"].ToString() ?? "-1");
                    }
                    // ACROSS is stripped before parsing, so a LINEID of ACROSS12 yields 12. An
                    // unparsable value gives -1, and a missing key leaves the initial -1.
                    if (f.QueriedFeature.Feature.Properties.TryGetValue("LINEID", out var rawId) &&
                            !int.TryParse(rawId?.ToString()?.Replace("ACROSS", ""), out lineID))
                    {
                        lineID = -1;
                    }
                    if (featureType == "station")
                        priority = 3;
                    else if (featureType == "line")
                        priority = 5;
                    return new ClickResult
                    {
                        Priority = priority,
                        Lat = e.Position.MapPosition.Latitude,
                        Lon = e.Position.MapPosition.Longitude,
                        FeatureType = featureType,
                        StationID = stationID,
                        LineID = lineID,
                        LineName = f.QueriedFeature.Feature.Properties.ContainsKey("LINENAME") ? f.QueriedFeature.Feature.Properties["LINENAME"].ToString() : "",
                        LinesAcrossID = f.QueriedFeature.Feature.Properties.ContainsKey("LINESACROSSID") ? f.QueriedFeature.Feature.Properties["LINESACROSSID"].ToString() : "",
                        LabelName = f.QueriedFeature.Feature.Properties.ContainsKey("LABELID") ? f.QueriedFeature.Feature.Properties["LABELID"].ToString() : "",
                        LabelZoom = f.QueriedFeature.Feature.Properties.ContainsKey("ZOOMID") ? f.QueriedFeature.Feature.Properties["ZOOMID"].ToString() : ""
                    };
                })?.ToList();
            if (allClicks is null || !allClicks.Any())
            {
                OnDeselectedCommand?.Execute(null);
                return;
            }
            OnClickResultReady(allClicks);
        }

        /// <summary>
        /// Debounce. A change within 500 ms of the previous one stops the pending timer, then a new
        /// 600 ms one-shot timer is started with this change's arguments, so OnCameraMoveFinished
        /// sees the latest camera.
        /// </summary>
        protected async void CameraChanged(object sender, CameraChangedEventArgs e)
        {
            if (MauiMapView == null)
                return;
            var now = DateTime.Now;
            TimeSpan? timeSpan;
            if (LastCameraUpdate != null)
                timeSpan = now - LastCameraUpdate;
            else
                timeSpan = default;
            // The first change has no previous time, so the gap counts as 1000 and a running timer
            // is not stopped.
            var difference = timeSpan?.Milliseconds ?? 1000;
            // Example: two changes 200 ms apart stop the timer from the first before the second
            // starts its own.
            if (difference < 500 && _timer.IsRunning())
            {
                await _timer.Stop();
            }
            LastCameraUpdate = DateTime.Now;
            await _timer.StartOneTimeMs(600, () => OnCameraMoveFinished(e));
        }

        /// <summary>
        /// Time of the previous camera change, null until the first.
        /// </summary>
        DateTime? LastCameraUpdate;
        /// <summary>
        /// Publishes the settled zoom and center, then sets IsUserLocationVisible from whether the
        /// user's point lies within the camera's coordinate bounds.
        /// </summary>
        protected async Task OnCameraMoveFinished(CameraChangedEventArgs e)
        {
            if (MauiMapView == null)
                return;
            var cameraOptions = new CameraOptions
            {
                Zoom = e.Options.Zoom,
                Center = e.Options.Center
            };
            // Set before the bounds check, so it updates even when bounds cannot be computed.
            CurrentCameraOptions = cameraOptions;
            var bounds = MauiMapView.GetCoordinateBoundsForCamera(cameraOptions);
            // X holds latitude and Y longitude; with no UserLocation the point is (0, 0).
            var location = new Point(UserLocation?.Latitude ?? 0, UserLocation?.Longitude ?? 0);
            if (bounds == null)
                return;
            IsUserLocationVisible = IsPointInBounds(location, bounds);
        }
        /// <summary>
        /// Inclusive range test on both axes. Example: with southwest (10, 20) and northeast (11,
        /// 21), point (10.5, 20.5) is inside and (10.5, 21.5) is not.
        /// </summary>
        static bool IsPointInBounds(Point point, CoordinateBounds bounds)
        {
            var latitudeInRange = point.X >= bounds.Southwest.Latitude && point.X <= bounds.Northeast.Latitude;
            var longitudeInRange = point.Y >= bounds.Southwest.Longitude && point.Y <= bounds.Northeast.Longitude;
            return latitudeInRange && longitudeInRange;
        }
        /// <summary>
        /// A station hit wins over a line hit whatever the list order; within each kind, the first
        /// in query order is used. If neither is present, it deselects.
        /// </summary>
        public void OnClickResultReady(IEnumerable<ClickResult> allFeatures)
        {
            ClickResult station = allFeatures?.FirstOrDefault(f => f.Priority == 3);
            if (station != null)
            {
                OnStationABSelectedCommand?.Execute(station.StationID);
                return;
            }
            ClickResult line = allFeatures?.FirstOrDefault(f => f.Priority == 5);
            if (line != null)
            {
                OnLineSelectedCommand?.Execute(line.LineID);
                return;
            }
            OnDeselectedCommand?.Execute(null);
        }

        /// <summary>
        /// Re-sends the whole collection on every change notification.
        /// </summary>
        public void OnStationsSecondaryCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
        {
            SourceManager?.UpdateStationSecondaryDataSource(StationsSecondary);
        }

        public void OnStationsConnectionCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
        {
            SourceManager?.UpdateStationConnectionsDataSource(StationsConnections);
        }

        /// <summary>
        /// Besides refreshing the StationsAcross source, applies the same fade rule as the
        /// highlight handlers, keyed on StationsAcross alone.
        /// </summary>
        public void OnStationsAcrossCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArgs)
        {
            SourceManager?.UpdateStationAcrossDataSource(StationsAcross);
            if (StationsAcross == null || !StationsAcross.Any())
            {
                LayerManager?.SetOpacity(AllLayesToChangeOpacity, 1f);
            }
            else
            {
                LayerManager?.SetOpacity(AllLayersForMaxOpacity, MapProperties.FADED_OPACITY);
                LayerManager?.SetOpacity(AllLayersForMiddleOpacity, MapProperties.FADED_OPACITY_STATIONS);
                LayerManager?.SetOpacity(AllLayersForStationsAcross, 1f);
            }
        }

        /// <summary>
        /// Every layer that is reset to full opacity when nothing is highlighted.
        /// </summary>
        private static readonly string[] AllLayesToChangeOpacity = {"l-line-w", "l-line-funicable",
            "l-line-b", "l-line-b-dash", "l-line-r", "l-line-r-dash", "l-line-m", "l-line-w-hl", "l-line-b-hl",
            "l-line-b-dash-hl", "l-line-r-hl", "l-line-r-dash-hl", "l-line-m-hl", "l-label-station-b",
            "l-label-station-m", "l-label-station-m-last", "l-label-station-m-transit", "l-label-station-r",
            "l-label-station-r-last", "l-i-station-r", "l-b-i-station-r", "l-i-station-r-sec", "l-station-b",
            "l-station-m", "l-station-m-last", "l-station-m-transit", "l-station-m-transit-2", "l-station-r",
            "l-station-r-last", "l-station-w", "l-station-funicable", "l-station-sec", "l-line-label",
            "l-line-label-12", "l-line-label-13", "l-line-label-14", "l-line-label-15", "l-line-label-16",
            "l-line-label-hl", "l-line-label-12-hl", "l-line-label-13-hl", "l-line-label-14-hl",
            "l-line-label-15-hl", "l-line-label-16-hl"
        };

        /// <summary>
        /// Lines and station labels, faded to FADED_OPACITY while something is highlighted.
        /// </summary>
        private static readonly string[] AllLayersForMaxOpacity = { "l-line-w", "l-line-funicable",
            "l-line-b", "l-line-b-dash", "l-line-r", "l-line-r-dash", "l-line-m", "l-line-w-hl", "l-line-b-hl",
            "l-line-b-dash-hl", "l-line-r-hl", "l-line-r-dash-hl", "l-line-m-hl", "l-label-station-ab",
            "l-label-station-hl", "l-label-station-b", "l-label-station-m", "l-label-station-m-last",
            "l-label-station-m-transit", "l-label-station-r", "l-label-station-r-last"
        };

        /// <summary>
        /// Station dots and line labels, faded to FADED_OPACITY_STATIONS.
        /// </summary>
        private static readonly string[] AllLayersForMiddleOpacity = {"l-station-hl",
            "l-station-funicable", "l-station-b", "l-station-m", "l-station-m-last", "l-station-m-transit",
            "l-station-m-transit-2", "l-station-r", "l-station-r-last", "l-station-w", "l-line-label",
            "l-line-label-12", "l-line-label-13", "l-line-label-14", "l-line-label-15", "l-line-label-16",
            "l-line-label-hl", "l-line-label-12-hl", "l-line-label-13-hl", "l-line-label-14-hl",
            "l-line-label-15-hl", "l-line-label-16-hl"
        };

        /// <summary>
        /// Set back to 1 after the fades; applied last, so ids shared with the faded lists stay
        /// fully visible.
        /// </summary>
        private static readonly string[] AllLayersForStationsAcross = { "l-station-sec", "l-station-sec-sel",
            "l-station-hl", "l-i-station-r-sec", "l-label-station-ab", "l-label-station-hl", "l-label-station-r-last-hl",
            "l-label-station-m-last-hl", "l-line-w-hl", "l-line-b-hl", "l-line-b-dash-hl", "l-line-r-hl", "l-line-r-dash-hl",
            "l-line-m-hl", "l-line-funicable-hl"
        };
        #endregion
        #region ThemeChanged
        /// <summary>
        /// Switches between the dark and streets styles, and resets the applied stage so the colors
        /// and all later stages count as not yet on the map.
        /// </summary>
        private void OnThemeChanged(AppTheme theme)
        {
            if (MauiMapView == null)
                return;
            MauiMapView.MapboxStyle = theme.Equals(AppTheme.Dark) ? MapboxStyle.DARK : MapboxStyle.MAPBOX_STREETS;
            // With the state checks above, a following StyleLoaded can recreate LayerManager, and
            // MapLoaded or later data events re-add layers and sources.
            dataAppliedState = DataLoadingState.Loading;
        }
        #endregion ThemeChanged
        #region Destructor
        /// <summary>
        /// Finalizer that detaches the tap and camera handlers and stops a running timer without
        /// awaiting it.
        /// </summary>
        ~MapViewWrapup()
        {
            if (MauiMapView == null)
                return;
            MauiMapView.MapTapped -= Map_MapTapped;
            MauiMapView.CameraChanged -= CameraChanged;
            if (_timer != null && _timer.IsRunning())
                _timer.Stop();
        }
        #endregion
        #region ProtectedTypes

        /// <summary>
        /// Order matters: the handlers compare these values with &gt; and ==.
        /// </summary>
        protected enum MapLoadingState
        {
            Loading,
            MapReady,
            StyleLoaded,
            MapLoaded
        }

        /// <summary>
        /// Order matters: stages are compared with &gt;= and &lt;, and AddDataToMap applies them in
        /// this order.
        /// </summary>
        protected enum DataLoadingState
        {
            Loading,
            DistinctColorsLoaded,
            LayersLoaded,
            LinesLoaded,
            StationsLoaded,
            StationPlatesLoaded,
            LinesPlatesLoaded
        }
        #endregion

    }
}
