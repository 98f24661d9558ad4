using CommunityToolkit.Maui.Views;
using TransportMapMaui.Models;
using TransportMapMaui.Views;

namespace TransportMapMaui.Services;

/// <inheritdoc cref="INavigationService"/>
public class NavigationService : INavigationService
{
    private SnackBarView? _snack;
    private CancellationTokenSource? _snackCanceller;

    /// <summary>
    /// The window's page hosts every popup; the app has one window with MainPage.
    /// </summary>
    protected static Page CurrentPage => Application.Current!.Windows[0].Page!;

    /// <summary>
    /// The window opens on MainPage, so there is nothing to navigate to at start.
    /// </summary>
    public Task InitializeAsync() => Task.CompletedTask;

    public Task NavigateToAsync(string route, IDictionary<string, object>? routeParameters = null)
        => routeParameters == null
            ? Shell.Current.GoToAsync(route)
            : Shell.Current.GoToAsync(route, routeParameters);

    public Task PopAsync() => Shell.Current.GoToAsync("..");

    public Task<object?> NavigateToSettingsPopupAsync() => CurrentPage.ShowPopupAsync(new ActionSheetPopupView());

    public Task<object?> NavigateToPurchasePopupAsync() => CurrentPage.ShowPopupAsync(new PurchasePopupView());

    public Task<object?> NavigateToRoutesPopupAsync() => CurrentPage.ShowPopupAsync(new RoutesPopupView());

    public Task NavigateToSchedulePopupAsync(IReadOnlyList<ISchedule> schedules)
        => CurrentPage.ShowPopupAsync(new SchedulesPopupView(schedules));

    public Task NavigateToFeedbackPopupAsync() => CurrentPage.ShowPopupAsync(new FeedbackPopupView());

    /// <summary>
    /// One snack at a time: a new snack closes the one still shown and cancels its buttons and
    /// countdown. The task ends when the snack closes.
    /// </summary>
    public Task ShowSnackAsync(string title, string text, Action yesAction, Action noAction, string yesActionButtonText,
        string noActionButtonText, TimeSpan? duration)
    {
        _snackCanceller?.Cancel();
        _snack?.Close();

        _snackCanceller = new CancellationTokenSource();
        _snack = new SnackBarView(title, text, yesAction, noAction, yesActionButtonText, noActionButtonText, duration,
            _snackCanceller.Token);
        return CurrentPage.ShowPopupAsync(_snack);
    }
}
