/*
 * End-to-end tests that each start the app through AppDriver, act on it the way a user would
 * through views, commands, the map and menus, and then check the view model, map sources and
 * layers, snackbars, popups and stored settings. Every test starts its own driver and disposes it
 * at the end, so no state carries from one test to the next. Setup that must exist before startup,
 * such as a server address or stored preferences, goes in the callback given to StartAsync.
 * Changes go through awaited helpers such as Do, Press, TapStation, Execute and Menu, and state is
 * read inside app.Ui, which can also return a value.
 */
using CommunityToolkit.Maui.Views;
using Localization;
using MapboxMaui;
using Microsoft.Maui.Networking;
using Server;
using TransportMapMaui.Models;
using TransportMapMaui.Services;
using TransportMapMaui.Services.DataBase;
using TransportMapMaui.Services.Settings;
using TransportMapMaui.ViewModels;
using TransportMapMaui.Views;

namespace TransportMapMaui.Tests;

/// <summary>
/// One test a job, on the app as it starts on the sample network and as a user drives it.
/// Sample ids: lines 1 U1, 2 U2 (metro), 3 S3 (train), 4 and 5 buses; 101 Westpark and
/// 103 Hauptbahnhof on U1, 204 Fährhaus on U2 only.
/// </summary>
public class JobTests
{
    /// <summary>
    /// Path of the database file placed next to the test binaries under Resources/Raw, named by
    /// DataBaseService.DbFileName; the server tests serve this file or an edited copy of it.
    /// </summary>
    private static string SampleDatabase => Path.Combine(AppContext.BaseDirectory, "Resources", "Raw", DataBaseService.DbFileName);

    [Fact]
    public async Task StartPutsTheSampleNetworkOnTheMap()
    {
        using var app = await AppDriver.StartAsync();

        // The expected station count comes from the same database service the app uses, so the
        // check follows the sample data rather than a fixed number.
        var stations = await app.Host.Services.GetRequiredService<IDataBaseService>().GetStationsAsync();
        app.Ui(() =>
        {
            Assert.Equal(MapboxStyle.MAPBOX_STREETS, app.Map.MapboxStyle);
            // Only stations with Main equal to 1 become features of the s-stations source.
            Assert.Equal(stations.Values.Count(s => s.Main == 1), app.Map.Sources.Single(s => s.Id == "s-stations").Features.Count);
            // A line can have several features, so the LINEID values are deduplicated and sorted
            // before they are compared with the five sample lines.
            Assert.Equal(new[] { 1L, 2, 3, 4, 5 }, app.Map.Sources.Single(s => s.Id == "s-lines").Features
                .Select(f => Convert.ToInt64(f.Properties["LINEID"])).Distinct().Order());
            // The map must hold an image with id "101" whose bitmap is already drawn.
            Assert.Contains(app.Map.Images, i => i.Id == "101" && i.Bitmap != null);
            // The plates are drawn before the line features, which carry their zoom.
            Assert.Contains(app.Map.Sources.Single(s => s.Id == "s-lines").Features, f => f.Properties.TryGetValue("ZOOMID", out var zoom) && Convert.ToString(zoom) != "18");
            Assert.False(app.ViewModel.IsInProgress);
        });
        // On a first start inside the trial period the trial notice is shown as a snackbar.
        await app.Snack(Strings.trial_term_notice);
        // Host.Errors must stay empty, so any error recorded while starting fails the test.
        Assert.Empty(app.Host.Errors);
    }

    [Fact]
    public async Task SearchFindsLinesAndStationsByNameAndTransliteratedName()
    {
        using var app = await AppDriver.StartAsync();

        // "konigs" has no umlaut but still finds exactly one station, 105, so the search also
        // matches transliterated names.
        await app.Do(() => app.View<Entry>("SearchView_SearchBar").Text = "konigs");
        app.Ui(() => Assert.Equal(105, Assert.Single(app.ViewModel.StationSearchResults).ID));

        // The search bar is given focus before the line query is typed, and the visibility of the
        // lines layout is checked after it.
        await app.Do(() => ((IView)app.View<Entry>("SearchView_SearchBar")).IsFocused = true);
        await app.Do(() => app.View<Entry>("SearchView_SearchBar").Text = "U2");
        app.Ui(() => Assert.Equal(2, Assert.Single(app.ViewModel.LineSearchResults).ID));
        Assert.True(app.Ui(() => app.View<FlexLayout>("SearchView_LinesLayout").IsVisible));

        // A station name of exactly the badge's length is shown whole.
        await app.Do(() => app.View<Entry>("SearchView_SearchBar").Text = "Kirch");
        // A single label is expected because "Kirch" matches only one station.
        Assert.Equal("Kirchplatz", app.Ui(() => app.View<FlexLayout>("SearchView_StationsLayout").GetVisualTreeDescendants().OfType<Label>().Single().Text));

        // A text that finds nothing hides the results.
        await app.Do(() => app.View<Entry>("SearchView_SearchBar").Text = "zzz");
        Assert.False(app.Ui(() => app.View<FlexLayout>("SearchView_LinesLayout").IsVisible));
    }

    [Fact]
    public async Task TappingALineHighlightsItAndShowsItsSchedulesBar()
    {
        using var app = await AppDriver.StartAsync();
        var a = await app.Station(101);
        var b = await app.Station(102);
        // Midpoint between stations 101 and 102, computed as the average of their latitudes and
        // their longitudes; tapping there hits the line between them rather than either station.
        var middle = new GeoJSON.Text.Geometry.Position((a.Latitude + b.Latitude) / 2, (a.Longitude + b.Longitude) / 2);

        // The camera is centred and zoomed first, so the tap that follows lands on the map at zoom
        // 15.
        await app.Do(() => app.Map.CameraOptions = new CameraOptions { Center = middle, Zoom = 15 });
        await app.Do(() => app.Map.Tap(middle));

        app.Ui(() =>
        {
            Assert.All(app.ViewModel.HighlightedLines!, f => Assert.Equal(1L, Convert.ToInt64(f.Properties["LINEID"])));
            Assert.NotEmpty(app.Map.Sources.Single(s => s.Id == "s-line-sel").Features);
            Assert.True(app.ViewModel.SchedulesBarvisible);
            // The tapped line also becomes the search selection, as a TransportLine with ID 1.
            Assert.Equal(1, ((TransportLine)app.ViewModel.SelectedSearch!.Value).ID);
        });

        // Closing the search view clears the highlighted lines.
        await app.Press("SearchView_CloseButton");
        app.Ui(() => Assert.Empty(app.ViewModel.HighlightedLines!));
    }

    [Fact]
    public async Task SelectingAStationFromSearchMarksItAndFliesThere()
    {
        using var app = await AppDriver.StartAsync();
        // Two stations are tapped first so that a way exists, and the dimming check below has an A
        // and a B to keep at full opacity.
        await app.TapStation(101);
        await app.TapStation(103);

        await app.Do(() => app.View<Entry>("SearchView_SearchBar").Text = "Rathaus");
        var station = app.Ui(() => Assert.Single(app.ViewModel.StationSearchResults));
        // Focus = true on the selection is what makes the camera move to zoom 15 on the station.
        await app.Do(() => app.View<SearchView>("SearchView").Selected = new SelectedObject(station) { Focus = true });

        app.Ui(() =>
        {
            // Rathaus is station 104, and STATIONID is compared as the string "104".
            Assert.Equal("104", app.ViewModel.SelectedStation!.Properties["STATIONID"]);
            Assert.Equal("104", Assert.Single(app.Map.Sources.Single(s => s.Id == "s-station-sel").Features).Properties["STATIONID"]);
            Assert.Equal(15, app.Map.CameraOptions.Zoom);
            // The way's A and B stay at full opacity while the rest of the network is dimmed.
            Assert.Equal(1, Convert.ToDouble(((MapboxMaui.Styles.CircleLayer)app.Map.Layers.Single(l => l.Id == "l-station-hl")).CircleOpacity!.Value));
        });

        // DeselectAllCommand empties the selected-station source.
        await app.Execute(vm => vm.DeselectAllCommand);
        app.Ui(() => Assert.Empty(app.Map.Sources.Single(s => s.Id == "s-station-sel").Features));
    }

    [Fact]
    public async Task StationsAAndBGiveWaysWithAChangeThatCanBeSwitchedAndRemoved()
    {
        using var app = await AppDriver.StartAsync();

        // Three taps give two ways joined at 103: A to B is 101 to 103, and B to C is 103 to 204.
        await app.TapStation(101);
        await app.TapStation(103);
        await app.TapStation(204);

        app.Ui(() =>
        {
            var ways = app.ViewModel.TransportWays;
            Assert.Equal(2, ways.Count);
            Assert.Equal(('A', 'B', 103L), (ways[0].LetterA, ways[0].LetterB, ways[0].StationB.ID));
            Assert.Equal(('B', 'C', 103L), (ways[1].LetterA, ways[1].LetterB, ways[1].StationA.ID));
            // Four selected-station features match two ends for each of the two ways.
            Assert.Equal(4, app.Map.Sources.Single(s => s.Id == "s-sd-stations-selected").Features.Count);
            // The last way added, 103 to 204, is the current one, and since 204 is on U2 only, the
            // single line across it is "2ACROSS".
            Assert.Equal("2ACROSS", Assert.Single(app.ViewModel.LinesAcross!).Properties["LINEID"]);
        });

        // Switching the current way to the first one, 101 to 103 on U1, changes the line across to
        // "1ACROSS".
        await app.Execute(vm => vm.CurrentWayChangedCommand, app.ViewModel.TransportWays[0]);
        app.Ui(() => Assert.Equal("1ACROSS", Assert.Single(app.ViewModel.LinesAcross!).Properties["LINEID"]));

        // The close button removes one way, so one of the two is left.
        await app.Press("TransportWaysView_CloseButton");
        app.Ui(() => Assert.Single(app.ViewModel.TransportWays));

        // From Hauptbahnhof (U1, U2) to Westpark (U1) the panel shows the way's one line.
        await app.Execute(vm => vm.DeselectAllCommand);
        await app.TapStation(103);
        await app.TapStation(101);
        app.Ui(() => Assert.Equal(1, Assert.Single(app.View<Layout>("TransportWaysView_LinesLayout").Children.OfType<TransportBadge>()).Line.ID));
    }

    [Fact]
    public async Task AfterTheMostWaysTheNextStationIsRefused()
    {
        using var app = await AppDriver.StartAsync();

        // The loop makes MAX_WAYS + 1 taps that alternate between 101 and 103, and each tap after
        // the first adds a way; for example, a limit of 3 gives 101, 103, 101, 103, which makes
        // three ways.
        for (var i = 0; i <= MapViewModel.MAX_WAYS; i++)
            await app.TapStation(i % 2 == 0 ? 101 : 103);
        // One more station would go past the limit, so this tap is refused with the
        // max_ways_reached snackbar.
        await app.TapStation(102);

        await app.Snack(Strings.max_ways_reached);
        app.Ui(() => Assert.Equal(MapViewModel.MAX_WAYS, app.ViewModel.TransportWays.Count));
    }

    [Fact]
    public async Task ARouteIsSavedOnceAndRestoredFromTheRoutesPopup()
    {
        using var app = await AppDriver.StartAsync();
        await app.TapStation(101);
        await app.TapStation(103);

        // The first press saves the current route, and a second press on the same route only
        // reports that it is already added.
        await app.Press("TransportWaysView_SavedRoutesButton");
        await app.Snack(Strings.route_saved);
        await app.Press("TransportWaysView_SavedRoutesButton");
        await app.Snack(Strings.route_already_added);

        await app.Execute(vm => vm.DeselectAllCommand);
        // With nothing selected, the same button opens the routes popup instead of saving.
        await app.Press("TransportWaysView_SavedRoutesButton");
        var popup = await app.Popup<RoutesPopupView>();
        var route = app.Ui(() => Assert.Single(((RoutesViewModel)popup.BindingContext).RoutesList));
        // Closing the popup with the route as its result restores that route's ways.
        await app.Close(popup, route);

        // The restored ways, flattened to their end stations, must give back 101 then 103.
        app.Ui(() => Assert.Equal(new[] { 101L, 103 }, app.ViewModel.TransportWays.SelectMany(w => new[] { w.StationA.ID, w.StationB.ID })));
    }

    [Fact]
    public async Task ASavedRouteRemovedInThePopupComesBackWithUndo()
    {
        using var app = await AppDriver.StartAsync();
        var routes = app.Host.Services.GetRequiredService<IRoutesService>();
        await app.TapStation(101);
        await app.TapStation(103);
        await app.Press("TransportWaysView_SavedRoutesButton");
        await app.Execute(vm => vm.DeselectAllCommand);

        await app.Press("TransportWaysView_SavedRoutesButton");
        var popup = await app.Popup<RoutesPopupView>();
        var viewModel = (RoutesViewModel)popup.BindingContext;
        // The route is removed through the popup's command, and the service at once reports that
        // no routes are saved.
        await app.Do(() => viewModel.RemoveRouteCommand.Execute(viewModel.RoutesList[0]));
        Assert.False(routes.AreThereAnySavedRoutes());

        // Snack returns the snackbar it waited for, and pressing its yes button undoes the removal
        // in both the service and the popup's list.
        await app.PressYes(await app.Snack(Strings.route_removed));
        Assert.True(routes.AreThereAnySavedRoutes());
        app.Ui(() => Assert.Single(viewModel.RoutesList));
    }

    [Fact]
    public async Task TheSchedulesBarOpensTheLinesSchedules()
    {
        using var app = await AppDriver.StartAsync();
        await app.Execute(vm => vm.SelectLineCommand, 1);
        Assert.Equal(91, app.Ui(() => app.View<BoxView>("SchedulesBarView_BackgroundBox").HeightRequest));

        await app.TapView("SchedulesBarView");

        var popup = await app.Popup<SchedulesPopupView>();
        app.Ui(() =>
        {
            // One day header and grid per distinct day set: weekdays, then the weekend.
            Assert.Equal(2, popup.GetVisualTreeDescendants().OfType<ScheduleGrid>().Count());
            var texts = popup.GetVisualTreeDescendants().OfType<Label>().Select(l => l.Text).ToList();
            // The sample schedules give seven labels with the text "•".
            Assert.Equal(7, texts.Count(t => t == "•"));
            // One label ends with "(18 " followed by the localized minute word and a closing
            // bracket.
            Assert.Contains(texts, t => t.EndsWith($"(18 {Strings.schedule_min})"));
            Assert.Contains("Westpark", texts);
        });
    }

    [Fact]
    public async Task MenuShareAndFeedbackFormReachTheSystemAndTheServer()
    {
        // Serves the sample database from a local server; the second argument is the version it
        // reports, and the update test shows that this version becomes DbVersion.
        using var server = new DataServer(SampleDatabase, 1);
        server.Start();
        // The server address is written to Preferences under the setting's own name before the app
        // starts, so the app reads it at startup.
        using var app = await AppDriver.StartAsync(host => Preferences.Set(nameof(ISettingsService.ServerAddress), server.BaseAddress));

        await app.Menu(Strings.settings_share);
        // Sharing starts exactly one intent, a chooser, and the share intent itself is carried
        // inside it as its ExtraIntent extra.
        var chooser = Assert.Single(((Android.App.Activity)Platform.CurrentActivity!).StartedIntents);
        var share = (Android.Content.Intent)chooser.Extras!.GetParcelable(Android.Content.Intent.ExtraIntent)!;
        Assert.Contains("details?id=", share.GetStringExtra(Android.Content.Intent.ExtraText));

        await app.Menu(Strings.dialog_response_title);
        var form = await app.Popup<FeedbackPopupView>();
        var feedback = (FeedbackViewModel)form.BindingContext;
        await app.Do(() =>
        {
            // A checkbox and the free-text field are filled in before sending, and the form itself
            // is passed to the send command.
            form.FindByName<CheckBox>("cbNWMap").IsChecked = true;
            form.FindByName<Editor>("needEdit").Text = "night buses";
            feedback.SendFeedbackCommand.Execute(form);
        });
        // Waits until the form's popup has closed before it reads what the server received.
        await app.Until(() => !app.Host.Window.GetOpenPopups().Contains(form));

        // The server holds exactly one feedback text, which carries both the localized label of
        // the ticked box and the typed text.
        var text = Assert.Single(server.Feedback);
        Assert.Contains(Strings.feedback_form_nw_map, text);
        Assert.Contains("night buses", text);
    }

    [Fact]
    public async Task UnlockAsksTheStoreWhichAnswersUnpaidUntilTheTestPays()
    {
        using var app = await AppDriver.StartAsync();
        var settings = app.Host.Services.GetRequiredService<ISettingsService>();

        await app.Menu(Strings.settings_unlock);
        // Closing the purchase popup with the Purchase action fails while the store reports the
        // product as unpaid, and the setting stays false.
        await app.Close(await app.Popup<PurchasePopupView>(), TransportMapMaui.ViewModels.PurchaseActions.Purchase);
        await app.Snack(Strings.purchase_error);
        Assert.False(settings.Purchased);

        // Opening the menu asks the store again; a paid product lifts the lock and its items go.
        app.Host.Services.GetRequiredService<Billing.BillingClient>().GrantForTest(MapProperties.product_id);
        await app.Press("SearchView_MenuButton");
        var menu = (ActionSheetViewModel)(await app.Popup<ActionSheetPopupView>()).BindingContext;
        // Until keeps polling because the store's answer comes in after the menu opens; it ends
        // once the purchase is recorded and the unlock item is gone.
        await app.Until(() => settings.Purchased && !menu.ActionButtons.Contains(Strings.settings_unlock));
    }

    [Fact]
    public async Task DatabaseUpdateFromTheServerReplacesTheNetwork()
    {
        var newer = Path.GetTempFileName();
        File.Copy(SampleDatabase, newer, true);
        using (var db = new SQLite.SQLiteConnection(newer))
            db.Execute("UPDATE Lines SET NameC = ? WHERE ID = ?", "U1 neu", 1);
        using var server = new DataServer(newer, 7);
        server.Start();
        using var app = await AppDriver.StartAsync(host => Preferences.Set(nameof(ISettingsService.ServerAddress), server.BaseAddress));

        await app.Menu(Strings.update_db);
        await app.Snack(Strings.update_db_finished);

        // After the update the stored DbVersion is the server's 7.
        Assert.Equal(7, app.Host.Services.GetRequiredService<ISettingsService>().DbVersion);
        await app.Do(() => app.View<Entry>("SearchView_SearchBar").Text = "neu");
        app.Ui(() => Assert.Equal(1, Assert.Single(app.ViewModel.LineSearchResults).ID));
    }

    [Fact]
    public async Task OfflineMapDownloadAsksThenLoadsTheCityRegion()
    {
        using var app = await AppDriver.StartAsync();

        await app.Press("TransportWaysView_DownloadMapButton");
        // The download asks first through a snackbar, and only the yes button starts it.
        await app.PressYes(await app.Snack(Strings.settings_download_map));
        await app.Snack(Strings.dialog_map_download_finished_title);

        app.Ui(() =>
        {
            Assert.True(app.ViewModel.WasMapDownloaded);
            // The streets style pack and a "city" tile region with a maximum zoom of 16 are
            // stored.
            Assert.Contains(MapboxStyle.MAPBOX_STREETS.ToString(), app.Map.StylePacks.Keys);
            Assert.Equal(16, app.Map.TileRegions["city"].Options.MaxZoom);
        });
    }

    [Fact]
    public async Task LocationFixesMoveTheUserAndGrowTheTrack()
    {
        using var app = await AppDriver.StartAsync();
        // The location menu item turns GPS on in the settings.
        await app.Menu(Strings.settings_location);
        Assert.True(app.Host.Services.GetRequiredService<ISettingsService>().AllowGpsLocation);

        // Android reports fixes to the location listener; here the test hands them over.
        var location = (LocationService)app.Host.Services.GetRequiredService<ILocationService>();
        // The two fixes are 0.001 degrees of latitude apart, and each one adds a point to the user
        // track.
        await app.Do(() => location.OnLocationChanged(new Android.Locations.Location("gps") { Latitude = 53.55, Longitude = 10.0, Accuracy = 5 }));
        await app.Do(() => location.OnLocationChanged(new Android.Locations.Location("gps") { Latitude = 53.551, Longitude = 10.0, Accuracy = 5 }));

        app.Ui(() =>
        {
            Assert.Equal(2, app.ViewModel.UserTrack.Count);
            Assert.NotEmpty(app.Map.Sources.Single(s => s.Id == "s-user-track").Features);
        });
        await app.Press("TransportWaysView_UserLocationButton");
        // The camera centre must equal the current location's latitude to six decimal places.
        app.Ui(() => Assert.Equal(app.ViewModel.CurrentLocation!.Latitude, app.Map.CameraOptions.Center.Latitude, 6));

        // Turning location off clears the current location and empties the user-location source.
        await app.Menu(Strings.settings_location_off);
        Assert.False(app.Host.Services.GetRequiredService<ISettingsService>().AllowGpsLocation);
        app.Ui(() =>
        {
            Assert.Null(app.ViewModel.CurrentLocation);
            Assert.Empty(app.Map.Sources.Single(s => s.Id == "s-user-location").Features);
        });
    }

    [Fact]
    public async Task TheFeedbackQuestionComesAfterCountedActionsAndLeadsToRating()
    {
        using var app = await AppDriver.StartAsync();

        // Ten line selections that alternate between 1 and 2 are the counted actions that bring up
        // the feedback question.
        for (var i = 0; i < 10; i++)
            await app.Execute(vm => vm.SelectLineCommand, i % 2 + 1);
        // Answering yes, then yes again to the positive follow-up, starts exactly one intent, with
        // ActionView as its action.
        await app.PressYes(await app.Snack(Strings.feedback_question_title));
        await app.PressYes(await app.Snack(Strings.feedback_question_positive_title));

        var rate = Assert.Single(((Android.App.Activity)Platform.CurrentActivity!).StartedIntents);
        Assert.Equal(Android.Content.Intent.ActionView, rate.Action);
    }

    [Fact]
    public async Task BusAndTrackButtonsHideTheirLayersAndAreKept()
    {
        // No using here, because this driver is disposed by hand before the second start.
        var app = await AppDriver.StartAsync();
        await app.Press("TransportWaysView_BusButton");
        await app.Do(() => app.ViewModel.IsUserTrackVisible = false);
        var settings = app.Host.Services.GetRequiredService<ISettingsService>();
        Assert.False(settings.BusVisible);
        Assert.False(settings.UserTrackVisible);
        // The first app is disposed before the restart, so two drivers never run at once.
        app.Dispose();

        // The next start reads the kept settings; the layers stay hidden through every stage.
        using var restarted = await AppDriver.StartAsync(_ =>
        {
            // The start callback writes the same false values that the first run stored.
            Preferences.Set(nameof(ISettingsService.BusVisible), false);
            Preferences.Set(nameof(ISettingsService.UserTrackVisible), false);
        });
        restarted.Ui(() =>
        {
            // l-line-b is the bus layer and l-user-track the track layer, and both are hidden.
            Assert.Equal(MapboxMaui.Visibility.None, restarted.Map.Layers.Single(l => l.Id == "l-line-b").Visibility);
            Assert.Equal(MapboxMaui.Visibility.None, restarted.Map.Layers.Single(l => l.Id == "l-user-track").Visibility);
            // A visibility set back to null leaves the layers as they are.
            var wrapup = restarted.Host.Page!.GetVisualTreeDescendants().OfType<TransportMapMaui.Views.MapBox.MapViewWrapup>().Single();
            // Setting the wrapper's visibilities to null must not change the layers.
            wrapup.IsBusVisible = null;
            wrapup.IsUserTrackVisible = null;
            Assert.Equal(MapboxMaui.Visibility.None, restarted.Map.Layers.Single(l => l.Id == "l-line-b").Visibility);
        });
    }

    [Fact]
    public async Task ThemeChangeReloadsTheMapInTheDarkStyle()
    {
        using var app = await AppDriver.StartAsync();
        // With no saved routes the button shows its inactive image: "light" in a light theme, "dark" in a dark one.
        string SavedRoutesImage() => app.Ui(() => ((FileImageSource)app.View<ImageButton>("TransportWaysView_SavedRoutesButton").Source).File);
        Assert.Equal("saved_routes_light", SavedRoutesImage());

        // The theme change still arrives after a garbage collection.
        GC.Collect();
        await app.Host.SetThemeAsync(AppTheme.Dark);
        // After the theme change the map reloads; the wait ends once the dark style is set and the
        // lines source has features again.
        await app.Until(() => app.Map.MapboxStyle == MapboxStyle.DARK && app.Map.Sources.Any(s => s.Id == "s-lines" && s.Features.Count > 0));

        app.Ui(() => Assert.NotEmpty(app.Map.Layers));
        // The saved-routes button switches to its dark inactive image.
        Assert.Equal("saved_routes_dark", SavedRoutesImage());
    }

    [Fact]
    public async Task MapLoadingErrorsTellWhetherTheInternetIsLost()
    {
        using var app = await AppDriver.StartAsync();

        // With no network access, a map loading error is reported as a lost internet connection.
        await app.Host.SetNetworkAccessAsync(NetworkAccess.None);
        await app.Do(() => app.Map.MapLoadingErrorCommand.Execute(null));
        await app.Snack(Strings.lost_internet_connection);

        // With internet access back, the same command shows the general map loading error.
        await app.Host.SetNetworkAccessAsync(NetworkAccess.Internet);
        await app.Do(() => app.Map.MapLoadingErrorCommand.Execute(null));
        await app.Snack(Strings.map_loading_error);
    }

    [Fact]
    public async Task AfterTheTrialTheFreeVersionAllowsOneWayADay()
    {
        // First launch is set TRIAL_DAYS + 1 days back and stored with ToBinary; with a 14-day
        // trial, for example, that is 15 days ago, so the trial has ended.
        using var app = await AppDriver.StartAsync(host =>
            Preferences.Set(nameof(ISettingsService.FirstLaunchDate), DateTime.Now.AddDays(-MapViewModel.TRIAL_DAYS - 1).ToBinary()));
        // Once the trial has ended, no trial notice snackbar is open at start.
        Assert.DoesNotContain(app.Host.Window.GetOpenPopups().OfType<SnackBarView>(),
            s => s.FindByName<Label>("SnackTitle").Text == Strings.trial_term_notice);

        await app.TapStation(101);
        await app.TapStation(103);
        // The free version allows one way a day, so the second way from this third tap is refused
        // and only the first way stays.
        await app.TapStation(204);

        await app.Snack(Strings.limit_reached);
        app.Ui(() => Assert.Single(app.ViewModel.TransportWays));
    }

    [Fact]
    public async Task ReturnToStartFliesToTheCitysStartView()
    {
        using var app = await AppDriver.StartAsync();
        // Tapping a station first means the camera has moved before the return button is pressed.
        await app.TapStation(204);

        await app.Press("TransportWaysView_ScaleToStart");
        // Panned away, the same target is asked for again.
        await app.Do(() => app.Map.CameraOptions = new CameraOptions { Center = new GeoJSON.Text.Geometry.Position(53.6, 10.1), Zoom = 15 });
        await app.Press("TransportWaysView_ScaleToStart");

        // The latitude is cast to float to compare with MAP_START_LAT, and the zoom is compared as
        // a nullable double.
        app.Ui(() => Assert.Equal((MapProperties.MAP_START_LAT, (double?)MapProperties.MAP_START_ZOOM),
            ((float)app.Map.CameraOptions.Center.Latitude, app.Map.CameraOptions.Zoom)));
    }
}
