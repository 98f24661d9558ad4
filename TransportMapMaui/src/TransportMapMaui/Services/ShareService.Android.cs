/*
 * Opens Android activities to share the app's store listing as plain text through the system
 * chooser, or to open that listing for rating. Both public methods pass the same listing address
 * to a helper. Each helper starts its intent from the current activity and swallows any exception,
 * so callers get no result either way.
 */
using Android.Content;

namespace TransportMapMaui.Services;

/// <inheritdoc cref="IShareService"/>
public class ShareService : IShareService
{
    protected void ShareAndroidApp(string url)
    {
        try
        {
            var share = new Intent(Intent.ActionSend);
            share.PutExtra(Intent.ExtraText, url);
            share.SetType("text/plain");
            // The chooser that wraps this intent also gets NewTask, because the chooser is the
            // intent that is actually started.
            share.AddFlags(ActivityFlags.NewTask);

            var chooser = Intent.CreateChooser(share, AppInfo.Current.Name);
            if (chooser != null)
                chooser.AddFlags(ActivityFlags.NewTask);

            // If there is no current activity, nothing is shown and no error is raised.
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.StartActivity(chooser);
        }
        catch (Exception) { }
    }
    protected void RateAndroidApp(string url)
    {
        try
        {
            var uri = Android.Net.Uri.Parse(url);
            // ActionView lets the system choose which installed app handles the listing address.
            var share = new Intent(Intent.ActionView, uri);
            share.AddFlags(ActivityFlags.NewTask);

            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.StartActivity(share);
        }
        catch (Exception) { }
    }

    public void ShareApp()
    {
        ShareAndroidApp("https://play.google.com/store/apps/details?id=com.example.citymap");
    }

    public void RateApp()
    {
        RateAndroidApp("https://play.google.com/store/apps/details?id=com.example.citymap");
    }
}
