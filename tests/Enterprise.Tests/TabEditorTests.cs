using System;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NLog;
using NorroTra;
using NorroTra.Modules.Ledger;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>What the screens built on tab pages show where the user looks.</summary>
    [Collection("TheUser")]
    public class TabEditorTests
    {
        /// <summary>The control the user sees at a point of <paramref name="c"/>: the topmost child, all the way down.</summary>
        private static Control Seen(Control c, Point p)
        {
            Control child = c.GetChildAtPoint(p);
            return child == null ? c : Seen(child, child.PointToClient(c.PointToScreen(p)));
        }

        [Fact]
        public void APatientsLedgerShowsTheChargesOfTheDayOnItsChargesTab()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server);
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var user = app.TheUser;
                var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
                if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
                Constants.UpdateMsg = "";
                using (var main = new MainView(app, new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())))
                {
                    main.Show();
                    // Patient pop-up -> Ledger for Schmidt (1004), at the day of two of her charges.
                    user.MainPresenter.PfLedger(4, new DateTime(2026, 11, 24));
                    var view = user.MainPresenter.GetControls<LedgerView>().Single();
                    Application.DoEvents();

                    var seen = Seen(view, new Point(view.Width / 2, view.Height / 2));
                    var grid = seen as UltraGrid ?? seen.Parent as UltraGrid;
                    Assert.NotNull(grid);
                    Assert.Equal(new[] { "97140", "98940" }, grid.Rows.Select(r => r.Cells["Item"].Value.ToString()).OrderBy(s => s));
                }
            }
        }
    }
}
