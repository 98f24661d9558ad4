// Stands in for the app store's billing client (the store is not to be had here). It answers
// unpaid: no purchases, and a purchase ends as if the user cancelled the store's dialog. Only a
// test's own call to GrantForTest makes a product paid; nothing in the app, a setting or the host
// calls it.
using System.Globalization;

namespace Billing;

public record Purchase(string ProductId, DateTime PurchaseTime, string Token);

public class BillingClient
{
    /// <summary>
    /// The store's price list: here one price for every product.
    /// </summary>
    private const decimal Price = 2.99m;

    private readonly Dictionary<string, Purchase> _owned = [];

    public Task<IReadOnlyList<Purchase>> GetPurchasesAsync() =>
        Task.FromResult<IReadOnlyList<Purchase>>(_owned.Values.ToList());

    /// <summary>
    /// The price in the current culture's currency format.
    /// </summary>
    public Task<string> GetLocalizedPriceAsync(string productId) =>
        Task.FromResult(Price.ToString("C", CultureInfo.CurrentCulture));

    /// <summary>
    /// Null (cancelled) unless the product was granted; then its purchase.
    /// </summary>
    public Task<Purchase?> PurchaseAsync(string productId, string payload) =>
        Task.FromResult(_owned.GetValueOrDefault(productId));

    /// <summary>
    /// For tests only: the product counts as bought from now on.
    /// </summary>
    public void GrantForTest(string productId) =>
        _owned[productId] = new Purchase(productId, DateTime.UtcNow, Guid.NewGuid().ToString("N"));
}
