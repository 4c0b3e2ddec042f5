/*
 * Exercises the QuickStats, Summary, Daily Stats, Weekly Stats and Product Sales screens against a
 * test API server by driving their views and presenters and reading the DataTables bound to their
 * grids. Several tests first create a walk-in visit with a charge at facility 2, logged in as the
 * north desk user, through the Walk-In and Charge Entry screens. They then compare that location's
 * figures with facility 1's, where the new charge must not appear. QuickStats runs are queued with
 * QueueRunStatSet, and the test waits for a completion message or a new autostats record before
 * loading the grid. Helpers from LedgerEditChargeTests and ViewParts supply the main window,
 * dialog closing, lookup of private parts by name and message pumping.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using Newtonsoft.Json.Linq;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Reports;
using NorroTra.Modules.Stats;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Being in the "TheUser" xunit collection means these tests are not run in parallel with the
    /// other classes in that collection.
    /// </summary>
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
                using (var bp = new CommonBp(user.ConnectionString)) location = bp.GetFacility(user.LocationID); // as QuickStatsView.GetDatabase finds it
                // The last day with charges in the seed; its month's charges and the three months before it, of the location's database.
                var charges = server.Records("charges").Where(c => (string)c["DbName"] == user.DbName).Select(c => new { Date = (DateTime)c["ChargeDate"], Total = (decimal)c["Total"] }).ToList();
                // statDate is the latest charge's date with the time dropped, and month is the
                // first of that month; e.g. latest 2026-11-28 14:00 gives 11/28 and 11/1.
                DateTime statDate = charges.Max(c => c.Date).Date, month = new DateTime(statDate.Year, statDate.Month, 1);
                decimal mtd = charges.Where(c => c.Date >= month && c.Date <= statDate).Sum(c => c.Total);
                // The earlier window covers three whole calendar months before month and excludes
                // month itself; for month 11/1 that is 8/1 up to, but not including, 11/1.
                decimal before = charges.Where(c => c.Date >= month.AddMonths(-3) && c.Date < month).Sum(c => c.Total);
                // Guards against a vacuous pass on a zero month-to-date total.
                Assert.NotEqual(0m, mtd);

                // Carries messages from the notification callback to the test, which waits on them
                // with TryTake.
                var received = new BlockingCollection<NotificationEventArgs>();
                using (var notify = new Notify(user.Location.GetFacilitySetting("PnPublishKey"), user.Location.GetFacilitySetting("PnSubscribeKey"),
                    user.GetPubnubUserId(), Guid.NewGuid().ToString()))
                {
                    notify.OnNotification += (s, e) => received.Add(e);
                    // Subscribing before queuing the run means a completion message sent soon
                    // after the queue call is not missed.
                    notify.SubscribeNotificationOp(user.DbName);

                    // What QuickStatsPresenter.RunNew queues, then the finish message MainPresenter.HandleNotifyOp passes on to the screen.
                    Assert.True(user.QueueRunStatSet(location.ID, location.StatSetID, statDate, user.UserLogin).Value);
                    // Waits up to 15 seconds; the first message taken is treated as the finish
                    // message, and any other message arriving first fails the checks below.
                    Assert.True(received.TryTake(out var done, TimeSpan.FromSeconds(15)), "no finish message");
                    Assert.Equal("ch_notify_op-" + user.DbName, done.Response.Channel);
                    var data = JObject.Parse(done.Response.Message);
                    Assert.Equal((int)MessageType.RunStatSetComplete, (int)data["MessageTypeId"]);
                    // The JObject indexer is case-sensitive, so the key must be spelled facilityId
                    // exactly.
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

                    // Rows are calculations and columns carry the facility ID as a suffix, e.g.
                    // MTD_1 and Avg3_1 for facility 1.
                    var grid = (DataTable)ViewParts.Descendants(view).OfType<UltraGrid>().Single().DataSource;
                    var row = grid.Select().Single(r => (string)r["Calculation"] == "Charges");
                    Assert.Equal(mtd.ToString("c"), row["MTD_" + location.ID]);
                    // Expected Avg3 is the three-month total divided by 3, rounded, then formatted
                    // as currency like the grid; e.g. 300.00 gives 100.00.
                    Assert.Equal(Math.Round(before / 3, 2).ToString("c"), row["Avg3_" + location.ID]);
                }
            }
        }

        /// <summary>
        /// QuickStats of MAIN (stat set 0: Visits, Financial), then of NORTH, whose stat set is 22,
        /// which has no categories: NORTH's rows carry its own set's categories, not MAIN's.
        /// </summary>
        [Fact]
        public void QuickStatsOfALocationWithAnotherStatSetShowsThatSetsCategories()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // Facility 2's record is changed in the server's store before logging in.
                server.Records("facilities").Single(f => (int)f["ID"] == 2)["StatSetID"] = 22;
                var user = TestLogin.LogIn(server);
                using (var form = new Form())
                using (var tips = new UltraToolTipManager())
                {
                    var quick = new QuickStatsView();
                    form.Controls.Add(quick);
                    var presenter = new QuickStatsPresenter();
                    presenter.Initialize(quick, tips);
                    string Category(int facilityId, string calc)
                    {
                        // Counting autostats records before queuing lets the wait below detect the
                        // newly compiled run by the count growing.
                        int runs = server.Records("autostats").Count;
                        Assert.True(user.QueueRunStatSet(facilityId, quick.GetDatabase(facilityId).StatSetID, DateTime.Today, user.UserLogin).Value);
                        ViewParts.PumpUntil(() => server.Records("autostats").Count > runs);
                        // Selecting the facility before LoadData is what makes the grid show that
                        // facility's run.
                        quick.SelectedDatabase = facilityId;
                        presenter.LoadData();
                        var grid = (DataTable)ViewParts.Descendants(quick).OfType<UltraGrid>().Single().DataSource;
                        return (string)grid.Select().Single(r => (string)r["Calculation"] == calc)["Category"];
                    }
                    Assert.Equal("Visits", Category(1, "Patient visits"));
                    Assert.Equal("", Category(2, "Patient visits"));
                }
            }
        }

        /// <summary>
        /// Summary All of yesterday for all locations shows each calc; run again with the end date
        /// cleared, it says why and shows no table, not the last run's.
        /// </summary>
        [Fact]
        public void SummaryAllShowsItsFiguresAndARunWithNoEndDateSaysWhyAndShowsNoTable()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                using (var form = new Form())
                using (var tips = new UltraToolTipManager())
                {
                    var view = new QuickStatsSummaryView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    view.Initialize("QuickStats", tips);
                    form.Show();
                    var grid = ViewParts.Part<UltraGrid>(view, "SumGrid");
                    var button = ViewParts.Part<Button>(view, "RunButton");
                    // Clicks Run, pumps messages until the button reads "Run" again, and returns
                    // the text of any dialogs closed in the meantime.
                    List<string> Run() => LedgerEditChargeTests.ClosingDialogs(() => { button.PerformClick(); ViewParts.PumpUntil(() => button.Text == "Run"); });

                    // The first run uses the screen's default date and must raise no dialog.
                    Assert.Empty(Run());
                    Assert.Contains(((DataTable)grid.DataSource).Select(), r => (string)r["Calculation"] == "Charges");
                    ViewParts.Part<NorroTra.Modules.Common.DateSingle>(view, "DateEditor").DateFrom = null;
                    // Exactly one dialog must appear, and its text must mention
                    // QuickStatsSummaryView.RunSummary.
                    Assert.Contains("QuickStatsSummaryView.RunSummary", Assert.Single(Run()));
                    // The grid must be left unbound, not still showing the first run's table.
                    Assert.Null(grid.DataSource);
                }
            }
        }

        /// <summary>
        /// At NORTH, Reyes walks in (Walk-In, Check-in ticked) and Charge Entry, from her visit in its
        /// pending list, charges her 98940 ($45) and takes $20 for it. NORTH's QuickStats of today, run as the screen runs
        /// it, and its Daily Stats count it (the day's visits alike on both); MAIN's, in the same screens, do not.
        /// </summary>
        [Fact]
        public void AChargeEnteredAtNorthCountsInNorthsQuickStatsAndDailyStatsNotInMains()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.PfWalkIn(4350, "", "");
                var walkin = Application.OpenForms.Cast<Form>().SelectMany(ViewParts.Descendants).OfType<WalkinView>().Distinct().Single();
                ViewParts.Part<CheckBox>(walkin, "CheckInEditor").Checked = true;
                ViewParts.Part<Button>(walkin, "OkButton").PerformClick();

                user.MainPresenter.LoadChargeEntry();
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var entry = (ChargeEntryPresenter)view.Presenter;
                var patient = ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter");
                // Charge Entry picks up the walk-in asynchronously, so messages are pumped until
                // its patient presenter holds patient 4350.
                ViewParts.PumpUntil(() => patient.PatientID == 4350);
                entry.SetItem(-1, 0, 1);
                ViewParts.Descendants(view).OfType<ChargeEntryPaymentView>().Single().Amount = 20;
                var process = ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process");
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick()));
                // Only the newly entered charge has an ID above 7, and it must be stored under
                // facility 2's database name.
                Assert.Equal("rivernorth", (string)server.Records("charges").Single(c => (int)c["ID"] > 7)["DbName"]);

                using (var form = new Form())
                using (var tips = new UltraToolTipManager())
                {
                    // QuickStats of each location: the run its Run New queues, compiled, then shown.
                    var quick = new QuickStatsView();
                    form.Controls.Add(quick);
                    var presenter = new QuickStatsPresenter();
                    presenter.Initialize(quick, tips);
                    // Works like the category lookup in the stat-set test, but reads the DAY_
                    // column of the facility's freshly compiled run.
                    string Figure(int facilityId, string calc)
                    {
                        int runs = server.Records("autostats").Count;
                        Assert.True(user.QueueRunStatSet(facilityId, quick.GetDatabase(facilityId).StatSetID, DateTime.Today, user.UserLogin).Value);
                        ViewParts.PumpUntil(() => server.Records("autostats").Count > runs);
                        quick.SelectedDatabase = facilityId;
                        presenter.LoadData();
                        var grid = (DataTable)ViewParts.Descendants(quick).OfType<UltraGrid>().Single().DataSource;
                        return (string)grid.Select().Single(r => (string)r["Calculation"] == calc)["DAY_" + facilityId];
                    }
                    Assert.Equal(45m.ToString("c"), Figure(2, "Charges"));
                    Assert.Equal(20m.ToString("c"), Figure(2, "Collections"));
                    // Facility 1 must show a zero currency figure, not a missing row.
                    Assert.Equal(0m.ToString("c"), Figure(1, "Charges"));
                    Assert.Equal(0m.ToString("c"), Figure(1, "Collections"));

                    // Daily Stats of today for both locations, every weekday ticked.
                    var daily = new DayView();
                    form.Controls.Add(daily);
                    new DayPresenter().Initialize(daily, tips);
                    daily.SelectedDatabases = new List<int> { 1, 2 };
                    daily.DateFrom = daily.DateTo = DateTime.Today;
                    // Ticking every weekday row makes today count whatever day of the week it is.
                    foreach (var day in ViewParts.Part<UltraCombo>(daily, "DowDropDown").Rows) day.Cells["Selected"].Value = true;
                    daily.Run();
                    // Returns null until the DataGrid exists and is bound to a DataTable, so the
                    // wait below can poll it safely.
                    DataTable Shown() => ViewParts.Part<UltraGrid>(daily, "DataGrid")?.DataSource as DataTable;
                    // A one-day range is expected to produce a single row.
                    ViewParts.PumpUntil(() => Shown()?.Rows.Count == 1);
                    var today = Shown().Rows[0];
                    // Daily Stats columns carry the facility ID as a suffix, e.g. Charges_2 for
                    // facility 2.
                    Assert.Equal(45m.ToString("c"), today["Charges_2"]);
                    Assert.Equal(0m.ToString("c"), today["Charges_1"]);
                    Assert.Equal(20m.ToString("c"), today["Collections_2"]);
                    Assert.Equal(0m.ToString("c"), today["Collections_1"]);
                    // The day's visits alike: QuickStats' Patient visits are Daily Stats' Visits.
                    Assert.Equal(Figure(2, "Patient visits"), today["PV_2"].ToString());
                }
            }, "northdesk", "North#2024");
        }

        /// <summary>
        /// Daily and Weekly Stats: Halt pressed just as a run finishes (its runner done, the button not
        /// yet back to Run) is harmless, and the run's day or week is still shown.
        /// </summary>
        [Fact]
        public void StatsHaltPressedAsTheRunFinishesStillShowsTheRun()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                // Starts a run, then waits without pumping messages until the presenter has its
                // ResultsDt and the named runner field is null. Because the UI has not handled
                // completion yet, the button still reads Halt when it is pressed.
                void HaltAsTheRunFinishes(UserControl view, IStatsPresenter presenter, string runner, Action run)
                {
                    using (var form = new Form())
                    using (var tips = new UltraToolTipManager())
                    {
                        form.Controls.Add(view);
                        presenter.Initialize((IStatsView)view, tips);
                        form.Show();
                        run();
                        // The wait is capped at 20 seconds; Thread.Sleep is used instead of
                        // pumping so the button cannot return to Run before the click.
                        var until = DateTime.Now.AddSeconds(20);
                        while ((ViewParts.Part<DataTable>(presenter, "ResultsDt") == null || ViewParts.Part<object>(presenter, runner) != null) && DateTime.Now < until) System.Threading.Thread.Sleep(10);
                        var button = ViewParts.Part<Infragistics.Win.Misc.UltraButton>(view, "RunButton");
                        // Confirms the click really lands in the window between the runner
                        // finishing and the UI catching up.
                        Assert.Equal("Halt", button.Text);
                        button.PerformClick();
                        ViewParts.PumpUntil(() => button.Text == "Run");
                        // After Halt, the grid must still hold exactly one row, the single day or
                        // week of the run.
                        Assert.Equal(1, (ViewParts.Part<UltraGrid>(view, "DataGrid")?.DataSource as DataTable)?.Rows.Count);
                    }
                }
                var daily = new DayView();
                HaltAsTheRunFinishes(daily, new DayPresenter(), "RunDayStats", () =>
                {
                    daily.SelectedDatabases = new List<int> { 1 };
                    daily.DateFrom = daily.DateTo = DateTime.Today;
                    foreach (var day in ViewParts.Part<UltraCombo>(daily, "DowDropDown").Rows) day.Cells["Selected"].Value = true;
                    daily.Run();
                });
                var weekly = new WeekView();
                // The weekly run uses the same single-day range, so it also yields one week row.
                HaltAsTheRunFinishes(weekly, new WeekPresenter(), "RunWeekStats", () =>
                {
                    weekly.SelectedDatabases = new List<int> { 1 };
                    weekly.DateFrom = weekly.DateTo = DateTime.Today;
                    weekly.Run();
                });
            }
        }

        /// <summary>
        /// At NORTH, Reyes walks in and Charge Entry sells her a GEL4. Product Sales of this month, run
        /// at each location for its own (as the screen preselects it), show it at NORTH, not at MAIN.
        /// </summary>
        [Fact]
        public void NorthsProductSaleIsNotInMainsProductSales()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.MainPresenter.PfWalkIn(4350, "", "");
                    var walkin = Application.OpenForms.Cast<Form>().SelectMany(ViewParts.Descendants).OfType<WalkinView>().Distinct().Single();
                    ViewParts.Part<CheckBox>(walkin, "CheckInEditor").Checked = true;
                    ViewParts.Part<Button>(walkin, "OkButton").PerformClick();
                    user.MainPresenter.LoadChargeEntry();
                    var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                    var entry = (ChargeEntryPresenter)view.Presenter;
                    ViewParts.PumpUntil(() => ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter").PatientID == 4350);
                    entry.SetItem(-1, 0, 5);
                    var process = ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process");
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick()));
                }, "northdesk", "North#2024");
                // Single requires exactly one GEL4 charge in the store, the one just sold.
                var sale = server.Records("charges").Single(c => (string)c["Item"] == "GEL4");
                Assert.Equal("rivernorth", (string)sale["DbName"]);

                // Opens the main window as the given user, runs Product Sales with the screen's
                // preselected settings, and returns the Grand Totals row's SalesThisPeriod.
                object GrandTotal(string name, string password)
                {
                    object total = null;
                    LedgerEditChargeTests.InMainWindow(server, user =>
                    {
                        using (var form = new Form())
                        using (var tips = new UltraToolTipManager())
                        {
                            var view = new ProductSalesReportView();
                            form.Controls.Add(view);
                            view.Initialize(tips);
                            form.Show();
                            ViewParts.Part<Button>(view, "RunButton").PerformClick();
                            var grid = ViewParts.Part<UltraGrid>(view, "StatGrid");
                            // Pumps messages until the grid is bound to a table with rows, since
                            // the run finishes after the click returns.
                            ViewParts.PumpUntil(() => (grid.DataSource as DataTable)?.Rows.Count > 0);
                            total = ((DataTable)grid.DataSource).Select().Single(r => (string)r["Location"] == "Grand Totals")["SalesThisPeriod"];
                        }
                    }, name, password);
                    return total;
                }
                Assert.Equal((decimal)sale["Total"], GrandTotal("northdesk", "North#2024"));
                // The first location's grand total must be a zero decimal, not the sale's total.
                Assert.Equal(0m, GrandTotal("frontdesk", "Desk#2024"));
            }
        }
    }
}
