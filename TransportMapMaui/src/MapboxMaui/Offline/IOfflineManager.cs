namespace MapboxMaui.Offline
{
    /// <summary>
    /// Options for selecting glyphs rasterization modes.
    /// </summary>
    public enum GlyphsRasterizationMode
    {
        /// <summary>
        /// All glyphs are SDF. The whole TileRegion will be available for offline use without a network connection.
        /// </summary>
        NoGlyphsRasterizedLocally,

        /// <summary>
        /// Ideographs are rasterized locally. A TileRegion downloaded with this setting will be available offline when only ideographs are rendered.
        /// </summary>
        IdeographsRasterizedLocally,

        /// <summary>
        /// All glyphs are rasterized locally. A TileRegion downloaded with this setting will be available offline when only empty or raster styles are used.
        /// </summary>
        AllGlyphsRasterizedLocally,
    }

    /// <summary>
    /// Provides functionalities related to managing tile store and offline style packs and tile regions.
    /// </summary>
    public interface IOfflineManager
    {
        /// <summary>
        /// Both downloads report through callbacks rather than a Task. progressHandler receives
        /// cumulative counts. completionHandler gets either a result or an Exception, so check the
        /// exception before using the nullable result. Either handler may be null. DownloadStyle
        /// fetches nothing unless its options carry a geometry. The rasterization mode above
        /// decides what renders offline: with AllGlyphsRasterizedLocally, only empty or raster
        /// styles work without network.
        /// </summary>
        bool IsMapboxStackConnected { get; set; }

        /// <summary>
        /// Downloader.download flows to get raster, vector, raster-dem tiles for the style URL.
        /// </summary>
        /// <param name="styleUri">Raw style JSON or 'mapbox://' style URL.</param>
        /// <param name="options">
        /// Parameters specifying the download.
        /// This parameter is required. You need to provide the geometry for the download - bounding box or MapBox geometry. Otherwise, the style won't download.
        /// If you are providing a camera for defining geometry, you need to provide a map instance constructed for this purpose too, and setting a style would have no effect on performance.
        /// </param>
        /// <param name="progressHandler">
        /// Style pack load progress handler.
        /// Provides a cumulative count of downloaded assets. Style pack's status will be <see cref="TileRegionLoadProgressStatus.DownloadingStylePack"/> if style assets are downloaded, and <see cref="TileRegionLoadProgressStatus.DownloadingTile"/> for style resources.
        /// </param>
        /// <param name="completionHandler">
        /// Provides the style pack associated with the multi-step download operation styleURI, which is an Expected object containing either a value or an error.
        /// </param>
        public void DownloadStyle(
            string styleUri,
            StylePackLoadOptions options,
            Action<StylePackLoadProgress>? progressHandler,
            Action<StylePack?, Exception?>? completionHandler);

        /// <summary>
        /// Loads a tile region from the tile store by ID.
        /// </summary>
        /// <param name="tileId">The ID of the tile region to load.</param>
        /// <param name="options">The options for loading the tile region.</param>
        /// <param name="progressHandler">The progress handler for tracking the loading progress.</param>
        /// <param name="completionHandler">The completion handler to be executed once the tile region has been downloaded, loaded, or if the operation has been canceled.</param>
        public void DownloadTile(
            string tileId,
            TileRegionLoadOptions options,
            Action<TileRegionLoadProgress>? progressHandler,
            Action<TileRegion?, Exception?>? completionHandler);
    }
}
