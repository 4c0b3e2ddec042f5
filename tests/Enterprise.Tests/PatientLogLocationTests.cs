using System;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.PatientInfo;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientLogLocationTests
    {
        /// <summary>
        /// Patient Info → Doctor → Patient Log for Garcia: the log opens with all her entries (today's
        /// visit, the February visit and the intake document), not only the first one.
        /// </summary>
        [Fact]
        public void ThePatientLogOpensWithEveryEntry()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                var db = ClinicalTests.SignIn(server);
                var view = new CalroRio.Modules.PatientInfo.DoctorView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize(db, 1);
                ViewParts.Part<Button>(view, "btnPatientLog").PerformClick();
                var log = ViewParts.Part<PatientLogView>(view, "PatientLogView");
                var rows = ViewParts.Part<UltraGrid>(log, "LogGrid").Rows.Where(r => !r.Hidden);
                Assert.Equal(new[] { "4:2", "4:3", "5:1" }, rows.Select(r => r.GTypeID() + ":" + r.GInt("RecordID")));
            }
        }

        /// <summary>
        /// An appointment booked at NORTH shows in NORTH's scheduler and not in MAIN's, and MAIN's
        /// appointment of today (Garcia's) stays out of NORTH's.
        /// </summary>
        [Fact]
        public void TheSchedulerShowsOnlyItsOwnLocationsAppointments()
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
