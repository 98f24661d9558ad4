namespace TransportMapMaui.Services.Settings
{
    public interface ISettingsService
    {
        bool AllowGpsLocation { get; set; }
        int DbVersion { get; set; }
        int FeedbackRejectedCount { get; set; }
        bool Purchased { get; set; }
        bool OptionSelected { get; set; }
        /// <summary>
        /// The three dates are nullable, so readers must handle an unset value.
        /// </summary>
        DateTime? PurchaseDate { get; set; }
        DateTime? LastSelectDate { get; set; }
        DateTime? FirstLaunchDate { get; set; }
        bool OfflineMapDownloaded { get; set; }
        bool UserTrackVisible { get; set; }
        bool BusVisible { get; set; }
        string LocalizedPrice { get; set; }
        /// <summary>
        /// Routes are kept as a JSON string rather than a typed collection.
        /// </summary>
        string RoutesJson { get; set; }
        /// <summary>
        /// Base address of the data server (database version and file, feedback); the host sets it.
        /// </summary>
        string ServerAddress { get; set; }
    }
}
