/*
 * Checks the patient search against the seed patients on an in-process server. One test signs in
 * through LoginHandler and hands the resulting auth to a SearchPresenter. The other signs in with
 * TestLogin, exports a patient to a second location and signs in there. Listed opens a fresh
 * presenter for each call and returns the account numbers of the rows in its grid.
 */
using System.Linq;
using System.Net.Http;
using CydeVo;
using NLog;
using NorroTra.Modules.Login;
using NorroTra.Modules.Search;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class PatientSearchTests
    {
        [Fact]
        public void PatientSearchFindsASeedPatientByPartOfTheNameAndNoneForAnUnknownName()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var login = new LoginHandler(new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())))
            {
                // The user, password and location must match the server's seed. A successful
                // ValidateLogin fills LoginResult, whose DbName and Token are used on the next
                // line.
                Assert.True(login.ValidateLogin(server.BaseUrl, "frontdesk", "Desk#2024", "RIVER-MAIN"));
                var auth = Connectivity.GetUserAuth(server.BaseUrl, login.LoginResult.DbName, login.LoginResult.Token);

                // The rows are read straight after construction, so passing "garc" here runs the
                // search. RunPatientSearch then searches again on the same presenter.
                using (var search = new SearchPresenter("Patient Search", "", "garc", auth: auth))
                {
                    var rows = search.SearchGrid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().ToList();
                    Assert.Single(rows);
                    Assert.Equal("Garcia", rows[0].Cells["LastName"].Value);

                    search.RunPatientSearch("Zzyzx");
                    Assert.Empty(search.SearchGrid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>());
                }
            }
        }

        [Fact]
        public void PatientExportedToAnotherLocationIsListedOnceAtEach()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // Garcia exported from MAIN to NORTH as 1005, as Export Patient's Start Export sends it.
                var user = TestLogin.LogIn(server);
                // The export copies patient 1 from facility 1 to facility 2 under account 1005,
                // and the result's Value must be true.
                using (var bp = new ExportBp(user.ConnectionString))
                    Assert.True(bp.ExportPatient(new CydeVo.Model.ExportPatientQueryObj { SourceFacilityID = 1, SourcePatientID = 1, DestFacilityID = 2, Username = user.UserLogin, AcctNo = "1005" }).Value);
                // The patient search at MAIN lists her own record alone; at NORTH (northdesk), only the copy.
                Assert.Equal(new[] { "1001" }, Listed("garcia"));
                // Listed passes no auth, so the second call differs from the first only by this
                // northdesk login.
                var north = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                north.GetUserName();
                Assert.True(north.CompleteLogin());
                Assert.Equal(new[] { "1005" }, Listed("garcia"));
            }
        }

        internal static string[] Listed(string text)
        {
            using (var search = new SearchPresenter("Patient Search", "", text))
                return search.SearchGrid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => (string)r.Cells["AcctNo"].Value).ToArray();
        }
    }
}
