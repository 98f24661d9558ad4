/*
 * Shows a small colored tag for either a transport line or a station, set directly or through the
 * bindable Item property, and reports taps with the shown object. Setting one kind clears the
 * other, so the badge always holds at most one, and a null value hides it. The frame widens itself
 * to fit its label whenever the label's measured width changes. Fade and flicker animations change
 * the badge's opacity between 0.4 and 1.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using TransportMapMaui.Extensions;
using TransportMapMaui.Models;
using TransportMapMaui.Resources.Styles;
using TransportMapMaui.Views.Material;

namespace TransportMapMaui.Views
{
    public class TransportBadge : MaterialFrame, ITransportBadge
    {
        /// <summary>
        /// Read only inside SetLine and SetStation, so a change takes effect on the next call.
        /// </summary>
        public int MaxNameLength { get; set; } = 10;

        public ITransportLine Line { get; private set; }

        public ITransportStation Station { get; private set; }

        public object Item
        {
            get => GetValue(ItemProperty);
            set => SetValue(ItemProperty, value);
        }

        public event Action<object> OnClick;

        public const double BADGE_HEIGHT = 20;

        protected bool isFlickering = false;
        protected readonly Label label;
        protected readonly TapGestureRecognizer tap;
        protected double lastLabelWidth = -1;

        public static readonly BindableProperty ItemProperty
            = BindableProperty.Create(nameof(Item), typeof(object), typeof(TransportBadge),
                null, BindingMode.OneWay, null, ItemChanged);

        /// <summary>
        /// The label is input transparent so taps fall through to the frame's tap recognizer.
        /// </summary>
        public TransportBadge()
        {
            Resources.MergedDictionaries.Add(new BaseTheme());

            CornerRadius = 4;
            HeightRequest = BADGE_HEIGHT;
            HasShadow = false;
            Padding = new Thickness(0, 0);

            label = new LabelNunito
            {
                FontSize = 12,
                HorizontalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.NoWrap,
                NunitoStyle = "Bold",
                VerticalTextAlignment = TextAlignment.Center,
                InputTransparent = true,
                Padding = new Thickness(4, 0)
            };
            label.SizeChanged += LabelSizeChanged;

            Content = label;

            Margin = new Thickness(0, 0, 4, 4);

            tap = new TapGestureRecognizer();
            tap.Tapped += OnItemClicked;
            GestureRecognizers.Add(tap);
        }

        /// <summary>
        /// Skips unchanged widths, so a layout pass that reports the same width does not set
        /// WidthRequest again. Example: a label 40 wide gives a badge 56 wide.
        /// </summary>
        protected void LabelSizeChanged(object sender, EventArgs e)
        {
            if ((sender is not Label lbl) || (lbl.Width.Equals(lastLabelWidth)))
                return;

            lastLabelWidth = lbl.Width;
            WidthRequest = lastLabelWidth + 4 + 4 + 4 + 4; // label padding and border margin
        }

        /// <summary>
        /// Values that are neither a line nor a station, null included, leave the badge showing
        /// what it had before.
        /// </summary>
        protected static void ItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var tb = (TransportBadge)bindable;
            if (newValue is ITransportLine line)
                tb.SetLine(line);
            else if (newValue is ITransportStation station)
                tb.SetStation(station);
        }

        public async void FadeIn()
        {
            await this.FadeTo(1, 500, Easing.CubicIn);
        }

        public async void FadeOut()
        {
            await this.FadeTo(0.4, 500, Easing.CubicOut);
        }

        /// <summary>
        /// Each cycle takes about one second, so the default five cycles last about five seconds.
        /// The flag is checked only between cycles, so a stop lets the current cycle finish at full
        /// opacity.
        /// </summary>
        public async void StartFlickering(int times = 5)
        {
            isFlickering = true;
            for (var i = 0; (i < times) && (isFlickering); i++)
            {
                await this.FadeTo(0.4, 500, Easing.CubicOut);
                await this.FadeTo(1, 500, Easing.CubicIn);
            }
        }

        public void StopFlickering()
        {
            if (isFlickering)
                isFlickering = false;
        }

        /// <summary>
        /// Clearing Station first keeps OnItemClicked from reporting a stale station.
        /// </summary>
        public void SetLine(ITransportLine line)
        {
            Station = null;
            Line = line;
            if (Line == null)
            {
                IsVisible = false;
                return;
            }

            // Line.Color must be hex digits without a leading '#', which is added here.
            var color = Color.FromArgb($"#{Line.Color}");

            BackgroundColor = color;
            BorderColor = color;
            label.Text = SafeSubstring(Line.Name, MaxNameLength);
            label.TextColor = color.ToCounterColor();

            IsVisible = true;
        }

        public void SetStation(ITransportStation station)
        {
            Line = null;
            Station = station;
            if (Station == null)
            {
                IsVisible = false;
                return;
            }

            // Uses fixed light and dark theme colors instead of a per-item color, and the text
            // color is chosen to contrast with them.
            this.SetAppThemeColor(BackgroundColorProperty, Colors.DarkGray, Colors.WhiteSmoke);
            this.SetAppThemeColor(BorderColorProperty, Colors.DarkGray, Colors.WhiteSmoke);
            label.Text = SafeSubstring(Station.Name, MaxNameLength);
            label.SetAppThemeColor(Label.TextColorProperty, Colors.White, Colors.Black);

            IsVisible = true;
        }

        /// <summary>
        /// Raises OnClick with whichever of Line or Station is set, and raises nothing when the
        /// badge holds neither.
        /// </summary>
        protected void OnItemClicked(object sender, EventArgs e)
        {
            if (sender is TransportBadge badge)
            {
                if (badge.Line != null)
                    badge.OnClick?.Invoke(badge.Line);
                else if (badge.Station != null)
                    badge.OnClick?.Invoke(badge.Station);
            }
        }

        protected static string SafeSubstring(string value, int maxLength)
        {
            // Null, empty or whitespace names show as an empty label.
            if (string.IsNullOrWhiteSpace(value))
                return string.Empty;

            var text = value.ToStringWithoutMultipleSpaces();
            // Names up to maxLength are returned whole; only longer ones are cut and get an
            // ellipsis. Example: with 10, "Central St." (11) becomes "Central St…".
            if (text.Length <= maxLength)
                return text;

            // A cut name is maxLength characters plus the ellipsis, so it is one character longer
            // than the limit.
            return $"{text.Substring(0, maxLength)}…";
        }
    }
}
