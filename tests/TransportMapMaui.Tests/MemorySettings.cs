/*
 * Holds the settings as plain in-memory properties, so every new instance starts from these
 * defaults and nothing is saved. The update test relies on the empty ServerAddress to see no
 * update before a server is set.
 */
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.Tests;

/// <summary>Settings kept in memory, for the rule tests that run without the app host.</summary>
internal sealed class MemorySettings : ISettingsService
{
    public bool AllowGpsLocation { get; set; }
    public int DbVersion { get; set; }
    public int FeedbackRejectedCount { get; set; }
    public bool Purchased { get; set; }
    public bool OptionSelected { get; set; }
    public DateTime? PurchaseDate { get; set; }
    public DateTime? LastSelectDate { get; set; }
    public DateTime? FirstLaunchDate { get; set; }
    public bool OfflineMapDownloaded { get; set; }
    public bool UserTrackVisible { get; set; } = true;
    public bool BusVisible { get; set; } = true;
    public string LocalizedPrice { get; set; } = "";
    /// <summary>
    /// Starts as an empty JSON array, the same text the route test expects again after removing
    /// every route.
    /// </summary>
    public string RoutesJson { get; set; } = "[]";
    public string ServerAddress { get; set; } = "";
}
