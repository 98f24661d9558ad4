/*
 * Unit tests check FeatureProvider's GeoJSON output: station styles, line chaining and splitting,
 * routes across the network, and connection circles. Fixtures come from small in-memory stations
 * and pairs built by the St and Pair helpers. The async tests start the whole app through
 * StartedApp, and read or change the map and view model only inside host.RunOnUi or RunOnUiAsync.
 * These tests then check layers, sources, bus visibility, tap selection with dimming, and
 * reapplying the network after a theme change. Colours reach the providers as database hex
 * strings, and the Distinct table maps them to colour ids.
 */
using GeoJSON.Text.Feature;
using GeoJSON.Text.Geometry;
using MapboxMaui;
using MapboxMaui.Styles;
using TransportMapMaui.Example;
using Microsoft.Maui.ApplicationModel;
using TransportMapMaui.Models;
using TransportMapMaui.Services;
using TransportMapMaui.Utils;
using TransportMapMaui.ViewModels;
using Point = GeoJSON.Text.Geometry.Point;
using Visibility = MapboxMaui.Visibility;

namespace TransportMapMaui.Tests;

public class MapRulesTests
{
    // Line colours as the database hands them (hex without '#') and their distinct colour ids.
    static readonly Dictionary<int, string> Colors = new() { [1] = "E2001A", [2] = "0069B4", [4] = "F39200" };
    static readonly Dictionary<string, int> Distinct = new() { ["E2001A"] = 1, ["0069B4"] = 2, ["F39200"] = 4 };
    // Labels exist (FeatureProvider draws no lines without them) but name none of the test's pairs.
    static readonly Dictionary<int, LabelParameters> NoLabels = new() { [0] = new LabelParameters() };

    /// <summary>
    /// Defaults build a main stop of type 1 with no parent, named "S" plus its id, so a test only
    /// sets what it varies.
    /// </summary>
    static TransportStation St(long id, double lat, double lon, string lines, int type = 1, int main = 1, long parent = 0)
        => new() { ID = id, Lat = lat, Lon = lon, LinesAcrossID = lines, TypeID = type, Main = main, ParentID = parent, NameC = $"S{id}" };

    /// <summary>
    /// The line type defaults to 1; pass type: 2 with bus stations so the pair is styled as a bus
    /// segment.
    /// </summary>
    static TransportPairWithLine Pair(int id, int line, TransportStation a, TransportStation b, int type = 1)
    {
        var pair = new TransportPairWithLine { ID = id, LineID = line, LineTypeID = type, PairsStatA = "1", PairsStatB = "1" };
        pair.SetA(a); pair.SetB(b);
        return pair;
    }

    /// <summary>
    /// Reduces a LineString feature to (lat, lon) tuples so it can be compared with the second
    /// overload's output.
    /// </summary>
    static (double, double)[] Path(Feature feature)
        => ((LineString)feature.Geometry).Coordinates.Select(c => (c.Latitude, c.Longitude)).ToArray();
    static (double, double)[] Path(params TransportStation[] stations) => stations.Select(s => (s.Lat, s.Lon)).ToArray();

    [Fact]
    public void StationStyleGoesSecondaryThenLastThenTypeThenTransfer()
    {
        var plain = St(1, 53.50, 10.00, "1");
        var transfer = St(2, 53.51, 10.01, "1;2");
        var last = St(3, 53.52, 10.02, "2");
        var bus = St(4, 53.53, 10.03, "4", type: 2);
        // A non-main stop with no lines of its own whose parent is the transfer station 2, whose
        // lines are "1;2".
        var secondary = St(5, 53.511, 10.011, "", main: 0, parent: 2);
        var stations = new ITransportStation[] { plain, transfer, last, bus, secondary }.ToDictionary(s => s.ID);

        // The second list marks stations as last stops; the secondary stop is in it too, to test
        // which rule wins.
        var p = FeatureProvider.GetStationFeaturesAsync(stations, [last, secondary], Colors, Distinct)
            .ToDictionary(f => f.Properties["STATIONID"], f => f.Properties);

        Assert.Equal("st-m", p["1"]["STYLE"]);
        Assert.Equal("st-m-transit", p["2"]["STYLE"]);
        // A transfer keeps its first line and also records its second line, 2, as LINEIDSEC.
        Assert.Equal(2, p["2"]["LINEIDSEC"]);
        Assert.Equal("st-m-last", p["3"]["STYLE"]);
        Assert.Equal("st-b", p["4"]["STYLE"]);
        Assert.StartsWith("ic_transport_2_", (string)p["4"]["ICONNAME"]);
        // A secondary stop wins over "last" and borrows its parent's first line and colour.
        Assert.Equal("st-sec", p["5"]["STYLE"]);
        // Parent station 2's first line is 1, whose colour E2001A maps to colour id 1 through
        // Distinct.
        Assert.Equal("1", p["5"]["LINEID"]);
        Assert.Equal(1, p["5"]["COLORID"]);
        // Filtering by lineID 2 keeps only the stations whose lines include 2, in order; the
        // secondary stop lists no lines of its own, so it is dropped.
        Assert.Equal(new object[] { "2", "3" }, FeatureProvider.GetStationFeaturesAsync(stations, [], Colors, Distinct, lineID: 2)
            .Select(f => f.Properties["STATIONID"]));
    }

    [Fact]
    public void PairsInRouteOrderChainIntoOneLineStringPerLineUntilABreak()
    {
        var s = Enumerable.Range(1, 6).Select(i => St(i, 53.5 + i / 100d, 10 + i / 100d, "1")).ToArray();
        var b1 = St(41, 53.40, 9.90, "4", type: 2);
        var b2 = St(42, 53.41, 9.91, "4", type: 2);
        // Pairs 1–3 link s0→s1→s2→s3, but pair 4 starts at s4, not s3; that gap must break the
        // chain. The bus pair is on a separate line.
        var pairs = new[] { Pair(1, 1, s[0], s[1]), Pair(2, 1, s[1], s[2]), Pair(3, 1, s[2], s[3]), Pair(4, 1, s[4], s[5]), Pair(9, 4, b1, b2, type: 2) };

        var features = FeatureProvider.GetLineFeaturesAsync(pairs, Colors, NoLabels, Distinct).ToArray();

        Assert.Equal(3, features.Length);
        Assert.Equal(Path(s[0], s[1], s[2], s[3]), Path(features[0]));
        Assert.Equal(Path(s[4], s[5]), Path(features[1]));
        Assert.Equal(Path(b1, b2), Path(features[2]));
        Assert.Equal(new object[] { 1, 1, 4 }, features.Select(f => f.Properties["LINEID"]));
        Assert.Equal(new object[] { "st-m", "st-m", "st-b" }, features.Select(f => f.Properties["STYLE"]));
        Assert.Equal(4, features[2].Properties["COLORID"]);
    }

    [Fact]
    public void ALabelOrPlateZoomChangeStartsANewLineFeature()
    {
        // Five stations joined by four consecutive pairs, so only label and zoom changes can split
        // the line.
        var s = Enumerable.Range(1, 5).Select(i => St(i, 53.5 + i / 100d, 10 + i / 100d, "1")).ToArray();
        var pairs = new[] { Pair(1, 1, s[0], s[1]), Pair(2, 1, s[1], s[2]), Pair(3, 1, s[2], s[3]), Pair(4, 1, s[3], s[4]) };
        pairs[3].SetMinZoomForPlate(0.001, 1); // a tiny plate fits from zoom 11 on
        var line = new TransportLine { ID = 1, TypeID = 1 };
        // Label keys 2, 3 and 4 match the last three pair IDs, so pair 1 has no label and pairs
        // 2–4 share one.
        var labels = new[] { 2, 3, 4 }.ToDictionary(id => id, _ => new LabelParameters { Lines = { [1] = line } });

        var features = FeatureProvider.GetLineFeaturesAsync(pairs, Colors, labels, Distinct).ToArray();

        // Three features result: pair 1 without a label, pairs 2 and 3 merged, and pair 4 split
        // off by its own plate zoom.
        Assert.Equal(3, features.Length);
        Assert.Equal(Path(s[0], s[1]), Path(features[0]));
        Assert.False(features[0].Properties.ContainsKey("LABELID"));
        Assert.Equal(Path(s[1], s[2], s[3]), Path(features[1]));
        Assert.Equal("LABELID1", features[1].Properties["LABELID"]);
        // Merged pairs with no plate zoom of their own report "18", while pair 4 reports the "11"
        // set above.
        Assert.Equal("18", features[1].Properties["ZOOMID"]);
        Assert.Equal(Path(s[3], s[4]), Path(features[2]));
        Assert.Equal("11", features[2].Properties["ZOOMID"]);

        // Lines 0x1 and 0x1A, and lines 0x11 and 0xA, are two plates, not one.
        var plates = new[] { (0x1, 0x1A), (0x11, 0xA) }.Select(ids => new LabelParameters { Lines = { [ids.Item1] = line, [ids.Item2] = line } }.LineIDs);
        // The two LineIDs values must differ, or two different line sets would share one plate
        // image.
        Assert.Equal(2, plates.Distinct().Count());
    }

    [Fact]
    public async Task LinePlateTextTakesTheBadgesCounterColour()
    {
        // Starts the full app because DrawLinesPlates comes from the DI container and renders real
        // images.
        using var host = await StartedApp.StartAsync();
        var line = new TransportLine { ID = 3, TypeID = 4, NameC = "S3", ColorC = "7FBEF0" };
        var pair = Pair(1, 3, St(1, 53.50, 10.00, "3", type: 4), St(2, 53.51, 10.01, "3", type: 4), type: 4);
        pair.PairsStatA = "3";

        var plate = Assert.Single(await host.Services.GetRequiredService<IDrawerService>()
            .DrawLinesPlates(new Dictionary<int, ITransportLine> { [3] = line }, [pair])).Value;

        // 7FBEF0 takes white text on a badge, so the plate's text is lighter than its colour.
        var opaque = plate.Pixels.Where(p => p.Alpha == 255).ToList();
        // Some opaque pixel must be bright (red above 0xC0), and no opaque pixel may be dark (red
        // below 0x7F).
        Assert.Contains(opaque, p => p.Red > 0xC0);
        Assert.DoesNotContain(opaque, p => p.Red < 0x7F);
    }

    [Fact]
    public void AcrossFeatureFollowsTheSharedLineFromAToB()
    {
        var s = new[] { St(1, 53.50, 10.00, "1"), St(2, 53.51, 10.01, "1;2"), St(3, 53.52, 10.02, "1"), St(4, 53.53, 10.03, "1") };
        var other = St(7, 53.60, 10.10, "2");
        var pairs = new[] { Pair(1, 1, s[0], s[1]), Pair(2, 1, s[1], s[2]), Pair(3, 1, s[2], s[3]), Pair(7, 2, s[1], other) };
        var lines = new Dictionary<int, ITransportLine> { [1] = new TransportLine { ID = 1, TypeID = 1 }, [2] = new TransportLine { ID = 2, TypeID = 1 } };
        // The way starts at s3 and ends at s0, so the feature must run from s3 back down to s0.
        var way = new TransportWay(s[3], lines, s[0]);

        var feature = Assert.Single(FeatureProvider.GetLineFeaturesAcrossAsync([way], lines, pairs, NoLabels, Colors, Distinct));

        Assert.Equal(Path(s[3], s[2], s[1], s[0]), Path(feature));
        Assert.Equal("1ACROSS", feature.Properties["LINEID"]);
        Assert.Equal("st-m", feature.Properties["STYLE"]);

        // The letters take the top line's colours; without a line they keep the layers' defaults.
        var a = FeatureProvider.GetStationABFeatureAsync(s[3], 'A', way.TopLineID, Colors, Distinct, new Dictionary<long, ITransportStation>());
        Assert.Equal(1, a.Properties["COLORID"]);
        // Top line id 0 means no line, so the feature carries no COLORID and the layer's default
        // colour applies.
        var lone = FeatureProvider.GetStationABFeatureAsync(s[3], 'A', 0, Colors, Distinct, new Dictionary<long, ITransportStation>());
        Assert.False(lone.Properties.ContainsKey("COLORID"));
    }

    [Fact]
    public void ConnectionCircleSitsMidwayBetweenTheChildrenAndReachesTheFarthest()
    {
        // Main station with three children offset ±0.001° in latitude or ±0.002° in longitude,
        // plus station 20, which is not a child.
        var main = St(10, 53.5600, 9.9850, "2;1");
        var stations = new ITransportStation[] { main, St(11, 53.5590, 9.9830, "3", main: 0, parent: 10), St(12, 53.5610, 9.9850, "4", main: 0, parent: 10),
            St(13, 53.5600, 9.9870, "5", main: 0, parent: 10), St(20, 53.70, 10.20, "1") }.ToDictionary(x => x.ID);

        var feature = FeatureProvider.GetStationConnectionFeaturesAsync(main, stations);

        // The centre is midway between the children's extremes: latitude (53.559+53.561)/2 =
        // 53.560 and longitude (9.983+9.987)/2 = 9.985.
        var centre = ((Point)feature.Geometry).Coordinates;
        Assert.Equal(53.5600, centre.Latitude, 9);
        Assert.Equal(9.9850, centre.Longitude, 9);
        // Child 11 is offset in both axes, so it is the farthest from the centre; its distance
        // comes from the same helper the code uses.
        var farthest = WebMercator.GetDistance(53.5600, 9.9850, 53.5590, 9.9830);
        Assert.Equal(farthest / 8, double.Parse((string)feature.Properties["STATIONRADIUS1"]), 6);
        Assert.Equal(farthest, double.Parse((string)feature.Properties["STATIONRADIUS2"]), 6);
        // LINEID is the first of the main station's lines "2;1".
        Assert.Equal("2", feature.Properties["LINEID"]);
    }

    static MapboxLayer Layer(MapboxView map, string id) => map.Layers.Single(l => l.Id == id);

    /// <summary>
    /// Only line and circle layers are expected; any other layer type throws with its id so the
    /// failure names it.
    /// </summary>
    static double Opacity(MapboxView map, string id) => Convert.ToDouble(Layer(map, id) switch
    {
        LineLayer l => l.LineOpacity?.Value,
        CircleLayer c => c.CircleOpacity?.Value,
        var other => throw new InvalidOperationException(other.Id)
    });

    // Layers drawing a network source with a filter that lets bus features through.
    static List<MapboxLayer> BusLayers(MapboxView map) => map.Layers.Where(l => l.Source is "s-lines" or "s-stations"
        && l.Filter?.Evaluate(new Dictionary<string, object> { ["STYLE"] = "st-b" }, 16) is true).ToList();

    [Fact]
    public async Task LayersDrawHeldSourcesAndEveryNetworkFeatureByItsStyleWithBusesFromZoom14()
    {
        using var host = await StartedApp.StartAsync();
        host.RunOnUi(() =>
        {
            var map = StartedApp.Map(host);
            var sourceIds = map.Sources.Select(s => s.Id).ToHashSet();
            // Every layer must refer to a source that exists on the map.
            Assert.All(map.Layers, l => Assert.Contains(l.Source, sourceIds));
            // Every line and station feature must pass the filter of some line or circle layer on
            // its own source, so no style is left undrawn.
            foreach (var source in map.Sources.Where(s => s.Id is "s-lines" or "s-stations"))
                Assert.All(source.Features, f => Assert.Contains(map.Layers, l => l.Source == source.Id
                    && l is LineLayer or CircleLayer && l.Filter?.Evaluate(f.Properties, 16) is true));
            Assert.Equal(5, BusLayers(map).Count);
            Assert.All(BusLayers(map), l => Assert.Equal(14d, l.MinZoom));
        });
    }

    [Fact]
    public async Task BusToggleHidesAndShowsTheBusLayersOnly()
    {
        using var host = await StartedApp.StartAsync();
        var (map, vm) = host.RunOnUi(() => (StartedApp.Map(host), StartedApp.ViewModel(host)));
        Assert.True(host.RunOnUi(() => vm.IsBusVisible));

        // The toggle starts visible, so the first run must hide the bus layers and the second must
        // show them again.
        foreach (var expected in new[] { Visibility.None, Visibility.Visible })
        {
            await host.RunOnUiAsync(() => vm.ChangeBusVisibilityCommand.Execute(null));
            await host.WaitIdleAsync();
            host.RunOnUi(() =>
            {
                Assert.All(BusLayers(map), l => Assert.Equal(expected, l.Visibility));
                // The main line layer must stay visible, so the toggle does not touch non-bus
                // layers.
                Assert.NotEqual(Visibility.None, Layer(map, "l-line-m").Visibility);
            });
        }
    }

    [Fact]
    public async Task TapOnALineSelectsItAndDimsTheRestOfTheNetwork()
    {
        using var host = await StartedApp.StartAsync();
        var (map, vm) = host.RunOnUi(() => (StartedApp.Map(host), StartedApp.ViewModel(host)));
        // Centre the camera at zoom 14 on the line before tapping, so the tap lands on rendered
        // features.
        var middle = new Position((53.5550 + 53.5580) / 2, (9.9300 + 9.9550) / 2); // U1 between Westpark and Mühlenkamp
        await host.RunOnUiAsync(() => map.CameraOptions = new CameraOptions { Center = middle, Zoom = 14 });
        await host.WaitIdleAsync();

        await host.RunOnUiAsync(() => map.Tap(middle));
        // Selection is asynchronous; wait until the view model has highlighted features before
        // checking the map.
        await host.WaitForAsync(() => vm.HighlightedLines?.Any() == true);

        host.RunOnUi(() =>
        {
            Assert.All(vm.HighlightedLines!, f => Assert.Equal(1, f.Properties["LINEID"]));
            // Every highlighted feature must be copied into the selection source.
            Assert.Equal(vm.HighlightedLines!.Count(), map.Sources.Single(s => s.Id == "s-line-sel").Features.Count);
            Assert.Equal(0.2, Opacity(map, "l-line-m"), 5);
            Assert.Equal(0.3, Opacity(map, "l-station-m"), 5);
            // The rest of the network dims to 0.2 for lines and 0.3 for stations, while the
            // highlight layer stays fully opaque.
            Assert.Equal(1, Opacity(map, "l-line-m-hl"), 5);
        });
    }

    [Fact]
    public async Task TapFarFromTheNetworkDeselectsAndUndimsIt()
    {
        using var host = await StartedApp.StartAsync();
        var (map, vm) = host.RunOnUi(() => (StartedApp.Map(host), StartedApp.ViewModel(host)));
        // Tapping a station picks it as a way end, which dims the network just like a line
        // selection.
        await host.RunOnUiAsync(() => map.Tap(new Position(53.5550, 9.9300))); // Westpark
        await host.WaitForAsync(() => vm.TransportWays.Count == 1);
        Assert.Equal(0.2, host.RunOnUi(() => Opacity(map, "l-line-m")), 5);

        // Back to the start view, then a tap on open country north of the network.
        await host.RunOnUiAsync(() => map.CameraOptions = new CameraOptions { Center = new Position(53.56, 10), Zoom = 10 });
        await host.WaitIdleAsync();
        await host.RunOnUiAsync(() => map.Tap(new Position(53.70, 10.0)));
        // A tap far from any feature must clear the way list, the selected-station source and the
        // dimming.
        await host.WaitForAsync(() => vm.TransportWays.Count == 0);

        host.RunOnUi(() =>
        {
            Assert.Empty(map.Sources.Single(s => s.Id == "s-sd-stations-selected").Features);
            Assert.Equal(1, Opacity(map, "l-line-m"), 5);
        });
    }

    static void AssertNetworkApplied(MapboxView map, MapViewModel vm)
    {
        // Compares each source's feature count with the view model collection it was filled from.
        int Count(string source) => map.Sources.Single(s => s.Id == source).Features.Count;
        Assert.Equal(vm.Lines!.Count(), Count("s-lines"));
        Assert.Equal(vm.Stations!.Count(), Count("s-stations"));
        Assert.Equal(vm.StationsSecondary.Count, Count("s-stations-sec"));
        var images = map.Images.Select(i => i.Id).ToHashSet();
        // Every station plate key and every line plate key, prefixed "LABELID", must be registered
        // as a map image.
        Assert.Superset(vm.StationsPlates!.Keys.ToHashSet(), images);
        Assert.Superset(vm.LinesPlates!.Keys.Select(k => "LABELID" + k).ToHashSet(), images);
        Assert.Contains(map.Layers, l => l.Id == "l-label-station-m");
    }

    [Fact]
    public async Task StartAppliesEveryStageAndAThemeChangeAppliesThemAllAgain()
    {
        using var host = await StartedApp.StartAsync();
        var (map, vm) = host.RunOnUi(() => (StartedApp.Map(host), StartedApp.ViewModel(host)));
        var lightText = host.RunOnUi(() =>
        {
            Assert.Equal(MapboxStyle.MAPBOX_STREETS, map.MapboxStyle);
            AssertNetworkApplied(map, vm);
            // Keeps the light theme's station label colour for comparison after the theme switch.
            return ((SymbolLayer)Layer(map, "l-label-station-m")).TextColor.Value;
        });

        await host.SetThemeAsync(AppTheme.Dark);
        // A style change clears layers and sources, so wait until the dark style has layers again
        // and station features are back.
        await host.WaitForAsync(() => map.MapboxStyle == MapboxStyle.DARK && map.Layers.Any()
                                      && map.Sources.Any(s => s.Id == "s-stations" && s.Features.Count > 0));

        host.RunOnUi(() =>
        {
            AssertNetworkApplied(map, vm);
            // Network layers are rebuilt with theme-specific colours, so the station label text
            // colour must change.
            Assert.NotEqual(lightText, ((SymbolLayer)Layer(map, "l-label-station-m")).TextColor.Value);
        });
    }
}
