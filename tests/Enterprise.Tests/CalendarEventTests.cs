using System;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Calendar;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Calendar: the event editor, as CalendarView opens it for an event.</summary>
    [Collection("TheUser")]
    public class CalendarEventTests
    {
        /// <summary>
        /// The seed's staff meeting, 12:00 to 12:30, opened: From set to 12:45, past To, moves To to
        /// 1:15, keeping the event's half hour.
        /// </summary>
        [Fact]
        public void AFromTimePastToKeepsTheEventsLength()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                var day = DateTime.Today;
                using (var view = new CalendarEventView())
                using (var form = Methods.InitializeForm(view, "Event", true, true))
                {
                    view.Initialize(1, "Staff meeting", day.AddHours(12), day.AddHours(12.5), false, "Weekly front-desk meeting", false);
                    ViewParts.Part<UltraCombo>(view, "cboTimeFrom").Value = day.AddHours(12.75);
                    Assert.Equal(day.AddHours(13.25), Convert.ToDateTime(ViewParts.Part<UltraCombo>(view, "cboTimeTo").Value));
                }
            });
        }
    }
}
