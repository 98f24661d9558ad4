namespace MapboxMaui.Offline
{
    /// <summary>
    /// Option keys for the tile store, passed as strings. tile-url-template cannot be combined with
    /// mapbox-api-url or mapbox-access-token, so pick one scheme. A template must hold {z}, {x} and
    /// {y}; for tile 12/2048/1361 they become 12, 2048 and 1361. disk-quota must be larger than
    /// two.
    /// </summary>
    public static class TileStoreOptions
    {
        /// <summary>
        /// (Value: a number larger than two) The disk quota to be used for the tile store. If the size of the data in the tile store is larger than the quota, oldest resources that are not in any packs or tile regions will be removed to free up space.
        /// </summary>
        public const string DISK_QUOTA = "disk-quota";

        /// <summary>
        /// (Value: a string) If specified, the app's (client's) Mapbox access token.
        /// </summary>
        public const string MAPBOX_ACCESS_TOKEN = "mapbox-access-token";

        /// <summary>
        /// (Value: a string)
        /// If mapbox-access-token is provided, and the `url-template` of a tile source in a particular style matches the regex `^[^:]*:\/\/api\.mapbox\.com\/`, this value should be the Mapbox API url against which the digested url will be resolved. Can also optionally contain an access token.
        /// /// This option should always be specified with an external references package. If not specified or set to empty, <see cref="TileStore.BaseApiUrl"/> will be used.
        /// </summary>
        public const string MAPBOX_APIURL = "mapbox-api-url";

        /// <summary>
        /// (Value: a string)
        /// Provides a template for generating custom resolved HTTP urls for tiles. Requests for style resources will be separated into resource requests
        /// and tile requests based on this parameter.
        /// Must contain `{z}`, `{x}`, and `{y}` and optionally `{ratio}`, which can then be replaced with the tile z/x/y and ratio.
        /// Incompatible with the `mapbox-api-url` and `mapbox-access-token` options, but can also be set to access any XYZ base map.
        /// Should not be used with an external references package.
        /// </summary>
        public const string TILE_URLTEMPLATE = "tile-url-template";
    }
}
