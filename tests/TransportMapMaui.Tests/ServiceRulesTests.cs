/*
 * Tests the services that need no app host: timers, routes saved in settings, the feedback
 * counter, the track filter, billing and location reports. MemorySettings and the nested
 * MemoryPreferences hold all state in memory, and a new service built over the same settings reads
 * what an earlier one stored.
 */
using Billing;
using Microsoft.Maui.Storage;
using TransportMapMaui.Models;
using TransportMapMaui.Services;
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.Tests;

public class ServiceRulesTests
{
    [Fact]
    public async Task TimerStopOrANewStartCancelsTheWaitingCallback()
    {
        var timer = new TimerService();
        var fired = new List<string>();

        // The first callback is cancelled by Stop and the second by a new start, so only the third
        // one, which uses the Task-returning overload, fires. After it fires the timer reports
        // that it is not running.
        await timer.StartOneTimeMs(100, () => fired.Add("stopped"));
        Assert.True(timer.IsRunning());
        await timer.Stop();
        await timer.StartOneTimeMs(100, () => fired.Add("replaced"));
        await timer.StartOneTimeMs(100, () => { fired.Add("last"); return Task.CompletedTask; });
        await Task.Delay(400);

        Assert.Equal(new[] { "last" }, fired);
        Assert.False(timer.IsRunning());
    }

    [Fact]
    public async Task TimerFixedRateRepeatsUntilStopped()
    {
        var timer = new TimerService();
        var count = 0;

        // The callback may run on another thread, so the count is changed and read with
        // Interlocked and Volatile.
        await timer.StartFixRateMs(30, () => Interlocked.Increment(ref count));
        // Polls up to 100 × 20 ms for three ticks, then waits 200 ms after Stop to show that no
        // further tick arrives.
        for (var i = 0; i < 100 && Volatile.Read(ref count) < 3; i++)
            await Task.Delay(20);
        await timer.Stop();
        var atStop = Volatile.Read(ref count);
        await Task.Delay(200);

        Assert.True(atStop >= 3);
        Assert.Equal(atStop, Volatile.Read(ref count));
    }

    [Fact]
    public void RoutesSurviveTheJsonRoundTripAndAreReplacedAndRemovedById()
    {
        var settings = new MemorySettings();
        var routes = new RoutesService(settings);
        routes.SetRoute(Route("a", 1, 2, 3));
        routes.SetRoute(Route("b", 4, 5));
        // Same ID "a", so the route is replaced in place: the order stays a, b and the stops
        // become 7, 8.
        routes.SetRoute(Route("a", 7, 8));

        var reread = new RoutesService(settings).GetSavedRoutes().ToList();
        Assert.Equal(new[] { "a", "b" }, reread.Select(r => r.ID));
        Assert.Equal(new long[] { 7, 8 }, reread[0].Stops);
        Assert.Equal("#FF0000", reread[0].ColorValueFrom);
        Assert.Equal(("ic_transport_0_white_24dp", "ic_transport_0_black_24dp"), (reread[0].TypeIconFrom, reread[0].TypeIconTo));
        Assert.True(routes.IsRouteSaved("b"));

        // Removal goes by ID: a route with only the ID "a" and no stops still removes the saved
        // one.
        routes.RemoveRoute(Route("a"));
        Assert.False(routes.IsRouteSaved("a"));
        routes.RemoveRoute(reread[1]);
        Assert.False(routes.AreThereAnySavedRoutes());
        Assert.Equal("[]", settings.RoutesJson);
    }

    [Fact]
    public async Task FeedbackQuestionIsDueEveryTenActionsAndLaterAfterEachRejection()
    {
        var settings = new MemorySettings();
        var feedback = new FeedbackService(settings, new MemoryPreferences());

        // Five pushes and five checks make ten actions, so only the fifth check answers true.
        for (var i = 0; i < 5; i++)
            await feedback.PushAction("select");
        for (var i = 0; i < 4; i++)
            Assert.False(await feedback.DoActionAndCheckIfFeedbackDialogToBeShown("select"));
        Assert.True(await feedback.DoActionAndCheckIfFeedbackDialogToBeShown("select"));

        // After one rejection, twenty more actions are needed: nineteen answer false and the
        // twentieth answers true.
        settings.FeedbackRejectedCount = 1;
        for (var i = 0; i < 19; i++)
            Assert.False(await feedback.DoActionAndCheckIfFeedbackDialogToBeShown("select"));
        Assert.True(await feedback.DoActionAndCheckIfFeedbackDialogToBeShown("select"));
    }

    [Fact]
    public void TrackFilterMovesOnlyPartlyTowardsAPoorFixAndRefusesOlderOrUnratedFixes()
    {
        var filter = new TrackFilterService();
        Assert.True(filter.Process(53.5, 10.0, 10, 1_000));

        // Accuracy 500 against the earlier 10 moves the position strictly towards the new fix, but
        // by less than half the way.
        Assert.True(filter.Process(53.6, 10.1, 500, 2_000));
        Assert.InRange(filter.Lat, 53.5000001, 53.55);
        Assert.InRange(filter.Lng, 10.0000001, 10.05);

        var (lat, lng) = (filter.Lat, filter.Lng);
        // A fix older than the last one, or one with accuracy 0, is refused and leaves the
        // position unchanged.
        Assert.False(filter.Process(53.7, 10.2, 5, 1_500));
        Assert.False(filter.Process(53.7, 10.2, 0, 3_000));
        Assert.Equal((lat, lng), (filter.Lat, filter.Lng));

        // A much later fix with accuracy 5 pulls the position to within 0.01° of the new latitude.
        Assert.True(filter.Process(53.6, 10.1, 5, 600_000));
        Assert.InRange(filter.Lat, 53.59, 53.6);
    }

    [Fact]
    public async Task BillingAnswersUnpaidUntilTheTestGrantsTheProduct()
    {
        var settings = new MemorySettings { Purchased = true };
        var store = new BillingClient();
        var billing = new InAppBillingService(settings, store);

        // An offline check answers null and keeps the stored Purchased flag; the online check that
        // follows clears it.
        Assert.Null((await billing.CheckPurchases(offline: true)).Item1);
        Assert.True(settings.Purchased);
        Assert.False((await billing.CheckPurchases(offline: false)).Item1);
        Assert.False(settings.Purchased);
        Assert.Equal((false, null), await billing.PurchaseItem(MapProperties.product_id, "payload"));
        Assert.False(settings.Purchased);
        Assert.Equal(await billing.GetLocalizedPrice(MapProperties.product_id), settings.LocalizedPrice);

        // Only after the product is granted does the online check answer true and record a
        // purchase date.
        store.GrantForTest(MapProperties.product_id);
        Assert.True((await billing.CheckPurchases(offline: false)).Item1);
        Assert.True(settings.Purchased);
        Assert.NotNull(settings.PurchaseDate);
    }

    [Fact]
    public void LocationServiceReportsTheFirstFixThenOnlyMovesOfFiveMetres()
    {
        var service = new LocationService();
        var reported = new List<Location>();
        service.LocationChanged += (_, location) => reported.Add(location);

        // 0.00002° of latitude is about 2.2 m and is not reported; 0.0001° is about 11 m and is
        // reported.
        foreach (var latitude in new[] { 53.55, 53.55002, 53.5501 })
            service.OnLocationChanged(new Android.Locations.Location("gps") { Latitude = latitude, Longitude = 10 });

        Assert.Equal(new[] { 53.55, 53.5501 }, reported.Select(l => l.Latitude));
    }

    private static TransportRoute Route(string id, params long[] stops) =>
        new() { ID = id, ColorValueFrom = "#FF0000", ColorValueTo = "#FFD700", StationIdFrom = "A", StationIdTo = "B", Stops = stops };

    /// <summary>
    /// Keeps values in one dictionary and ignores sharedName. Get casts the stored value, so
    /// reading a key with a type other than the one it was set with throws.
    /// </summary>
    private sealed class MemoryPreferences : IPreferences
    {
        private readonly Dictionary<string, object?> _values = [];
        public bool ContainsKey(string key, string? sharedName = null) => _values.ContainsKey(key);
        public void Remove(string key, string? sharedName = null) => _values.Remove(key);
        public void Clear(string? sharedName = null) => _values.Clear();
        public void Set<T>(string key, T value, string? sharedName = null) => _values[key] = value;
        public T Get<T>(string key, T defaultValue, string? sharedName = null) =>
            _values.TryGetValue(key, out var value) ? (T)value! : defaultValue;
    }
}
