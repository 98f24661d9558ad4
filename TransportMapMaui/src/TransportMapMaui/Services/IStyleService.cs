using Microsoft.Maui.ApplicationModel;

namespace TransportMapMaui.Services
{
    /// <summary>
    /// Represents a service that provides style-related functionality.
    /// </summary>
    public interface IStyleService
    {
        /// <summary>
        /// Event that is triggered when the theme has been changed.
        /// </summary>
        event Action<AppTheme> OnThemeChangedEvent;

        /// <summary>
        /// Called when the theme has been changed.
        /// </summary>
        /// <param name="theme">The new theme that has been set.</param>
        void OnThemeHasBeenChanged(AppTheme theme);
    }
}
