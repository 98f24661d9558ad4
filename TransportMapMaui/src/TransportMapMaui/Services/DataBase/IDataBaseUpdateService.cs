/*
 * Declares a check for a newer database and its download, with optional progress, finish and
 * failure callbacks.
 */
namespace TransportMapMaui.Services.DataBase
{
    public interface IDataBaseUpdateService
    {
        Task<bool> UpdateAvailable();
        Task DownloadNewDatabaseAndUpdateLocalAsync(bool debug = false, Action<float>? onProgress = null, Action? onFinished = null, Action? onFailed = null);
    }
}
