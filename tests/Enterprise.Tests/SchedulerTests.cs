using System;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using CalroRio.Modules.App;
using CydeVo;
using NLog;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class SchedulerTests
    {
        private class LogOnDouble : Form, ILogOnView
        {
            public event EventHandler OnHandleLogin;
            public event EventHandler OnHandleForgot;
            public string ApplicationTitle { get; set; } = "CydaTia";
            public string Username { get; set; } = "frontdesk";
            public string Password { get; set; } = "Desk#2024";
            public bool ErrorVisible { get; set; }
            public string ErrorMsg { get; set; }
            public void CheckSavePassword() { }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                OnHandleLogin?.Invoke(this, EventArgs.Empty);
                if (ErrorVisible) Close();
            }
        }

        private static readonly DateTime Day = new DateTime(2025, 4, 14);

        /// <summary>Logs the seed user in along the program's start path and hands back that location's scheduler.</summary>
        private static ISchedulerData LoginScheduler(ApiServer.Server server)
        {
            var app = new AppStart(new CalroRio.Model.UserInfo(new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())),
                Guid.NewGuid(), server.BaseUrl, "CydaTia") { AppVersion = "1.0.0", LoginView = new LogOnDouble() };
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            return app.TheUser.Location.SchedulerData;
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
