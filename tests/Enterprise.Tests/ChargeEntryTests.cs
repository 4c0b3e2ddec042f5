using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydeVo;
using Infragistics.Win.UltraWinGrid;
using NorroTra;
using NorroTra.Modules.ChargeEntry;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Charge Entry: the diagnoses and modifiers of a charge row.</summary>
    [Collection("TheUser")]
    public class ChargeEntryTests
    {
        /// <summary>
        /// Charge entry for Garcia, whose visit has a pending charge: two diagnoses added there go to
        /// every charge after the case's, so the list each charge is saved with keeps the third.
        /// </summary>
        [Fact]
        public void DiagnosesAddedInChargeEntryFollowTheCaseDiagnosisOnEveryCharge()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var user = TestLogin.LogIn(server);
                user.GetDiagDescriptions();
                user.MessagingCenter = new MessagingCenter(null);
                var entry = new ChargeEntryPresenter();
                using (var form = new Form())
                {
                    var view = (Control)entry.View;
                    view.Dock = DockStyle.Fill;
                    form.Controls.Add(view);
                    entry.SetPatientID(1);
                    entry.LoadData();
                    form.Show();
                    var charges = ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter");
                    ViewParts.PumpUntil(() => charges.GetDiagList().Count > 0);
                    var diags = ViewParts.Part<ChargeDiagPresenter>(charges, "diag_presenter");
                    diags.LoadDiag(new CydeVo.Model.Diag(0, "M54.2", "Cervicalgia", true, true));
                    diags.LoadDiag(new CydeVo.Model.Diag(0, "M54.50", "Low back pain", true, true));
                    Assert.Equal(new[] { "M54.6", "M54.2", "M54.50" }, charges.GetDiagList().OrderBy(d => d.ID).Select(d => d.Code));
                }
            }
        }

        /// <summary>
        /// Charge Entry for Garcia: 98940 picked, its Mods button opened and GP typed as Mod 1; the
        /// Mods button opened again shows GP in the modifiers it offers (the row's empty modifiers
        /// are read as blanks, where the grid's read of them stopped the click).
        /// </summary>
        [Fact]
        public void ModifiersTypedOnAChargeShowWhenItsModsButtonIsOpenedAgain()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var entry = (ChargeEntryPresenter)view.Presenter;
                var charges = ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                entry.SetItem(-1, 0, 1);

                var entryView = ViewParts.Descendants(view).OfType<PatientChargeEntryView>().Single();
                var cells = entryView.Controls.Find("DataGrid", true).Cast<UltraGrid>().Single(g => g.Parent.Parent == entryView).Controls.OfType<DataGridView>().Single();
                var mods = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "Mods").Index;
                Action clickMods = () => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { new DataGridViewCellEventArgs(mods, 1) });
                clickMods();
                ViewParts.Part<ModView>(charges, "mod_view").Mod1 = "GP";
                Assert.Equal("GP", charges.GetTranList()[1].Mod1);

                clickMods();
                var reopened = ViewParts.Part<ModView>(charges, "mod_view");
                Assert.Equal(new[] { "GP", "", "", "" }, new[] { reopened.Mod1, reopened.Mod2, reopened.Mod3, reopened.Mod4 });
            });
        }

        /// <summary>
        /// Charge Entry for Garcia, whose visit's charges were completed: its menu's Reset These Charges,
        /// answered Yes, brings the visit back into the list, uncompleted and reset by the user.
        /// </summary>
        [Fact]
        public void ResetChargeGroupReturnsTheVisitToTheListUncompleted()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                var group = server.Records("chargegroups").First(g => (int)g["ChargeGroupID"] == 1);
                group["Complete"] = true;
                group["Processed"] = true;
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var list = ViewParts.Part<UltraGrid>(ViewParts.Descendants(view).OfType<ChargeGroupListView>().Single(), "DataGrid");
                IEnumerable<int> Listed() => list.Rows.Cast<UltraGridRow>().Select(r => r.GInt("ChargeGroupID"));
                Assert.DoesNotContain(1, Listed());
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(
                    () => typeof(ChargeEntryPresenter).GetMethod("GroupMenuToolClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(view.Presenter, new object[] { view, new ZendeTor.PatientVisitEventArgs(1, 1, DateTime.Today, 0, 0, 1) { Code = "reset" } }),
                    ViewParts.PressYes));
                Assert.Contains(1, Listed());
                Assert.False((bool)group["Complete"]);
                Assert.Equal("frontdesk", (string)group["ResetBy"]);
            });
        }

        /// <summary>
        /// Charge Entry for Garcia: her visit of today (seed group 1), 98940 added and the
        /// visit's 97140 (no item) deleted with its row's button, then Process (No to signing her in).
        /// The group leaves the list, and Reports → EHR Charges lists it under Processed, not Pending.
        /// </summary>
        [Fact]
        public void AProcessedChargeGroupIsNoLongerPending()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var entry = (ChargeEntryPresenter)view.Presenter;
                var list = ViewParts.Part<UltraGrid>(ViewParts.Descendants(view).OfType<ChargeGroupListView>().Single(), "DataGrid");
                IEnumerable<int> Listed() => list.Rows.Cast<UltraGridRow>().Select(r => r.GInt("ChargeGroupID"));
                ViewParts.PumpUntil(() => ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter").GetTranList().Count == 1);
                Assert.Contains(1, Listed());
                entry.SetItem(-1, 0, 1);
                var entryView = ViewParts.Descendants(view).OfType<PatientChargeEntryView>().Single();
                var cells = entryView.Controls.Find("DataGrid", true).Cast<UltraGrid>().Single(g => g.Parent.Parent == entryView).Controls.OfType<DataGridView>().Single();
                var delete = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "delete").Index;
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { new DataGridViewCellEventArgs(delete, 0) });
                var process = ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process");
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick(), ViewParts.PressNo));
                Assert.DoesNotContain(1, Listed());

                using (var form = new Form())
                {
                    var ehr = new NorroTra.Modules.Reports.EhrChargesView { Dock = DockStyle.Fill };
                    form.Controls.Add(ehr);
                    form.Show();
                    ehr.Initialize();
                    IEnumerable<int> Rows(string grid) => ((System.Data.DataTable)ViewParts.Part<UltraGrid>(ehr, grid).DataSource).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt32(r["ID"]));
                    Assert.DoesNotContain(1, Rows("PendingGrid"));
                    var tabs = ViewParts.Part<Infragistics.Win.UltraWinTabControl.UltraTabControl>(ehr, "TabMain");
                    tabs.SelectedTab = tabs.Tabs["processed"];
                    Assert.Contains(1, Rows("ProcessedGrid"));
                }
            });
        }

        /// <summary>
        /// Charge Entry for Garcia with a $20 credit on file: Apply Credits, $10 of it typed on her new
        /// charge and saved; opened again, the rest applied to that charge with the credit's button and
        /// Cancel pressed. The charge keeps the $10 applied before, not the $20 shown in the cancelled dialog.
        /// </summary>
        [Fact]
        public void CancelInApplyCreditsKeepsTheCreditsAppliedBefore()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                var credit = server.Records("payments").Single(p => (int)p["ID"] == 1);
                credit["PatientID"] = 1;
                credit["Credit"] = 20m;
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var entry = (ChargeEntryPresenter)view.Presenter;
                var charges = ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                entry.SetItem(-1, 0, 1);
                var fromCredit = ViewParts.Descendants(ViewParts.Part<Control>(ViewParts.Descendants(view).OfType<ChargeEntryPaymentView>().Single(), "FromCreditEditor")).OfType<Button>().Single();
                void InDialog(Action<ChargeEntryOpenCreditView, UltraGrid, UltraGrid> job) =>
                    Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => fromCredit.PerformClick(), f =>
                    {
                        var dialog = ViewParts.Descendants(f).OfType<ChargeEntryOpenCreditView>().SingleOrDefault();
                        if (dialog == null || dialog.Tag != null) return false;
                        dialog.Tag = true;
                        var trans = ViewParts.Part<UltraGrid>(dialog, "TranGrid");
                        trans.Rows[1].Activate();
                        job(dialog, ViewParts.Part<UltraGrid>(dialog, "CreditGrid"), trans);
                        return true;
                    }));

                InDialog((dialog, credits, trans) =>
                {
                    trans.Rows[1].Cells["OpenCredit"].Value = 10m;
                    ViewParts.Part<Button>(dialog, "SaveButton").PerformClick();
                });
                Assert.Equal(10m, Assert.Single(charges.OcAppliedList).Amount);
                decimal shown = 0;
                InDialog((dialog, credits, trans) =>
                {
                    var cells = credits.Controls.OfType<DataGridView>().Single();
                    var available = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "Available").Index;
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { new DataGridViewCellEventArgs(available, 0) });
                    shown = dialog.MyOcApplied.Sum(a => a.Amount);
                    ViewParts.Part<Button>(dialog, "CancelButton").PerformClick();
                });
                Assert.Equal(20m, shown);
                Assert.Equal(10m, Assert.Single(charges.OcAppliedList).Amount);
            });
        }

        /// <summary>
        /// Charge Entry for Garcia: her visit's charge tendered in full, then a $10 adjustment typed, which
        /// leaves $10 of the applied payment unspread. Process stops with the amount spread in its message
        /// and goes no further.
        /// </summary>
        [Fact]
        public void ProcessStopsWhenPartOfTheAppliedPaymentIsNotSpread()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                var total = charges.GetTranList()[0].Total;
                var payment = ViewParts.Descendants(view).OfType<ChargeEntryPaymentView>().Single();
                payment.Amount = total;
                payment.Adj = 10m;
                typeof(ChargeEntryPaymentView).GetMethod("AdjEditor_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payment, new object[] { payment, EventArgs.Empty });
                var process = ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process");
                Assert.Contains("Distributed amount of " + (total - 10m).ToString("C") + " does not match the applied payment amount.",
                    Assert.Single(LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick())));
            });
        }

        /// <summary>
        /// Charge Entry for Garcia: her visit's charge paid but for a $10 adjustment and processed without
        /// signing her in. The adjustment is saved as a payment under the charge entry adjustment method.
        /// </summary>
        [Fact]
        public void ProcessWithAnAdjustmentSavesTheAdjustment()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                var payment = ViewParts.Descendants(view).OfType<ChargeEntryPaymentView>().Single();
                payment.Amount = charges.GetTranList()[0].Total - 10m;
                payment.Adj = 10m;
                typeof(ChargeEntryPaymentView).GetMethod("AdjEditor_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payment, new object[] { payment, EventArgs.Empty });
                var process = ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process");
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick(), ViewParts.PressNo));
                ViewParts.PumpUntil(() => server.Records("payments").Any(p => (int)p["PmtMethodID"] == 5602));
                Assert.Equal(10m, (decimal)server.Records("payments").Single(p => (int)p["PmtMethodID"] == 5602)["Amount"]);
            });
        }

        /// <summary>
        /// Charge Entry for Garcia, who has a second case, Neck strain (cervicalgia): her visit's charge
        /// moved to that case, picked from its Case cell's list, takes the Neck strain diagnosis, not her General care one.
        /// </summary>
        [Fact]
        public void AChargeMovedToAnotherCaseTakesThatCasesDiagnoses()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                var neck = server.Records("patientcases").Single(c => (int)c["ID"] == 4351);
                neck["PatientID"] = 1;
                neck["PatientFinCatID"] = 1;
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    user.MainPresenter.LoadChargeEntry(1);
                    var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                    var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                    ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                    Assert.Equal(new[] { "M54.6" }, charges.GetDiagList().Select(d => d.Code));
                    var entryView = ViewParts.Descendants(view).OfType<PatientChargeEntryView>().Single();
                    var grid = entryView.Controls.Find("DataGrid", true).Cast<UltraGrid>().Single(g => g.Parent.Parent == entryView);
                    var cells = grid.Controls.OfType<DataGridView>().Single();
                    ViewParts.PumpUntil(() => cells.RowCount == 1);
                    cells.CurrentCell = cells[cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "PatientCaseID").Index, 0];
                    cells.BeginEdit(true);
                    var list = (ComboBox)cells.EditingControl;
                    list.SelectedIndex = list.FindStringExact("Neck strain");
                    typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                    Assert.Equal(new[] { "M54.2" }, charges.GetDiagList().Select(d => d.Code));
                });
            }
        }

        /// <summary>
        /// Charge Entry for Garcia: her visit's charge paid but for a $10 adjustment, with no payment
        /// method selected. Process stops with its message; the method chosen and Process again, the
        /// visit holds one adjustment, applied, and no open one is left behind.
        /// </summary>
        [Fact]
        public void ProcessRetriedAfterNoPaymentMethodSavesTheAdjustmentOnce()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                var payment = ViewParts.Descendants(view).OfType<ChargeEntryPaymentView>().Single();
                payment.Amount = charges.GetTranList()[0].Total - 10m;
                payment.Adj = 10m;
                typeof(ChargeEntryPaymentView).GetMethod("AdjEditor_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payment, new object[] { payment, EventArgs.Empty });
                var methods = ViewParts.Part<Infragistics.Win.UltraWinListView.UltraListView>(payment, "MethodListBox");
                methods.SelectedItems.Clear();
                var process = ViewParts.Descendants(view).OfType<Button>().Single(b => b.Text == "Process");
                Assert.Contains("Please select a payment method.", Assert.Single(LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick(), ViewParts.PressNo)));
                methods.SelectedItems.Add(methods.Items[0]);
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => process.PerformClick(), ViewParts.PressNo));
                ViewParts.PumpUntil(() => server.Records("payments").Any(p => (int)p["PmtMethodID"] == 5602 && (decimal)p["Applied"] > 0));
                Assert.Equal(10m, (decimal)Assert.Single(server.Records("payments"), p => (int)p["PmtMethodID"] == 5602)["Applied"]);
            });
        }

        /// <summary>
        /// Charge Entry for Garcia, 98940 added, with a $20 credit on file that is used up before Apply
        /// Credits opens: $10 typed there on her visit's charge, with no credit listed, and saved applies nothing.
        /// </summary>
        [Fact]
        public void CreditsTypedWithNoCreditListedApplyNothing()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                var credit = server.Records("payments").Single(p => (int)p["ID"] == 1);
                credit["PatientID"] = 1;
                credit["Credit"] = 20m;
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                ((ChargeEntryPresenter)view.Presenter).SetItem(-1, 0, 1);
                var fromCredit = ViewParts.Descendants(ViewParts.Part<Control>(ViewParts.Descendants(view).OfType<ChargeEntryPaymentView>().Single(), "FromCreditEditor")).OfType<Button>().Single();
                credit["Credit"] = 0m;
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => fromCredit.PerformClick(), f =>
                {
                    var dialog = ViewParts.Descendants(f).OfType<ChargeEntryOpenCreditView>().SingleOrDefault();
                    if (dialog == null || dialog.Tag != null) return false;
                    dialog.Tag = true;
                    ViewParts.Part<UltraGrid>(dialog, "TranGrid").Rows[0].Cells["OpenCredit"].Value = 10m;
                    ViewParts.Part<Button>(dialog, "SaveButton").PerformClick();
                    return true;
                }));
                Assert.Empty(charges.OcAppliedList);
            });
        }

        /// <summary>
        /// Charge Entry for Garcia with two $20 credits on file: in Apply Credits both are applied to her
        /// visit's $35 charge with their buttons ($20 and $15), and the charge's Credits, $35, typed down
        /// to $30 with the second credit active. Saved, the first keeps its $20 and the second gives $10.
        /// </summary>
        [Fact]
        public void CreditsTypedOnAChargeWithTwoCreditsChangeOnlyTheActiveCreditsShare()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                foreach (var credit in server.Records("payments").Where(p => (int)p["ID"] <= 2))
                {
                    credit["PatientID"] = 1;
                    credit["Credit"] = 20m;
                }
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                ((ChargeEntryPresenter)view.Presenter).SetItem(-1, 0, 1);
                var fromCredit = ViewParts.Descendants(ViewParts.Part<Control>(ViewParts.Descendants(view).OfType<ChargeEntryPaymentView>().Single(), "FromCreditEditor")).OfType<Button>().Single();
                Assert.Empty(LedgerEditChargeTests.ClosingDialogs(() => fromCredit.PerformClick(), f =>
                {
                    var dialog = ViewParts.Descendants(f).OfType<ChargeEntryOpenCreditView>().SingleOrDefault();
                    if (dialog == null || dialog.Tag != null) return false;
                    dialog.Tag = true;
                    var credits = ViewParts.Part<UltraGrid>(dialog, "CreditGrid");
                    var cells = credits.Controls.OfType<DataGridView>().Single();
                    var available = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "Available").Index;
                    ViewParts.Part<UltraGrid>(dialog, "TranGrid").Rows[0].Activate();
                    foreach (var row in new[] { 0, 1 })
                    {
                        credits.Rows[row].Activate();
                        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { new DataGridViewCellEventArgs(available, row) });
                    }
                    ViewParts.Part<UltraGrid>(dialog, "TranGrid").Rows[0].Cells["OpenCredit"].Value = 30m;
                    ViewParts.Part<Button>(dialog, "SaveButton").PerformClick();
                    return true;
                }));
                Assert.Equal(new[] { 20m, 10m }, charges.OcAppliedList.OrderBy(a => a.PmtID).Select(a => a.Amount));
            });
        }

        /// <summary>
        /// Charge Entry for Garcia, whose visit today has a second pending charge billed by its CPT code
        /// alone, 97012 (taxed), after the visit's 97140: the 97012 takes its item on loading, and the
        /// only tax row is that charge's, none is put on the 97140.
        /// </summary>
        [Fact]
        public void ATaxedChargeLoadedByItsCptCodeKeepsItsTaxOnItself()
        {
            using (var server = new ApiServer.Server().Start(0))
            {
                server.Records("itemtaxes").Single()["ItemID"] = 4350;
                LedgerEditChargeTests.InMainWindow(server, user =>
                {
                    using (var visit = new VisitBp(user.ConnectionString))
                        visit.InsertVisitCharge(1, new CydeVo.Model.VisitCharge { CptCode = "97012", Units = 1 });
                    user.MainPresenter.LoadChargeEntry(1);
                    var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                    var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                    ViewParts.PumpUntil(() => charges.GetTranList().Count == 2);
                    Assert.Equal(4350, charges.GetTranList()[1].ItemID);
                    Assert.Equal(new[] { 1 }, charges.TaxList.Select(t => t.Ordinal));
                });
            }
        }

        /// <summary>
        /// Charge Entry for Garcia: 98940 added after her visit's 97140 (pointer A), then M54.2 loaded
        /// in the diagnoses. The new code is pointed on each charge, and each charge's pointer shows it.
        /// </summary>
        [Fact]
        public void ADiagnosisLoadedWithTwoChargesUpdatesThePointerOfEach()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                ((ChargeEntryPresenter)view.Presenter).SetItem(-1, 0, 1);
                ViewParts.Part<ChargeDiagPresenter>(charges, "diag_presenter").LoadDiag(new CydeVo.Model.Diag(0, "M54.2", "Cervicalgia", true, true));
                Assert.Equal(new[] { "AB", "B" }, charges.GetTranList().Select(t => t.DiagPointer));
            });
        }

        /// <summary>
        /// Charge Entry for Garcia: M54.2 loaded on her visit's 97140, 98940 added (the case's M54.6 alone),
        /// M54.50 loaded on both, then M54.2 deleted on the 97140's row. The 98940, which lacks M54.2,
        /// keeps its letters: its pointer stays B (M54.50), and the 97140's closes up to AB.
        /// </summary>
        [Fact]
        public void DeletingADiagnosisThatAChargeLacksKeepsThatChargesPointer()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var charges = ViewParts.Part<PatientChargeEntryPresenter>((ChargeEntryPresenter)view.Presenter, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                var diags = ViewParts.Part<ChargeDiagPresenter>(charges, "diag_presenter");
                diags.LoadDiag(new CydeVo.Model.Diag(0, "M54.2", "Cervicalgia", true, true));
                ((ChargeEntryPresenter)view.Presenter).SetItem(-1, 0, 1);
                diags.LoadDiag(new CydeVo.Model.Diag(0, "M54.50", "Low back pain", true, true));
                var entryView = ViewParts.Descendants(view).OfType<PatientChargeEntryView>().Single();
                entryView.Controls.Find("DataGrid", true).Cast<UltraGrid>().Single(g => g.Parent.Parent == entryView).Rows[0].Activate();
                var slot = ViewParts.Descendants((Control)diags.View).OfType<DiagView>().Single(d => d.Ordinal > 0 && d.Code == "M54.2");
                ViewParts.Part<Button>(slot, "DeleteButton").PerformClick();
                Assert.Equal(new[] { "AB", "B" }, charges.GetTranList().Select(t => t.DiagPointer));
            });
        }

        /// <summary>
        /// Charge Entry for Garcia: 98940 added after her visit's 97140, M54.2 loaded on both, a second 98940
        /// added (the case's M54.6 alone), the middle charge deleted with its row's button and M54.50 loaded.
        /// The last charge keeps its own diagnoses: its pointer is B (M54.50), not the deleted charge's BC.
        /// </summary>
        [Fact]
        public void DeletingAMiddleChargeKeepsTheDiagnosesOfTheChargesAfterIt()
        {
            using (var server = new ApiServer.Server().Start(0))
            LedgerEditChargeTests.InMainWindow(server, user =>
            {
                user.MainPresenter.LoadChargeEntry(1);
                var view = user.MainPresenter.GetControls<ChargeEntryView>().Single();
                var entry = (ChargeEntryPresenter)view.Presenter;
                var charges = ViewParts.Part<PatientChargeEntryPresenter>(entry, "patientcharge_presenter");
                ViewParts.PumpUntil(() => charges.GetTranList().Count == 1);
                var diags = ViewParts.Part<ChargeDiagPresenter>(charges, "diag_presenter");
                entry.SetItem(-1, 0, 1);
                diags.LoadDiag(new CydeVo.Model.Diag(0, "M54.2", "Cervicalgia", true, true));
                entry.SetItem(-1, 0, 1);
                var entryView = ViewParts.Descendants(view).OfType<PatientChargeEntryView>().Single();
                var cells = entryView.Controls.Find("DataGrid", true).Cast<UltraGrid>().Single(g => g.Parent.Parent == entryView).Controls.OfType<DataGridView>().Single();
                var delete = cells.Columns.Cast<DataGridViewColumn>().Single(c => ((UltraGridColumn)c.Tag).Key == "delete").Index;
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells, new object[] { new DataGridViewCellEventArgs(delete, 1) });
                diags.LoadDiag(new CydeVo.Model.Diag(0, "M54.50", "Low back pain", true, true));
                Assert.Equal(new[] { "ABC", "B" }, charges.GetTranList().Select(t => t.DiagPointer));
            });
        }
    }
}
