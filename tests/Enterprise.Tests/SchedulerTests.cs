using System;
using System.Linq;
using CydeVo;
using ZendeTor;
using CydeVo.Model;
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

        /// <summary>
        /// An appointment booked at NORTH (ApptBp.InsertAppoint) is read back by the schedule's query
        /// (ApptBp.GetApptsForSched) under NORTH's login and not under MAIN's, and MAIN's appointment
        /// of today (Garcia's) stays out of NORTH's. No scheduler screen is opened.
        /// </summary>
        [Fact]
        public void AnAppointmentBookedAtNorthIsReadForNorthsScheduleAndNotForMains()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var north = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                north.GetUserName();
                Assert.True(north.CompleteLogin());
                var northAppts = new ApptBp(north.TheUser.ConnectionString);
                int id = northAppts.InsertAppoint(4, new Appointment
                {
                    PatientID = 4, FacilityID = north.TheUser.Location.GetDefaultFacilityID(), DoctorID = 1, VisitCodeID = 1, ApptStatusID = 5,
                    ApptDate = DateTime.Today, StartTime = 660, EndTime = 675, PatientCaseIDs = "4", Room = ""
                }, north.TheUser.UserLogin);
                Assert.Equal(new[] { id }, northAppts.GetApptsForSched(DateTime.Today, DateTime.Today, false, false, "").Select(a => a.ID));

                var main = TestLogin.NewAppStart(server);
                main.GetUserName();
                Assert.True(main.CompleteLogin());
                Assert.Equal(new[] { 1 }, new ApptBp(main.TheUser.ConnectionString).GetApptsForSched(DateTime.Today, DateTime.Today, false, false, "").Select(a => a.PatientID));
            }
        }
    }
}
