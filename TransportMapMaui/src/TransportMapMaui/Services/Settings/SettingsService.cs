/*
 * Reads and writes each setting straight through Preferences.Default on every access, with no
 * in-memory copy, so a value set here is seen at once by every other reader. Booleans, ints and
 * strings use the typed Get and Set of Preferences with a default for each property; nullable
 * dates go through GetDate and SetDate.
 */
namespace TransportMapMaui.Services.Settings
{
    /// <summary>
    /// Keeps every setting in MAUI's Preferences under the property's name. The defaults are what a
    /// first start needs. Dates are stored as DateTime.ToBinary() and are null while unset.
    /// </summary>
    public class SettingsService : ISettingsService
    {
        private static IPreferences Store => Preferences.Default;

        public bool AllowGpsLocation { get => Store.Get(nameof(AllowGpsLocation), false); set => Store.Set(nameof(AllowGpsLocation), value); }
        public int DbVersion { get => Store.Get(nameof(DbVersion), 0); set => Store.Set(nameof(DbVersion), value); }
        public int FeedbackRejectedCount { get => Store.Get(nameof(FeedbackRejectedCount), 0); set => Store.Set(nameof(FeedbackRejectedCount), value); }
        public bool Purchased { get => Store.Get(nameof(Purchased), false); set => Store.Set(nameof(Purchased), value); }
        public bool OptionSelected { get => Store.Get(nameof(OptionSelected), false); set => Store.Set(nameof(OptionSelected), value); }
        public DateTime? PurchaseDate { get => GetDate(nameof(PurchaseDate)); set => SetDate(nameof(PurchaseDate), value); }
        public DateTime? LastSelectDate { get => GetDate(nameof(LastSelectDate)); set => SetDate(nameof(LastSelectDate), value); }
        public DateTime? FirstLaunchDate { get => GetDate(nameof(FirstLaunchDate)); set => SetDate(nameof(FirstLaunchDate), value); }
        public bool OfflineMapDownloaded { get => Store.Get(nameof(OfflineMapDownloaded), false); set => Store.Set(nameof(OfflineMapDownloaded), value); }
        public bool UserTrackVisible { get => Store.Get(nameof(UserTrackVisible), true); set => Store.Set(nameof(UserTrackVisible), value); }
        public bool BusVisible { get => Store.Get(nameof(BusVisible), true); set => Store.Set(nameof(BusVisible), value); }
        public string LocalizedPrice { get => Store.Get(nameof(LocalizedPrice), ""); set => Store.Set(nameof(LocalizedPrice), value); }
        /// <summary>
        /// The default is an empty JSON array, which RoutesService reads as no saved routes.
        /// </summary>
        public string RoutesJson { get => Store.Get(nameof(RoutesJson), "[]"); set => Store.Set(nameof(RoutesJson), value); }
        /// <summary>
        /// Empty until set; DataBaseUpdateService treats a blank address as no server and skips the
        /// request.
        /// </summary>
        public string ServerAddress { get => Store.Get(nameof(ServerAddress), ""); set => Store.Set(nameof(ServerAddress), value); }

        /// <summary>
        /// ContainsKey tells an unset date from a stored one, so the 0L fallback is reached only
        /// when the key is present.
        /// </summary>
        private static DateTime? GetDate(string key) =>
            Store.ContainsKey(key) ? DateTime.FromBinary(Store.Get(key, 0L)) : null;

        private static void SetDate(string key, DateTime? value)
        {
            // Null removes the key instead of storing a value, so GetDate returns null afterwards.
            if (value is null)
                Store.Remove(key);
            else
                Store.Set(key, value.Value.ToBinary());
        }
    }
}
