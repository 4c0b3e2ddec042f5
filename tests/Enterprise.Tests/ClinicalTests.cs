using System;
using System.Linq;
using System.Net.Http;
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
    [Collection("TheUser")]
    public class ClinicalTests
    {
        /// <summary>Signs the provider in as the program does and answers the EHR's data access over the stand-in.</summary>
        private static EhrDataAccess SignIn(ApiServer.Server server)
        {
            var client = new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger());
            LoginResult result;
            using (var login = new LoginHandler(client))
            {
                Assert.True(login.ValidateLogin(server.BaseUrl, "drlopez", "Doc#2024", "RIVER-MAIN"));
                result = login.LoginResult;
            }
            var user = new CalroRio.Model.UserInfo(client);
            string error = "";
            user.Initialize(server.BaseUrl, result, Guid.NewGuid(), ref error);
            Constants.TheUser = user;
            return new EhrDataAccess(Connectivity.GetUserAuth(server.BaseUrl, result.DbName, result.Token));
        }

        [Fact]
        public void RangeOfMotionFindingSavedThroughTheEditorIsShownInTheSummaryOnReopening()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                var visit = new VisitData(db, 2);
                visit.LoadData();
                Assert.Equal("", VisitHelpers.GetRomSummary(db.GetRomJointList(), visit.GetRomList(false), false));
                visit.UpdateRom(new ExamRom { Joint = "Cervical", Test = "Flexion", Rotation = "Active", Result = "Moderate", Pain = "Mild", Degree = 30 });

                // The ROM editor shows the finding in its grid and hands its rows back to be saved, as VisitRomView does.
                using (var editor = new RomView())
                {
                    editor.Initialize(visit, VisitHelpers.GetJointID(db, "Cervical"));
                    editor.LoadData(visit.GetRomByJoint("Cervical"));
                    foreach (var rom in editor.GetValues()) visit.UpdateRom(rom);
                }

                var reopened = new VisitData(db, 2);
                reopened.LoadData();
                Assert.Equal("Cervical: Flexion Active 30°, moderate, pain mild",
                    VisitHelpers.GetRomSummary(db.GetRomJointList(), reopened.GetRomList(false), false));
            }
        }

        [Fact]
        public void TherapyLogOfTwoModalitiesIsListedForTheDayAndReadBackWithItsModalities()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                var today = DateTime.Today;
                // Add Patient on the therapy log: a log for the case's day, then the day's visit (seed visit 2) carries the modalities.
                Assert.Equal(0, db.GetTherapyLogID(1, today));
                int tlId = db.InsertTherapyLog(1, today, 0);
                Assert.True(tlId > 0);
                var modalities = Constants.TheUser.Location.GetModalityList(false, true);
                using (var bp = new VisitBp(db.DbConnStr))
                {
                    bp.UpdateVisitModality(2, modalities.Single(m => m.Name == "Electrical Stimulation"));
                    bp.UpdateVisitModality(2, modalities.Single(m => m.Name == "Hot/Cold Pack"));
                }

                var row = db.GetTherapyLogList(today, true).Single();
                Assert.Equal(tlId, row.TherapyLogID);
                Assert.Equal("Garcia, Maria", row.Display);
                using (var bp = new TherapyLogBp(db.DbConnStr))
                {
                    var log = bp.GetTherapyLogDisplay(tlId, 1, today);
                    Assert.Equal(2, log.VisitID);
                    Assert.Equal(new[] { "Electrical Stimulation", "Hot/Cold Pack" }, log.ModalityList.Select(m => m.Name).OrderBy(n => n));
                }
                Assert.Equal(tlId, db.GetTherapyLogID(1, today));
            }
        }

        [Fact]
        public void ShiTotalOfTheSeedExamIsComputedAndStoredForTheVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var db = SignIn(server);
                Assert.True(db.CheckFeature("SHI"));
                var visit = new VisitData(db, 1);
                visit.LoadData();
                visit.LoadShin();
                // Both regions, no x-ray: mobility (2+3)*1.5 + (4+5)*1.5, alignment 3*2 + 1*2, pain 1*2 + 2*2, stability 3+3+5 + 3+5+3.
                visit.UpdateShinTotal();
                var shin = db.GetShin(visit.ShinID);
                Assert.Equal(21m, shin.Mobility);
                Assert.Equal(8m, shin.Alignment);
                Assert.Equal(6m, shin.Pain);
                Assert.Equal(22m, shin.Stability);
                Assert.Equal(57m, shin.Total);
            }
        }
    }
}
