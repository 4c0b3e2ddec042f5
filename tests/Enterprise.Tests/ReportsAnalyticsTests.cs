/*
 * Writes charges, statement flags, claim memos, refunds, contracts and memberships through the
 * business objects, then runs the report or analytics view that lists them and checks its grid
 * data, its rows or its Excel export. Each test gets its own ApiServer.Server. For runs that end
 * later, the test pumps the message loop until the view signals the end (OnComplete, the Run
 * button's label, or its Enabled state), so the assertions see the finished data. Private handlers
 * such as Run, Export and the grid's menu handlers are invoked by reflection. Prompts that open on
 * the way are answered through LedgerEditChargeTests.ClosingDialogs with a callback that fills
 * them in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using NorroTra;
using CydeVo.Model;
using NorroTra.Modules.Reports;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Analytics' Product Sales and Retention Stats compiled from the records, statements' collections and message, claim memos, and balance contracts' hold, void and delete.</summary>
    [Collection("TheUser")]
    public class ReportsAnalyticsTests
    {
        /// <summary>
        /// Invoices two units of GEL4 in November 2026, then runs Product Sales for that month and
        /// checks the totals row and the location's row.
        /// </summary>
        [Fact]
        public void ProductSalesShowTheMonthsProductChargesAndTheirPatients()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // Charge Entry: two of a product (GEL4) for Garcia (case 1) on 11/5/2026; the month's services don't count.
                using (var bp = new ChargeBp(user.ConnectionString))
                {
                    // One pending product line of 2 units at 12, with a Subtotal and Total of 24.
                    var sold = new List<PendingCharge> { new PendingCharge { PatientCaseID = 1, Item = "GEL4", Units = 2, UnitPrice = 12m, Subtotal = 24m, Total = 24m } };
                    // CreateInvoice takes the list by ref, dated 5 November 2026 so that it falls
                    // inside the month run below.
                    bp.CreateInvoice("frontdesk", 1, 1, new DateTime(2026, 11, 5), ref sold);
                }

                // What the Product Sales tab does: pick the month and Run, then the grid shows Grand Totals and the location.
                var view = new ProductSalesReportView();
                // Initialize takes a tooltip manager and is called before the view is put in a
                // form.
                view.Initialize(new Infragistics.Win.UltraWinToolTip.UltraToolTipManager());
                using (var form = new Form())
                {
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    form.Show();
                    ViewParts.Part<UltraCombo>(view, "MonthEditor").Value = 11;
                    ViewParts.Part<UltraCombo>(view, "YearEditor").Value = 2026;
                    bool done = false;
                    // OnComplete sets done; the loop below waits on it.
                    view.OnComplete += (s, e) => done = true;
                    ViewParts.Part<Infragistics.Win.Misc.UltraButton>(view, "RunButton").PerformClick();
                    // Pumps messages until OnComplete has fired, giving up after 20 seconds; the
                    // assertion that follows fails if it timed out.
                    for (var until = DateTime.Now.AddSeconds(20); !done && DateTime.Now < until;) Application.DoEvents();
                    Assert.True(done);

                    var rows = ((DataTable)ViewParts.Part<UltraGrid>(view, "StatGrid").DataSource).Rows.Cast<DataRow>().ToList();
                    var grand = rows.Single(r => (string)r["Location"] == "Grand Totals");
                    Assert.Equal(24m, grand["SalesThisPeriod"]);
                    Assert.Equal(1, grand["PatientsThisPeriod"]);
                    // 46 is 2026 less 1980, with the April birthday already passed by November.
                    Assert.Equal(46, grand["AvgAgeThisPeriod"]); // born 4/12/1980
                    // Nothing was sold in the previous period, so it shows 0.
                    Assert.Equal(0m, grand["SalesLastPeriod"]);
                    // The quarter figure includes November, so it holds the same 24.
                    Assert.Equal(24m, grand["QuarterSalesThisPeriod"]);
                    Assert.Contains(rows, r => (string)r["Location"] == "Riverside Main Clinic" && (decimal)r["SalesThisPeriod"] == 24m);
                    // The tool panel is enabled again once the run has ended.
                    Assert.True(ViewParts.Part<Control>(view, "ToolPanel").Enabled);
                }
            }
        }

        /// <summary>Analytics' Weekly Sign-In tab: its Run button (labelled Halt) clicked while the opening run is busy is ignored, and the run ends with its weeks.</summary>
        [Fact]
        public void WsiRunClickedWhileItsRunIsBusyIsIgnored()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                TestLogin.LogIn(server);
                // The presenter is assigned before Initialize.
                var view = new NorroTra.Modules.Stats.WsiView { Presenter = new NorroTra.Modules.Stats.WsiPresenter(), Dock = DockStyle.Fill };
                form.Controls.Add(view);
                form.Show();
                // The dates are set before Initialize, so the opening run covers November 2026.
                view.DateFrom = new DateTime(2026, 11, 1);
                view.DateTo = new DateTime(2026, 11, 30);
                view.Initialize(new Infragistics.Win.UltraWinToolTip.UltraToolTipManager());
                var run = ViewParts.Part<Infragistics.Win.Misc.UltraButton>(view, "RunButton");
                // The button reads Halt, which shows the opening run is still busy.
                Assert.Equal("Halt", run.Text);
                run.PerformClick();
                // Pumps messages until the button's label returns to Run, which marks the end of
                // the run.
                ViewParts.PumpUntil(() => run.Text == "Run");
                Assert.NotEmpty(ViewParts.Part<UltraGrid>(view, "DataGrid").Rows);
            }
        }

        /// <summary>Analytics' Retention Stats tab: the month picked and Run; the totals grid and the location's row.</summary>
        [Fact]
        public void RetentionStatsCountTheMonthsActivePatientsAndThoseWhoFellOff()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                TestLogin.LogIn(server);
                var view = new RetentionStatsV2View { Dock = DockStyle.Fill };
                // Here Initialize is called before the view is added to the form.
                view.Initialize(new Infragistics.Win.UltraWinToolTip.UltraToolTipManager());
                form.Controls.Add(view);
                form.Show();
                // Run sets the year to 2026 and the given month, clicks Run and pumps until the
                // button is enabled again. With a null location it returns the single row of
                // TotalsGrid; otherwise it returns StatGrid's row for that location.
                DataRow Run(int month, string location)
                {
                    ViewParts.Part<UltraCombo>(view, "YearEditor").Value = 2026;
                    ViewParts.Part<UltraCombo>(view, "MonthEditor").Value = month;
                    var run = ViewParts.Part<Infragistics.Win.Misc.UltraButton>(view, "RunButton");
                    run.PerformClick();
                    ViewParts.PumpUntil(() => run.Enabled);
                    var grid = ViewParts.Part<UltraGrid>(view, location == null ? "TotalsGrid" : "StatGrid");
                    return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => location == null || (string)r["Location"] == location);
                }
                // November 2026: Schmidt and Okafor charged; October (the second month) Schmidt only.
                var totals = Run(11, null);
                // The grid cells hold strings, so they are parsed as decimals before they are
                // compared.
                decimal Value(DataRow row, string column) => decimal.Parse((string)row[column]);
                Assert.Equal((2m, 1m, 0m), (Value(totals, "Month0ActivePatients"), Value(totals, "Month1ActivePatients"), Value(totals, "Month0FallOff")));
                // The location's row gives the same two active patients as the totals.
                Assert.Equal(2m, Value(Run(11, "Riverside Main Clinic"), "Month0ActivePatients"));
                // December: neither is seen, so both fell off.
                Assert.Equal(2m, Value(Run(12, null), "Month0FallOff"));
            }
        }

        [Fact]
        public void StatementsKeepAPatientInCollectionsAndTheStatementMessage()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The statement summary's Coll. box and its row menu's Edit Messages.
                user.Location.UpdatePatientCollections(3, true);
                // UpdateStmtMsg returns true once the message is stored on patient 3.
                using (var pb = new PatientBp(user.ConnectionString)) Assert.True(pb.UpdateStmtMsg(3, "Please call about your balance."));

                using (var bp = new ReportBp(user.ConnectionString))
                {
                    // Patients runs the statement query with the given collections filter and
                    // returns the distinct patient ids in the result.
                    List<int> Patients(int collections) => bp.GetStatementData("12/13/2026", "11/1/2026", "12/12/2026", 0, "", "", new List<CydeVo.Model.CaseTypeFinCat>(), collections,
                        false, false, false, false, false, false, true, false, false, false).StatementDataList.Select(d => d.PatientID).Distinct().ToList();
                    // Filter 1 returns only patient 3, the patient put in collections above.
                    Assert.Equal(new[] { 3 }, Patients(1));
                    // Filter 0 leaves patient 3 out but still lists patient 4.
                    Assert.DoesNotContain(3, Patients(0));
                    Assert.Contains(4, Patients(0));
                    // Passing 3 and filter -1 reads patient 3's own statement row, whose flag and
                    // message are checked below.
                    var okafor = bp.GetStatementData("12/13/2026", "11/1/2026", "12/12/2026", 3, "", "", new List<CydeVo.Model.CaseTypeFinCat>(), -1,
                        false, false, false, false, false, false, true, false, false, false).StatementDataList.First();
                    Assert.True(okafor.Collections);
                    Assert.Equal("Please call about your balance.", okafor.StmtMsg);
                }

                // The case type picker lists the pairs charged in the range, with their charges.
                using (var sb = new SettingsBp(user.ConnectionString))
                {
                    // Lists the case type and financial class pairs charged in November 2026, each
                    // with its charge count.
                    var pairs = sb.GetCaseTypeFinCatList(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                    Assert.Equal(1, pairs.Single(p => p.CaseType == "Cash").Count);
                    Assert.Equal(3, pairs.Single(p => p.FinCat == "Medicare").Count);
                }
            }
        }

        [Fact]
        public void AClaimMemoShowsInTheClaimsHistory()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                // A claim's Memo (Methods.ClaimMemoDialog, as the claim menus call it), the memo typed in the program's prompt.
                void Memo(int claimId, string text) => Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Assert.True(NorroTra.Methods.ClaimMemoDialog(claimId)), dialog =>
                {
                    // The callback returns false for a dialog that holds no ValuePrompt. For the
                    // prompt, it types the memo, presses Save and returns true.
                    var prompt = ViewParts.Descendants(dialog).OfType<NorroTra.Modules.Common.ValuePrompt>().FirstOrDefault();
                    if (prompt == null) return false;
                    prompt.Value = text;
                    ViewParts.Part<Button>(prompt, "SaveButton").PerformClick();
                    return true;
                }));
                // The memo on claim 8 must not show in claim 7's history.
                Memo(7, "Called MCARE, resubmitting.");
                Memo(8, "Another claim");
                // The claim's History grid, as its Enter Memo reloads it.
                using (var history = new NorroTra.Modules.Reports.RepGridView())
                {
                    history.Initialize("History for Claim #7", "", null, null, null, "", "");
                    NorroTra.Modules.Reports.Helpers.ViewClaimHistory(history, 7);
                    // Exactly one row, so claim 8's memo is left out.
                    var memo = Assert.Single(history.Grid.Rows);
                    // The memo is recorded under the logged-in user, frontdesk.
                    Assert.Equal(("Called MCARE, resubmitting.", "frontdesk"), ((string)memo.Cells["Description"].Value, (string)memo.Cells["User"].Value));
                    Assert.NotNull(memo.Cells["Entered"].Value);
                }
            }
        }

        /// <summary>
        /// A report's refund row: its ID # button's menu, View in Patient Ledger, opens the ledger of
        /// the refund's patient (Schmidt).
        /// </summary>
        [Fact]
        public void ARefundRowsViewInPatientLedgerOpensTheRefundsPatient()
        {
            using (var server = new ApiServer.Server().Start(0))
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    // A 20 payment is inserted for patient 4, and its id is passed at once to
                    // CreateRefund for a 20 refund.
                    int refundId;
                    using (var pbp = new PaymentBp(user.ConnectionString))
                        refundId = pbp.CreateRefund(4, 0, pbp.InsertPayment("frontdesk", 4, DateTime.Today, 1, 20m, "", ""), "frontdesk", 20m, "Overpaid", DateTime.Today, new List<RefundChargeApp>());
                    // The table holds the columns the report's ID button and its menu read: the
                    // description, the refund's id and date, and the row type.
                    var table = new DataTable();
                    table.Columns.Add("IDDesc");
                    table.Columns.Add("RefundID", typeof(int));
                    table.Columns.Add("RefundDate", typeof(DateTime));
                    table.Columns.Add("Type");
                    table.Rows.Add("Refund #" + refundId, refundId, DateTime.Today, "Refunds");
                    using (var form = new Form())
                    using (var report = new RepGridView { Dock = DockStyle.Fill })
                    {
                        form.Controls.Add(report);
                        form.Show();
                        report.Initialize("Collections");
                        report.SetGridDt(table);
                        var on = BindingFlags.Instance | BindingFlags.NonPublic;
                        // The IDDesc cell is handed to HandleGridCellButtonClick, as a click on
                        // the cell's button would pass it.
                        typeof(RepGridView).GetMethod("HandleGridCellButtonClick", on).Invoke(report, new object[] { report.Grid.Rows[0].Cells["IDDesc"] });
                        // The view_pat_ledger menu function runs, and it must show no dialog.
                        Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => typeof(RepGridView).GetMethod("HandleFuncClick", on).Invoke(report, new object[] { "view_pat_ledger" })));
                    }
                    // Exactly one ledger is open in the main window, and it belongs to patient 4.
                    Assert.Equal(4, user.MainPresenter.GetControls<NorroTra.Modules.Ledger.LedgerView>().Single().PatientID);
                });
        }

        /// <summary>
        /// Weekly Sign-In report's export, two consultants (Avery at Main, Blake at North) over the
        /// two weeks to today: Avery's row keeps the grid's NE and FA +/- of the latest week.
        /// </summary>
        [Fact]
        public void WeeklySignInExportKeepsTheNeAndFaDifferenceValues()
        {
            using (var server = new ApiServer.Server().Start(0))
            using (var form = new Form())
            {
                TestLogin.LogIn(server);
                // The first two facility records get the consultants whose rows are read below.
                server.Records("facilities")[0]["Consultant"] = "Avery";
                server.Records("facilities")[1]["Consultant"] = "Blake";
                var view = new WeeklySignInReportView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                view.Initialize();
                form.Show();
                var range = ViewParts.Part<NorroTra.Modules.Common.ReportDateRange>(view, "DateRangeEditor");
                // The range runs from 14 days before today to today.
                range.DateFrom = DateTime.Today.AddDays(-14);
                range.DateTo = DateTime.Today;
                // The grid is read as soon as PerformClick returns, so the run must have filled it
                // by then.
                ViewParts.Part<Infragistics.Win.Misc.UltraButton>(view, "RunButton").PerformClick();
                // The grid's DataSource is a DataSet, and Avery's row is taken from its Consultant
                // table.
                var avery = ((DataSet)ViewParts.Part<UltraGrid>(view, "StatGrid").DataSource).Tables["Consultant"].Rows.Cast<DataRow>().Single(r => (string)r["Consultant"] == "Avery");
                // The export as its Excel button saves it, to a file of the test's.
                var path = System.IO.Path.GetTempFileName();
                // The finally deletes the temporary file even when an assertion fails.
                try
                {
                    // Export is given the file path and true, as the Excel button calls it.
                    typeof(WeeklySignInReportView).GetMethod("Export", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { path, true });
                    var xml = new System.IO.MemoryStream();
                    // The xlsx is a zip archive; the first worksheet's XML is extracted into
                    // memory.
                    using (var zip = Ionic.Zip.ZipFile.Read(path)) zip["xl/worksheets/sheet1.xml"].Extract(xml);
                    // Takes the contents of sheet row 4, where Avery's row lands. The non-greedy
                    // match stops at the first closing row tag.
                    var row = System.Text.RegularExpressions.Regex.Match(System.Text.Encoding.UTF8.GetString(xml.ToArray()), "<row r=\"4\">(.*?)</row>").Groups[1].Value;
                    // Each cell's inner XML is taken in order, so a cell's index is its column.
                    var cells = System.Text.RegularExpressions.Regex.Matches(row, "<c[^>]*>(.*?)</c>").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToList();
                    // The name is written as an inline string.
                    Assert.Equal("<is><t>Avery</t></is>", cells[0]);
                    // Columns 6 and 9 must hold NE1 and FAdiff1 as plain values, each in the form
                    // the DataRow value prints to.
                    Assert.Equal(($"<v>{avery["NE1"]}</v>", $"<v>{avery["FAdiff1"]}</v>"), (cells[6], cells[9]));
                }
                finally { System.IO.File.Delete(path); }
            }
        }

        /// <summary>
        /// North: the patients' Payment Contract tabs (Place On Hold; Cancel of a part-paid and of an
        /// unpaid contract) and Garcia's membership tab (Place On Hold with a reason, a new bill date
        /// saved, Inactive with a reason); the PPM report's grids list what they left.
        /// </summary>
        [Fact]
        public void ContractsAndMembershipsAreHeldVoidedAndDeletedAsThePpmReportLists()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // Logs in as northdesk through a new app start, calling GetUserName before
                // CompleteLogin.
                var app = TestLogin.NewAppStart(server, "northdesk", "North#2024");
                app.GetUserName();
                Assert.True(app.CompleteLogin());
                var user = app.TheUser;
                int held, voided, deleted, member;
                // Saved as the contract and membership entries save them; the voided one has a draft paid.
                using (var bp = new ContractBp(user.ConnectionString))
                {
                    held = bp.InsertBalanceContract(1, "Care plan", 300m, 0, new DateTime(2026, 12, 1));
                    voided = bp.InsertBalanceContract(3, "Exam plan", 120m, 0, new DateTime(2026, 12, 1));
                    // A 40 schedule row is added to the second contract and given a payment id, so
                    // that contract is part-paid when it is cancelled.
                    bp.UpdateBalanceContractSchedulePaymentID(bp.InsertBalanceContractSchedule(voided, 1, new DateTime(2026, 12, 1), 40m), 1, 1);
                    deleted = bp.InsertBalanceContract(4, "Old plan", 90m, 0, new DateTime(2026, 12, 1));
                    member = bp.InsertMembership("northdesk", 1, new DateTime(2026, 12, 1), 49m, new DateTime(2027, 1, 1), 0);
                }
                // Yes to each question, No to starting a new contract, and the reason typed where one is asked.
                bool Answer(Form f, string reason)
                {
                    // A form with a ValueEditor is taken as the reason prompt; the reason is typed
                    // in and Save is pressed.
                    var value = f.Controls.Find("ValueEditor", true).FirstOrDefault();
                    if (value != null) { value.Text = reason; ((Button)f.Controls.Find("SaveButton", true).Single()).PerformClick(); return true; }
                    // A question that mentions a new contract is answered No, and any other
                    // question Yes.
                    string pick = ViewParts.Descendants(f).Any(c => c.Text.Contains("new contract")) ? "No" : "Yes";
                    // The ampersand is removed before comparing, because it marks a mnemonic in a
                    // button's text.
                    var button = ViewParts.Descendants(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == pick);
                    button?.PerformClick();
                    // Returns whether a button was found and pressed.
                    return button != null;
                }
                // Press clicks the named button and answers each dialog that opens with the given
                // reason.
                void Press(Control view, string button, string reason = "") =>
                    LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Part<Button>(view, button).PerformClick(), f => Answer(f, reason));
                using (var form = new Form())
                {
                    form.Show();
                    // Each tuple holds a patient, that patient's contract and the button to press
                    // on it.
                    foreach (var (patient, contract, button) in new[] { (1, held, "HoldButton"), (3, voided, "DeleteButton"), (4, deleted, "DeleteButton") })
                    {
                        var view = new NorroTra.Modules.Contracts.BalanceContractView(new System.Drawing.Bitmap(1, 1), new System.Drawing.Bitmap(1, 1));
                        form.Controls.Add(view);
                        view.Initialize(patient);
                        // The contract's row is activated so that the button acts on it.
                        ViewParts.Part<UltraGrid>(view, "ContractGrid").Rows.Single(r => r.GId() == contract).Activate();
                        // "Paid in full" is typed only where a reason is asked for.
                        Press(view, button, "Paid in full");
                    }
                    var membership = new NorroTra.Modules.Contracts.MembershipView();
                    form.Controls.Add(membership);
                    membership.Initialize(1);
                    Press(membership, "HoldButton", "Travelling");
                    // The new bill date is set in the editor and then saved by the SaveButton.
                    ViewParts.Part<UltraDateTimeEditor>(membership, "NextBillDateEditor").DateTime = new DateTime(2027, 2, 1);
                    Press(membership, "SaveButton");
                    Press(membership, "InactiveButton", "Moved away");
                }

                // The PPM report, every option set to All.
                using (var form = new Form())
                {
                    var report = new PpmReportView { Dock = DockStyle.Fill };
                    form.Controls.Add(report);
                    report.Initialize();
                    form.Show();
                    // Option value -1 selects All on each of the four filters.
                    foreach (var name in new[] { "optBalActive", "optBalHold", "MemActiveEditor", "MemHoldEditor" })
                        ViewParts.Part<Infragistics.Win.UltraWinEditors.UltraOptionSet>(report, name).Value = -1;
                    var tabs = ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabControl>(report, "TabMain");
                    tabs.SelectedTab = tabs.Tabs["balance"];
                    // Run is invoked after a tab is selected, and it fills that tab's grid.
                    report.GetType().GetMethod("Run", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);
                    // The balance grid's DataSource is a sequence of BalanceContract.
                    var list = ((IEnumerable<BalanceContract>)ViewParts.Part<UltraGrid>(report, "BalanceGrid").DataSource).ToList();
                    // The held contract stays active while on hold.
                    Assert.True(list.Single(c => c.ID == held).Hold);
                    Assert.True(list.Single(c => c.ID == held).Active);
                    Assert.Equal("1001", list.Single(c => c.ID == held).AcctNo); // the report's Account # and patient name
                    Assert.True(list.Single(c => c.ID == voided).Void);
                    // The part-paid contract is voided and no longer active.
                    Assert.False(list.Single(c => c.ID == voided).Active);
                    // The unpaid contract is marked deleted.
                    Assert.True(list.Single(c => c.ID == deleted).Deleted);
                    tabs.SelectedTab = tabs.Tabs["mem"];
                    report.GetType().GetMethod("Run", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, null);
                    var row = ((DataTable)ViewParts.Part<UltraGrid>(report, "MemGrid").DataSource).Rows.Cast<DataRow>().Single(r => (int)r["ID"] == member);
                    // Each stored reason is prefixed with the user's name and a colon.
                    Assert.Equal((true, "northdesk: Travelling", new DateTime(2027, 2, 1)), ((bool)row["Hold"], (string)row["HoldReason"], (DateTime)row["NextBillDate"]));
                    // The Inactive step leaves the membership not active.
                    Assert.False((bool)row["Active"]);
                    Assert.Equal("northdesk: Moved away", row["InactiveReason"]);
                }
            }
        }
    }
}
