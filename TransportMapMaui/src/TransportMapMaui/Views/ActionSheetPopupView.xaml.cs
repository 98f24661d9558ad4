/*
 * Code-behind for a popup that closes with no result on cancel, or with the tapped button's text
 * as its result.
 */
using CommunityToolkit.Maui.Views;
using TransportMapMaui.ViewModels;
using Font = Microsoft.Maui.Font;
using Grid = Microsoft.Maui.Controls.Grid;
using Label = Microsoft.Maui.Controls.Label;

namespace TransportMapMaui.Views;

public partial class ActionSheetPopupView : Popup
{
    public ActionSheetPopupView()
    {
        InitializeComponent();
    }

    private void OnCancelRequested(object sender, EventArgs e)
    {
        Close();
    }

    private void OnActionSelected(object sender, EventArgs e)
    {
        // If the sender isn't a Button, null is passed as the result.
        Close((sender as Button)?.Text);
    }
}
