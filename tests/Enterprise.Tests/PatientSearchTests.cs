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
                Assert.True(login.ValidateLogin(server.BaseUrl, "frontdesk", "Desk#2024", "RIVER-MAIN"));
                var auth = Connectivity.GetUserAuth(server.BaseUrl, login.LoginResult.DbName, login.LoginResult.Token);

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
    }
}
