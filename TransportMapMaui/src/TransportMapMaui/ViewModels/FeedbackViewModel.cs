/*
 * Collects the feedback form's ticked boxes and two free texts, joins them into one text and sends
 * it through the feedback service taken from the running app's services. Status drives both the
 * wording and the enabled state of the main button: Idle shows the send text and enables it,
 * Sending and Sent disable it. SendFeedbackAsync moves Status from Sending to Sent and closes the
 * popup, or back to Idle when the send throws.
 */
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Localization;
using Microsoft.Extensions.DependencyInjection;
using TransportMapMaui.Services;

namespace TransportMapMaui.ViewModels;

/// <summary>
/// The feedback form: the ticked reasons and the two texts are sent as one text.
/// </summary>
public class FeedbackViewModel : ObservableObject
{
    private readonly IFeedbackService _feedbackService;
    private FeedbackStatus _status;

    public FeedbackViewModel()
    {
        // The constructor takes no arguments, so the service is looked up in the current
        // application's service container.
        _feedbackService = Application.Current?.Handler.MauiContext?.Services.GetService<IFeedbackService>();
        SendFeedbackCommand = new AsyncRelayCommand<Popup>(SendFeedbackAsync);
        CloseCommand = new RelayCommand<Popup>(popup => popup?.Close());
    }

    public bool CbNWOfflineMode { get; set; }
    public bool CbNWMap { get; set; }
    public bool CbNWSearch { get; set; }
    public bool CbNRNoInfo { get; set; }
    public bool CbNRNoView { get; set; }
    public string NeedText { get; set; }
    public string ExpectText { get; set; }

    public FeedbackStatus Status
    {
        get => _status;
        private set
        {
            // Both derived properties depend only on Status, so their change events are raised
            // only when Status actually changes.
            if (SetProperty(ref _status, value))
            {
                OnPropertyChanged(nameof(MainActionText));
                OnPropertyChanged(nameof(MainActionEnabled));
            }
        }
    }

    public string MainActionText => Status switch
    {
        FeedbackStatus.Sending => Strings.feedback_form_sending,
        FeedbackStatus.Sent => Strings.feedback_form_apprec,
        _ => Strings.feedback_form_send
    };

    public bool MainActionEnabled => Status == FeedbackStatus.Idle;

    public IAsyncRelayCommand<Popup> SendFeedbackCommand { get; }
    public IRelayCommand<Popup> CloseCommand { get; }

    /// <summary>
    /// Each ticked box adds its text under its question; a failed send leaves the form open to
    /// try again.
    /// </summary>
    public string GetFeedbackText()
    {
        var lines = new List<string>();
        // Each tuple pairs a checkbox with its label and only ticked labels are kept; ticking the
        // map and search boxes gives one line, the not-working heading followed by both labels
        // joined by a comma.
        var notWorking = new[] { (CbNWOfflineMode, Strings.feedback_form_nw_offline), (CbNWMap, Strings.feedback_form_nw_map), (CbNWSearch, Strings.feedback_form_nw_search) }
            .Where(x => x.Item1).Select(x => x.Item2).ToList();
        if (notWorking.Any())
            lines.Add($"{Strings.feedback_form_nw} {string.Join(", ", notWorking)}");
        var notRight = new[] { (CbNRNoInfo, Strings.feedback_form_nr_info), (CbNRNoView, Strings.feedback_form_nr_view) }
            .Where(x => x.Item1).Select(x => x.Item2).ToList();
        if (notRight.Any())
            lines.Add($"{Strings.feedback_form_nr} {string.Join(", ", notRight)}");
        if (!string.IsNullOrWhiteSpace(NeedText))
            lines.Add($"{Strings.feedback_form_need} {NeedText}");
        if (!string.IsNullOrWhiteSpace(ExpectText))
            lines.Add($"{Strings.feedback_form_expect} {ExpectText}");
        // Lines are joined by the platform newline; with nothing ticked or typed the result is an
        // empty string, and it is still sent.
        return string.Join(Environment.NewLine, lines);
    }

    private async Task SendFeedbackAsync(Popup popup)
    {
        // Sending turns MainActionEnabled false before the await, so the button is disabled while
        // the send is in flight.
        Status = FeedbackStatus.Sending;
        try
        {
            await _feedbackService.SendFeedback(GetFeedbackText());
        }
        catch (Exception)
        {
            // Any exception is caught and swallowed; only the status changes and no message is
            // shown.
            Status = FeedbackStatus.Idle;
            return;
        }

        Status = FeedbackStatus.Sent;
        popup?.Close();
    }
}
