using System.Reflection;
using CommunityToolkit.Maui.Views;
using GeoJSON.Text.Geometry;
using MapboxMaui;
using TransportMapMaui.Example;
using TransportMapMaui.Host;
using TransportMapMaui.Services.DataBase;
using TransportMapMaui.ViewModels;
using TransportMapMaui.Views;

namespace TransportMapMaui.Tests;

/// <summary>
/// Drives the started app as a user does: through the page's views, the map's tap and the open
/// popups' buttons, each on the UI thread, then lets the app settle.
/// </summary>
public sealed class AppDriver(AppHost host) : IDisposable
{
    public AppHost Host { get; } = host;
    public MapViewModel ViewModel => StartedApp.ViewModel(Host);
    public MapboxView Map => StartedApp.Map(Host);

    public static async Task<AppDriver> StartAsync(Action<AppHost>? beforeStart = null)
        => new(await StartedApp.StartAsync(new AppHostOptions { BeforeStart = beforeStart }));

    public T Ui<T>(Func<T> func) => Host.RunOnUi(func);

    public void Ui(Action action) => Host.RunOnUi(action);

    public async Task Do(Action action)
    {
        await Host.RunOnUiAsync(action);
        await Host.WaitIdleAsync();
    }

    public Task Until(Func<bool> condition) => Host.WaitForAsync(condition, TimeSpan.FromSeconds(20));

    public T View<T>(string automationId) where T : VisualElement
        => Ui(() => Host.Page!.GetVisualTreeDescendants().OfType<T>().First(v => v.AutomationId == automationId));

    /// <summary>A click on a button or image button, as the platform sends it.</summary>
    public Task Press(string automationId) => Do(() => ((IButtonController)View<VisualElement>(automationId)).SendClicked());

    /// <summary>A tap on a view with a tap gesture.</summary>
    public Task TapView(string automationId) => Do(() =>
    {
        var view = View<View>(automationId);
        foreach (var gesture in view.GestureRecognizers.OfType<TapGestureRecognizer>())
            typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!
                .Invoke(gesture, [view, null]);
    });

    public Task Execute(Func<MapViewModel, System.Windows.Input.ICommand> command, object? parameter = null)
        => Do(() => command(ViewModel).Execute(parameter));

    public async Task<Position> Station(long id)
    {
        var station = await Host.Services.GetRequiredService<IDataBaseService>().GetStationByIdAsync(id);
        return new Position(station!.Lat, station.Lon);
    }

    /// <summary>Zooms in on the station as a user would, then taps it.</summary>
    public async Task TapStation(long id)
    {
        var at = await Station(id);
        await Do(() => Map.CameraOptions = new CameraOptions { Center = at, Zoom = 15 });
        await Do(() => Map.Tap(at));
    }

    public async Task<T> Popup<T>() where T : Popup
    {
        await Until(() => Host.Window.GetOpenPopups().OfType<T>().Any());
        return Ui(() => Host.Window.GetOpenPopups().OfType<T>().Last());
    }

    public Task Close(Popup popup, object? result) => Do(() => popup.Close(result));

    /// <summary>The snack shown last, by its title.</summary>
    public async Task<SnackBarView> Snack(string title)
    {
        await Until(() => Host.Window.GetOpenPopups().OfType<SnackBarView>().Any(s => s.FindByName<Label>("SnackTitle").Text == title));
        return Ui(() => Host.Window.GetOpenPopups().OfType<SnackBarView>().Last(s => s.FindByName<Label>("SnackTitle").Text == title));
    }

    public Task PressYes(SnackBarView snack) => Do(() => snack.FindByName<Button>("YesButton").Command.Execute(null));

    public Task PressNo(SnackBarView snack) => Do(() => snack.FindByName<Button>("NoButton").Command.Execute(null));

    /// <summary>Opens the settings menu and picks an item, as the action sheet's button does.</summary>
    public async Task Menu(string item)
    {
        await Press("SearchView_MenuButton");
        var sheet = await Popup<ActionSheetPopupView>();
        await Until(() => ((ActionSheetViewModel)sheet.BindingContext).ActionButtons.Contains(item));
        await Close(sheet, item);
    }

    public void Dispose() => Host.Dispose();
}
