/*
 * Checks scheduler counts and appointment requests against a local API server, logged in through
 * TestLogin, using a fixed day so the results never depend on today. One test books appointments
 * through SchedulerData and reads the per-code and per-doctor counts through SchedSetupBp. Another
 * picks a request in ApptRequestView, books it through Schedule, and checks the stored
 * appointment, the request's link to it and the one notice raised on the user's MessagingCenter.
 * The last test opens the request window under two logins through OpenRequests and compares the
 * IDs listed and the status text each login gets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using NorroTra.Modules.Scheduler;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class SchedulerCountTests
    {
        /// <summary>
        /// A fixed day keeps the bookings and the counted range identical on every run.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2025, 4, 14);

        [Fact]
        public void DayGroupsCountTheDaysBookingsPerVisitCodeAndDoctor()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var sched = user.Location.SchedulerData;
                // Two REG visits and one NP on the day with Dr. Lopez, a cancelled NP (status CW) and a REG the day after.
                sched.InsertAppt(1, Day, 540, 15, 1, 1, 5, "", "");
                sched.InsertAppt(2, Day, 600, 15, 1, 1, 5, "", "");
                sched.InsertAppt(3, Day, 660, 45, 1, 2, 5, "", "");
                sched.InsertAppt(4, Day, 720, 45, 1, 2, 3, "", "");
                // This booking falls on the next day, outside the Day-to-Day range queried below.
                sched.InsertAppt(4, Day.AddDays(1), 540, 15, 1, 1, 5, "", "");

                using (var bp = new SchedSetupBp(user.ConnectionString))
                {
                    // ToDictionary throws on a repeated code, so each visit code must come back
                    // once. Of the four bookings on the day, the cancelled one is left out, giving
                    // REG 2 and NP 1.
                    var codes = bp.GetVisitCodeListByApptDate(Day, Day, user.UserLogin).ToDictionary(v => v.Code, v => v.Count);
                    Assert.Equal(2, codes["REG"]);
                    Assert.Equal(1, codes["NP"]);
                    // The doctor's count of 3 is the four bookings on the day minus the cancelled
                    // one.
                    Assert.Equal(3, bp.GetDoctorListByApptDate(Day, Day, user.UserLogin).Single(d => d.Code == "ALOPEZ").Count);
                    // The day before has no bookings, yet the doctor is still listed with a count
                    // of 0; Single() would throw if the row were missing.
                    Assert.Equal(0, bp.GetDoctorListByApptDate(Day.AddDays(-1), Day.AddDays(-1), user.UserLogin).Single(d => d.Code == "ALOPEZ").Count);
                }
            }
        }

        [Fact]
        public void BookedRequestCarriesThePatientsCaseAndSendsItsApptAddedNotice()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var sent = new List<MessageEventArgs>();
                // A new MessagingCenter replaces the user's, so the handler below catches every
                // notice raised during the booking.
                user.MessagingCenter = new MessagingCenter(null);
                user.MessagingCenter.OnHasMessage += (s, e) => sent.Add(e);
                using (var form = new Form())
                {
                    // The Appt. Req. window: Okafor's request (a patient already) picked and Schedule clicked.
                    var view = new ApptRequestView();
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize();
                    var grid = (DataGridView)view.Controls.Find("Grid", true).Single();
                    // Setting CurrentCell selects the row bound to request 1, and Schedule acts on
                    // that row.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => ((ApptRequest)r.DataBoundItem).ID == 1).Cells[0];
                    ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Schedule").PerformClick();
                }

                // The booking is found by patient 3 and a StartTime of 840 (14 * 60).
                var booked = server.Records("appts").Single(a => (int)a["PatientID"] == 3 && (int)a["StartTime"] == 14 * 60);
                // Booked with Okafor's case (seed case 3), the one his appointment form ticks.
                Assert.Equal("3", (string)booked["PatientCaseIDs"]);
                // Exactly one notice must be raised, and it must carry the new appointment's ID
                // and the patient.
                var notice = Assert.Single(sent);
                Assert.Equal(MessageType.ApptAdded, notice.MessageType);
                Assert.Equal((int)booked["ID"], notice.ID);
                Assert.Equal(3, notice.PatientID);
                // The request is linked to the booked appointment through its AppointID.
                Assert.Equal((int)booked["ID"], (int)server.Records("apptrequests").Single(r => (int)r["ID"] == 1)["AppointID"]);
            }
        }

        [Fact]
        public void ApptRequestsListedAndCountedAreTheLocationsOwn()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The Appt. Req. window at MAIN (frontdesk), then at NORTH (northdesk): each lists and counts its own location's web requests.
                TestLogin.LogIn(server);
                // The first login lists requests 1 and 2 in grid order, and the status text counts
                // both.
                Assert.Equal(new[] { 1, 2 }, OpenRequests(out string mainStatus));
                Assert.Equal("2 appointment request(s)", mainStatus);
                // OpenRequests takes no user argument, so this second login is what changes whose
                // requests it lists.
                var north = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                north.GetUserName();
                Assert.True(north.CompleteLogin());
                Assert.Equal(new[] { 6100 }, OpenRequests(out string northStatus));
                Assert.Equal("1 appointment request(s)", northStatus);
            }
        }

        private static int[] OpenRequests(out string status)
        {
            using (var form = new Form())
            {
                var view = new ApptRequestView();
                // The handler is attached before Initialize, so a status raised while it loads is
                // caught. The status stays null if none is raised, and the last one raised wins.
                string shown = null;
                view.OnHasStatus += (s, e) => shown = e.Value;
                form.Controls.Add(view);
                form.Show();
                view.Initialize();
                status = shown;
                var grid = (DataGridView)view.Controls.Find("Grid", true).Single();
                // Request IDs are returned in grid row order, read from each row's bound
                // ApptRequest.
                return grid.Rows.Cast<DataGridViewRow>().Select(r => ((ApptRequest)r.DataBoundItem).ID).ToArray();
            }
        }
    }
}
