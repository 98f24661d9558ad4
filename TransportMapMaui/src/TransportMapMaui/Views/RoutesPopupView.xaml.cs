using System;
using Microsoft.Maui.Controls;

namespace TransportMapMaui.Views
{
    public partial class RoutesPopupView : global::CommunityToolkit.Maui.Views.Popup
    {
        public RoutesPopupView()
        {
            InitializeComponent();
        }

        private void OnCancelRequested(object sender, EventArgs e)
        {
            // Closes the popup without passing a result value.
            Close();
        }

        private void OnRouteTapped(object sender, ItemTappedEventArgs e)
        {
            // Passes the tapped item back as the popup result; an item that is not an
            // ITransportRoute becomes null through the as-cast.
            Close(e.Item as Models.ITransportRoute);
        }
    }
}
