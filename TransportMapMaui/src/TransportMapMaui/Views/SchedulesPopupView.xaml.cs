/*
 * Fills a popup with schedules grouped by their Days value and closes it when cancel is requested.
 */
using CommunityToolkit.Maui.Extensions;
using System.Collections.Generic;
using System.Linq;
using TransportMapMaui.Models;

namespace TransportMapMaui.Views;

public partial class SchedulesPopupView
{
    public SchedulesPopupView(IReadOnlyList<ISchedule> schedules)
	{
		InitializeComponent();

        FillScheduleGrid(schedules);
	}

    void FillScheduleGrid(IReadOnlyList<ISchedule> schedules)
    {
        // Groups follow the order their Days key first appears, so Days A, B, A gives group A with
        // two schedules, then group B.
        foreach (var grouped in schedules.GroupBy(s => s.Days).Select(sg => new { sg.Key, Schedules = sg.ToArray() }).ToArray())
        {
            // A header is added before its group's grid so that each header sits directly above
            // its schedules.
            schedulesGrid.Children.Add(new ScheduleHeaderGrid(grouped.Key));
            schedulesGrid.Children.Add(new ScheduleGrid(grouped.Schedules));
        }
    }

    void OnCancelRequested(object sender, System.EventArgs e)
        => Close();
}
