/*
 * Three tests, each against a fresh server. The first writes a facility setting through the
 * location and reads it back from the location and from the server's stored records. The second
 * sends a statement e-mail and checks the portal URL setting points at this server. The third logs
 * in as a second user and checks that user's location reports its own company name and statement
 * address.
 */
using System.Linq;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Settings the setup pages write, the portal link of a statement, and a location's own heading.</summary>
    [Collection("TheUser")]
    public class SetupSettingsTests
    {
        [Fact]
        public void ChargeEntrySettingChangedShowsAgainInTheSameProgram()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // What ChargeEntrySetupView.UpdateSetting writes for "Number of previous visits to display".
                user.Location.UpdateFacilitySetting("CEWNumVisits", "5", false);

                Assert.Equal("5", user.Location.GetFacilitySetting("CEWNumVisits"));
                // This second read goes to the server's facilitysettings records directly, matched
                // on facility and code, so a value kept only on the client would fail here.
                Assert.Equal("5", (string)server.Records("facilitysettings").Single(s => (int)s["FacilityID"] == user.LocationID && (string)s["Code"] == "CEWNumVisits")["Value"]);
            }
        }

        [Fact]
        public void StatementSentToThePortalGivesItsLink()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var sent = user.SendStatementEmail(4, "greta@example.com", "Greta", "Statement 12/13/2026");

                // The test expects Reason not to report a failed link; it does not assert that the
                // send succeeded.
                Assert.DoesNotContain("link failed", sent.Reason);
                // StartsWith is used because the stored URL may continue past the portal path.
                Assert.StartsWith(server.BaseUrl + "/pages/portal", user.Location.GetFacilitySetting("PatientPortalUrl"));
            }
        }

        [Fact]
        public void NorthsReportsAreHeadedByNorth()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // A new app start with another user's credentials; CompleteLogin must return true
                // before TheUser and its location are read.
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var location = app.TheUser.Location;

                // What Methods.SetRptAddressParams puts at the top of a printed payment plan.
                Assert.Equal("Riverside North Clinic", location.Company());
                // The parameterless Company() and Company(0) are both expected to give the same
                // heading.
                Assert.Equal("Riverside North Clinic", location.Company(0));
                Assert.Equal("2400 North Loop Blvd", location.GetStatementSetting("Address1", ""));
            }
        }
    }
}
