/*
 * Works out the expected month-to-date charges and the previous three months' average from the
 * seed. It then queues a stat set run for the user's location and waits up to 15 seconds for the
 * completion notification. Finally it opens the Quick Stats screen and compares its Charges row
 * with those figures. The subscription is made before the run is queued, so a finish message sent
 * quickly is not missed.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Newtonsoft.Json.Linq;
using NorroTra.Modules.Stats;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class StatsTests
    {
        [Fact]
        public void QuickStatsRunQueuedIsCompiledFromTheSeedAnnouncedAndShown()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                Database location;
                // The facility record supplies the ID and stat set that are queued below.
                using (var bp = new CommonBp(user.ConnectionString)) location = bp.GetFacility(user.LocationID); // as QuickStatsView.GetDatabase finds it
                // The last day with charges in the seed; its month's charges and the three months before it.
                var charges = server.Records("charges").Select(c => new { Date = (DateTime)c["ChargeDate"], Total = (decimal)c["Total"] }).ToList();
                // statDate is the last charge day with the time dropped, and month is the first
                // day of that month.
                DateTime statDate = charges.Max(c => c.Date).Date, month = new DateTime(statDate.Year, statDate.Month, 1);
                decimal mtd = charges.Where(c => c.Date >= month && c.Date <= statDate).Sum(c => c.Total);
                // The window is the three whole months before month, with its end excluded; the
                // screen's three-month average is compared with this sum divided by 3.
                decimal before = charges.Where(c => c.Date >= month.AddMonths(-3) && c.Date < month).Sum(c => c.Total);
                Assert.NotEqual(0m, mtd);

                // TryTake below blocks until the notification handler adds a message or the
                // timeout passes.
                var received = new BlockingCollection<NotificationEventArgs>();
                using (var notify = new Notify(user.Location.GetFacilitySetting("PnPublishKey"), user.Location.GetFacilitySetting("PnSubscribeKey"),
                    user.GetPubnubUserId(), Guid.NewGuid().ToString()))
                {
                    notify.OnNotification += (s, e) => received.Add(e);
                    // The subscription is keyed by the database name, and the finish message is
                    // expected on the ch_notify_op channel for that name.
                    notify.SubscribeNotificationOp(user.DbName);

                    // What QuickStatsPresenter.RunNew queues, then the finish message MainPresenter.HandleNotifyOp passes on to the screen.
                    Assert.True(user.QueueRunStatSet(location.ID, location.StatSetID, statDate, user.UserLogin).Value);
                    Assert.True(received.TryTake(out var done, TimeSpan.FromSeconds(15)), "no finish message");
                    Assert.Equal("ch_notify_op-" + user.DbName, done.Response.Channel);
                    var data = JObject.Parse(done.Response.Message);
                    // The message type arrives as a JSON number, so both sides are compared as
                    // int.
                    Assert.Equal((int)MessageType.RunStatSetComplete, (int)data["MessageTypeId"]);
                    Assert.Equal(location.ID, (int)data["facilityId"]);
                }

                // The screen then lists the runs and shows the newest, as its presenter loads it.
                using (var form = new Form())
                using (var tips = new UltraToolTipManager())
                {
                    var view = new QuickStatsView();
                    form.Controls.Add(view);
                    var presenter = new QuickStatsPresenter();
                    presenter.Initialize(view, tips);
                    presenter.LoadData();

                    // The view is expected to hold exactly one grid. Its DataTable has one column
                    // per facility, suffixed with the facility ID.
                    var grid = (DataTable)ViewParts.Descendants(view).OfType<UltraGrid>().Single().DataSource;
                    var row = grid.Select().Single(r => (string)r["Calculation"] == "Charges");
                    // Both figures are compared as "c" currency strings, so they follow the
                    // current culture; the average is rounded to cents before formatting.
                    Assert.Equal(mtd.ToString("c"), row["MTD_" + location.ID]);
                    Assert.Equal(Math.Round(before / 3, 2).ToString("c"), row["Avg3_" + location.ID]);
                }
            }
        }
    }
}
