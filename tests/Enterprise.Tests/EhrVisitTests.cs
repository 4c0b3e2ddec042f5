/*
 * Checks that a seeded visit loads through VisitData against a locally started API server, and
 * that a value written to it is stored rather than only held in memory. The test logs in, builds
 * the shared user that the visit reads its location from, and loads visit 1. It then writes one
 * field and reads it back through a second, separate VisitData.
 */
using System;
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
    /// <summary>
    /// Tests in the same xUnit collection never run in parallel, so this test does not race the
    /// others over the static Constants.TheUser it sets.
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
                    Assert.True(login.ValidateLogin(server.BaseUrl, "frontdesk", "Desk#2024", "RIVER-MAIN"));
                    result = login.LoginResult;
                }
                // The program's user, set up as AppStart.LoadUserData does: the visit reads its location through it.
                var user = new CalroRio.Model.UserInfo(client);
                string error = "";
                // Initialize needs the token from the login above, so the login must succeed
                // first.
                user.Initialize(server.BaseUrl, result, Guid.NewGuid(), ref error);
                Constants.TheUser = user;
                var auth = Connectivity.GetUserAuth(server.BaseUrl, result.DbName, result.Token);

                var visit = new VisitData(new EhrDataAccess(auth), 1);
                visit.LoadData();
                Assert.Equal(2, visit.PatientCaseID);
                Assert.Equal(new DateTime(2025, 3, 10), visit.VisitDate);
                Assert.Equal("", visit.GetVisitValue("TreatmentResponse"));
                visit.SetVisitValue("TreatmentResponse", "Improved");

                // A new VisitData with its own EhrDataAccess has nothing cached, so "Improved" can
                // only come back here if SetVisitValue saved it through the server.
                var reloaded = new VisitData(new EhrDataAccess(auth), 1);
                reloaded.LoadData();
                Assert.Equal("Improved", reloaded.GetVisitValue("TreatmentResponse"));
            }
        }
    }
}
