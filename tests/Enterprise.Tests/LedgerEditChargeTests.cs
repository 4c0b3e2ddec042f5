using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalroRio;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using Newtonsoft.Json.Linq;
using NLog;
using NorroTra;
using CydeVo.Model;
using NorroTra.Modules.Billing;
using NorroTra.Modules.Charges;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Payments;
using ZendeTor;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Enterprise.Tests
{
    /// <summary>Ledger → Edit Charge, as MainPresenter.LoadInvForm opens it.</summary>
    [Collection("TheUser")]
    public class LedgerEditChargeTests
    {
        /// <summary>Runs an action that may show dialogs: one that <paramref name="answer"/> takes is left to it;
        /// each other one is closed and its title and text kept.</summary>
        internal static List<string> ClosingDialogs(Action action, Func<Form, bool> answer = null)
        {
            var seen = new List<string>();
            // A dialog still closing on the next tick (a busy machine) is counted once.
            var closing = new HashSet<Form>();
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        if (answer != null && answer(form)) continue;
                        if (closing.Add(form)) seen.Add(form.Text + ": " + string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                        form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        private static bool Click(Form dialog)
        {
            ViewParts.Descendants(dialog).OfType<Button>().Single(b => b.Text == "Select").PerformClick();
            return true;
        }

        /// <summary>Runs a job in the program's main window (its presenter opens the screens), logged in as the seed user (or the one named).</summary>
        internal static void InMainWindow(ApiServer.Server server, Action<IUserInfo> job, string user = "frontdesk", string password = "Desk#2024")
        {
            var app = TestLogin.NewAppStart(server, user, password);
            app.GetUserName();
            Assert.True(app.CompleteLogin());
            var idle = typeof(MainView).Assembly.GetType("CalroRio.Program").GetField("IdleTimer");
            if (idle.GetValue(null) == null) idle.SetValue(null, new Timer());
            Constants.UpdateMsg = "";
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            try
            {
                using (var main = new MainView(app, new ResilientHttpClient(new HttpClient(), LogManager.GetCurrentClassLogger())))
                {
                    main.Show();
                    job(app.TheUser);
                }
            }
            finally { SynchronizationContext.SetSynchronizationContext(context); }
        }

        /// <summary>Ledger → a charge's Edit Charge: the invoice's form, as the main presenter opens it.</summary>
        private static InvoiceView EditCharge(IUserInfo user, int chargeId)
        {
            user.MainPresenter.LoadInvForm(0, chargeId);
            return user.MainPresenter.GetControls<InvoiceView>().Single();
        }

        /// <summary>Edit Charge's Save, which closes the form once all is saved; no message may show.</summary>
        private static void Save(InvoiceView view)
        {
            var form = view.ParentForm;
            for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
            var save = ViewParts.Descendants(form).OfType<ToolStrip>().SelectMany(t => t.Items.Find("save", true)).First();
            Assert.Equal(new string[0], ClosingDialogs(() => save.PerformClick()));
            Assert.True(form.IsDisposed || !form.Visible);
        }

        /// <summary>
        /// Charge 2 (Schmidt's pre-bill 98940) given two diagnoses, the first pointed at, and her
        /// Medicare policy; on reopening the charge shows them, and a diagnosis deleted there
        /// leaves the other in the first slot.
        /// </summary>
        [Fact]
        public void DiagnosesAndPolicySavedInEditChargeShowWhenItIsOpenedAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            InMainWindow(server, user =>
            {
                {
                    var view = EditCharge(user, 2);
                    // Diagnosis A: "M99.0" typed, then Tab; the code search it opens picks the first match, M99.01 (Select).
                    var tabs = ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "TabMain");
                    tabs.SelectedTab = tabs.Tabs["diag"];
                    for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
                    var cells = ViewParts.Part<UltraGrid>(view, "DiagGrid").Controls.OfType<DataGridView>().Single();
                    cells.CurrentCell = cells.Rows[0].Cells[cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "Code").Index];
                    cells.BeginEdit(true);
                    ((TextBox)cells.EditingControl).Text = "M99.0";
                    Assert.Equal(new string[0], ClosingDialogs(() => typeof(DataGridView).GetMethod("ProcessTabKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { Keys.Tab }),
                        form => form.Text == "Select Diagnosis Code" && ViewParts.Descendants(form).OfType<Button>().Single(b => b.Text == "Select").Enabled && Click(form)));
                    var diags = (DataTable)ViewParts.Part<UltraGrid>(view, "DiagGrid").DataSource;
                    Assert.Equal("M99.01", diags.Rows[0]["Code"]);
                    diags.Rows[0]["Point"] = 2;
                    diags.Rows[1]["Code"] = "M54.2";
                    ViewParts.Part<UltraCombo>(view, "PriEditor").Value = 2;
                    Save(view);
                }
                var charge = server.Records("charges").Single(c => (int)c["ID"] == 2);
                Assert.Equal(new[] { "M99.01", "M54.2", "A", "2" }, new[] { "Diag1", "Diag2", "DiagPointer", "PriCarrID" }.Select(f => (string)charge[f]));

                {
                    var view = EditCharge(user, 2);
                    var grid = ViewParts.Part<UltraGrid>(view, "DiagGrid");
                    Assert.Equal(new[] { "M99.01", "M54.2", "" }, grid.Rows.Take(3).Select(r => (string)r.Cells["Code"].Value));
                    Assert.Equal(2, Convert.ToInt32(grid.Rows[0].Cells["Point"].Value));
                    Assert.Equal(2, ViewParts.Part<UltraCombo>(view, "PriEditor").Value);
                    typeof(InvoiceView).GetMethod("DiagGrid_ClickCellButton", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(view, new object[] { grid, new CellEventArgs(grid.Rows[0].Cells["delete"]) });
                    Save(view);
                }
                charge = server.Records("charges").Single(c => (int)c["ID"] == 2);
                Assert.Equal(new[] { "M54.2", "", "" }, new[] { "Diag1", "Diag2", "DiagPointer" }.Select(f => (string)charge[f]));
            });
        }

        /// <summary>Ito's charges of today on his General care case and Cash class (4450), as Charge Entry makes them.</summary>
        private static List<PendingCharge> ChargesForIto(IUserInfo user, params PendingCharge[] lines)
        {
            var charges = lines.ToList();
            foreach (var c in charges) { c.PatientCaseID = 4450; c.PatientFinCatID = 4450; c.Units = 1; c.RendProvID = c.TreatProvID = c.FacilityID = 1; c.LocalUse = ""; c.Diag1 = "M54.5"; }
            using (var bp = new ChargeBp(user.ConnectionString)) bp.CreateInvoice("frontdesk", 4450, 4450, DateTime.Today, ref charges);
            return charges;
        }

        /// <summary>
        /// A product charged with its item's tax (GEL4, state tax 6.25%): Edit Charge lists the tax
        /// row, and its menu's Delete takes it off; after Save the charge reopens with no tax and
        /// the ledger owes its price alone.
        /// </summary>
        [Fact]
        public void TaxRowDeletedInEditChargeIsGoneAndTheBalanceDropsByIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            InMainWindow(server, user =>
            {
                var gel = ChargesForIto(user, new PendingCharge { ItemID = 5, Item = "GEL4", Description = "Cold therapy gel, 4 oz", UnitPrice = 12m, Subtotal = 12m, Tax = 0.75m, Total = 12.75m,
                    ItemTaxList = new List<PendingItemTax> { new PendingItemTax(0, 1, 6.25m, 0.75m) } })[0].ChargeID;
                var view = EditCharge(user, gel);
                var tabs = ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "TabMain");
                var taxes = ViewParts.Part<UltraGrid>(view, "TaxGrid");
                Assert.True(tabs.Tabs["tax"].Visible);
                Assert.Equal(0.75m, Convert.ToDecimal(Assert.Single(taxes.Rows).Cells["Amount"].Value));
                typeof(InvoiceView).GetMethod("LoadMenu", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { "tax", taxes.Rows[0] });
                // "Are you certain you want to delete this tax record?" answered Yes.
                Assert.Equal(new string[0], ClosingDialogs(() => typeof(InvoiceView).GetMethod("HandlePopupMenuToolClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { "delete" }),
                    ViewParts.PressYes));
                Assert.False(tabs.Tabs["tax"].Visible);
                Save(view);

                view = EditCharge(user, gel);
                Assert.False(ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabControl>(view, "TabMain").Tabs["tax"].Visible);
                view.ParentForm.Close();
                var charge = Tab(4450, LedgerTab.Charges).ChargeData.Single(c => c.ChargeID == gel);
                Assert.Equal((12m, 12m), (charge.Total, charge.Balance));
            });
        }

        /// <summary>
        /// Ito's two charges of one invoice: the first moved to his Low back pain case and
        /// Commercial class (the charge's own Patient Case and Fin. Class) goes to an invoice of
        /// its own on Save; the invoice left is then moved whole (the invoice's Case and Fin.
        /// Class). Each charge reopens with its new case and class, and the ledger reads them.
        /// </summary>
        [Fact]
        public void CaseAndClassChangedInEditChargeMoveTheChargesToThatInvoice()
        {
            using (var server = new ApiServer.Server().Start(0))
            InMainWindow(server, user =>
            {
                var charges = ChargesForIto(user,
                    new PendingCharge { ItemID = 1, Item = "98940", CptCode = "98940", Description = "Spinal manipulation", UnitPrice = 45m, Subtotal = 45m, Total = 45m },
                    new PendingCharge { ItemID = 4, Item = "97110", CptCode = "97110", Description = "Therapeutic exercise", UnitPrice = 35m, Subtotal = 35m, Total = 35m });
                int moved = charges[0].ChargeID, stays = charges[1].ChargeID;
                Func<int, JObject> record = id => server.Records("charges").Single(c => (int)c["ID"] == id);
                int invoice = (int)record(stays)["InvoiceID"];

                var view = EditCharge(user, moved);
                var charge = ViewParts.Part<ChargeView>(view, "MyChg");
                ViewParts.Part<UltraCombo>(charge, "CaseEditor").Value = 4451;
                ViewParts.Part<UltraCombo>(charge, "PatientFinCatEditor").Value = 4451;
                Save(view);
                // The invoices opened again (each saved as it loads) are closed.
                foreach (var opened in user.MainPresenter.GetControls<InvoiceView>().ToList()) opened.ParentForm.Close();
                int newInvoice = (int)record(moved)["InvoiceID"];
                Assert.NotEqual(invoice, newInvoice);
                Assert.Equal(invoice, (int)record(stays)["InvoiceID"]);
                var split = server.Records("clminvs").Single(i => (int)i["ID"] == newInvoice);
                Assert.Equal((4451, 4451), ((int)split["PatientCaseID"], (int)split["PatientFinCatID"]));

                view = EditCharge(user, stays);
                ViewParts.Part<UltraCombo>(view, "CaseEditor").Value = 4451;
                ViewParts.Part<UltraCombo>(view, "PatientFinCatEditor").Value = 4451;
                Save(view);
                var whole = server.Records("clminvs").Single(i => (int)i["ID"] == invoice);
                Assert.Equal((4451, 4451), ((int)whole["PatientCaseID"], (int)whole["PatientFinCatID"]));

                foreach (var id in new[] { moved, stays })
                {
                    view = EditCharge(user, id);
                    Assert.Equal((4451, 4451), ((int)ViewParts.Part<UltraCombo>(view, "CaseEditor").Value, (int)ViewParts.Part<UltraCombo>(view, "PatientFinCatEditor").Value));
                    view.ParentForm.Close();
                }
                Assert.All(Tab(4450, LedgerTab.Charges).ChargeData, c => Assert.Equal((4451, 2), (c.PatientCaseID, c.FinCatID)));
            });
        }

        private static LedgerData Tab(int patientId, LedgerTab tab, LedgerOptions options = null)
        {
            var view = new LedgerView();
            view.Initialize(false, options ?? new LedgerOptions(patientId));
            var data = new LedgerData(view, new LedgerPresenter(view)) { TabKey = tab };
            data.Start();
            Assert.Equal("", data.LoadDataError ?? "");
            return data;
        }

        /// <summary>
        /// Ledger → a charge's Enter Patient Adjustment: the panel's Method list offers the
        /// adjustment method, whose adjustment is posted and applied as the panel saves it; one
        /// posted with no method at all leaves the ledger's tabs loading and the charge's balance
        /// standing.
        /// </summary>
        [Fact]
        public void PatientAdjustmentPostedToAChargeShowsInTheLedger()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                int method;
                using (var panel = new PmtDetailView())
                {
                    panel.Initialize(PmtType.Adjustment, 4);
                    method = panel.AdjMethodID;
                }
                Assert.Equal("ADJ", (string)server.Records("pmtmethods").Single(m => (int)m["ID"] == method)["Code"]);
                foreach (int m in new[] { method, 0 })
                {
                    int pmtId = PaymentHelpers.InsertPayment(4, DateTime.Today, m, 5m, "", "courtesy");
                    Assert.True(PaymentHelpers.InsertPmtCharge(pmtId, 2, 5m, 0).Value);
                }

                var charge = Tab(4, LedgerTab.Charges).ChargeData.Single(c => c.ChargeID == 2);
                Assert.Equal(35m, charge.Balance);
                Assert.Equal(2, Tab(4, LedgerTab.Payments).PaymentData.Count(p => p.PaymentDate == DateTime.Today && p.Amount == 5m));
                Assert.NotEmpty(Tab(4, LedgerTab.Balances).BalanceDt.Rows);
                Assert.Equal(new[] { 0, method }, Tab(0, LedgerTab.Payments, new LedgerOptions(new DateRange(DateTime.Today), new DateRange(DateTime.Today))).PaymentSummaryData.Select(p => p.PmtMethodID).OrderBy(m => m));
            }
        }

        /// <summary>
        /// Ledger → a charge's Enter Patient Adjustment → Apply → Yes: the panel closes over the
        /// refreshed ledger with the charge's new balance. Its save waits until the ledger's
        /// refresh is marked done; left waiting, the program ran on after Log Off.
        /// </summary>
        [Fact]
        public void AdjustmentAppliedInTheLedgerClosesItsPanelOnceTheLedgerIsRefreshed()
        {
            using (var server = new ApiServer.Server().Start(0))
            InMainWindow(server, user =>
            {
                user.MainPresenter.PfLedger(4);
                var ledger = user.MainPresenter.GetControls<LedgerView>().Single();
                var panel = (ChargePanelView)ledger.GetChgGrid();
                ledger.ShowDetail(panel.Grid.Rows.Cast<UltraGridRow>().Single(r => r.GChargeID() == 3), PmtType.Adjustment);
                var detail = ViewParts.Part<PmtDetailView>(panel, "PmtDet");
                detail.Adjust = 5m;
                bool waiting = false;
                using (var guard = new Timer { Interval = 15000 })
                {
                    // A save still waiting after 15 s is let go here, so that the test fails instead of hanging.
                    guard.Tick += (s, e) => { guard.Stop(); waiting = panel.Refreshing; panel.Refreshing = false; };
                    guard.Start();
                    Assert.Equal(new string[0], ClosingDialogs(() => ViewParts.Part<Button>(detail, "DoneButton").PerformClick(),
                        ViewParts.PressYes));
                }
                Assert.False(waiting);
                Assert.False(ViewParts.Part<Panel>(panel, "DetailPanel").Visible);
                Assert.Equal(30m, panel.Grid.Rows.Cast<UltraGridRow>().Single(r => r.GChargeID() == 3).GBalance());
            });
        }

        [System.Runtime.InteropServices.DllImport("libX11")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [System.Runtime.InteropServices.DllImport("libX11")] private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [System.Runtime.InteropServices.DllImport("libX11")] private static extern int XCloseDisplay(IntPtr display);

        /// <summary>Gives a form the input focus, as a click on it does where a window manager runs (none runs under the tests), so that Form.ActiveForm is that form.</summary>
        private static void Activate(Form form)
        {
            var display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, form.Handle, 2, IntPtr.Zero);
            XCloseDisplay(display);
            ViewParts.PumpUntil(() => Form.ActiveForm == form, 5);
            Assert.Same(form, Form.ActiveForm);
        }

        /// <summary>
        /// Ledger → Refunds → Void Refund of a refund that took back what its payment applied to a
        /// charge: the payment's amount is applied to the charge again, the payment counts nothing
        /// refunded, and the refund moves to the voided refunds.
        /// </summary>
        [Fact]
        public void VoidedRefundPutsItsPaymentBackOnTheCharge()
        {
            using (var server = new ApiServer.Server().Start(0))
            InMainWindow(server, user =>
            {
                int pmtId;
                using (var pbp = new PaymentBp(user.ConnectionString))
                {
                    pmtId = pbp.InsertPayment("frontdesk", 4, DateTime.Today, 1, 20m, "", "");
                    pbp.InsertPmtCharge("frontdesk", pmtId, 4, 9m, 0, "");
                    pbp.CreateRefund(4, 0, pmtId, "frontdesk", 20m, "Overpaid", DateTime.Today, new List<RefundChargeApp> { new RefundChargeApp(4, 9m, 0, false, false, 2, "") });
                }
                Assert.Equal(9m, (decimal)server.Records("charges").Single(c => (int)c["ID"] == 4)["Balance"]);

                // Schmidt's ledger → Refunds → the refund's menu → Void Refund, answered Yes and given a reason.
                user.MainPresenter.PfLedger(4);
                var ledger = user.MainPresenter.GetControls<LedgerView>().Single();
                ledger.LoadView(LedgerTab.Refunds, true);
                var refunds = ViewParts.Descendants(ledger).OfType<RefundGrid>().Single();
                var on = BindingFlags.Instance | BindingFlags.NonPublic;
                // A right click on the row opens its menu (RefundGrid.MyGrid_MouseUp).
                typeof(RefundGrid).GetMethod("LoadMenu", on).Invoke(refunds, new object[] { Assert.Single(refunds.Rows), "func" });
                Activate(ledger.ParentForm); // Void Refund asks its reason over the active form
                var menu = ViewParts.Part<NorroTra.Modules.Common.PopupMenu>(refunds, "PopupMenu");
                var voidIt = menu.Tools.Cast<Infragistics.Win.UltraWinToolbars.ToolBase>().Single(t => t.SharedProps.Caption == "Void Refund");
                Assert.Empty(ClosingDialogs(() => typeof(RefundGrid).GetMethod("PopupMenu_ToolClick", on).Invoke(refunds, new object[] { menu, new Infragistics.Win.UltraWinToolbars.ToolClickEventArgs(voidIt) }), dialog =>
                {
                    if (ViewParts.Descendants(dialog).OfType<NorroTra.Modules.Common.ValuePrompt>().FirstOrDefault() is NorroTra.Modules.Common.ValuePrompt reason)
                    {
                        reason.Value = "Entered in error";
                        ViewParts.Part<Button>(reason, "SaveButton").PerformClick();
                        return true;
                    }
                    return ViewParts.PressYes(dialog);
                }));

                // The payment is applied to the charge again and counts nothing refunded; the refund is now among the voided ones.
                Assert.Equal(0m, (decimal)server.Records("charges").Single(c => (int)c["ID"] == 4)["Balance"]);
                using (var pbp = new PaymentBp(user.ConnectionString))
                    Assert.Equal((9m, 11m, 0m), (pbp.GetPayment(pmtId).Applied, pbp.GetPayment(pmtId).Credit, pbp.GetPayment(pmtId).Refunded));
                Assert.Empty(refunds.Rows);
                ledger.LoadView(LedgerTab.RefundVoids, true);
                var voided = Assert.Single(ViewParts.Descendants(ledger).OfType<RefundVoidGrid>().Single().Grid.Rows.Cast<UltraGridRow>());
                Assert.Equal(("Entered in error", 20m), ((string)voided.Cells["VoidReason"].Value, voided.GAmount()));
            });
        }

        /// <summary>Statements → a printed batch is processed, and no longer offered as an unprocessed batch.</summary>
        [Fact]
        public void PrintedStatementBatchIsNoLongerUnprocessed()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                using (var bp = new ReportBp(user.ConnectionString))
                {
                    var today = DateTime.Today;
                    int batch = bp.InsertStatementBatch("frontdesk", today, today.AddMonths(-1), today, today.AddDays(30), "Monthly", "");
                    Assert.Contains(bp.GetStatementBatchUnprocessed(), b => b.ID == batch);
                    Assert.True(bp.UpdateStatementBatchProcessed(batch, true));
                    Assert.DoesNotContain(bp.GetStatementBatchUnprocessed(), b => b.ID == batch);
                }
            }
        }

        /// <summary>Bulk Billing → a billing type's charges → Create Claims, until its claims are made.</summary>
        internal static void CreateClaims(ApiServer.Server server, string billingType)
        {
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            using (var form = new Form())
            {
                var view = new BillingView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                view.Initialize();
                ((UltraGrid)view.Controls.Find("ChargeTypeGrid", true).Single()).Rows.Single(r => (string)r.Cells["Description"].Value == billingType).Activate();
                var tabs = view.Controls.Find("TabMain", true).Single();
                ViewParts.Descendants(view).OfType<ToolStrip>().SelectMany(t => t.Items.Find("create_claims", true)).Single().PerformClick();
                var wait = System.Diagnostics.Stopwatch.StartNew();
                while ((!tabs.Enabled || server.Records("claims").Count == 0) && wait.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
            }
            SynchronizationContext.SetSynchronizationContext(context);
        }

        /// <summary>
        /// Bulk Billing → Claims → a batch's Send EDI File, with the EDI setup's Ack. Requested
        /// ticked (saved as its check box saves it): the 837 the program saves asks for an
        /// interchange acknowledgment (ISA14 1) and is a production file (ISA15 P).
        /// </summary>
        [Fact]
        public void EdiFileOfABatchAsksForAnAcknowledgmentWhenItsSetupDoes()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                user.Location.UpdateEdiSetupField(1, "AckRequested", true);
                using (var bp = new SettingsBp(user.ConnectionString)) Assert.Equal("1", bp.GetEdiSetupList().Single(s => s.ID == 1).AckRequested);
                CreateClaims(server, "Electronic");
                int batch = (int)Assert.Single(server.Records("billmasters"))["ID"];
                using (var bp = new BillingBp(user.ConnectionString)) Assert.True(bp.QueueEdiProcessing(user.Location.ID, batch).Value);
                string file;
                using (var bp = new ClaimBp(user.ConnectionString)) file = bp.GetEdiFileData(batch);
                var isa = file.Split('~')[0].Split('*');
                Assert.Equal(("1", "P"), (isa[14], isa[15]));
            }
        }

        /// <summary>
        /// Bulk Billing → Create Claims for a visit one of whose two charges is on hold: the claim
        /// bills the other alone, and the held charge stays unbilled.
        /// </summary>
        [Fact]
        public void ChargeOnHoldIsLeftOffTheClaim()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var charges = new List<PendingCharge>
                {
                    new PendingCharge { PatientCaseID = 2, CptCode = "98940", Description = "Spinal manipulation", Units = 1, UnitPrice = 45m, Subtotal = 45m, Total = 45m },
                    new PendingCharge { PatientCaseID = 2, CptCode = "97110", Description = "Therapeutic exercise", Units = 2, UnitPrice = 30m, Subtotal = 60m, Total = 60m },
                };
                using (var bp = new ChargeBp(user.ConnectionString))
                {
                    bp.CreateInvoice("frontdesk", 2, 2, new DateTime(2025, 3, 10), ref charges);
                    Assert.True(bp.UpdateChargeHold(charges[1].ChargeID, true, "frontdesk", "Charge placed on hold"));
                }
                CreateClaims(server, "HCFA Paper");
                var claim = Assert.Single(server.Records("claims"));
                Assert.Equal(45m, (decimal)claim["Total"]);
                Assert.Equal(new[] { charges[0].ChargeID }, server.Records("claimtrans").Select(t => (int)t["ChargeID"]));
                Assert.Equal(5, (int)server.Records("charges").Single(c => (int)c["ID"] == charges[1].ChargeID)["StatusID"]);
            }
        }
    }
}
