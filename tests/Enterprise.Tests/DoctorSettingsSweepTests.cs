/*
 * Checks that the doctor dashboard's patient name column survives a rebind of its visit list. The
 * test signs in through the login flow, opens the main view, and loads the dashboard by calling
 * the main presenter's private LoadEhr. It then waits for the visit grid to fill, reads the names
 * from the DataGridView shown inside it, rebinds through StackView's private LoadCommand, and
 * reads the names again.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using NorroTra;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.DoctorHome;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class DoctorSettingsSweepTests
    {
        [Fact]
        public void DashboardRowShowsThePatientsNameAgainWhenItsListIsBoundAnew()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server, "drlopez", "Doc#2024");
                // GetUserName runs before CompleteLogin, the order the asserts rely on for the
                // login to succeed.
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                // Program's static IdleTimer gets a new timer if it is still null before the main
                // view is built.
                var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
                if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
                Constants.UpdateMsg = "";
                using (var main = new MainView(app, new ResilientHttpClient(new System.Net.Http.HttpClient(), NLog.LogManager.GetCurrentClassLogger())))
                {
                    main.Show();
                    // The left toolbar's Doctor: the dashboard with today's visits (Garcia's 10:30).
                    var presenter = app.TheUser.MainPresenter;
                    presenter.GetType().GetMethod("LoadEhr", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(presenter, null);
                    // The dashboard is found by searching every MDI child's controls for the
                    // single StackView.
                    var stack = main.MdiChildren.SelectMany(ViewParts.Descendants).OfType<StackView>().Single();
                    var grid = ViewParts.Part<UltraGrid>(stack, "VisitGrid");
                    // Pumps messages for up to 200 × 25 ms, about five seconds, until the visit
                    // grid has rows.
                    for (int i = 0; i < 200 && grid.Rows.Count == 0; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
                    // The names are read from the DataGridView shown within the grid part, through
                    // each cell's formatted value.
                    var shown = ViewParts.Descendants(grid).OfType<DataGridView>().Single();
                    Func<string[]> names = () => shown.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["PatientName"].FormattedValue)).ToArray();
                    Assert.Contains("Garcia, Maria", names());

                    // Show Complete ticked or unticked binds the list anew (StackView.LoadCommand); the name column,
                    // added by the grid's layout handler, is filled again and shows.
                    stack.GetType().GetMethod("LoadCommand", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(stack, null);
                    // One DoEvents lets the rebind's layout work run before the names are read
                    // again.
                    Application.DoEvents();
                    Assert.Contains("Garcia, Maria", names());
                    main.Close();
                }
            }
        }
    }
}
