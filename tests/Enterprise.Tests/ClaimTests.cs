/*
 * Drives Bulk Billing end to end against an in-process server. Charges are made through ChargeBp
 * and BillingView is hosted in a shown form; its toolbar and its charge menu then create claims or
 * change charges, and the tests check the server's billmasters, claims, claimtrans and charges
 * records. The view's worker reports back through a WindowsFormsSynchronizationContext, which the
 * tests install and later put back as it was. They pump Application.DoEvents until TabMain is
 * enabled again and a claim exists, or until 30 seconds pass. Non-public handlers are invoked by
 * reflection in place of clicks, and dialogs are answered through
 * LedgerEditChargeTests.ClosingDialogs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Billing;
using System.Reflection;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Runs one after another with the other classes in the "TheUser" collection.
    /// </summary>
    [Collection("TheUser")]
    public class ClaimTests
    {
        /// <summary>
        /// Yields the control itself and then all its descendants, recursing depth first, so
        /// ToolStrips nested at any depth can be found.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));

        [Fact]
        public void BulkBillingMakesOneClaimOfAVisitsUnbilledChargesForTheCasesCarrier()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The two charges total 45 + 2 × 30 = 105, which the group total below must match.
                var charges = new List<PendingCharge>
                {
                    new PendingCharge { PatientCaseID = 2, CptCode = "98940", Description = "Spinal manipulation", Units = 1, UnitPrice = 45m, Subtotal = 45m, Total = 45m },
                    new PendingCharge { PatientCaseID = 2, CptCode = "97110", Description = "Therapeutic exercise", Units = 2, UnitPrice = 30m, Subtotal = 60m, Total = 60m },
                };
                int invoiceId;
                using (var bp = new ChargeBp(user.ConnectionString))
                {
                    // The invoice ID is kept and compared with the claim's InvoiceID later.
                    invoiceId = bp.CreateInvoice("frontdesk", 2, 2, new DateTime(2025, 3, 10), ref charges);
                }

                // The view's worker reports back through the window's message loop, pumped here.
                var context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                using (var form = new Form())
                {
                    var view = new BillingView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize();

                    // The visit's charges fall in one group: the case's carrier, on paper claims (the seed's Medicare charges bill electronically).
                    var group = ((UltraGrid)view.Controls.Find("ChargeTypeGrid", true).Single()).Rows.Single(r => (string)r.Cells["Description"].Value == "HCFA Paper");
                    Assert.Equal("HCFA Paper", group.Cells["Description"].Value);
                    Assert.Equal(2, group.Cells["Count"].Value);
                    Assert.Equal(105m, group.Cells["Total"].Value);
                    // Activating the group row makes it the group that Create Claims acts on.
                    group.Activate();

                    var tabs = view.Controls.Find("TabMain", true).Single();
                    // Single fails if create_claims is found in no ToolStrip or in more than one.
                    All(view).OfType<ToolStrip>().SelectMany(s => s.Items.Find("create_claims", true)).Single().PerformClick();
                    var wait = Stopwatch.StartNew();
                    // The loop has no assertion of its own; if it times out, the Assert.Single
                    // calls below fail instead.
                    while ((!tabs.Enabled || server.Records("claims").Count == 0) && wait.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }
                SynchronizationContext.SetSynchronizationContext(context);

                // One bill master for the group, and one claim of the visit's invoice under it, to the primary carrier.
                var master = Assert.Single(server.Records("billmasters"));
                Assert.Equal(1, (int)master["EntityID"]);
                Assert.Equal(1, (int)master["BillTypeID"]);
                Assert.Equal("frontdesk", (string)master["User"]);
                var claim = Assert.Single(server.Records("claims"));
                Assert.Equal(invoiceId, (int)claim["InvoiceID"]);
                Assert.Equal((int)BillTo.Primary, (int)claim["BillToID"]);
                Assert.Equal(1, (int)claim["BillTypeID"]);
                // The claim must point to the bill master made in the same run.
                Assert.Equal((int)master["ID"], (int)claim["BillMasterID"]);
                Assert.Equal("frontdesk", (string)claim["User"]);
            }
        }

        /// <summary>
        /// Bulk Billing → Charges (charge view) → a charge's menu button → Place Charge on Hold,
        /// answered Yes: the menu opens (the charge row carries its case and status) and the
        /// charge is held, so it leaves the unbilled list.
        /// </summary>
        /// <summary>
        /// At NORTH, Reyes's 98940 is entered on his Blue Shield case: NORTH's Bulk Billing has it to
        /// bill; MAIN's has only MAIN's own (Schmidt's two Medicare charges).
        /// </summary>
        [Fact]
        public void AChargeEnteredAtNorthIsOnNorthsBulkBillingNotMains()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // Logs in as NORTH's user, whose session is used for both the invoice and the
                // first listing.
                var north = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                north.GetUserName();
                Assert.True(north.CompleteLogin());
                var charges = new List<PendingCharge> { new PendingCharge { PatientCaseID = 4350, CptCode = "98940", Description = "Spinal manipulation", Units = 1, UnitPrice = 45m, Subtotal = 45m, Total = 45m } };
                // Creating the invoice with NORTH's connection string places the charge at NORTH.
                using (var bp = new ChargeBp(north.TheUser.ConnectionString))
                    bp.CreateInvoice("northdesk", 4350, 4350, DateTime.Today, ref charges);
                // The charges of every group the screen lists, and those of the group it shows.
                (int, List<int>) Listed()
                {
                    // Builds a fresh view on each call, so the listing reflects whoever is logged
                    // in at that moment.
                    using (var form = new Form())
                    {
                        var view = new BillingView { Dock = DockStyle.Fill };
                        form.Controls.Add(view);
                        form.Show();
                        view.Initialize();
                        // Returns the sum of Count over every group together with the charge IDs
                        // of the group shown.
                        return (ViewParts.Part<UltraGrid>(view, "ChargeTypeGrid").Rows.Sum(r => (int)r.Cells["Count"].Value),
                            ViewParts.Part<UltraGrid>(view, "ChargeGrid").Rows.Select(r => (int)r.Cells["ChargeID"].Value).ToList());
                    }
                }
                var (count, ids) = Listed();
                Assert.Equal(1, count);
                // The only charge listed must be the one just created, read from its ChargeID
                // after CreateInvoice.
                Assert.Equal(new[] { charges[0].ChargeID }, ids);
                // Logs in again as the default user, MAIN's, before listing a second time.
                TestLogin.LogIn(server);
                (count, ids) = Listed();
                Assert.Equal(2, count);
                Assert.Equal(new[] { 2, 3 }, ids);
            }
        }

        [Fact]
        public void BulkBillingChargeMenuPutsTheChargeOnHold()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                // Flags for reaching the non-public members used below.
                var on = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(CalroRio.MainPresenter).GetMethod("LoadBulkBilling", on).Invoke(user.MainPresenter, null);
                var view = user.MainPresenter.GetControls<BillingView>().Single();
                // A fixed wait of about 200 ms of message pumping, rather than waiting for a
                // condition, to let the view load.
                for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
                var grid = ViewParts.Part<UltraGrid>(view, "ChargeGrid");
                var charge3 = grid.Rows.Single(r => (int)r.Cells["ChargeID"].Value == 3);
                // Pressing charge 3's menu cell must open no dialog; the empty array is what
                // ClosingDialogs returns when none appeared.
                Assert.Equal(new string[0], LedgerEditChargeTests.ClosingDialogs(() =>
                    typeof(BillingView).GetMethod("ChargeGrid_ClickCellButton", on).Invoke(view, new object[] { grid, new CellEventArgs(charge3.Cells["func"]) })));
                var menu = ViewParts.Part<NorroTra.Modules.Common.PopupMenu>(view, "PopupMenu");
                var hold = menu.Tools.Cast<Infragistics.Win.UltraWinToolbars.ToolBase>().Single(t => t.SharedProps.Caption == "Place Charge on Hold");
                // The handler is called with the tool's key, and its confirmation is answered Yes.
                LedgerEditChargeTests.ClosingDialogs(() => typeof(BillingView).GetMethod("HandlePopupMenuToolClick", on).Invoke(view, new object[] { hold.Key }),
                    ViewParts.PressYes);
                Assert.True((bool)server.Records("charges").Single(c => (int)c["ID"] == 3)["Hold"]);
                // With charge 3 held, Bulk Billing must list only charge 2.
                using (var bp = new CydeVo.ChargeBp(user.ConnectionString))
                    Assert.Equal(new[] { 2 }, bp.GetChargesForBulkBilling("").Select(c => c.ChargeID));
            });
        }

        /// <summary>
        /// Bulk Billing → Schmidt's 97140 (charge 3) → its menu's Bill to Patient, answered Yes: the
        /// charge leaves the electronic group, and Create Claims then bills Medicare her 98940 alone;
        /// the batch's 837 holds that one claim of 45.00.
        /// </summary>
        [Fact]
        public void ChargeBilledToThePatientStaysOffTheCarriersClaim()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var on = BindingFlags.Instance | BindingFlags.NonPublic;
                var context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                using (var form = new Form())
                {
                    var view = new BillingView { Dock = DockStyle.Fill };
                    form.Controls.Add(view);
                    form.Show();
                    view.Initialize();
                    var charges = ViewParts.Part<UltraGrid>(view, "ChargeGrid");
                    var charge3 = charges.Rows.Single(r => (int)r.Cells["ChargeID"].Value == 3);
                    // Opens charge 3's menu, as pressing its func cell would.
                    typeof(BillingView).GetMethod("ChargeGrid_ClickCellButton", on).Invoke(view, new object[] { charges, new CellEventArgs(charge3.Cells["func"]) });
                    var menu = ViewParts.Part<NorroTra.Modules.Common.PopupMenu>(view, "PopupMenu");
                    var billToPatient = menu.Tools.Cast<Infragistics.Win.UltraWinToolbars.ToolBase>().Single(t => t.SharedProps.Caption == "Bill to Patient");
                    // Yes confirms Bill to Patient.
                    LedgerEditChargeTests.ClosingDialogs(() => typeof(BillingView).GetMethod("HandlePopupMenuToolClick", on).Invoke(view, new object[] { billToPatient.Key }),
                        ViewParts.PressYes);
                    var group = ViewParts.Part<UltraGrid>(view, "ChargeTypeGrid").Rows.Single(r => (string)r.Cells["Description"].Value == "Electronic");
                    // Only the 98940 is left in the electronic group: 1 charge of 45.00.
                    Assert.Equal((1, 45m), ((int)group.Cells["Count"].Value, (decimal)group.Cells["Total"].Value));
                    group.Activate();
                    var tabs = view.Controls.Find("TabMain", true).Single();
                    All(view).OfType<ToolStrip>().SelectMany(t => t.Items.Find("create_claims", true)).Single().PerformClick();
                    var wait = Stopwatch.StartNew();
                    while ((!tabs.Enabled || server.Records("claims").Count == 0) && wait.Elapsed < TimeSpan.FromSeconds(30))
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }
                SynchronizationContext.SetSynchronizationContext(context);
                var claim = Assert.Single(server.Records("claims"));
                // The claim's lines must hold charge 2 alone, so charge 3 stays off it.
                Assert.Equal(new[] { 2 }, server.Records("claimtrans").Select(t => (int)t["ChargeID"]));
                int batch = (int)claim["BillMasterID"];
                // Queues the batch for EDI at the user's location; the result's Value must be
                // true.
                using (var bp = new BillingBp(user.ConnectionString)) Assert.True(bp.QueueEdiProcessing(user.Location.ID, batch).Value);
                // Splits the 837 file into segments on '~' and reads the second element of each
                // CLM segment, the claim's total charge, which must be the one amount 45.00.
                using (var bp = new ClaimBp(user.ConnectionString))
                    Assert.Equal(new[] { "45.00" }, bp.GetEdiFileData(batch).Split('~').Where(x => x.StartsWith("CLM*")).Select(x => x.Split('*')[2]));
            }
        }
    }
}
