/*
 * Handles local files by name: existence checks, path lookup, copying from app assets, HTTP
 * content or another local file, and removal.
 */
namespace TransportMapMaui.Services
{
    /// <summary>
    /// Represents a service interface for file operations.
    /// </summary>
    public interface IFileService
    {
        bool FileExists(string fileName);
        string GetLocalFilePath(string fileName);
        Task CopyMauiAssetToLocalFile(string assetName, string fileName);
        /// <summary>
        /// Only this copy reports a bool result; the other methods return a plain Task or nothing.
        /// </summary>
        Task<bool> CopyToLocalFileFromHttpContentStream(HttpContent sourceHttpContent, string destinationFileName);
        void CopyFromLocalFileToLocalFile(string fileNameForm, string fileNameTo, bool overwrite = true);
        void RemoveLocalFile(string fileName);
    }
}
