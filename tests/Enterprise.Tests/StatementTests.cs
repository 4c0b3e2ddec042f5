using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using Infragistics.Win.UltraWinGrid;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Billing;
using NorroTra.Modules.ChargeEntry;
using Xunit;

namespace Enterprise.Tests
{
    [Collection("TheUser")]
    public class StatementTests
    {
        /// <summary>
        /// Statements → a patient's statement printed in a batch (its batch and printed row stored as
        /// printing stores them): the next run (StatementData, as the Statements screen runs it) shows
        /// its date as the patient's Last Stmt in the summary.
        /// </summary>
        [Fact]
        public void PrintedStatementIsThePatientsLastStatementInTheNextRun()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var printed = new DateTime(2026, 12, 1);
                using (var bp = new ReportBp(user.ConnectionString))
                {
                    int batch = bp.InsertStatementBatch("frontdesk", printed, printed.AddMonths(-1), printed, printed.AddDays(30), "Monthly", "");
                    Assert.True(bp.InsertStatementBatchReportData(new List<StatementBatchReportData> { new StatementBatchReportData { StatementBatchID = batch, PatientID = 3, Data = "", Printed = 1, SentToPortal = -1 } }));
                }
                using (var run = new NorroTra.Modules.Reports.StatementData())
                {
                    run.Initialize(3, new DateTime(2026, 12, 13), new DateTime(2026, 11, 1), new DateTime(2026, 12, 12), new List<CaseTypeFinCat>(), -1, "", "", false, false, false, false);
                    run.Run();
                    Assert.True(run.Result.Value, run.Result.Reason);
                    Assert.Equal(printed, run.GetSummary().Single().LastStmtDate);
                }
            }
        }
    
        /// <summary>
        /// Bulk Billing → Schmidt's 98940 waiting on Medicare (charge 2) → its menu's Bill to Patient,
        /// answered Yes: the next statement run (StatementData, as the Statements screen runs it) has
        /// its 45.00 due from her with the 9.00 she owed, none of it pending insurance, whether
        /// charges pending insurance are included or not.
        /// </summary>
        [Fact]
        public void PatientBilledChargePendingInsuranceIsDueFromThePatient()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                var on = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(CalroRio.MainPresenter).GetMethod("LoadBulkBilling", on).Invoke(user.MainPresenter, null);
                var view = user.MainPresenter.GetControls<BillingView>().Single();
                for (int i = 0; i < 20; i++) { Application.DoEvents(); Thread.Sleep(10); }
                var grid = ViewParts.Part<UltraGrid>(view, "ChargeGrid");
                typeof(BillingView).GetMethod("ChargeGrid_ClickCellButton", on).Invoke(view, new object[] { grid, new CellEventArgs(grid.Rows.Single(r => (int)r.Cells["ChargeID"].Value == 2).Cells["func"]) });
                var billToPatient = ViewParts.Part<NorroTra.Modules.Common.PopupMenu>(view, "PopupMenu").Tools.Cast<Infragistics.Win.UltraWinToolbars.ToolBase>().Single(t => t.SharedProps.Caption == "Bill to Patient");
                LedgerEditChargeTests.ClosingDialogs(() => typeof(BillingView).GetMethod("HandlePopupMenuToolClick", on).Invoke(view, new object[] { billToPatient.Key }), ViewParts.PressYes);
                foreach (var pendIns in new[] { false, true })
                    using (var run = new NorroTra.Modules.Reports.StatementData())
                    {
                        run.Initialize(4, new DateTime(2026, 12, 13), new DateTime(2026, 11, 1), new DateTime(2026, 12, 12), new List<CaseTypeFinCat>(), -1, "", "", false, false, false, pendIns);
                        run.Run();
                        Assert.True(run.Result.Value, run.Result.Reason);
                        var schmidt = run.GetSummary().Single();
                        Assert.Equal((54m, pendIns ? 35m : 0m), (schmidt.TotalDue, schmidt.InsBalance));
                    }
            });
        }
    
        /// <summary>
        /// Schmidt's 98940 of 11/10 (Medicare paid 36.00, 9.00 hers) on a statement printed 12/1 (its
        /// batch, printed row and charge marked as printing marks them): the next run shows it as her
        /// previous balance with nothing paid on it since, so her row adds up; held from the summary
        /// (as Place Charges on Hold holds it), it is left out of the run after.
        /// </summary>
        [Fact]
        public void StatedChargeIsPreviousBalanceUntilHeldFromTheSummary()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                var printed = new DateTime(2026, 12, 1);
                using (var bp = new ReportBp(user.ConnectionString))
                {
                    int batch = bp.InsertStatementBatch("frontdesk", printed, printed.AddMonths(-1), printed, printed.AddDays(30), "Monthly", "");
                    bp.InsertStatementBatchReportData(new List<StatementBatchReportData> { new StatementBatchReportData { StatementBatchID = batch, PatientID = 4, Data = "", Printed = 1, SentToPortal = -1 } });
                }
                using (var cb = new ChargeBp(user.ConnectionString)) cb.UpdateChargeListHoldAndStatus(new List<int> { 4 }, true, 3, "frontdesk", 2, "Patient Statement");
                List<StatementSummaryPatient> Run()
                {
                    using (var run = new NorroTra.Modules.Reports.StatementData())
                    {
                        run.Initialize(4, new DateTime(2026, 12, 13), new DateTime(2026, 11, 1), new DateTime(2026, 12, 12), new List<CaseTypeFinCat>(), -1, "", "", false, false, false, false);
                        run.Run();
                        return run.GetSummary();
                    }
                }
                var schmidt = Run().Single();
                Assert.Equal((9m, 0m, 0m, 9m), (schmidt.PrevBalance, schmidt.CurrCharges, schmidt.InsPaidAdj, schmidt.TotalBalance));
                using (var cb = new ChargeBp(user.ConnectionString)) cb.UpdateChargeListHold(new List<int> { 4 }, true, "frontdesk", "Placed on hold in Statement Summary");
                Assert.Empty(Run());
            }
        }

        /// <summary>
        /// At NORTH, Reyes walks in (Check-in ticked) and Charge Entry charges her 98940 ($45) and takes $20 for it.
        /// NORTH's statement run over all patients (StatementData, as the Statements screen runs it, pending insurance
        /// included) has her with the $20 she paid; MAIN's run of the same days leaves her out.
        /// </summary>
        [Fact]
        public void AChargeAndPaymentMadeAtNorthAreOnNorthsStatementsNotOnMains()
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
                var patient = ViewParts.Part<PatientChargeEntryPresenter>(view.Presenter, "patientcharge_presenter");
                ViewParts.PumpUntil(() => patient.PatientID == 4350);
                ((ChargeEntryPresenter)view.Presenter).SetItem(-1, 0, 1);
                ViewParts.Descendants(view).OfType<ChargeEntryPaymentView>().Single().Amount = 20;
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process").PerformClick()));
                List<StatementSummaryPatient> Run()
                {
                    using (var run = new NorroTra.Modules.Reports.StatementData())
                    {
                        run.Initialize(0, DateTime.Today, DateTime.Today.AddDays(-30), DateTime.Today, new List<CaseTypeFinCat>(), -1, "", "", false, false, false, true);
                        run.Run();
                        Assert.True(run.Result.Value, run.Result.Reason);
                        return run.GetSummary();
                    }
                }
                Assert.Equal(20m, Run().Single(p => p.PatientID == 4350).PatPaid);
                TestLogin.LogIn(server);
                Assert.DoesNotContain(Run(), p => p.PatientID == 4350);
            }, "northdesk", "North#2024");
        }

        /// <summary>
        /// Statements → Settings where the message font size was saved as 10.5 (the font dialog takes a
        /// typed size): the screen opens without an error and its Save keeps Main's stored choices
        /// (cards, stub and charge detail on) and the size.
        /// </summary>
        [Fact]
        public void SettingsWithAFractionalFontSizeOpenAndSaveTheStoredChoices()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                TestLogin.LogIn(server).Location.UpdateStatementSetting("MsgFontSize", "10.5");
                using (var form = new Form())
                using (var view = new NorroTra.Modules.Reports.StatementSettingsView())
                {
                    form.Controls.Add(view);
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(view.Initialize));
                    Assert.True((bool)view.GetType().GetMethod("SaveSettings", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null));
                }
                var stored = TestLogin.LogIn(server).Location;
                Assert.Equal(new[] { "1", "1", "1", "10.5" }, new[] { "CC", "Stub", "ChgDetail", "MsgFontSize" }.Select(c => stored.GetStatementSetting(c)));
            }
        }
    }
}
