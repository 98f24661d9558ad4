namespace TransportMapMaui.Services
{
    /// <summary>
    /// Passes a theme change on to whoever subscribed (MapViewWrapup re-applies its map style).
    /// </summary>
    public class StyleService : IStyleService
    {
        public event Action<AppTheme>? OnThemeChangedEvent;

        public void OnThemeHasBeenChanged(AppTheme theme) => OnThemeChangedEvent?.Invoke(theme);
    }
}
