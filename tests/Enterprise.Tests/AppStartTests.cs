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
    public class AppStartTests
    {
        /// <summary>The login form as a double: once shown it signs in with the typed values, and closes itself when the login fails.</summary>
        private class LogOnDouble : Form, ILogOnView
        {
            public event EventHandler OnHandleLogin;
            public event EventHandler OnHandleForgot;
            public string ApplicationTitle { get; set; } = "CydaTia";
            public string Username { get; set; }
            public string Password { get; set; }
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

        private static AppStart NewAppStart(ApiServer.Server server, string user, string password) =>
            new AppStart(new CalroRio.Model.UserInfo(new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())),
                Guid.NewGuid(), server.BaseUrl, "CydaTia")
            { AppVersion = "1.0.0", LoginView = new LogOnDouble { Username = user, Password = password } };

        [Fact]
        public void SeedUserLoginLoadsTheFacilityAndDatabases()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = NewAppStart(server, "frontdesk", "Desk#2024");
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
                var app = NewAppStart(server, "frontdesk", "not-it");
                app.GetUserName();

                Assert.True(app.LoginComplete);
                Assert.Null(app.LoginResult);
                Assert.Equal("Invalid user name or password", ((ILogOnView)app.LoginView).ErrorMsg);
            }
        }
    }
}
