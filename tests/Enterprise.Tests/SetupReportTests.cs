using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using CalroRio.Modules.App;
using CydeVo;
using CydeVo.Model;
using NLog;
using NorroTra;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Constants.TheUser is shared by the whole program, so these run apart from the other tests.</summary>
    [CollectionDefinition("TheUser", DisableParallelization = true)]
    public class TheUserCollection { }

    [Collection("TheUser")]
    public class SetupReportTests
    {
        /// <summary>The login form as a double: once shown it signs in with the seed user.</summary>
        private class LogOnDouble : Form, ILogOnView
        {
            public event EventHandler OnHandleLogin;
            public event EventHandler OnHandleForgot;
            public string ApplicationTitle { get; set; } = "CydaTia";
            public string Username { get; set; } = "frontdesk";
            public string Password { get; set; } = "Desk#2024";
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

        /// <summary>Logs in as the program does, which makes the user Constants.TheUser.</summary>
        private static IUserInfo LogIn(ApiServer.Server server)
        {
            var app = new AppStart(new CalroRio.Model.UserInfo(new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())),
                Guid.NewGuid(), server.BaseUrl, "CydaTia")
            { AppVersion = "1.0.0", LoginView = new LogOnDouble() };
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            Assert.Same(app.TheUser, Constants.TheUser);
            return app.TheUser;
        }

        [Fact]
        public void PatientCategorySetupSavesAnEditAndReadsItBackFromTheApi()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var location = LogIn(server).Location;
                Assert.Equal(3, location.GetMarketingCats().Count);

                int id = location.InsertMarketingCat("TV", "Television");
                Assert.Equal(4, id);
                location.UpdateMarketingCat(id, "TV", "Local television ad");

                // Drop the cache: the list comes again from the API.
                location.LoadMarketingCats();
                var saved = location.GetMarketingCats().Single(c => c.ID == id);
                Assert.Equal("TV", saved.Code);
                Assert.Equal("Local television ad", saved.Description);
                Assert.Equal(4, location.GetMarketingCats().Count);
            }
        }

        [Fact]
        public void StatementSummaryAddsUpEachPatientsChargeRows()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                LogIn(server);
                using (var stmt = new NorroTra.Modules.Reports.StatementData())
                {
                    stmt.Initialize(0, new DateTime(2025, 3, 1), new DateTime(2025, 1, 1), new DateTime(2025, 2, 28), new List<CaseTypeFinCat>(),
                        0, "", "", true, false, false, false);
                    stmt.Run();
                    Assert.True(stmt.Result.Value, stmt.Result.Reason);

                    var summary = stmt.GetSummary();
                    Assert.Equal(new[] { 4, 2 }, summary.Select(s => s.PatientID));

                    // Nguyen has two charges: 40 left on the first, 60 less 30 paid, 10 and 5 adjusted on the second.
                    var nguyen = summary[1];
                    Assert.Equal("Nguyen, Thanh", nguyen.Name);
                    Assert.Equal(60m, nguyen.CurrCharges);
                    Assert.Equal(45m, nguyen.InsPaidAdj);
                    Assert.Equal(20m, nguyen.PatPaid);
                    Assert.Equal(55m, nguyen.TotalBalance);
                    Assert.Equal(55m, nguyen.TotalDue);

                    var schmidt = summary[0];
                    Assert.Equal(45m, schmidt.TotalBalance);
                    Assert.Equal(36m, schmidt.InsBalance);
                    Assert.Equal(9m, schmidt.TotalDue);
                }
            }
        }
    }
}
