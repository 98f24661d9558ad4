/*
 * Code-behind for a toolkit popup whose constructor only loads its XAML-defined layout.
 */
namespace TransportMapMaui.Views;

using CommunityToolkit.Maui.Views;
using Localization;
using Resources.Styles;
using ViewModels;

public partial class FeedbackPopupView : Popup
{
	public FeedbackPopupView()
	{
		InitializeComponent();
	}
}
