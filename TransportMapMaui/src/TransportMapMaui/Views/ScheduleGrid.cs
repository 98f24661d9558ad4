/*
 * Lays out a three-column schedule table in which a header row with the first and last station
 * names opens each group of schedules sharing a station pair, whichever direction they run, and
 * every schedule gets one row beneath it. A schedule row holds that trip's times in the outer
 * columns, with stop count, journey time, direction arrow and frequency stacked in the middle.
 * CreateGrid must run before FillDataToGrid and both walk the list with the same header test, so
 * the rows defined match the rows filled.
 */
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Graphics;
using TransportMapMaui.Models;
using TransportMapMaui.Resources.Styles;
using Strings = Localization.Strings;

namespace TransportMapMaui.Views
{
    public class ScheduleGrid : GridWithFormsCapabilityExtensions
    {
        public ScheduleGrid(IReadOnlyList<ISchedule> scheduleGroup)
        {
            AutomationId = nameof(ScheduleGrid);

            Resources.MergedDictionaries.Add(new BaseTheme());

            CreateGrid(scheduleGroup);
            FillDataToGrid(scheduleGroup);
        }

        private void CreateGrid(IReadOnlyList<ISchedule> scheduleGroup)
        {
            ColumnSpacing = 0;
            RowSpacing = 4;

            ColumnDefinitions.Add(new ColumnDefinition());
            // The middle column is fixed at 120 units, and the two outer columns split the
            // remaining width equally.
            ColumnDefinitions.Add(new ColumnDefinition { Width = 120 });
            ColumnDefinitions.Add(new ColumnDefinition());

            // The -1 starting values make the first schedule open a header, unless its station IDs
            // are themselves -1.
            var firstStation = -1L;
            var lastStation = -1L;

            foreach (var schedule in scheduleGroup)
            {
                // A header row is added only when the pair differs in both orientations. For A→B
                // followed by B→A the second test fails, so both directions share one header.
                if (firstStation != schedule.FirstStationID || lastStation != schedule.LastStationID)
                {
                    if (firstStation != schedule.LastStationID || lastStation != schedule.FirstStationID)
                    {
                        firstStation = schedule.FirstStationID;
                        lastStation = schedule.LastStationID;

                        RowDefinitions.Add(new RowDefinition());
                    }
                }

                RowDefinitions.Add(new RowDefinition());
            }
        }

        private void FillDataToGrid(IReadOnlyList<ISchedule> scheduleGroup)
        {
            var row = 0;
            var firstStation = -1L;
            var lastStation = -1L;


            // Each element must be a concrete Schedule, because the foreach casts it.
            foreach (Schedule schedule in scheduleGroup)
            {
                if (firstStation != schedule.FirstStationID || lastStation != schedule.LastStationID)
                {
                    if (firstStation != schedule.LastStationID || lastStation != schedule.FirstStationID)
                    {
                        firstStation = schedule.FirstStationID;
                        lastStation = schedule.LastStationID;

                        // Tinted boxes sit behind the station names in the outer columns of the
                        // header row.
                        var stationsBackground = new BoxView
                        {
                            BackgroundColor = Color.FromArgb("#2196F3"),
                            CornerRadius = 4,
                            Opacity = 0.2,
                            HeightRequest = 50
                        };

                        AddToGrid(stationsBackground, 0, row);
                        AddToGrid(GetGridLabel(schedule.FirstStation?.Name ?? string.Empty), 0, row);

                        var stationsBackground2 = new BoxView
                        {
                            BackgroundColor = Color.FromArgb("#2196F3"),
                            CornerRadius = 4,
                            Opacity = 0.2
                        };

                        AddToGrid(stationsBackground2, 2, row);
                        AddToGrid(GetGridLabel(schedule.LastStation?.Name ?? string.Empty), 2, row);

                        row++;
                    }
                }

                // A journey time such as "00:25" becomes "25" plus the localized minutes word. Any
                // other value, including null, passes through unchanged.
                var journeyTime = schedule.JourneyTime?.StartsWith("00:") == true
                    ? schedule.JourneyTime.Substring(3) + " " + Strings.schedule_min
                    : schedule.JourneyTime;

                var timeLabel = GetGridLabel($"{schedule.StationsCount} {Strings.schedule_stops} ({journeyTime})",
                                            DeviceInfo.Platform == DevicePlatform.Android ? 10 : 11);
                // The stop and time label is pinned to the top of the middle cell and the
                // frequency label to the bottom, with the arrow centred between them.
                timeLabel.Margin = new Thickness(0, 0, 0, 4);
                timeLabel.VerticalOptions = LayoutOptions.Start;

                AddToGrid(timeLabel, 1, row);

                var arrow = new Image
                {
                    Aspect = Aspect.AspectFit,
                    HeightRequest = 24,
                };

                // After the header test the current pair always equals this schedule's pair
                // forwards or reversed. A reversed trip swaps which outer column gets its first
                // and last times and points the arrow left, so each column stays tied to one
                // station.
                if (firstStation == schedule.FirstStationID && lastStation == schedule.LastStationID)
                {
                    AddToGrid(GetGridLabel(schedule.FirstStationTimeMin + "\n" + schedule.FirstStationTimeMax), 0, row);
                    AddToGrid(GetGridLabel(schedule.LastStationTimeMin + "\n" + schedule.LastStationTimeMax), 2, row);

                    arrow.Source = "ic_arrow_right_grey";
                }
                else if (firstStation == schedule.LastStationID && lastStation == schedule.FirstStationID)
                {
                    AddToGrid(GetGridLabel(schedule.FirstStationTimeMin + "\n" + schedule.FirstStationTimeMax), 2, row);
                    AddToGrid(GetGridLabel(schedule.LastStationTimeMin + "\n" + schedule.LastStationTimeMax), 0, row);

                    arrow.Source = "ic_arrow_left_grey";
                }

                AddToGrid(arrow, 1, row);

                // With FrequencyMost 10 and FrequencyMax 15 this gives "every 10 min (15 max)".
                // When they are equal the bracket is omitted.
                var text = $"{Strings.schedule_every} {schedule.FrequencyMost} {Strings.schedule_min}";
                if (schedule.FrequencyMost != schedule.FrequencyMax)
                    text += $" ({schedule.FrequencyMax} {Strings.schedule_max})";
                
                var frequencyLabel = GetGridLabel(text, DeviceInfo.Platform == DevicePlatform.Android ? 10 : 11, new Thickness(0, 4, 0, 0));
                frequencyLabel.VerticalOptions = LayoutOptions.End;

                AddToGrid(frequencyLabel, 1, row);

                row++;
            }
        }

        /// <summary>
        /// Defaults are size 14, centred and no margin. The text is dark gray in the light theme
        /// and light gray in the dark theme.
        /// </summary>
        private static LabelNunito GetGridLabel(string text, double? fontsize = null, Thickness? margin = null, LayoutOptions? verticalOptions = null)
        {
            var label = new LabelNunito
            {
                FontSize = fontsize ?? 14,
                Text = text,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = verticalOptions ?? LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Margin = margin ?? new Thickness(0),
            };
            label.SetAppThemeColor(Label.TextColorProperty, Colors.DarkGray, Colors.LightGray);
            return label;
        }
    }
}
