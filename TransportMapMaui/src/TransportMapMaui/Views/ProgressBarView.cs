/*
 * Shows a centred title above a progress bar, as a two-row grid with the label in row 0 and the
 * bar in row 1. The bindable properties draw nothing themselves. Their change callbacks copy each
 * new value straight into the bar or the label, so both children must exist before any value
 * arrives, which is why the constructor builds them.
 */
namespace TransportMapMaui.Views;

/// <summary>
/// A progress bar with a title over the map, for loading, downloads and database updates.
/// Progress goes from 0 to 1.
/// </summary>
public class ProgressBarView : Grid
{
    private readonly ProgressBar Bar;
    private readonly Label TitleLabel;

    /// <summary>
    /// The callback runs only when the value changes, so setting 0 on a new view leaves the bar
    /// alone; it already shows 0.
    /// </summary>
    public static readonly BindableProperty ProgressProperty =
        BindableProperty.Create(nameof(Progress), typeof(double), typeof(ProgressBarView), 0d,
            propertyChanged: (bindable, _, newValue) => ((ProgressBarView)bindable).Bar.Progress = (double)newValue);

    public double Progress
    {
        get => (double)GetValue(ProgressProperty);
        set => SetValue(ProgressProperty, value);
    }

    /// <summary>
    /// No default value is given, so the title starts null and the label shows nothing until a
    /// title is set.
    /// </summary>
    public static readonly BindableProperty ProgressTitleProperty =
        BindableProperty.Create(nameof(ProgressTitle), typeof(string), typeof(ProgressBarView),
            propertyChanged: (bindable, _, newValue) => ((ProgressBarView)bindable).TitleLabel.Text = (string)newValue);

    public string ProgressTitle
    {
        get => (string)GetValue(ProgressTitleProperty);
        set => SetValue(ProgressTitleProperty, value);
    }

    public ProgressBarView()
    {
        // The ids are built from names, for example "ProgressBarView_TitleLabel" for the label, so
        // UI tests can find each part.
        AutomationId = nameof(ProgressBarView);
        VerticalOptions = LayoutOptions.Center;
        // The view keeps 40 units clear on the left and right and none above or below.
        Margin = new Thickness(40, 0);
        RowDefinitions = new RowDefinitionCollection
        {
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto }
        };

        TitleLabel = new LabelNunito
        {
            AutomationId = $"{nameof(ProgressBarView)}_{nameof(TitleLabel)}",
            NunitoStyle = LabelNunito.NUNITO_SEMI_BOLD,
            HorizontalTextAlignment = TextAlignment.Center
        };
        Bar = new ProgressBar { AutomationId = $"{nameof(ProgressBarView)}_{nameof(Bar)}" };

        this.Add(TitleLabel, 0, 0);
        this.Add(Bar, 0, 1);
    }
}
