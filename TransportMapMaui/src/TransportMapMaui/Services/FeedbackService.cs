using System.Text;
using TransportMapMaui.Services.Settings;

namespace TransportMapMaui.Services;

/// <summary>
/// The "do you like the app" question is due at every Interval × (FeedbackRejectedCount + 1)-th
/// counted action: 10 actions at first, 20 after one rejection, 30 after two, and so on. Every
/// PushAction and DoActionAndCheckIfFeedbackDialogToBeShown call counts one action (whatever its
/// name); the count is kept in Preferences and starts again when the question is due. The caller
/// raises ISettingsService.FeedbackRejectedCount when the user declines.
/// </summary>
public class FeedbackService : IFeedbackService
{
    public const int Interval = 10;
    private const string ActionCountKey = "FeedbackActionCount";
    private static readonly HttpClient Http = new();

    private readonly ISettingsService _settings;
    private readonly IPreferences _preferences;

    /// <summary>
    /// Without preferences given (DI has none registered) the count is kept in Preferences.Default.
    /// </summary>
    public FeedbackService(ISettingsService settings, IPreferences? preferences = null)
    {
        _settings = settings;
        _preferences = preferences ?? Preferences.Default;
    }

    public Task PushAction(string action)
    {
        _preferences.Set(ActionCountKey, _preferences.Get(ActionCountKey, 0) + 1);
        return Task.CompletedTask;
    }

    public async Task<bool> DoActionAndCheckIfFeedbackDialogToBeShown(string actionName)
    {
        await PushAction(actionName);
        if (_preferences.Get(ActionCountKey, 0) < Interval * (_settings.FeedbackRejectedCount + 1))
            return false;
        _preferences.Set(ActionCountKey, 0);
        return true;
    }

    /// <summary>
    /// POSTs the text (text/plain) to the data server. Throws HttpRequestException when the server
    /// can't be reached or doesn't answer with success, InvalidOperationException when no server
    /// address is set.
    /// </summary>
    public async Task SendFeedback(string feedback)
    {
        var uri = $"{_settings.ServerAddress.TrimEnd('/')}/api/{MapProperties.APP_ID}/feedback";
        using var response = await Http.PostAsync(uri, new StringContent(feedback, Encoding.UTF8, "text/plain"));
        response.EnsureSuccessStatusCode();
    }
}
