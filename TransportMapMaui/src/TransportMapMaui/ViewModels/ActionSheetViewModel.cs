using CommunityToolkit.Mvvm.ComponentModel;
using Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Networking;
using System.Collections.ObjectModel;
using TransportMapMaui.Models;
using TransportMapMaui.Services;
using TransportMapMaui.Services.DataBase;
using TransportMapMaui.Services.MapDownload;
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.ViewModels;
public class ActionSheetViewModel : ObservableObject
{
    #region Debug Buttons
    public const string DEBUG_FDBCK_DIALOG = "DEBUG: Feedback dialog";
    public const string DEBUG_FDBCK_FORM = "DEBUG: Feedback form";
    public const string DEBUG_GET_LOG = "DEBUG: GET LOG";
    public const string DEBUG_LOCK = "DEBUG: Lock";
    public const string DEBUG_UNLOCK = "DEBUG: Unlock";
    public const string DEBUG_GET_NEW_DB_FROM_SERVER = "DEBUG: Get Debug DB";
    public const string DEBUG_SAVE_WAYS = "DEBUG: save ways";
    public const string DEBUG_SHOW_SAVED_WAYS = "DEBUG: show saved ways";
    public const string DEBUG_SHOW_SCHEDULE = "DEBUG: show schedule";
    #endregion

    private readonly IInAppBillingService _inAppBillingService;
    private readonly IDataBaseUpdateService _dataBaseUpdateService;
    private readonly ISettingsService _settingsService;
    private readonly IOfflineMapDownloadService _offlineMapDownloadService;
    private readonly ILocationService _locationService;

    public ActionSheetViewModel()
    {
        _inAppBillingService = Application.Current?.Handler.MauiContext?.Services.GetService<IInAppBillingService>();
        _dataBaseUpdateService = Application.Current?.Handler.MauiContext?.Services?.GetService<IDataBaseUpdateService>();
        _settingsService = Application.Current?.Handler.MauiContext?.Services?.GetService<ISettingsService>();
        _offlineMapDownloadService = Application.Current?.Handler.MauiContext?.Services?.GetService<IOfflineMapDownloadService>();
        _locationService = Application.Current?.Handler.MauiContext?.Services?.GetService<ILocationService>();

        AddMenuItems();
        UpdateMenuItemsIfNeccessary();
    }

    #region Properties
    public ObservableCollection<string> ActionButtons { get; private set; } = [];

    protected bool IsOffline
    {
        get
        {
            return Connectivity.Current.NetworkAccess != NetworkAccess.Internet && Connectivity.Current.NetworkAccess != NetworkAccess.ConstrainedInternet;
        }
    }
    #endregion

    #region Private methods
    private void AddMenuItems()
    {
        if (_settingsService?.Purchased == false)
        {
            ActionButtons.Add(Strings.settings_unlock);
            ActionButtons.Add(Strings.settings_restore);
        }

#if DEBUG
        ActionButtons.Add(DEBUG_FDBCK_DIALOG);
        ActionButtons.Add(DEBUG_FDBCK_FORM);
        ActionButtons.Add(DEBUG_GET_NEW_DB_FROM_SERVER);
        ActionButtons.Add(DEBUG_SAVE_WAYS);
        ActionButtons.Add(DEBUG_SHOW_SAVED_WAYS);
        ActionButtons.Add(DEBUG_SHOW_SCHEDULE);
#endif

        if (!_settingsService.OfflineMapDownloaded)
        {
            ActionButtons.Add(Strings.settings_download_map);
        }

        ActionButtons.Add(Strings.dialog_response_title);
        ActionButtons.Add(Strings.settings_share);

        if (_settingsService.AllowGpsLocation)
        {
            if (_locationService.IsCurrentlyAvailable)
            {
                ActionButtons.Add(Strings.settings_location_go);
            }
            ActionButtons.Add(Strings.settings_location_off);
        }
        else
        {
            ActionButtons.Add(Strings.settings_location);
        }

        ActionButtons.Add(Strings.settings_location_return);
    }

    private async void UpdateMenuItemsIfNeccessary()
    {
        var (purchasesChecked, _) = await _inAppBillingService.CheckPurchases(IsOffline);

        if (!purchasesChecked.HasValue || purchasesChecked.Value.Equals(false))
        {
            AddButtonIfItIsNotAdded(Strings.settings_unlock);
            AddButtonIfItIsNotAdded(Strings.settings_restore);
        }
        else
        {
            RemoveButtonIfItWasAdded(Strings.settings_unlock);
            RemoveButtonIfItWasAdded(Strings.settings_restore);
        }

        if (await _dataBaseUpdateService.UpdateAvailable())
        {
            AddButtonIfItIsNotAdded(Strings.update_db);
        }
        else
        {
            RemoveButtonIfItWasAdded(Strings.update_db);
        }
    }

    private void AddButtonIfItIsNotAdded(string action)
    {
        if (!ActionButtons.Any(a => a.Equals(action)))
        {
            ActionButtons.Add(action);
        }
    }

    private void RemoveButtonIfItWasAdded(string action)
    {
        if (ActionButtons.Any(a => a.Equals(action)))
        {
            ActionButtons.Remove(action);
        }
    }
    #endregion
}
