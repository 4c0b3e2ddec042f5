/*
 * Runs the charge and billing workflows end to end against an in-process API server that each test
 * starts inside its own using block. Each test logs in through TestLogin, then drives presenters,
 * views or business-process classes such as CheckBp, ChargeBp and ReportEngineBp. It then checks
 * their results against the server's records, read through server.Records. Tests that host
 * WinForms controls reach their private parts through ViewParts or reflection. They pump the
 * message loop until asynchronous loads finish, and they answer any dialogs through
 * LedgerEditChargeTests helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Ern;
using NorroTra.Modules.Ledger;
using NorroTra.Modules.Reports;
using Newtonsoft.Json.Linq;
using ZendeTor;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// xUnit runs the classes of one named collection one after another, never in parallel, so
    /// these tests share "TheUser" with the other test classes that log in.
    /// </summary>
    [Collection("TheUser")]
    public class ChargesBillingTests
    {
        [Fact]
        public void SuperbillForACaseListsTheFeesDiagnosesVisitsAndFutureAppointmentsOfItsVisit()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // The returned user is not needed here; the test only needs to be logged in before
                // the presenter loads.
                TestLogin.LogIn(server);
                // Garcia's cash case, seen today (appointment 2), with the form's second page and lists on.
                var presenter = new EncounterFormPresenter("", "");
                // The assertions below expect this load to pick appointment 2, Garcia's visit of
                // today.
                presenter.LoadData(DateTime.Today, 1);
                var s = presenter.Settings;
                // The chained assignment sets all four flags to true.
                s.ShowCPT = s.ShowDiag1 = s.ShowPastVisits = s.ShowFutureAppts = true;
                // A limit of 3 is above the one past visit and one future appointment expected, so
                // the Single() checks below fail only on extra rows, not because rows were cut
                // off.
                s.NumPastVisits = 3;
                s.NumFutureAppts = 3;
                // RunReport fills EncData, which is read next.
                presenter.RunReport();
                var data = presenter.EncData;

                Assert.Equal(2, data.Encounter1Data.Single().AppointID);
                // The fee items printed on the form, at the fee schedule's price, for this visit.
                Assert.Contains(data.Encounter3Data, f => f.AppointID == 2 && f.ItemCode == "98940" && f.Price == 45m);
                // Every fee row must belong to appointment 2, so fees from any other visit fail
                // the test.
                Assert.All(data.Encounter3Data, f => Assert.Equal(2, f.AppointID));
                // The case's own diagnoses (not another case's).
                var diag = data.Encounter4Data.Single();
                Assert.Equal(2, diag.AppointID);
                // StartsWith accepts any text after the code in Diag1.
                Assert.StartsWith("M54.6", diag.Diag1);
                Assert.Null(diag.Diag2);
                // The visit before today and the appointment to come.
                Assert.Equal(new DateTime(2025, 2, 3), data.Encounter2Data.TopVisits.Single().VisitDate);
                // The seeded appointment has to stay after today for it to count as a future
                // appointment.
                Assert.Equal(new DateTime(2030, 1, 15, 10, 30, 0), data.FutureApptData.Single().ApptDateTime);
                // The header's FutureAppts count must agree with the one appointment listed.
                Assert.Equal(1, data.Encounter1Data.Single().FutureAppts);
            }
        }

        [Fact]
        public void ErnForChargesAlreadyPaidByACarrierCheckShowsThosePaymentsAsPrevious()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                // The same date of service goes on the check's visit and on its detail, so both
                // match charge 6.
                var dos = new DateTime(2026, 10, 20);
                int checkId;
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    // A Medicare paper check paid 10.00 of Schmidt's 10/20/2026 manipulation first.
                    checkId = bp.InsertCheck("frontdesk", new DateTime(2026, 12, 1), "MC90002", 2, "", 0, 0, 10m, 0);
                    var visit = new CheckPatient { CheckID = checkId, PatientID = 4, ChargeDate = dos, Amount = 10m };
                    // The detail pays 10.00 on charge 6's 45.00 total, so once applied the
                    // charge's balance should be 45 - 10 = 35.
                    Assert.True(bp.UpdateCheckDetail(visit, new CheckDetail { CheckID = checkId, CarrierID = 2, ChargeID = 6, PatientID = 4, ChargeDate = dos, Total = 45m, Amount = 10m }));
                    // ApplyCheck returns one result per item, and each must have Status 0.
                    Assert.All(bp.ApplyCheck(checkId, "frontdesk"), r => Assert.Equal(0, r.Status));
                }
                // The posted check opened again in the register (carrier ledger → Edit Check): the
                // visit's balance is the charge's as the ledger holds it, 35.00 of 45.00.
                using (var form = new System.Windows.Forms.Form())
                {
                    // The register is hosted in a shown form, as it would be when a user opens it.
                    var register = new NorroTra.Modules.Checks.CheckRegisterView { Dock = System.Windows.Forms.DockStyle.Fill };
                    form.Controls.Add(register);
                    form.Show();
                    register.Initialize(0, 2, 0, checkId);
                    // ViewParts.Part reaches the register's non-public grid by name; the check
                    // must show exactly one visit row.
                    var visit = ViewParts.Part<Infragistics.Win.UltraWinGrid.UltraGrid>(register, "VisitGrid").Rows.Single();
                    // The grid's balance must equal the server's own record for charge 6, not just
                    // a literal value.
                    Assert.Equal((decimal)server.Records("charges").Single(c => (int)c["ID"] == 6)["Balance"], (decimal)visit.Cells["Balance"].Value);
                    Assert.Equal(35m, (decimal)visit.Cells["Balance"].Value);
                }

                // The ERN for the same visit, processed into a master check.
                int groupCheckId;
                // GroupCheckID is read only after Start returns.
                using (var process = new ErnCreateCheck(1, 2, 0, 0))
                {
                    process.Start();
                    groupCheckId = process.GroupCheckID;
                }
                Assert.True(groupCheckId > 0);
                using (var bp = new CheckBp(user.ConnectionString))
                {
                    var lines = bp.GetGroupCheckCharges(groupCheckId);
                    // Charge 6 carries the paper check's 10.00 as a previous payment; charge 7 was
                    // never paid and has none.
                    Assert.Equal(10m, lines.CheckDetails.Single(d => d.ChargeID == 6).PrevPaid);
                    Assert.Equal(0m, lines.CheckDetails.Single(d => d.ChargeID == 7).PrevPaid);
                    // The summary's PrevPmt is the details' total, 10 + 0.
                    Assert.Equal(10m, lines.Summary.Single().PrevPmt);
                    Assert.Equal(35m, lines.CheckDetails.Single(d => d.ChargeID == 6).Balance);
                    Assert.Equal(10m, lines.ChargePayments.Single().Amount);

                    // Made into the carrier's check, the earlier payment stays previous.
                    var made = bp.CreateCheckFromGroupCheck("frontdesk", groupCheckId, 2);
                    Assert.Equal(10m, bp.GetCheckCharges(made.CheckID).CheckDetails.Single(d => d.ChargeID == 6).PrevPaid);
                }
            }
        }

        [Fact]
        public void AccountLedgerPrintsOnePatientOnlyWithInsuranceChecksUnderInsurancePayments()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                // Only the connection string is kept; Run uses it for each report engine it opens.
                var auth = TestLogin.LogIn(server).ConnectionString;
                // Runs the same report for one PatientID and returns its result tables in order:
                // the ledger lines, the patient's payments and the insurance payments, as the
                // assertions read them.
                List<System.Data.DataTable> Run(string patientId)
                {
                    using (var rep = new ReportEngineBp(auth))
                    {
                        var report = rep.GetReport(2, false);
                        var criteria = new List<ReportCriteria> { new ReportCriteria("PatientID", patientId, "", "") };
                        // The SQL is built from the report's stored view definition, the one
                        // criterion and today's date.
                        string sql = rep.GetReportSql(report.ViewFieldList, report.ViewDataList, new ReportLookup(), criteria, report.View.ViewName,
                            report.View.IsSP, report.View.IsPaper, report.View.PaperRpt, report.View.OrderBy, DateTime.Today);
                        // GetReportData returns a JSON list of strings, and each string is
                        // deserialized into its own DataTable.
                        return JsonHelpers.CreateFromJsonString<List<string>>(rep.GetReportData(sql)).Select(JsonHelpers.CreateFromJsonString<System.Data.DataTable>).ToList();
                    }
                }
                // No patient in the box: no other patient's lines or payments.
                Assert.All(Run("0").Take(3), t => Assert.Empty(t.Rows));
                // Schmidt's Medicare check prints under insurance payments, none under hers.
                var schmidt = Run("4");
                // Select() with no filter returns every row, so every ledger line must be
                // Schmidt's.
                Assert.All(schmidt[0].Select(), r => Assert.Equal("Schmidt", new AccountLedger(r).LastName));
                Assert.Empty(schmidt[1].Rows);
                // The insurance table must hold exactly one payment, of 36.00.
                Assert.Equal(new[] { 36m }, schmidt[2].Select().Select(r => new LedgerPayment(r).Amount));
            }
        }

        /// <summary>
        /// Charge Entry's Process for Garcia's visit of today (seed group 1, its charge's item 98940):
        /// on her cash case the new charge is billed to her; on her case once it has a carrier, it is
        /// billed to that carrier (Bill To 1, the primary) and waits for it.
        /// </summary>
        [Fact]
        public void NewChargeIsBilledToTheCasesCarrierOrToThePatient()
        {
            // With no carrier (0), the charge gets BillToID 3 and StatusID 3.
            Assert.Equal((3, 3), ProcessedCharge(0));
            var insured = ProcessedCharge(1);
            // With carrier 1, the charge gets BillToID 1 and StatusID 5.
            Assert.Equal((1, 5), insured);
        }

        /// <summary>Garcia's Charge Entry processed (No to signing her in), her case's carrier set first: the new charge's BillToID and StatusID; its subtotal is its price, its carrier in Bulk Billing the case's.</summary>
        private static (int, int) ProcessedCharge(int carrierId)
        {
            (int, int) billed = (0, 0);
            // The using without braces keeps the server alive over the whole InMainWindow call
            // that follows.
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                // The case's carrier is written straight into the server's record before Charge
                // Entry loads, so the load picks it up.
                server.Records("patientcases").Single(c => (int)c["ID"] == 1)["CarrierID"] = carrierId;
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var entry = (ChargeEntryPresenter)view.Presenter;
                // Waits until the visit's transaction lines have loaded, so the edits below act on
                // real rows.
                ViewParts.PumpUntil(() => ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter").GetTranList().Count > 0);
                // 98940 picked, and the visit's 97140 (no item) deleted with its row's button.
                entry.SetItem(-1, 0, 1);
                var entryView = ViewParts.Descendants(view).OfType<PatientChargeEntryView>().Single();
                // Takes the inner DataGridView of the one UltraGrid whose grandparent is this
                // entry view, skipping other grids named "DataGrid".
                var cells = entryView.Controls.Find("DataGrid", true).Cast<UltraGrid>().Single(g => g.Parent.Parent == entryView).Controls.OfType<DataGridView>().Single();
                // Finds the index of the column whose tagged UltraGridColumn has the key "delete".
                var delete = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "delete").Index;
                // OnCellContentClick is non-public, so it is invoked by reflection on row 0 to
                // stand in for pressing that row's delete button.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { new DataGridViewCellEventArgs(delete, 0) });
                var process = ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process");
                // Any dialog that opens is answered No, and the test then expects that none opened
                // at all.
                var dialogs = LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick(), ViewParts.PressNo);
                Assert.Empty(dialogs);
                using (var bp = new ChargeBp(user.ConnectionString))
                {
                    // The new charge is the only one with an ID above 7; Single fails if Process
                    // created none or more than one.
                    var charge = bp.GetCharge((int)server.Records("charges").Single(c => (int)c["ID"] > 7)["ID"]);
                    billed = (charge.BillToID, charge.StatusID);
                    Assert.Equal(charge.Total, charge.SubTotal);
                    // A charge missing from Bulk Billing gives 0 through ?. and ??, which is what
                    // the cash case expects.
                    Assert.Equal(carrierId, bp.GetChargesForBulkBilling("").SingleOrDefault(c => c.ChargeID == charge.ChargeID)?.CarrierID ?? 0);
                }
            });
            // billed was set inside the callback, so it is returned only after the server has been
            // disposed.
            return billed;
        }

        [Fact]
        public void ChargeMemoIsListedInTheChargesHistoryAndItsInvoicesLog()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                // A charge's Memo (Methods.ChargeMemoDialog, as the charge menus call it), typed in the program's prompt.
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => Assert.True(NorroTra.Methods.ChargeMemoDialog(new List<int> { 2 })), dialog =>
                {
                    // The handler returns false for any other dialog, and true once it has filled
                    // in the memo prompt and saved it.
                    var prompt = ViewParts.Descendants(dialog).OfType<NorroTra.Modules.Common.ValuePrompt>().FirstOrDefault();
                    if (prompt == null) return false;
                    prompt.Value = "Called Medicare about the claim";
                    ViewParts.Part<Button>(prompt, "SaveButton").PerformClick();
                    return true;
                }));
                // The charge's History grid, as its Enter Memo reloads it.
                using (var history = new NorroTra.Modules.Reports.RepGridView())
                {
                    history.Initialize("History", "", null, null, null, "", "");
                    // Loading charge 2's history must open no dialog.
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => NorroTra.Modules.Reports.Helpers.ViewChargeHistory(history, new List<int> { 2 })));
                    var rows = history.Grid.Rows.Select(r => ((string)r.Cells["Description"].Value, (string)r.Cells["User"].Value)).ToList();
                    // The memo is logged under the logged-in user, frontdesk.
                    Assert.Contains(("Called Medicare about the claim", "frontdesk"), rows);
                    Assert.Contains(rows, r => r.Item1.StartsWith("Charge entered"));
                }
                // Edit Charge's log of the charge's invoice.
                user.MainPresenter.LoadInvForm(0, 2);
                var invoice = user.MainPresenter.GetControls<NorroTra.Modules.Charges.InvoiceView>().Single();
                // LogList is non-public, so it is read by reflection.
                var log = (List<ChargeLog>)typeof(NorroTra.Modules.Charges.InvoiceView).GetProperty("LogList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(invoice);
                // Exactly one memo entry must exist for charge 2.
                Assert.Single(log, l => l.Memo && l.ChargeID == 2);
                // The Created entries are sorted first, so the check does not depend on their
                // order in the log.
                Assert.Equal(new[] { 2, 3 }, log.Where(l => l.Created).Select(l => l.ChargeID).OrderBy(id => id));
            });
        }

        [Fact]
        public void CarrierLedgerNamesEachChargesPatientAndItsBalanceAgreesWithTheCharges()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server);
                var view = new LedgerView();
                // Opens the ledger for carrier 2 rather than for a patient.
                view.Initialize(false, new LedgerOptions { CarrierID = 2 });
                // Each tab gets its own LedgerData and presenter over the same view.
                var charges = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Charges };
                charges.Start();
                // A null LoadDataError and an empty one both pass, through ??.
                Assert.Equal("", charges.LoadDataError ?? "");
                Assert.NotEmpty(charges.ChargeData);
                Assert.All(charges.ChargeData, c => Assert.Equal("Schmidt, Greta", c.PatLabel));

                var balances = new LedgerData(view, new LedgerPresenter(view)) { TabKey = LedgerTab.Balances };
                balances.Start();
                Assert.Equal("", balances.LoadDataError ?? "");
                var rows = balances.BalanceDt.Rows.Cast<System.Data.DataRow>().ToList();
                // Rows with ChargeID 0 or less are left out of the sum, and the result must equal
                // the Balance on the last row.
                Assert.Equal(rows.Where(r => (int)r["ChargeID"] > 0).Sum(r => (decimal)r["ChgBalance"]), (decimal)rows.Last()["Balance"]);
            }
        }
    }
}
