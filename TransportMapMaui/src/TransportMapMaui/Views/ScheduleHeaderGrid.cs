/*
 * Builds a two-row weekday strip: seven localized day names across columns 1–7 on one
 * accent-coloured rectangle, and a dot under each day the schedule runs. Columns 0 and 8 are fixed
 * 10-unit gutters. The operating days arrive as a string of flags, so "1111100" puts dots under
 * the first five days only.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using TransportMapMaui.Models;
using TransportMapMaui.Resources.Styles;
using Strings = Localization.Strings;

namespace TransportMapMaui.Views
{
    public class ScheduleHeaderGrid : GridWithFormsCapabilityExtensions
    {
        public ScheduleHeaderGrid(string scheduleDays)
        {
            ColumnSpacing = 0;
            RowSpacing = 0;

            ColumnDefinitions.Add(new ColumnDefinition { Width = 10 });
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition());
            ColumnDefinitions.Add(new ColumnDefinition { Width = 10 });

            RowDefinitions.Add(new RowDefinition());
            RowDefinitions.Add(new RowDefinition());

            var backgroundForDays = new BoxView
            {
                BackgroundColor = (Color)Resources["CyanCustomAccent"],
                CornerRadius = 4
            };

            // The background spans all nine columns and both rows, so days and dots share one
            // rounded rectangle.
            AddToGrid(backgroundForDays, 0, 0, 9, 2);

            AddToGrid(GetDaysLabel(Strings.schedule_day_1), 1, 0);
            AddToGrid(GetDaysLabel(Strings.schedule_day_2), 2, 0);
            AddToGrid(GetDaysLabel(Strings.schedule_day_3), 3, 0);
            AddToGrid(GetDaysLabel(Strings.schedule_day_4), 4, 0);
            AddToGrid(GetDaysLabel(Strings.schedule_day_5), 5, 0);
            AddToGrid(GetDaysLabel(Strings.schedule_day_6), 6, 0);
            AddToGrid(GetDaysLabel(Strings.schedule_day_7), 7, 0);

            // Character i-1 of the flag string drives column i. Only '1' shows a dot; any other
            // character leaves that cell blank.
            for (var i = 1; i <= scheduleDays.Length; i++)
            {
                AddToGrid(GetPointerLabel(scheduleDays[i-1] == '1' ? "•" : ""), i, 1);
            }
        }

        private static LabelNunito GetDaysLabel(string text)
        {
            return new LabelNunito
            {
                FontSize = 14,
                NunitoStyle = "SemiBold",
                Text = text,
                TextColor = Colors.White,
                TranslationY = DeviceInfo.Platform == DevicePlatform.Android ? 0 : 2,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                LineBreakMode = LineBreakMode.NoWrap,
                Padding = new(5, 0)
            };
        }

        private static Label GetPointerLabel(string text)
        {
            return new Label
            {
                FontSize = 24,
                Text = text,
                TextColor = Colors.White,
                TranslationY = DeviceInfo.Platform == DevicePlatform.Android ? 0 : -2,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
            };
        }
    }
}
