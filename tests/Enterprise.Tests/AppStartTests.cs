/*
 * Exercises the login sequence against a local API server. Seed credentials give a login result
 * for facility 1, and CompleteLogin turns it into a user with that facility, the server's URL and
 * database 1. A wrong password leaves LoginResult null and puts the invalid-credentials message on
 * the login view.
 */
using System;
using System.Linq;
using CalroRio.Modules.App;
using CydeVo;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class AppStartTests
    {
        [Fact]
        public void SeedUserLoginLoadsTheFacilityAndDatabases()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server, "frontdesk", "Desk#2024");
                // GetUserName drives the login with the credentials given to NewAppStart, and
                // LoginComplete is asserted true in both outcomes, so it marks the attempt as
                // finished rather than as successful.
                app.GetUserName();

                Assert.True(app.LoginComplete);
                Assert.Equal(1, app.LoginResult.FacilityID);
                Assert.True(app.CompleteLogin());
                Assert.Equal(1, app.TheUser.Location.FacilityID);
                Assert.Equal(server.BaseUrl, app.TheUser.ApiUrl);
                Assert.Contains(app.TheUser.Databases, d => d.ID == 1);
            }
        }

        [Fact]
        public void WrongPasswordLeavesNoLoginResult()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server, "frontdesk", "not-it");
                app.GetUserName();

                Assert.True(app.LoginComplete);
                Assert.Null(app.LoginResult);
                Assert.Equal("Invalid user name or password", ((ILogOnView)app.LoginView).ErrorMsg);
            }
        }
    }
}
