/*
 * Shows the purchase price in two steps. The constructor reads the last saved price from settings
 * so it appears at once, then starts a store query without waiting for it. That query overwrites
 * the price when a non-empty answer comes back, and the setter raises PropertyChanged so bound
 * views update.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using TransportMapMaui.Services;
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.ViewModels;

/// <summary>
/// Shows the last known price at once and the store's price when it answers.
/// </summary>
public class PurchaseViewModel : ObservableObject
{
    private string _localizedPrice;

    public PurchaseViewModel()
    {
        // With no current application, services is null, both lookups give null, and the price
        // stays null.
        var services = Application.Current?.Handler.MauiContext?.Services;
        _localizedPrice = services?.GetService<ISettingsService>()?.LocalizedPrice;
        LoadPrice(services?.GetService<IInAppBillingService>());
    }

    public string LocalizedPrice
    {
        get => _localizedPrice;
        set => SetProperty(ref _localizedPrice, value);
    }

    private async void LoadPrice(IInAppBillingService inAppBillingService)
    {
        if (inAppBillingService == null)
            return;

        var price = await inAppBillingService.GetLocalizedPrice(MapProperties.product_id);
        // A null or empty answer keeps the saved price rather than blanking it.
        if (!string.IsNullOrEmpty(price))
            LocalizedPrice = price;
    }
}
