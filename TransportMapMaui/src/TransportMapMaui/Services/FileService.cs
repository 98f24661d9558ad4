/*
 * Maps file names onto the app data directory and copies files into it from the app package, from
 * HTTP content or from another local file. DataBaseService and DataBaseUpdateService use it to
 * place and replace the database file.
 */
namespace TransportMapMaui.Services
{
    /// <summary>
    /// File names are relative to FileSystem.AppDataDirectory; package files (Resources/Raw) are
    /// read through FileSystem.OpenAppPackageFileAsync.
    /// </summary>
    public class FileService : IFileService
    {
        public bool FileExists(string fileName) => File.Exists(GetLocalFilePath(fileName));

        public string GetLocalFilePath(string fileName) => Path.Combine(FileSystem.Current.AppDataDirectory, fileName);

        public async Task CopyMauiAssetToLocalFile(string assetName, string fileName)
        {
            using var source = await FileSystem.Current.OpenAppPackageFileAsync(assetName);
            // File.Create overwrites any existing file of that name.
            using var target = File.Create(GetLocalFilePath(fileName));
            await source.CopyToAsync(target);
        }

        /// <summary>
        /// Returns false, and leaves no partial file, when reading the content or writing fails.
        /// </summary>
        public async Task<bool> CopyToLocalFileFromHttpContentStream(HttpContent sourceHttpContent, string destinationFileName)
        {
            var path = GetLocalFilePath(destinationFileName);
            try
            {
                // The target file is created only after the source stream has opened, so a failure
                // while opening the content creates no file.
                using (var source = await sourceHttpContent.ReadAsStreamAsync())
                using (var target = File.Create(path))
                    await source.CopyToAsync(target);
                return true;
            }
            catch (Exception ex) when (ex is IOException or HttpRequestException or OperationCanceledException or UnauthorizedAccessException)
            {
                File.Delete(path);
                return false;
            }
        }

        public void CopyFromLocalFileToLocalFile(string fileNameForm, string fileNameTo, bool overwrite = true)
        {
            var target = GetLocalFilePath(fileNameTo);
            // With overwrite false an existing target is kept unchanged; otherwise File.Copy
            // replaces it.
            if (!overwrite && File.Exists(target))
                return;
            File.Copy(GetLocalFilePath(fileNameForm), target, true);
        }

        /// <summary>
        /// File names are resolved against the app data directory, as in every other method here.
        /// </summary>
        public void RemoveLocalFile(string fileName) => File.Delete(GetLocalFilePath(fileName));
    }
}
