/*
 * Shows a CommunityToolkit popup whose two event handlers close it, handing back either
 * PurchaseActions.Purchase or PurchaseActions.Cancel as the popup's result.
 */
using CommunityToolkit.Maui.Views;
using TransportMapMaui.ViewModels;

#pragma warning disable IDE1006 // Naming Styles

namespace TransportMapMaui.Views;

public partial class PurchasePopupView : Popup
{
    public PurchasePopupView()
    {
        // Builds the controls declared in the paired XAML.
        InitializeComponent();
    }

    private void OnPurchaseRequested(object sender, EventArgs e) => Close(PurchaseActions.Purchase);
    private void OnCancelRequested(object sender, EventArgs e) => Close(PurchaseActions.Cancel);
}
