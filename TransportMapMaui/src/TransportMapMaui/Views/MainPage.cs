/*
 * Builds the main map screen in code. The view model passed in becomes the page's BindingContext,
 * and GetMainLayout stacks the map, progress bar, schedules bar, search bar, transport ways panel
 * and download button in one Grid. Each builder creates its control and binds its properties by
 * name to MapViewModel members, so data and commands move between controls and view model only
 * through those bindings. The map view is also kept in a field so the page's appearing and
 * disappearing events can be passed on to it.
 */
using TransportMapMaui.ViewModels;
using TransportMapMaui.Views.MapBox;

namespace TransportMapMaui.Views;

public class MainPage : ContentPageBase
{
    /// <summary>
    /// Assigned while GetMainLayout runs in the constructor. The null checks below cover an
    /// overriding layout that never calls GetMapView.
    /// </summary>
    protected MapViewWrapup MapView;

    public MainPage(MapViewModel viewModel)
    {
        // Children placed under Content inherit this BindingContext, and every name-based binding
        // in the builders resolves against it.
        BindingContext = viewModel;
        Content = GetMainLayout();
    }

    /// <summary>
    /// Virtual so a subclass can supply another layout. No rows or columns are defined, so every
    /// child fills the same single cell and they overlap, with later children drawn above earlier
    /// ones; the safe area is ignored on iOS only.
    /// </summary>
    protected virtual Layout GetMainLayout()
         => new Grid
         {
             RowSpacing = 0,

             Padding = 0,
             Margin = 0,
             BackgroundColor = Colors.Transparent,
             IgnoreSafeArea = DeviceInfo.Platform == DevicePlatform.iOS,
             Children =
             {
                 (MapView = GetMapView()),
                 GetProgressBar(),
                 GetSchedulesBar(),
                 GetSearchBar(),
                 GetWaysView(),
                 GetFabButton()
             }
         };

    protected static IView GetSearchBar()
    {
        // The grid is input-transparent but does not cascade that to its children, so taps on its
        // empty area fall through to the map below while the search view stays interactive. The
        // Auto row sizes to the search view and the Star row takes the rest.
        var grid = new Grid
        {
            RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Star },
                },
            Padding = new Thickness(0, SearchView.SEARCH_PADDING_TOP, 0, 0),
            InputTransparent = true,
            CascadeInputTransparent = false
        };

        var searchView = new SearchView();
        // OneWayToSource means typed text only flows into the view model; the view model's value
        // is never pushed back into the field.
        searchView.SetBinding(SearchView.SearchTextProperty, nameof(MapViewModel.SearchText), BindingMode.OneWayToSource);
        searchView.SetBinding(SearchView.LineResultsProperty, nameof(MapViewModel.LineSearchResults));
        searchView.SetBinding(SearchView.StationResultsProperty, nameof(MapViewModel.StationSearchResults));
        searchView.SetBinding(SearchView.MenuCommandProperty, nameof(MapViewModel.ShowSettingsPopupMenuCommand));
        searchView.SetBinding(SearchView.StationSelectedProperty, nameof(MapViewModel.SelectStationCommand));
        searchView.SetBinding(SearchView.LineSelectedProperty, nameof(MapViewModel.SelectLineCommand));
        searchView.SetBinding(SearchView.SelectedProperty, nameof(MapViewModel.SelectedSearch));

        grid.Add(searchView, 0, 0);
        return grid;
    }

    protected static IView GetWaysView()
    {
        // Same pass-through pattern as the search bar, but the ways view sits in the Auto bottom
        // row, so it hugs the bottom of the screen.
        var grid = new Grid
        {
            RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition() { Height = GridLength.Auto }
                },
            InputTransparent = true,
            CascadeInputTransparent = false
        };

        var waysView = new TransportWaysView();
        waysView.SetBinding(TransportWaysView.WaysProperty, nameof(MapViewModel.TransportWays));
        waysView.SetBinding(TransportWaysView.RemoveCurrentWayCommandProperty, nameof(MapViewModel.RemoveWayCommand));
        waysView.SetBinding(TransportWaysView.CurrentWayChangedCommandProperty, nameof(MapViewModel.CurrentWayChangedCommand));
        waysView.SetBinding(TransportWaysView.LineSelectedCommandProperty, nameof(MapViewModel.LineBadgeSelectedCommand));
        waysView.SetBinding(TransportWaysView.ShowSavedRoutesCommandProperty, nameof(MapViewModel.SaveCurrentOrShowSavedRoutesCommand));
        waysView.SetBinding(TransportWaysView.DownloadMapCommandProperty, nameof(MapViewModel.DownloadMapCommand));
        waysView.SetBinding(TransportWaysView.GlideToCurrentLocationCommandProperty, nameof(MapViewModel.GlideToCurrentLocationCommand));
        waysView.SetBinding(TransportWaysView.ScaleToStartCommandProperty, nameof(MapViewModel.ScaleToStartAsyncCommand));
        waysView.SetBinding(TransportWaysView.ChangeBusVisibilityCommandProperty, nameof(MapViewModel.ChangeBusVisibilityCommand));
        // These flags are TwoWay and are also bound on the map view, so a toggle in this panel
        // reaches the map through the shared view-model property.
        waysView.SetBinding(TransportWaysView.IsUserTrackVisibleProperty, nameof(MapViewModel.IsUserTrackVisible), BindingMode.TwoWay);
        waysView.SetBinding(TransportWaysView.IsBusVisibleProperty, nameof(MapViewModel.IsBusVisible), BindingMode.TwoWay);
        waysView.SetBinding(TransportWaysView.WasMapDownloadedProperty, nameof(MapViewModel.WasMapDownloaded));
        waysView.SetBinding(TransportWaysView.AreThereAnySavedRoutesProperty, nameof(MapViewModel.AreThereAnySavedRoutes));
        waysView.SetBinding(TransportWaysView.IsMapCenterVisibleProperty, nameof(MapViewModel.IsMapCenterVisible), BindingMode.TwoWay);
        waysView.SetBinding(TransportWaysView.IsUserLocationVisibleProperty, nameof(MapViewModel.IsUserLocationVisible), BindingMode.TwoWay);

        grid.Add(waysView, 0, 1);
        return grid;
    }

    protected static IView GetProgressBar()
    {
        var progressBar = new ProgressBarView();
        // The bar shows only while IsInProgress is true.
        progressBar.SetBinding(IsVisibleProperty, nameof(MapViewModel.IsInProgress));
        progressBar.SetBinding(ProgressBarView.ProgressProperty, nameof(MapViewModel.ProgressPercentage));
        progressBar.SetBinding(ProgressBarView.ProgressTitleProperty, nameof(MapViewModel.ProgressTitle));
        return progressBar;
    }

    protected static IView GetSchedulesBar()
    {
        var schedulesBar = new SchedulesBarView();
        schedulesBar.SetBinding(IsVisibleProperty, nameof(MapViewModel.SchedulesBarvisible));
        schedulesBar.SetBinding(SchedulesBarView.ShowSchedulesCommandProperty, nameof(MapViewModel.ShowSchedulesCommand));
        return schedulesBar;
    }

    protected static MapViewWrapup GetMapView()
    {
        var mapView = new MapViewWrapup();
        // Location, track and target camera flow one way, from the view model into the map.
        mapView.SetBinding(MapViewWrapup.UserLocationProperty, nameof(MapViewModel.CurrentLocation), BindingMode.OneWay);
        mapView.SetBinding(MapViewWrapup.UserTrackProperty, nameof(MapViewModel.UserTrack), BindingMode.OneWay);
        mapView.SetBinding(MapViewWrapup.IsUserTrackVisibleProperty, nameof(MapViewModel.IsUserTrackVisible));
        mapView.SetBinding(MapViewWrapup.IsBusVisibleProperty, nameof(MapViewModel.IsBusVisible));
        // The center and location flags are TwoWay on the map as well, so changes made by the map
        // can flow back to the view model and on to the ways panel.
        mapView.SetBinding(MapViewWrapup.IsMapCenterVisibleProperty, nameof(MapViewModel.IsMapCenterVisible), BindingMode.TwoWay);
        mapView.SetBinding(MapViewWrapup.IsUserLocationVisibleProperty, nameof(MapViewModel.IsUserLocationVisible), BindingMode.TwoWay);
        mapView.SetBinding(MapViewWrapup.TargetCameraOptionsProperty, nameof(MapViewModel.TargetCameraOptions), BindingMode.OneWay);
        // The reverse direction: the map reports its current camera to the view model, and the
        // view model cannot move the map through this property.
        mapView.SetBinding(MapViewWrapup.CurrentCameraOptionsProperty, nameof(MapViewModel.CurrentCameraOptions), BindingMode.OneWayToSource);
        mapView.SetBinding(MapViewWrapup.DistinctColorsProperty, nameof(MapViewModel.DistinctColors));
        mapView.SetBinding(MapViewWrapup.BorderLineProperty, nameof(MapViewModel.BorderLine));
        mapView.SetBinding(MapViewWrapup.LinesProperty, nameof(MapViewModel.Lines));
        mapView.SetBinding(MapViewWrapup.StationsProperty, nameof(MapViewModel.Stations));
        mapView.SetBinding(MapViewWrapup.StationsPlatesProperty, nameof(MapViewModel.StationsPlates));
        mapView.SetBinding(MapViewWrapup.LinesPlatesProperty, nameof(MapViewModel.LinesPlates));
        mapView.SetBinding(MapViewWrapup.HighlightedLinesProperty, nameof(MapViewModel.HighlightedLines));
        mapView.SetBinding(MapViewWrapup.HighlightedStationsProperty, nameof(MapViewModel.HighlightedStations));
        mapView.SetBinding(MapViewWrapup.SelectedStationProperty, nameof(MapViewModel.SelectedStation));
        mapView.SetBinding(MapViewWrapup.LinesAcrossProperty, nameof(MapViewModel.LinesAcross));
        mapView.SetBinding(MapViewWrapup.StationsAcrossProperty, nameof(MapViewModel.StationsAcross));
        mapView.SetBinding(MapViewWrapup.StationsSecondaryProperty, nameof(MapViewModel.StationsSecondary));
        mapView.SetBinding(MapViewWrapup.StationsConnectionsProperty, nameof(MapViewModel.StationsConnections));
        // The remaining bindings hand view-model commands to the map's command properties for A/B
        // station selection, line selection, deselection and the end of map initialisation.
        mapView.SetBinding(MapViewWrapup.StationABSelectedProperty, nameof(MapViewModel.SelectABStationCommand));
        mapView.SetBinding(MapViewWrapup.LineSelectedProperty, nameof(MapViewModel.SelectLineCommand));
        mapView.SetBinding(MapViewWrapup.OnDeselectedProperty, nameof(MapViewModel.DeselectAllCommand));
        mapView.SetBinding(MapViewWrapup.OnMapInitFinishedProperty, nameof(MapViewModel.FinishSturtupOnMapReadyAndLoadedCommand));
        return mapView;
    }

    protected override void OnAppearing()
    {
        // Base handling runs first, then the map receives the lifecycle call.
        base.OnAppearing();
        MapView?.OnAppearing();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();
        MapView?.OnDisappearing();
    }


    protected IView GetFabButton()
    {
        // The Star row takes the remaining height, and the fixed bottom row of 120 units holds the
        // centred 60 by 60 button.
        var grid = new Grid
        {
            RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = new GridLength(120) },
                },
            Padding = new Thickness(0, SearchView.SEARCH_PADDING_TOP, 0, 0),
            InputTransparent = true,
            CascadeInputTransparent = false
        };

        var fabButton = new ImageButton
        {
            AutomationId = "MainPage_FabButton",
            Source = "download",
            WidthRequest = 60,
            HeightRequest = 60,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Center,
            IsVisible = false
        };
        // Tapping it runs the same DownloadMapCommand that the ways view also binds.
        fabButton.SetBinding(ImageButton.CommandProperty, nameof(MapViewModel.DownloadMapCommand));

        grid.Add(fabButton, 0, 1);
        return grid;
    }


}
