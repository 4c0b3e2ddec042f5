/*
 * Logs in to the in-process API server through LoginHandler and records which of its two events
 * fires. A wrong password must raise only OnLoginFailed, with its message. The right password must
 * raise OnLoginSuccess with the same LoginResult object that the handler keeps.
 */
using System;
using System.Net.Http;
using CydeVo;
using CydeVo.Model;
using NLog;
using NorroTra.Modules.Login;
using Xunit;

namespace Enterprise.Tests
{
    public class LoginTests
    {
        private static ResilientHttpClient NewClient() => new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger());

        [Fact]
        public void SeedUserLogsInThroughLoginHandlerAndAWrongPasswordIsRefused()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var handler = new LoginHandler(NewClient()))
            {
                string failure = null;
                LoginResult success = null;
                handler.OnLoginFailed += (s, e) => failure = e.Value;
                handler.OnLoginSuccess += (s, e) => success = e.Value;

                Assert.False(handler.ValidateLogin(server.BaseUrl, "frontdesk", "not-it", "RIVER-MAIN"));
                Assert.Equal("Invalid user name or password", failure);
                // success is still null here, so the refused attempt raised no success event.
                Assert.Null(success);

                Assert.True(handler.ValidateLogin(server.BaseUrl, "frontdesk", "Desk#2024", "RIVER-MAIN"));
                Assert.Same(handler.LoginResult, success);
                // The user, facility and database name are the seed values for frontdesk at
                // RIVER-MAIN.
                Assert.Equal(2, success.UserId);
                Assert.Equal(1, success.FacilityID);
                Assert.Equal("rivermain", success.DbName);
                Assert.False(string.IsNullOrEmpty(success.Token));
                Assert.Equal("Desk#2024", success.Pwd);
            }
        }
    }
}
