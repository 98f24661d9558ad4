namespace TransportMapMaui.Services;

/// <summary>
/// Represents a service interface for handling in-app billing operations.
/// </summary>
public interface IInAppBillingService
{
    /// <summary>
    /// Checks the available purchases offline or online.
    /// </summary>
    /// <param name="offline">True to check offline, false to check online.</param>
    /// <returns>A tuple containing a nullable boolean value and a message.</returns>
    Task<(bool?, string)> CheckPurchases(bool offline);

    /// <summary>
    /// Gets the localized price of a product.
    /// </summary>
    /// <param name="productId">The ID of the product.</param>
    /// <returns>The localized price of the product.</returns>
    Task<string> GetLocalizedPrice(string productId);

    /// <summary>
    /// Purchases an item with the specified product ID and payload.
    /// </summary>
    /// <param name="productId">The ID of the product.</param>
    /// <param name="payload">The payload for the purchase.</param>
    /// <returns>A tuple containing a boolean value indicating the success of the purchase and the token.</returns>
    Task<(bool, string?)> PurchaseItem(string productId, string payload);
}
