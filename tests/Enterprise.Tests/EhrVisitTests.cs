/*
 * Two tests, each against its own API server, load a seed visit through VisitData, change it, and
 * check the change through a second VisitData built afterwards. The first logs in, sets the static
 * Constants.TheUser from the login result, and reads and writes a visit value. The second stores a
 * left shoulder exam with a palpation, clears it through the exam summary view, then reads the
 * palpation summary again.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using CydeVo;
using CydeVo.Model;
using NLog;
using NorroTra;
using NorroTra.Modules.EhrData;
using NorroTra.Modules.EhrVisit;
using NorroTra.Modules.Login;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, which matters here because the
    /// first test assigns the static Constants.TheUser.
    /// </summary>
    [Collection("TheUser")]
    public class EhrVisitTests
    {
        [Fact]
        public void SeedVisitLoadsThroughVisitDataAndAValueItSavesIsReadBackAfterAReload()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var client = new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger());
                LoginResult result;
                using (var login = new LoginHandler(client))
                {
                    // The login must succeed first, as its result supplies the database name and
                    // token used for the user and for the visit's auth.
                    Assert.True(login.ValidateLogin(server.BaseUrl, "frontdesk", "Desk#2024", "RIVER-MAIN"));
                    result = login.LoginResult;
                }
                // The program's user, set up as AppStart.LoadUserData does: the visit reads its location through it.
                var user = new CalroRio.Model.UserInfo(client);
                string error = "";
                // The error string is filled by reference but not checked; the asserts that follow
                // would fail instead.
                user.Initialize(server.BaseUrl, result, Guid.NewGuid(), ref error);
                Constants.TheUser = user;
                var auth = Connectivity.GetUserAuth(server.BaseUrl, result.DbName, result.Token);

                var visit = new VisitData(new EhrDataAccess(auth), 1);
                visit.LoadData();
                Assert.Equal(2, visit.PatientCaseID);
                Assert.Equal(new DateTime(2025, 3, 10), visit.VisitDate);
                // The value starts empty, so reading Improved later can only come from the save.
                Assert.Equal("", visit.GetVisitValue("TreatmentResponse"));
                visit.SetVisitValue("TreatmentResponse", "Improved");

                // A second VisitData, not the one that saved, so the value is read back rather
                // than held.
                var reloaded = new VisitData(new EhrDataAccess(auth), 1);
                reloaded.LoadData();
                Assert.Equal("Improved", reloaded.GetVisitValue("TreatmentResponse"));
            }
        }

        /// <summary>
        /// A stored Left Shoulder exam with a palpation finding, cleared on the visit's Specific Exam
        /// Summary (the clear button of that region's line in VisitExView): on reopening the visit
        /// the left shoulder has no palpation finding left.
        /// </summary>
        [Fact]
        public void ClearingAStoredRegionExamDeletesItsPalpations()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = ClinicalTests.SignIn(server);
                int shoulder = db.GetRegionID("Shoulder");
                var visit = new VisitData(db, 2);
                visit.LoadData();
                visit.InsertVisitEx(shoulder, false, "Left Shoulder");
                visit.UpdateVisitExPalp(shoulder, false, "Deltoid", "Tenderness", "Moderate");
                visit.LoadVisit();

                using (var exams = new VisitExView())
                {
                    exams.Initialize(visit);
                    // Single fails the test if no line, or more than one, has that button text.
                    var left = ViewParts.Part<System.Windows.Forms.Panel>(exams, "MainPanel").Controls.OfType<SummaryView>().Single(v => v.ButtonText == "Left Shoulder");
                    Assert.Contains("Deltoid Moderate", left.TextValue);
                    // Ex_Clear is non-public, so it is called through reflection with the line as
                    // sender, as its clear button would.
                    typeof(VisitExView).GetMethod("Ex_Clear", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(exams, new object[] { left, EventArgs.Empty });
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                // An empty summary for the reopened visit means no palpation finding is left on
                // that side.
                Assert.Equal("", VisitHelpers.GetPalpSummary(reopened.GetExPalp(shoulder, false)));
            }
        }
    }
}
