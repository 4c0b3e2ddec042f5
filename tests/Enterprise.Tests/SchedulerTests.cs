/*
 * Drives one location's scheduler data against a local ApiServer.Server that each test starts and
 * disposes. Appointments are booked with InsertAppt, then read back through the day list, the
 * calendar load or the day fetch, or counted in the server's stored records. Every test logs in
 * first, because the scheduler is reached only through the logged-in user's location. The last
 * test goes through the scheduler settings view instead, filling and clearing time blocks by
 * driving its controls and a private click handler. Times are minutes after midnight, so 600 is
 * 10:00 and 480 is 8:00.
 */
using System;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another rather than in parallel, so their logins
    /// and process-wide state never overlap.
    /// </summary>
    [Collection("TheUser")]
    public class SchedulerTests
    {
        private static readonly DateTime Day = new DateTime(2025, 4, 14);

        /// <summary>Logs the seed user in along the program's start path and hands back that location's scheduler.</summary>
        private static ISchedulerData LoginScheduler(ApiServer.Server server)
        {
            return TestLogin.LogIn(server).Location.SchedulerData;
        }

        [Fact]
        public void BookedApptComesBackOnThatDaysList()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var sched = LoginScheduler(server);

                // The fifth and sixth arguments are the doctor and the visit code, which the
                // refused bookings below zero out. A positive return is the new appointment's ID.
                int id = sched.InsertAppt(1, Day, 600, 15, 1, 1, 1, "follow-up", "2");
                Assert.True(id > 0);

                sched.LoadApptsForList(Day);
                // Assert.Single also proves that this location has no other appointment on that
                // day.
                var appt = Assert.Single(sched.ApptsForList);
                Assert.Equal(id, appt.ID);
                Assert.Equal(1, appt.PatientID);
                Assert.Equal(1, appt.DoctorID);
                Assert.Equal(1, appt.VisitCodeID);
                Assert.Equal(600, appt.StartTime);
            }
        }

        [Fact]
        public void BookingWithoutDoctorOrVisitCodeIsRefused()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var sched = LoginScheduler(server);
                // The count is taken before the refused calls, so the check below shows they
                // stored nothing, whatever the seed already holds.
                int before = server.Records("appts").Count;

                // First a zero doctor, then a zero visit code. Each is refused with 0 instead of
                // an ID.
                Assert.Equal(0, sched.InsertAppt(1, Day, 600, 15, 0, 1, 1, "", ""));
                Assert.Equal(0, sched.InsertAppt(1, Day, 600, 15, 1, 0, 1, "", ""));

                Assert.Equal(before, server.Records("appts").Count);
                Assert.Empty(sched.GetAppts(Day));
            }
        }

        /// <summary>Going back to a day inside the loaded range keeps the later appointments on the calendar.</summary>
        [Fact]
        public void ADayInsideTheLoadedRangeKeepsLaterAppts()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var sched = LoginScheduler(server);
                // This is booked two weeks after Day, so the check below holds only if the second
                // load, a week before Day, leaves the first load's later appointments on the
                // calendar.
                int id = sched.InsertAppt(1, Day.AddDays(14), 600, 15, 1, 1, 1, "follow-up", "2");
                sched.LoadApptsForSched(Day);
                sched.LoadApptsForSched(Day.AddDays(-7));

                Assert.Contains(sched.ApptsForSched, a => a.ID == id);
            }
        }

        /// <summary>
        /// An appointment booked in NORTH's scheduler is among the appointments NORTH's scheduler loads
        /// for its calendar (SchedulerData.LoadApptsForSched) and not among MAIN's, and MAIN's
        /// appointment of today (Garcia's) stays out of NORTH's.
        /// </summary>
        [Fact]
        public void TheSchedulerLoadsOnlyItsOwnLocationsAppointments()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // Logs a given desk user in through the app's start path and returns the scheduler
                // of that user's location.
                ISchedulerData Scheduler(string login, string password)
                {
                    var app = TestLogin.NewAppStart(server, login, password);
                    app.GetUserName();
                    Assert.True(app.CompleteLogin());
                    return app.TheUser.Location.SchedulerData;
                }
                // Loads the calendar around today and keeps one field from today's appointments
                // only, so other days in the loaded range don't affect the comparison.
                int[] Today(ISchedulerData sched, Func<SchedAppt, int> field)
                {
                    sched.LoadApptsForSched(DateTime.Today);
                    return sched.ApptsForSched.Where(a => a.ApptDate.Date == DateTime.Today).Select(field).ToArray();
                }
                var north = Scheduler("northdesk", "North#2024");
                // Books patient 4 at 11:00 with doctor 1 and visit code 1 in NORTH's scheduler.
                int id = north.InsertAppt(4, DateTime.Today, 660, 15, 1, 1, 5, "", "");
                Assert.True(id > 0);
                Assert.Equal(new[] { id }, Today(north, a => a.ID));
                // MAIN's desk sees only patient 1 today, so the booking just made at NORTH stays
                // out of its list.
                Assert.Equal(new[] { 1 }, Today(Scheduler("frontdesk", "Desk#2024"), a => a.PatientID));
            }
        }

        /// <summary>
        /// Scheduler Settings → a provider's hours: Saturday (no stored hours) filled from 8:00 to 8:10,
        /// then its 8:00 slot clicked off: the slot leaves the stored hours too, the others stay.
        /// </summary>
        [Fact]
        public void ASlotClickedOffADayJustFilledLeavesTheStoredHours()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                user.MessagingCenter = new MessagingCenter(null);
                var sched = user.Location.SchedulerData;
                // The form is shown so the view and its grid create their controls before
                // Initialize fills them and the test reads rows back.
                using (var form = new System.Windows.Forms.Form())
                {
                    var view = new NorroTra.Modules.Scheduler.TimeBlockView { Dock = System.Windows.Forms.DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    // The 0 and 1 are the same visit code and doctor that the final check filters
                    // on. The last argument matches the 5-minute step between blocks 480, 485 and
                    // 490.
                    view.Initialize(0, 1, sched.GetSchedSetup(0, 1).SchedSetupDayTimes, System.Drawing.Color.Black, 5);
                    // Only Saturday's box is ticked, so the fill touches that day alone. Saturday
                    // is stored as DayID 7, the seventh in this list.
                    foreach (var day in new[] { "Su", "Mo", "Tu", "We", "Th", "Fr", "Sa" })
                        ViewParts.Part<System.Windows.Forms.CheckBox>(view, day + "Editor").Checked = day == "Sa";
                    ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(view, "TimeFrom").Value = DateTime.Today.AddHours(8);
                    ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraDateTimeEditor>(view, "TimeTo").Value = DateTime.Today.AddHours(8).AddMinutes(10);
                    ViewParts.Part<System.Windows.Forms.Button>(view, "FillButton").PerformClick();
                    // Block 480 is the 8:00 row, the first one the fill produced.
                    var cell = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(view, "TimeGrid").Rows.Single(r => (int)r.Cells["block"].Value == 480).Cells["Sa"];
                    // Calls the private grid handler directly with the cell, as a click on the
                    // cell's button would raise it, with no sender.
                    typeof(NorroTra.Modules.Scheduler.TimeBlockView).GetMethod("TimeGrid_ClickCellButton", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(view, new object[] { null, new Infragistics.Win.UltraWinGrid.CellEventArgs(cell) });
                }
                // The fill from 8:00 to 8:10 stored 480, 485 and 490. Clicking the 8:00 slot off
                // removes 480 and leaves the other two.
                Assert.Equal(new[] { 485, 490 }, server.Records("schedsetupdaytimes").Where(t => (int)t["VisitCodeID"] == 0 && (int)t["DoctorID"] == 1 && (int)t["DayID"] == 7)
                    .Select(t => (int)t["TimeBlock"]).OrderBy(b => b));
            }
        }
    }
}
