using System;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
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

                int id = sched.InsertAppt(1, Day, 600, 15, 1, 1, 1, "follow-up", "2");
                Assert.True(id > 0);

                sched.LoadApptsForList(Day);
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
                int before = server.Records("appts").Count;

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
                ISchedulerData Scheduler(string login, string password)
                {
                    var app = TestLogin.NewAppStart(server, login, password);
                    app.GetUserName();
                    Assert.True(app.CompleteLogin());
                    return app.TheUser.Location.SchedulerData;
                }
                int[] Today(ISchedulerData sched, Func<SchedAppt, int> field)
                {
                    sched.LoadApptsForSched(DateTime.Today);
                    return sched.ApptsForSched.Where(a => a.ApptDate.Date == DateTime.Today).Select(field).ToArray();
                }
                var north = Scheduler("northdesk", "North#2024");
                int id = north.InsertAppt(4, DateTime.Today, 660, 15, 1, 1, 5, "", "");
                Assert.True(id > 0);
                Assert.Equal(new[] { id }, Today(north, a => a.ID));
                Assert.Equal(new[] { 1 }, Today(Scheduler("frontdesk", "Desk#2024"), a => a.PatientID));
            }
        }
    }
}
