/*
 * These are the two purchase choices, and Purchase is 0, which makes it the default value.
 */
namespace TransportMapMaui.ViewModels
{
    public enum PurchaseActions
    {
        Purchase,
        Cancel,
    }
}
