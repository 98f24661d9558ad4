using TransportMapMaui.Models;

namespace TransportMapMaui.Services
{
    /// <summary>
    /// Represents an interface for a navigation service.
    /// </summary>
    public interface INavigationService
    {
        /// <summary>
        /// Initializes the navigation service asynchronously.
        /// </summary>
        Task InitializeAsync();

        /// <summary>
        /// Navigates to the specified route asynchronously.
        /// </summary>
        /// <param name="route">The route to navigate to.</param>
        /// <param name="routeParameters">Optional route parameters.</param>
        Task NavigateToAsync(string route, IDictionary<string, object>? routeParameters = null);

        /// <summary>
        /// Pops the current page from the navigation stack asynchronously.
        /// </summary>
        Task PopAsync();

        /// <summary>
        /// Navigates to the settings popup asynchronously.
        /// </summary>
        Task<object?> NavigateToSettingsPopupAsync();

        /// <summary>
        /// Navigates to the purchase popup asynchronously.
        /// </summary>
        Task<object?> NavigateToPurchasePopupAsync();

        /// <summary>
        /// Navigates to the routes popup asynchronously.
        /// </summary>
        Task<object?> NavigateToRoutesPopupAsync();

        /// <summary>
        /// Navigates to the schedule popup asynchronously.
        /// </summary>
        Task NavigateToSchedulePopupAsync(IReadOnlyList<ISchedule> schedules);

        /// <summary>
        /// Navigates to the feedback popup asynchronously.
        /// </summary>
        Task NavigateToFeedbackPopupAsync();

        /// <summary>
        /// Shows a snack message asynchronously.
        /// </summary>
        /// <param name="title">The title of the snack.</param>
        /// <param name="text">The text of the snack.</param>
        /// <param name="yesAction">The action to perform when the "Yes" button is clicked.</param>
        /// <param name="noAction">The action to perform when the "No" button is clicked.</param>
        /// <param name="yesActionButtonText">The text of the "Yes" button.</param>
        /// <param name="noActionButtonText">The text of the "No" button.</param>
        /// <param name="duration">The duration of the snack.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        Task ShowSnackAsync(string title, string text, Action yesAction, Action noAction, string yesActionButtonText, string noActionButtonText,
            TimeSpan? duration);
    }
}
