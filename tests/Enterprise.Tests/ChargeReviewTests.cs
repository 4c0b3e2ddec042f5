/*
 * Drives the charge review screen and its business layer against an in-process API server,
 * checking four things: criteria saved per patient, the criteria a review opens with, a charge put
 * on hold and how bulk billing and the on-hold report then treat it, and write-offs stopped by a
 * failing payment. Each test starts its own server and logs in first. The UI tests install a
 * Windows Forms synchronization context and show a form so controls get handles. They invoke
 * private handlers by reflection and pump messages until background work finishes, then restore
 * the previous context.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using CydeVo.Model;
using NorroTra;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Charges;
using NorroTra.Modules.Reports;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Shares an xunit collection with other tests on the logged-in user, so xunit runs them one
    /// after another rather than in parallel.
    /// </summary>
    [Collection("TheUser")]
    public class ChargeReviewTests
    {
        /// <summary>
        /// Yields a control and then, depth first, every control nested under it, so tool strips
        /// are found however deep the view places them.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));

        [Fact]
        public void ChargeReviewCriteriaSavedForAPatientReadBackUntilReset()
        {
            // The using block disposes the server when the test ends, also when an assertion
            // throws.
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Criteria are kept per patient: patient 2 has none at first, saving for 2 leaves
                // patient 1 without any, and saving null clears 2 again.
                Assert.Null(user.GetChargeReviewCriteria(2));
                user.UpdateChargeReviewCriteria(2, new ChargeReviewCriteria { PatientID = 2, Hold = 1 });
                Assert.Equal(1, user.GetChargeReviewCriteria(2).Hold);
                Assert.Null(user.GetChargeReviewCriteria(1));
                user.UpdateChargeReviewCriteria(2, null);
                Assert.Null(user.GetChargeReviewCriteria(2));
            }
        }

        [Fact]
        public void ChargeReviewOpenedWithAHoldOrASavedLastBilledRangeQueriesWithIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server);
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                using (var form = new Form())
                {
                    form.Show();
                    // Adds a fresh review view to the shown form and lets the caller initialize
                    // it. It then returns the criteria that view's own criteria part would query
                    // with, found by its control name.
                    ChargeReviewCriteria Open(Action<ChargeReviewView> init)
                    {
                        var review = new ChargeReviewView { Dock = DockStyle.Fill };
                        form.Controls.Add(review);
                        init(review);
                        return ViewParts.Part<ChargeReviewCriteriaView>(review, "ChargeReviewCriteriaView1").GetQuerySQL();
                    }
                    // Bulk Billing's review of a patient's charges not on hold; the plain review takes both.
                    Assert.Equal(0, Open(r => r.Initialize((DateRangeValue)0, "12", "", 0, 2, 0, false)).Hold);
                    // The two calls differ only in the second, third and fourth arguments, and
                    // that alone moves Hold from 0 to -1.
                    Assert.Equal(-1, Open(r => r.Initialize((DateRangeValue)0, "123", "1235", 2, 2, 0, false)).Hold);
                    // Saved criteria with a last-billed range run with that range.
                    var saved = new ChargeReviewCriteria { PatientID = 2, LastBilledFrom = new DateTime(2026, 11, 1), LastBilledTo = new DateTime(2026, 11, 30) };
                    // Only LastBilledFrom is compared, since the saved criteria set no Hold or
                    // charge date range.
                    Assert.Equal(saved.LastBilledFrom, Open(r => r.Initialize(saved)).LastBilledFrom);
                }
            }
        }

        [Fact]
        public void ChargeHeldInChargeReviewKeepsItsOtherFieldsLeavesBulkBillingAndIsListedByChargesOnHold()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var app = TestLogin.NewAppStart(server);
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var user = app.TheUser;

                // Charge Review for Okafor, whose case is on his Cash class (billed by statement), with Billing
                // Type STMT ticked and Run: his 97110 charge is listed, with STMT as its Bill Type.
                var context = SynchronizationContext.Current;
                // A Windows Forms context is installed so work posted back from the run is
                // delivered while messages are pumped below. The saved context is put back after
                // the form closes.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                using (var form = new Form())
                {
                    var review = new ChargeReviewView { Dock = DockStyle.Fill };
                    form.Controls.Add(review);
                    form.Show();
                    var okafor = new ChargeReviewCriteria { PatientID = 3, DateFrom = new DateTime(2026, 1, 1), DateTo = new DateTime(2026, 12, 31) };
                    // Bill type 3 is the only one in the filter, and the row asserted below must
                    // carry it back.
                    okafor.BillType.Add(3);
                    review.Initialize(okafor);
                    // Calls the private tool handler with key "run", passing null as its second
                    // argument.
                    typeof(ChargeReviewView).GetMethod("HandleMainToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(review, new object[] { "run", null });
                    var grid = review.GetChgGrid();
                    var wait = Stopwatch.StartNew();
                    // Pumps messages every 10 ms until the grid is re-enabled and has rows. It
                    // gives up after 30 seconds, so a stalled run fails the assertion instead of
                    // hanging.
                    while ((!grid.Enabled || grid.Rows.Count == 0) && wait.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    // Single() fails unless exactly one row is listed; that row must hold charge 5
                    // with bill type 3.
                    Assert.Equal(new[] { 5, 3 }, grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().Select(r => new[] { (int)r.Cells["ChargeID"].Value, (int)r.Cells["BillTypeID"].Value }).Single());
                }
                SynchronizationContext.SetSynchronizationContext(context);

                // Charge Review's commit of a hold on Schmidt's unbilled therapy charge: only what
                // changed is set, the rest of the raw charge says "leave it".
                System.Collections.Generic.List<int> Query(int hold)
                {
                    // Calls the business layer directly with the year's range and a one-element
                    // list holding 5. Every other filter is left at 0, -1, empty or null, and only
                    // the charge IDs are kept.
                    using (var bp = new ChargeBp(user.ConnectionString))
                        return bp.GetChargesForChargeReview(new DateTime(2026, 1, 1), new DateTime(2026, 12, 31), 0, 0, 0, 0, 0, 0, "", new System.Collections.Generic.List<int>(),
                            new System.Collections.Generic.List<int> { 5 }, hold, new System.Collections.Generic.List<int>(), -1, -1, -1, -1, null, null, "", 0, 0, 0, 0, 0).Select(c => c.ChargeID).ToList();
                }
                // The review's query for unbilled (pre-bill) charges of the year, then those on hold.
                Assert.Equal(new[] { 2, 3 }, Query(-1).OrderBy(id => id));
                // Nothing is held yet, so the hold=1 query is empty; after the update it must
                // return only charge 3.
                Assert.Empty(Query(1));
                var raw = new ChargeRaw { ID = 3 };
                // Every string property is nulled, so the update gets a charge carrying little
                // beyond its ID. The asserts below check that the stored code, total, status and
                // date survive while Hold becomes true.
                foreach (var pi in raw.GetType().GetProperties().Where(p => p.PropertyType == typeof(string))) pi.SetValue(raw, null, null);
                using (var bp = new ChargeBp(user.ConnectionString))
                    Assert.True(bp.UpdateChargeForChargeReview(raw, null, 1, ""));
                // Reads the server's stored record directly, not through the business layer.
                var held = server.Records("charges").Single(c => (int)c["ID"] == 3);
                Assert.True((bool)held["Hold"]);
                Assert.Equal("97140", (string)held["CPTCode"]);
                Assert.Equal(35m, (decimal)held["Total"]);
                Assert.Equal(5, (int)held["StatusID"]);
                Assert.Equal(new DateTime(2026, 11, 24), (DateTime)held["ChargeDate"]);
                Assert.Equal(new[] { 3 }, Query(1));
                // A held charge stays out of bulk billing until it is released.
                using (var bp = new ChargeBp(user.ConnectionString))
                    Assert.Equal(new[] { 2 }, bp.GetChargesForBulkBilling("").Select(c => c.ChargeID));

                // Bulk Billing's Charges on Hold runs report view 1 with its criteria: the held charge only.
                var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
                // The static idle timer is given a Timer only when nothing has set it yet, before
                // a MainView is built below.
                if (idle.GetValue(null) == null) idle.SetValue(null, new System.Windows.Forms.Timer());
                Constants.UpdateMsg = "";
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                using (var main = new MainView(app, new ResilientHttpClient(new System.Net.Http.HttpClient(), NLog.LogManager.GetCurrentClassLogger())))
                using (var form = new Form())
                {
                    main.Show();
                    var view = new BillingView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize();
                    // Clicks the first on_hold item found in any tool strip of the billing view; a
                    // report options view is then expected on the main presenter.
                    All(view).OfType<ToolStrip>().SelectMany(s => s.Items.Find("on_hold", true)).First().PerformClick();
                    // Single() also checks that the click opened exactly one report view.
                    var report = user.MainPresenter.GetControls<RepOptView>().Single();
                    var repDs = typeof(RepOptView).GetProperty("RepDs", BindingFlags.Instance | BindingFlags.NonPublic);
                    var wait = Stopwatch.StartNew();
                    // The run's worker sets RepDs before it adds the tables to it.
                    while (!(repDs.GetValue(report) is DataSet ds && ds.Tables.Count > 0) && wait.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    // Only the first table is read; its one row must be charge 3 with the
                    // patient's last name.
                    var rows = ((DataSet)repDs.GetValue(report)).Tables[0].Rows.Cast<DataRow>().ToList();
                    Assert.Equal(new[] { 3 }, rows.Select(r => Convert.ToInt32(r["ChargeID"])));
                    Assert.Equal("Schmidt", rows[0]["LastName"]);
                }
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }

        /// <summary>
        /// Charge Review's write-offs for Schmidt's 98940 ($9.00 under the patient write-off method)
        /// and Okafor's 97110 ($2.00 under the write-off method), applied while the server fails the
        /// second payment (its method record unreadable to the stand-in). The run stops with the
        /// error, and Schmidt's write-off payment, linked to no charge, is not left stored.
        /// </summary>
        [Fact]
        public void WriteOffsStoppedByAFailedPaymentLeaveNoPaymentBehind()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // Write-offs are entered by a user with the Enter Write-Offs permission.
                ClinicalTests.SignIn(server, "sysadmin", "Admin#2024");
                var context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                using (var form = new Form())
                {
                    var review = new ChargeReviewView { Dock = DockStyle.Fill };
                    form.Controls.Add(review);
                    form.Show();
                    review.Initialize(new ChargeReviewCriteria { DateFrom = new DateTime(2026, 1, 1), DateTo = new DateTime(2026, 12, 31) });
                    var grid = review.GetChgGrid();
                    // MyState is private; its string form reading Idle is taken as the sign that
                    // an operation has finished.
                    var state = typeof(ChargeReviewView).GetProperty("MyState", BindingFlags.Instance | BindingFlags.NonPublic);
                    void Run(string method, params object[] args)
                    {
                        typeof(ChargeReviewView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(review, args);
                        // Each private handler is invoked and then messages are pumped until the
                        // grid is enabled and the state reads Idle, for up to 30 seconds.
                        ViewParts.PumpUntil(() => grid.Enabled && state.GetValue(review).ToString() == "Idle", 30);
                    }
                    // The messages of dialogs shown while the block runs are collected; below,
                    // exactly one must name the payment insert step.
                    var shown = LedgerEditChargeTests.ClosingDialogs(() =>
                    {
                        Run("HandleMainToolClick", "run", null);
                        All(review).OfType<ToolStrip>().SelectMany(t => t.Items.Find("wo_mode", true)).First().PerformClick();
                        var rows = grid.Rows.Cast<Infragistics.Win.UltraWinGrid.UltraGridRow>().ToList();
                        // Charge 4 gets a 9.00 write-off with the method left as the grid has it;
                        // charge 5 gets 2.00 with method 4650 set explicitly.
                        rows.Single(r => (int)r.Cells["ChargeID"].Value == 4).Cells["WOAmount"].Value = 9m;
                        var okafor = rows.Single(r => (int)r.Cells["ChargeID"].Value == 5);
                        okafor.Cells["WOAmount"].Value = 2m;
                        okafor.Cells["WOMethod"].Value = 4650;
                        // Method 4650's server record is changed only after it has been picked in
                        // the grid. So the second write-off's payment fails while the first one's
                        // does not.
                        server.Records("pmtmethods").Single(m => (int)m["ID"] == 4650)["SourceID"] = "unreadable";
                        // The private reason is set directly, so applying needs no reason prompt.
                        typeof(ChargeReviewView).GetProperty("WoReason", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(review, new ReasonNote { Notes = "small balance" });
                        Run("RunApplyWriteOffs");
                    });
                    Assert.Contains("ApplyWriteOffs.InsertPayment", Assert.Single(shown));
                    // No payment with method 5601 may remain, so the first write-off's payment is
                    // not kept once the run fails on the second.
                    Assert.DoesNotContain(server.Records("payments"), p => (int)p["PmtMethodID"] == 5601);
                }
                SynchronizationContext.SetSynchronizationContext(context);
            }
        }
    }
}
