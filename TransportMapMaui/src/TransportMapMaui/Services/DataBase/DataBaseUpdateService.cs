/*
 * Compares the data server's database version with the stored one and, on request, downloads a new
 * database file and swaps it in for the local one. The download is held in memory and checked for
 * the SQLite header, then written to a side file. Only after that is the open connection closed,
 * the side file copied over the main one, and the connection reopened. Progress, finish and
 * failure are reported through callbacks, and failures are not thrown to the caller.
 */
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.Services.DataBase
{
    /// <summary>
    /// Replaces the local database with the data server's. The server (base address in
    /// ISettingsService.ServerAddress) answers GET api/{APP_ID}/db/version with the current version as
    /// plain text, and GET api/{APP_ID}/db and api/{APP_ID}/db/debug with the database files.
    /// </summary>
    public class DataBaseUpdateService : IDataBaseUpdateService
    {
        /// <summary>
        /// The side file keeps the current database intact until the download is known to be
        /// complete and valid.
        /// </summary>
        private const string NewFileName = DataBaseService.DbFileName + ".new";

        /// <summary>
        /// A single shared client with a 30-second timeout serves every request; a timeout surfaces
        /// as TaskCanceledException.
        /// </summary>
        private static readonly HttpClient http = new() { Timeout = TimeSpan.FromSeconds(30) };

        private readonly IFileService fileService;
        private readonly IDataBaseService dataBaseService;
        private readonly ISettingsService settingsService;

        public DataBaseUpdateService(IFileService fileService, IDataBaseService dataBaseService, ISettingsService settingsService)
        {
            this.fileService = fileService;
            this.dataBaseService = dataBaseService;
            this.settingsService = settingsService;
        }

        private string Url(string path) => $"{settingsService.ServerAddress.TrimEnd('/')}/api/{MapProperties.APP_ID}/{path}";

        private async Task<int?> GetServerVersionAsync()
        {
            if (string.IsNullOrWhiteSpace(settingsService.ServerAddress)) return null;

            try
            {
                // A body that isn't an integer after trimming, such as "v5", gives null just as an
                // unreachable server does.
                return int.TryParse((await http.GetStringAsync(Url("db/version"))).Trim(), out var version) ? version : null;
            }
            catch (Exception e) when (e is HttpRequestException || e is TaskCanceledException || e is UriFormatException)
            {
                return null;
            }
        }

        /// <summary>
        /// A null server version compares false with any int, so an unreachable server reports no
        /// update. For example, server version 7 with stored version 5 gives true.
        /// </summary>
        public async Task<bool> UpdateAvailable() => await GetServerVersionAsync() > settingsService.DbVersion;

        /// <summary>
        /// The debug database does not change the stored version, so the next release is still offered.
        /// </summary>
        public async Task DownloadNewDatabaseAndUpdateLocalAsync(bool debug = false, Action<float>? onProgress = null, Action? onFinished = null, Action? onFailed = null)
        {
            var closed = false;
            try
            {
                onProgress?.Invoke(0);
                var version = await GetServerVersionAsync() ?? throw new HttpRequestException("The data server can't be reached.");

                // ResponseHeadersRead lets the body be read in chunks below, so progress can be
                // reported while the data arrives.
                using var response = await http.GetAsync(Url(debug ? "db/debug" : "db"), HttpCompletionOption.ResponseHeadersRead);
                response.EnsureSuccessStatusCode();
                var length = response.Content.Headers.ContentLength ?? 0;
                var data = new MemoryStream();
                await using (var stream = await response.Content.ReadAsStreamAsync())
                {
                    var buffer = new byte[81920];
                    int read;
                    while ((read = await stream.ReadAsync(buffer)) > 0)
                    {
                        data.Write(buffer, 0, read);
                        // The download fills 0 to 0.9 of the progress; for example, 4 MB of a 10
                        // MB body reports 0.36. Without a Content-Length header no intermediate
                        // progress is sent.
                        if (length > 0) onProgress?.Invoke(0.9f * data.Length / length);
                    }
                }

                var bytes = data.ToArray();
                // Every SQLite 3 file starts with this 16-byte header, so any other body fails
                // here before a local file is written.
                if (!bytes.AsSpan().StartsWith("SQLite format 3\0"u8))
                    throw new InvalidDataException("The downloaded file is not a SQLite database.");
                if (!await fileService.CopyToLocalFileFromHttpContentStream(new ByteArrayContent(bytes), NewFileName))
                    throw new IOException("The downloaded database could not be saved.");

                await dataBaseService.CloseConnection();
                // From here on the connection is closed, and the flag tells the catch block to
                // reopen it if the copy or Init throws.
                closed = true;
                fileService.CopyFromLocalFileToLocalFile(NewFileName, DataBaseService.DbFileName);
                fileService.RemoveLocalFile(NewFileName);
                await dataBaseService.Init();
                closed = false;

                // The version is stored only after the new file is open, so a failed update is
                // offered again.
                if (!debug) settingsService.DbVersion = version;
                onProgress?.Invoke(1);
                onFinished?.Invoke();
            }
            catch (Exception e)
            {
                Console.WriteLine($"Database update failed: {e.Message}");
                // Reopens whatever file is in place, so the app can keep reading data after a
                // failure.
                if (closed) await dataBaseService.Init();
                onFailed?.Invoke();
            }
        }
    }
}
