using Billing;
using Localization;
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.Services;

/// <summary>
/// Asks the store's billing client (stubs/Billing here) and keeps its answer in the settings.
/// </summary>
public class InAppBillingService : IInAppBillingService
{
    private readonly ISettingsService _settings;
    private readonly BillingClient _store;

    public InAppBillingService(ISettingsService settings, BillingClient store)
    {
        _settings = settings;
        _store = store;
    }

    /// <summary>
    /// Offline the store can't be asked: (null, offline_verify) and the settings stay as they are.
    /// Online: (true, already_purchased_restored) when the store holds the app's product, else
    /// (false, please_purchase); Purchased and PurchaseDate follow the store's answer.
    /// </summary>
    public async Task<(bool?, string)> CheckPurchases(bool offline)
    {
        if (offline)
            return (null, Strings.offline_verify);

        var purchase = (await _store.GetPurchasesAsync()).FirstOrDefault(p => p.ProductId == MapProperties.product_id);
        _settings.Purchased = purchase != null;
        _settings.PurchaseDate = purchase?.PurchaseTime;
        return purchase != null ? (true, Strings.already_purchased_restored) : (false, Strings.please_purchase);
    }

    public async Task<string> GetLocalizedPrice(string productId)
    {
        var price = await _store.GetLocalizedPriceAsync(productId);
        _settings.LocalizedPrice = price;
        return price;
    }

    /// <summary>
    /// (true, the purchase token) when the store sold the product, else (false, null).
    /// </summary>
    public async Task<(bool, string?)> PurchaseItem(string productId, string payload)
    {
        var purchase = await _store.PurchaseAsync(productId, payload);
        if (purchase == null)
            return (false, null);
        _settings.Purchased = true;
        _settings.PurchaseDate = purchase.PurchaseTime;
        return (true, purchase.Token);
    }
}
