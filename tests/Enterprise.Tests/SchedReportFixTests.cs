using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.Scheduler;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class SchedReportFixTests
    {
        private static MainView OpenMain(ApiServer.Server server, out ZendeTor.IUserInfo user)
        {
            var app = TestLogin.NewAppStart(server);
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            user = app.TheUser;
            var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
            if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
            Constants.UpdateMsg = "";
            var main = new MainView(app, new ResilientHttpClient(new System.Net.Http.HttpClient(), NLog.LogManager.GetCurrentClassLogger()));
            main.Show();
            return main;
        }

        [Fact]
        public void MemoEditedInTheDaysListIsSavedToThePatient()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                using (var main = OpenMain(server, out var user))
                {
                    user.MainPresenter.LoadScheduler(DateTime.Today);
                    var view = user.MainPresenter.GetControls<SchedulerView>().Single();
                    var list = ViewParts.Part<ApptListView>(view, "TodayView");
                    var grid = ViewParts.Part<UltraGrid>(list, "ApptGrid");
                    var row = grid.Rows.Cast<UltraGridRow>().Single(r => (int)r.Cells["PatientID"].Value == 1);
                    Assert.Equal("Bring the new insurance card", row.Cells["Memo"].Value);

                    // A double-click on Garcia's memo cell opens the memo editor; a new memo typed and saved.
                    list.GetType().GetMethod("ApptGrid_DoubleClickCell", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(list, new object[] { grid, new DoubleClickCellEventArgs(row.Cells["Memo"]) });
                    var prompt = (NorroTra.Modules.Common.ValuePrompt)ViewParts.Part<Infragistics.Win.Misc.UltraPeekPopup>(main, "PeekPopup").Content;
                    prompt.Value = "Copay due at visit";
                    ((Button)prompt.Controls.Find("SaveButton", true).Single()).PerformClick();

                    Assert.Equal("Copay due at visit", row.Cells["Memo"].Value);
                    Assert.Equal("Copay due at visit", (string)server.Records("patients").Single(p => (int)p["ID"] == 1)["Memo"]);
                    Assert.Equal("Copay due at visit", new ApptBp(user.ConnectionString).GetApptListByDate(DateTime.Today, true, false).Single(a => a.PatientID == 1).Memo);
                    main.Close();
                }
            }
        }
    }
}
