/*
 * Declares an offline map download for a theme, with optional progress, finish and failure
 * callbacks.
 */
namespace TransportMapMaui.Services.MapDownload
{
    public interface IOfflineMapDownloadService
    {
        Task DownloadOfflineMap(AppTheme theme, Action<float>? onProgress = null, Action? onFinished = null, Action? onFailed = null);
    }
}
