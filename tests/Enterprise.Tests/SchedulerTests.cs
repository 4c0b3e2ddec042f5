using System;
using System.Linq;
using CydeVo;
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
    }
}
