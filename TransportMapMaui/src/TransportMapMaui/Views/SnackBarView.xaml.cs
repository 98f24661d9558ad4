/*
 * Shows a full-screen popup with a title, message and two buttons: a tap closes it and runs that
 * button's callback, and an optional duration closes it automatically. A cancelled token blocks
 * both.
 */
using System.Threading.Tasks;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using TransportMapMaui.Resources.Styles;

namespace TransportMapMaui.Views;

public partial class SnackBarView : Popup
{
    public SnackBarView(string title, string text, Action yesAction, Action noAction, string yesActionButtonText, string noActionButtonText, TimeSpan? duration, CancellationToken token)
    {
        InitializeComponent();

        // Pixels divided by density give layout units, e.g. 1080 px at density 3 is 360.
        MainLayout.HeightRequest = DeviceDisplay.MainDisplayInfo.Height / DeviceDisplay.MainDisplayInfo.Density;
        MainLayout.WidthRequest = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
        SnackTitle.Text = title;
        SnackText.Text = text;
        YesButton.Text = yesActionButtonText;
        YesButton.Command = new Command(() =>
        {
            if(token.IsCancellationRequested) return;

            // Closing first means the callback runs after the popup is dismissed.
            Close();
            yesAction?.Invoke();
        });
        NoButton.Text = noActionButtonText;
        NoButton.Command = new Command(() =>
        {
            if (token.IsCancellationRequested) return;
            
            Close();
            noAction?.Invoke();
        });

        StartCountDown(duration, token);
    }

    async void StartCountDown(TimeSpan? duration, CancellationToken token)
    {
        // Without a duration the popup stays until a button is tapped.
        if (duration == null) return;

        await Task.Delay(duration.Value)
            .ContinueWith(async _ =>
            {
                if (token.IsCancellationRequested) return;

                // The continuation may run off the UI thread, so Close is sent to the main thread.
                await MainThread.InvokeOnMainThreadAsync(() => Close());
            });
    }
}
