/*
 * Draws a tappable accent-coloured bar whose title sits at its bottom edge. Its size and offsets
 * come from SearchView's constants, so it stays aligned with the search box. A tap anywhere on the
 * bar runs ShowSchedulesCommand if one is set.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TransportMapMaui.Resources.Styles;
using Strings = Localization.Strings;

namespace TransportMapMaui.Views
{
    public class SchedulesBarView : Grid
    {
        static readonly double CORNER_RADIUS = 12;
        static readonly double SCHEDULE_LABEL_HEIGHT = 25;
        static readonly double BACKGROUND_LABEL_PADDING = 4;
        /// <summary>
        /// The bar's height is the search box height plus its top and bottom margins, then 25 for
        /// the title strip and 4 of padding.
        /// </summary>
        static readonly double SCHEDULE_BAR_HEIGHT = SearchView.SEARCH_HEIGHT + 2 * SearchView.SEARCH_HEIGHT_MARGIN +
                                                        SCHEDULE_LABEL_HEIGHT + BACKGROUND_LABEL_PADDING;

        private readonly BoxView BackgroundBox;
        private readonly Label TitleLabel;

        /// <summary>
        /// Being bindable, the tap command can be supplied by data binding rather than set in code.
        /// </summary>
        public static readonly BindableProperty ShowSchedulesCommandProperty =
            BindableProperty.Create(nameof(ShowSchedulesCommand), typeof(ICommand), typeof(SchedulesBarView));

        public ICommand ShowSchedulesCommand
        {
            get => (ICommand)GetValue(ShowSchedulesCommandProperty);
            set => SetValue(ShowSchedulesCommandProperty, value);
        }

        public SchedulesBarView()
        {
            BackgroundBox = new BoxView
            {
                AutomationId = $"{nameof(SchedulesBarView)}_{nameof(BackgroundBox)}",
                CornerRadius = CORNER_RADIUS,
                HeightRequest = SCHEDULE_BAR_HEIGHT
            };

            TitleLabel = new Label
            {
                AutomationId = $"{nameof(SchedulesBarView)}_{nameof(TitleLabel)}",
                FontSize = 14,
                HorizontalTextAlignment = TextAlignment.Center,
                TextColor = Colors.White,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.End,
                HeightRequest = 30,
                Padding = BACKGROUND_LABEL_PADDING,
                Text = Strings.schedule_bar_title
            };

            AutomationId = nameof(SchedulesBarView);

            Resources.MergedDictionaries.Add(new BaseTheme());

            // The view's own height adds the top margin and padding offsets to the bar height, so
            // the bar is not clipped.
            HeightRequest = SCHEDULE_BAR_HEIGHT + SearchView.SEARCH_MARGIN_TOP + SearchView.SEARCH_PADDING_TOP;
            VerticalOptions = LayoutOptions.Start;

            RowDefinitions = new RowDefinitionCollection
            {
                new RowDefinition()
                {
                    Height = GridLength.Auto
                }
            };

            ColumnDefinitions = new ColumnDefinitionCollection
            {
                new ColumnDefinition()
                {
                    Width = GridLength.Star
                }
            };

            // The horizontal margin is one unit wider than the search margin on both sides. The
            // vertical margin applies the search top margin above and below.
            Margin = new(SearchView.SEARCH_MARGIN_LEFT + 1, SearchView.SEARCH_MARGIN_TOP);
            Padding = new(0, SearchView.SEARCH_PADDING_TOP + 1, 0, 0);

            Children.Add(BackgroundBox);
			// Added after the box, the label draws on top of it in the single shared cell. Its End
			// alignment places the title at the bar's bottom.
			Children.Add(TitleLabel);

            // The colour lookup has to come after BaseTheme is merged, because the accent key is
            // found through that merged dictionary.
            BackgroundBox.Color = (Color)Resources["CyanCustomAccent"];

            var tapGestureRecognizer = new TapGestureRecognizer();

            tapGestureRecognizer.Tapped += (s, e) =>
            {
                // With no command bound, the tap is ignored. The command always receives null as
                // its parameter.
                ShowSchedulesCommand?.Execute(null);
            };

            GestureRecognizers.Add(tapGestureRecognizer);
        }
    }
}
