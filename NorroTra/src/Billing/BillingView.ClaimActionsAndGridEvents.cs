/*
 * Carries out the billing view's claim and batch commands and formats its grids. Tool keys from
 * the history list and the claim popup menu arrive as numeric strings and are turned into
 * FledgerClaim values that choose the action, such as HCFA previews, EDI resend or save, ledgers,
 * and rollback. A rollback fills the shared fields RollbackClaims, RollbackError and
 * DeleteAfterRollback, disables the controls and starts Bgw; RunRollbackClaims and
 * RunRollbackClaimsComplete then read those fields, and the second one re-enables the controls.
 * The grid handlers set column layouts, highlight rows that have deficiency children, save
 * modifier edits, and reload lists when the user activates a row or changes a date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;

using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;
using Img = ZendeTor.Images.Img;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Billing {
    public partial class BillingView : UserControl, IBillingView {

        #region local control support

        /// <summary>
        /// The key must be a numeric string: Convert.ToInt32 throws on other text, and a number
        /// that matches no handled case does nothing. The report, resend and save actions act on
        /// the batch in HistoryListGrid's active row. The preview, print and rollback actions act
        /// on every row currently in ClaimHistoryGrid.
        /// </summary>
        private void HistListToolClick(string key) {
            List<int> claimIds = new List<int>();
            FledgerClaim claimsTool = (FledgerClaim)Convert.ToInt32(key);
            switch (claimsTool) {
                case FledgerClaim.RunReport:

                    if (HistoryListGrid.ActiveRow != null) {
                        this.ClaimReport(HistoryListGrid.ActiveRow.GId(), "Claims Created");
                    }

                    break;
                case FledgerClaim.ViewClaim:

                    // View and Print gather the same claim list and differ only in the report
                    // title passed to LoadHcfaReport. Nothing opens when the grid has no data
                    // source or no rows.
                    if (ClaimHistoryGrid.DataSource != null) {
                        foreach (UltraGridRow row in ClaimHistoryGrid.Rows) {
                            claimIds.AddToList(row.GInt("ClaimID"));
                        }
                        if (claimIds.Count > 0) {
                            this.LoadHcfaReport("HCFA Preview", claimIds);
                        }
                    }
                    break;
                case FledgerClaim.Print:
                    if (ClaimHistoryGrid.DataSource != null) {
                        foreach (UltraGridRow row in ClaimHistoryGrid.Rows) {
                            claimIds.AddToList(row.GInt("ClaimID"));
                        }
                        if (claimIds.Count > 0) {
                            this.LoadHcfaReport("Printable HCFAs", claimIds);
                        }
                    }
                    break;
                case FledgerClaim.SendToEdi:
                    // Errors from RunEDI are caught and shown here, so a failed resend does not
                    // leave this handler.
                    try {
                        if (HistoryListGrid.ActiveRow != null) {
                            this.RunEDI(HistoryListGrid.ActiveRow.GBillMasterID(), HistoryListGrid.ActiveRow.GEdiSetupID(), true);
                        }
                    } catch (Exception e) {
                        DisplayEx("ReSendFromHistory", e.Message);
                    }


                    break;
                case FledgerClaim.SaveEdiFile:

                    if (HistoryListGrid.ActiveRow != null) {
                        this.SaveEdiFile(HistoryListGrid.ActiveRow.GBillMasterID());
                    }
                    break;
                case FledgerClaim.RollbackBatch:

                    // All claims in the history grid are gathered only after the user confirms.
                    // The deletion flag keeps its default, so the claims are rolled back and not
                    // deleted; with no rows, an empty list is passed on.
                    if (this.GetYesNo(
                        "Are you sure you want to rollback all of the charges from all of the claims for " +
                        "this batch?")) {
                        foreach (UltraGridRow row in ClaimHistoryGrid.Rows) {
                            claimIds.Add(row.GClaimID());
                        }
                        this.RunRollback(claimIds);
                    }

                    break;
            }
        }

        private void ClaimToolClick(string key) {
            // Every case reads the clicked claim's values from PopupMenu by column name, so the
            // menu must already hold the needed keys, such as ClaimID, CarrierID, PatientID and
            // DOS.
            PopupMenu menu = PopupMenu;
            List<int> claimIds = new List<int>();
            switch ((FledgerClaim)Convert.ToInt32(key)) {
                case FledgerClaim.ViewClaim:
                    this.LoadHcfaReport("HCFA Preview", Convert.ToInt32(menu.GetValue("ClaimID")));
                    break;
                case FledgerClaim.Rollback:

                    // A single-claim rollback passes true for DeleteAfterRollback, so
                    // RunRollbackClaims also deletes the claim once its charges are rolled back.
                    if (this.GetYesNo("Are you sure you want to delete Claim #" + menu.GetValue("ClaimID") +
                                      " and roll back the charges?")) {
                        claimIds.Add(Convert.ToInt32(menu.GetValue("ClaimID")));
                        this.RunRollback(claimIds, true);
                    }

                    break;
                case FledgerClaim.CarrierLedger:
                    TheUser.MainPresenter.LoadCarrierForm(new LoadCarrierFormEventArgs(Convert.ToInt32(menu.GetValue("CarrierID"))));


                    break;
                case FledgerClaim.PatientLedger:

                    // DOS must hold a DateTime for this cast. The ledger opens on that date of
                    // service and this claim, and the other filters are passed as 0 or null.
                    Nullable<DateTime> dos = new Nullable<DateTime>((DateTime)menu.GetValue("DOS"));
                    TheUser.MainPresenter.PfLedger(
                        Convert.ToInt32(menu.GetValue("PatientID")),
                        dos,
                        0,
                        null,
                       0,
                       null,
                       0,
                       Convert.ToInt32(menu.GetValue("ClaimID")),
                       false);
                    break;
                case FledgerClaim.UpdateResubCode:

                    // Both the form and the control are disposed when the modal dialog closes.
                    using (ControlForm frm = new ControlForm())
                    using (ResubCodeView ctrl = new ResubCodeView()) {
                        Methods.InitializeForm(frm, ctrl, "Box 22: Resubmission Code");
                        ctrl.Initialize(Convert.ToInt32(menu.GetValue("ClaimID")));

                        // The dialog opens 50 pixels right of and below the grid's location,
                        // converted to screen coordinates. For example, a grid at (10,20) in a
                        // control whose origin is at screen (100,200) gives a dialog at (160,270).
                        Point mnLoc = this.PointToScreen(ClaimBillGrid.Location);
                        mnLoc.X += 50;
                        mnLoc.Y += 50;
                        frm.Location = mnLoc;

                        frm.ShowDialog();
                    }

                    break;
                case FledgerClaim.OpenClaimMemo:

                    Methods.ClaimMemo(Convert.ToInt32(menu.GetValue("ClaimID")));
                    break;
                case FledgerClaim.ViewClaimHistory:

                    Helpers.ViewClaimHistory(Convert.ToInt32(menu.GetValue("PatientID")),
                                             Convert.ToInt32(menu.GetValue("ClaimID")));
                    break;
                case FledgerClaim.ViewEdiTest:

                    using (CommonBp bp = new CommonBp(TheUser.ConnectionString)) {
                        // A test-log row is inserted for this location and claim, and the new id
                        // is handed to the main presenter to wait on.
                        int edId = bp.InsertEdiTestLog(MyLoc.ID, Convert.ToInt32(menu.GetValue("ClaimID")));
                        TheUser.MainPresenter.WaitOnEdiTest(edId);
                    }

                    break;
            }


        }

        /// <summary>
        /// Works in two stages. The header and detail lists are read with one ClaimBp, and a read
        /// failure is shown and ends the method before any UI is built. Next, both lists become
        /// tables in a DataSet and are shown in a new form with close, export and print tools.
        /// </summary>
        private void ClaimReport(int BillMasterID, string key) {
            List<ClaimReport> rep;
            List<ClaimReportDetail> det;
            try {
                using (ClaimBp bp = new ClaimBp(TheUser.ConnectionString)) {
                    rep = bp.GetClaimReport(BillMasterID);
                    det = bp.GetClaimReportDetail(BillMasterID);
                }
            } catch (Exception e) {
                DisplayEx("ClaimReport", e.Message);
                return;
            }
            try {
                DataSet ds = new DataSet();

                ds.Tables.Add(Methods.ObjListToDt<ClaimReport>(rep, "", true));
                ds.Tables.Add(Methods.ObjListToDt<ClaimReportDetail>(det, "", true));


                ControlForm frm = new ControlForm();
                CtrlView ctrl = new CtrlView();
                Methods.InitializeForm(frm, ctrl, "Claim Report: Batch #" + BillMasterID);
                ctrl.AddButtonTool("close", "&Close", Methods.GetAppImage("close"));
                ctrl.AddButtonTool("export", "&Export Spreadsheet", Methods.GetAppImage("xls"));
                ctrl.AddButtonTool("print", "&Print", Methods.GetAppImage("print"));

                RepGridView grid = new RepGridView();
                grid.Initialize(key, "", null, null, null, "", "");
                grid.DateText = "Batch #" + BillMasterID;
                string msg = "";
                // Both tables carry CarrierID, which links the detail rows in band 1 to their
                // carrier rows in band 0. The column is hidden in both bands after binding.
                grid.BindDsToGrid(ds, "CarrierTran", "Carrier", "CarrierID", "Tran", "CarrierID");

                if (msg.Length > 0) {
                    DisplayEx("ClaimReport.BindData", msg);
                    return;
                }
                UltraGridBand b0 = grid.GetBand(0);
                UltraGridBand b1 = grid.GetBand(1);
                Ultra.HideGridCol(b0, "CarrierID");
                Ultra.HideGridCol(b1, "CarrierID", "PatientID");
                b0.SetColHeader("Code", "Carrier Code");
                Ultra.FormatCurrencyColumn(b0.Columns["Total"], "", ColumnStyle.Currency, true);
                b1.SetColHeader("ClaimID", "Claim #");
                b1.SetColHeader("ChargeID", "Charge #");
                Ultra.FormatCurrencyColumn(b1.Columns["UnitPrice"], "", ColumnStyle.Currency, true);
                Ultra.FormatCurrencyColumn(b1.Columns["Total"], "", ColumnStyle.Currency, true);

                Ultra.SizeUltraGrid(grid.Grid, true, true, false, true, true, false, true, false, false, false,
                                   AutoFitStyle.None, 1);

                b0.Override.BorderStyleSummaryValue = UIElementBorderStyle.None;
                b0.Override.SummaryFooterAppearance.BackColor = Color.White;
                b0.Override.SummaryFooterCaptionAppearance.BackColor = Color.White;
                b0.SummaryFooterCaption = "Totals for Batch #" + BillMasterID;
                // Only the first carrier row is expanded, so one carrier's details show without
                // expanding a long list.
                if (grid.Grid.Rows.Count > 0) {
                    grid.Grid.Rows[0].Expanded = true;
                }
                ctrl.AddCtrl(grid);
                // The form is handed to the main presenter undisposed, so it stays open after this
                // method returns.
                TheUser.MainPresenter.SlickLoadForm(frm);

            } catch (Exception e) {
                DisplayEx("ClaimReport", e.Message);
            }
        }

        /// <summary>
        /// A lookup error is logged and not shown, and the method returns an empty list, so callers
        /// see a failure the same way as a charge with no messages.
        /// </summary>
        private List<string> CheckCharge(int chargeId) {
            try {
                using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString)) {
                    return bp.CheckCharge(chargeId);
                }
            } catch (Exception e) {
                LogError("CheckCharge", e);
            }
            return new List<string>();
        }

        /// <summary>
        /// A missing BillMaster ends the method silently, while empty EDI data produces a message.
        /// Both checks run before the file dialog, so the user is only asked for a path when there
        /// is something to write.
        /// </summary>
        private void SaveEdiFile(int BillMasterID) {
            string data;
            BillMaster bm;
            try {
                using (BillingBp bp = new BillingBp(TheUser.ConnectionString)) {
                    bm = bp.GetBillMaster(BillMasterID);
                }
                if (bm == null) {
                    return;
                }
                using (ClaimBp bp = new ClaimBp(TheUser.ConnectionString)) {
                    data = bp.GetEdiFileData(BillMasterID);
                }
                if (data.Length == 0) {
                    this.DisplayMsg("No EDI data was generated for the specified billing record.");
                    return;
                }
            } catch (Exception e) {
                Methods.DisplayEx(e, "SaveEdiFile.GetEdiFileData");
                return;
            }
            try {
                string path = TheUser.GetUniversalUserSetting("EdiSavePath");
                // The dialog opens in the last directory saved under EdiSavePath and suggests the
                // batch's LastFile as the name. An empty result means the user cancelled, and
                // nothing is written.
                string fileName = Methods.GetFilePath("Save EDI File As", path, bm.LastFile, "");
                if (fileName.Length > 0) {
                    // The chosen directory is saved as the new EdiSavePath before writing.
                    // SaveEdiTestFile reads and writes the same setting, so both dialogs start in
                    // the last folder used.
                    TheUser.UpdateUniversalUserSetting("EdiSavePath", Path.GetDirectoryName(fileName));
                    // StreamWriter with a path overwrites any existing file of that name.
                    using (StreamWriter sw = new StreamWriter(fileName)) {
                        sw.Write(data);
                    }
                }
            } catch (Exception e) {
                DisplayEx("SaveEdiFile", e.Message);
            }
        }

        /// <summary>
        /// Does nothing when no EdiTest is loaded. Otherwise it suggests a name built from the
        /// claim id, for example TEST_512.txt for claim 512, and writes EdiTest.Data to the chosen
        /// file.
        /// </summary>
        private void SaveEdiTestFile() {
            if (EdiTest == null) {
                return;
            }
            try {
                string path = TheUser.GetUniversalUserSetting("EdiSavePath");
                string fileName = Methods.GetFilePath("Save EDI Test File As", path,
                    string.Format("TEST_{0}.txt", EdiTest.ClaimID), "");
                if (fileName.Length > 0) {
                    TheUser.UpdateUniversalUserSetting("EdiSavePath", Path.GetDirectoryName(fileName));
                    using (StreamWriter sw = new StreamWriter(fileName)) {
                        sw.Write(EdiTest.Data);
                    }
                }
            } catch (Exception e) {
                DisplayEx("SaveEdiTestFile", e.Message);
            }
        }

        /// <summary>
        /// Reuses the RollbackClaims list instead of replacing it. Each of the shared fields is set
        /// before RunWorkerAsync is called.
        /// </summary>
        private void RunRollback(List<int> ClaimIDs, bool DeleteAfterRollback = false) {
            if (RollbackClaims == null) {
                RollbackClaims = new List<int>();
            } else {
                RollbackClaims.Clear();
            }
            RollbackClaims.AddRange(ClaimIDs);
            RollbackError = "";
            this.DeleteAfterRollback = DeleteAfterRollback;
            // Controls stay disabled until RunRollbackClaimsComplete calls EnableMyControls.
            DisableMyControls();
            StatusBar1.Visible = true;
            SetStatusBarStatus("Rolling back charges ...");
            State = BillState.Rollback;
            Bgw.RunWorkerAsync();
        }

        private void RunRollbackClaims() {

            // Clears RollbackError first, so only this run's error reaches
            // RunRollbackClaimsComplete.
            RollbackError = "";
            try {
                using (ClaimBp bp = new ClaimBp(TheUser.ConnectionString)) {
                    bp.RollbackClaims(TheUser.UserLogin, RollbackClaims);
                }
                // Deletion only follows a rollback that did not throw. A failed delete reports
                // through its Success result, not an exception, so its Reason is copied into
                // RollbackError.
                if (DeleteAfterRollback) {
                    SetStatusBarStatus("Deleting Claims ...");
                    Success deleteResult = BillingHelpers.DeleteClaims(RollbackClaims);
                    if (!deleteResult.Value) {
                        RollbackError = deleteResult.Reason;
                    }
                }
            } catch (Exception e) {
                RollbackError = e.Message;
                SetStatusBarStatus("");
            }
        }

        /// <summary>
        /// The list is refreshed even when an error was reported, so the grids show whatever state
        /// the database was left in.
        /// </summary>
        private void RunRollbackClaimsComplete() {
            if (RollbackError.Length > 0) {
                DisplayEx("RunRollbackClaims", RollbackError);
            }
            SetStatusBarStatus("Refreshing list ...");
            RefreshList();
            SetStatusBarStatus("");
            StatusBar1.Visible = false;
            EnableMyControls();
        }

        /// <summary>
        /// Treats a row as busy when it is flagged Processing or Ready and either has no ReadyDate
        /// or had it set less than 30 minutes ago. For example, with ReadyDate at 10:00 the row is
        /// busy at 10:20 (20 minutes) but not at 10:45 (45 minutes). A ReadyDate later than now
        /// gives a negative span, which also counts as busy.
        /// </summary>
        private bool CheckProcessing(UltraGridRow dRow) {
            if (dRow.GBool("Processing") || dRow.GBool("Ready")) {
                if (dRow.GDateTimeNull("ReadyDate").HasValue == false) {
                    return true;
                }
                DateTime start = DateTime.Now;
                DateTime end = dRow.GDateTimeNull("ReadyDate").Value;
                TimeSpan span = start.Subtract(end);
                if (span.TotalMinutes < 30) {
                    return true;
                }
            }
            return false;
        }

        #endregion
        #region event handlers

        #region HCFA Report

        private void HcfaReport_OnHasStatus(object sender, TextEventArgs e) {
            this.SetStatus(e.Value);
        }

        /// <summary>
        /// The error text is only stored in HcfaError here, not shown.
        /// </summary>
        private void HcfaReport_OnHasError(object sender, TextEventArgs e) {
            HcfaError = e.Value;
        }

        #endregion
        #region Folder List

        /// <summary>
        /// Reloads the history list for the new date, showing a wait cursor while it loads.
        /// </summary>
        private void HistDateEditor_DateChanged(object sender, EventArgs e) {
            this.ShowWaitCursor();
            LoadHistoryList();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Formats the charge-type summary: the id columns show as entity, bill type and EDI type
        /// lookups, Total shows as currency, and func gets a 23-pixel PDF icon button.
        /// </summary>
        private void ChargeTypeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridBand b0 = e.Layout.Bands[0];
            Ultra.HideGridCol(b0, "def_checked");
            Ultra.FormatEntityColumn(b0, "EntityID", "Entity");
            Ultra.FormatBillTypeColumn(b0, "BillTypeID", "Type", false);
            Ultra.FormatEdiSetupColumn(b0, "EDISetupID", "EDI Type");
            b0.SetColHeader("Count", "Charge Count");
            b0.FormatCurrencyColumn("Total", "", ColumnStyle.Currency, true, HAlign.Right);
            Ultra.SizeUltraGrid(((UltraGrid)sender), true, true, true, true, true, false, true, false, false, false, AutoFitStyle.None,
                1);

            b0.FormatFuncCol("func", GetImg(Img.PDF16), HAlign.Center, "", 23);
        }

        private void ChargeTypeGrid_AfterRowActivate(object sender, EventArgs e) {
            // Activations that happen while Loading is set are ignored, so filtering runs only
            // after the list has finished loading.
            if (Loading) {
                return;
            }
            FilterList();
        }


        #endregion
        #region Charge List

        /// <summary>
        /// Builds one of two layouts, depending on VisitButton. Unchecked: band 0 holds charges and
        /// band 1 their deficiency descriptions. Checked: band 0 holds visits, band 1 their charges
        /// and band 2 the deficiencies. ChargeGrid_InitializeRow relies on the same band numbering.
        /// </summary>
        private void ChargeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGridLayout layout = e.Layout;
            UltraGridBand b0 = layout.Bands[0];
            UltraGridBand b1 = layout.Bands[1];
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

            if (VisitButton.Checked == false) {
                Ultra.HideGridCols(b0);
                Ultra.ShowGridCols(b0, "func", "ChargeID", "LastName", "FirstName", "AcctNo", "CaseDesc", "BillToID",
                    "CarrierID", "ChargeDate", "RendProvID", "ReferProvID", "CPTCode", "Mod1",
                    "Mod2", "Mod3", "Mod4", "DiagPointer", "Units", "UnitPrice", "SubTotal", "Total",
                    "PatPaid", "PriPaid");

                Ultra.HideGridCol(b1, "ChargeID");
                b0.SetColHeader("ChargeID", "Charge #");
                b0.SetColHeader("LastName", "Last Name");
                b0.SetColHeader("FirstName", "First Name");
                b0.ShowPatFuncButton("AcctNo", "Acct #");
                b0.SetColHeader("CaseDesc", "Case");
                b0.FormatBillToColumn("BillToID", "Bill To", false);
                b0.FormatCarrierColumn("CarrierID", "Carrier", false, false, false, true, true);
                b0.FormatDateColumn("ChargeDate", "Date", ColumnStyle.Date, false, true, "", false);
                b0.FormatDoctorColumn("RendProvID", "Rend.", false);
                b0.FormatDoctorColumn("ReferProvID", "Refer.", false);
                b0.SetColHeader("PatPaid", "Pat Pmt");
                b0.SetColHeader("PriPaid", "Pri Pmt");
                ChargeGrid.ApplyCurrencyFormatToCols();
                Ultra.SizeUltraGrid(ChargeGrid, true, true, false, true, true, false, true, false, false, false,
                    AutoFitStyle.None, 1);

                b0.FormatFuncCol("func", GetImg(Img.Edit16), HAlign.Center, "", 23);
                // Modifier cells are the only editable cells here, limited to two upper-case
                // characters. ChargeGrid_AfterCellUpdate saves each edit.
                foreach (string colName in new string[] { "Mod1", "Mod2", "Mod3", "Mod4" }) {
                    b0.Columns[colName].CellActivation = Activation.AllowEdit;
                    b0.Columns[colName].MaxLength = 2;
                    b0.Columns[colName].CharacterCasing = CharacterCasing.Upper;
                }

                b0.CheckColWidth("CaseDesc", 150);
                b0.CheckColWidth("CarrierID", 150);
                b1.SetColWidth("Description", 500);
                b1.SetColHeader("Description", "Deficiencies");
            } else {
                UltraGridBand b2 = layout.Bands[2];

                Ultra.HideGridCols(b0);
                Ultra.ShowGridCols(b0, "func", "Date", "CarrierID", "LastName", "FirstName", "AcctNo", "CaseDesc", "BillToID", "Total", "Balance", "CPT");
                Ultra.HideGridCols(b1);
                Ultra.ShowGridCols(b1, "func", "ChargeID", "RendProvID", "ReferProvID", "CPTCode", "Mod1",
                    "Mod2", "Mod3", "Mod4", "DiagPointer", "Units", "UnitPrice", "SubTotal", "Total",
                    "PatPaid", "PriPaid");

                Ultra.HideGridCol(b2, "ChargeID");
                layout.Grid.ApplyCurrencyFormatToCols();
                b0.FormatDateColumn("Date", "", ColumnStyle.Date, false, true, "", false);
                b0.FormatCarrierColumn("CarrierID", "Carrier", false, false, false, true, true);
               
                b0.SetColHeader("LastName", "Last Name");
                b0.SetColHeader("FirstName", "First Name");
                b0.ShowPatFuncButton("AcctNo", "Acct #");
                b0.SetColHeader("CaseDesc", "Case");
                b0.FormatBillToColumn("BillToID", "Bill To", false);
               
                ChargeGrid.ApplyCurrencyFormatToCols();
                // The CPT column is only given a header when the bound data contains it.
                if (b0.CheckCol("CPT")) {
                    b0.SetColHeader("CPT", "CPT Codes");
                }
                       
                b1.SetColHeader("ChargeID", "Charge #");
                b1.FormatDoctorColumn("RendProvID", "Rend.", false);
                b1.FormatDoctorColumn("ReferProvID", "Refer.", false);
                b1.SetColHeader("PatPaid", "Pat Pmt");
                b1.SetColHeader("PriPaid", "Pri Pmt");

                Ultra.SizeUltraGrid((UltraGrid)sender, true, true, false, true, true, false, true, false, false, false,
                    AutoFitStyle.None, 1);

                b0.FormatFuncCol("func", GetImg(Img.Visit16), HAlign.Center, "", 23);
                b0.FormatFuncCol("select", GetImg(Img.Box16), HAlign.Center, "", 23);
                // The select column shows only while SelectButton is checked.
                b0.SetColHidden(!SelectButton.Checked, "select");
                b1.FormatFuncCol("func", GetImg(Img.Edit16), HAlign.Center, "", 23);
                b0.CheckColWidth("CaseDesc", 150);
                b0.CheckColWidth("CarrierID", 150);
                // In the visit layout the modifiers live on band 1, the charge rows, so the
                // editing setup moves there.
                foreach (string colName in new string[] { "Mod1", "Mod2", "Mod3", "Mod4" }) {
                    b1.Columns[colName].CellActivation = Activation.AllowEdit;
                    b1.Columns[colName].MaxLength = 2;
                    b1.Columns[colName].CharacterCasing = CharacterCasing.Upper;
                }
                b2.SetColWidth("Description", 500);
                b2.SetColHeader("Description", "Deficiencies");
            }
        }

        /// <summary>
        /// Marks with DefColor every row above a deficiency row. The color is set from the child
        /// side, where a deficiency row colors its ancestors, and from the parent side, where a row
        /// checks its child rows, so the marking is set no matter which of the two rows is
        /// initialized.
        /// </summary>
        private void ChargeGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            if (VisitButton.Checked == false) {
                if (e.Row.Band.Index == 1) {
                    e.Row.ParentRow.CellAppearance.BackColor = DefColor;
                } else {
                    if (e.Row.ChildBands[0].Rows.Count > 0) {
                        e.Row.CellAppearance.BackColor = DefColor;
                    }
                }
            } else {
                // In the visit layout a deficiency row (band 2) colors both its charge and that
                // charge's visit.
                if (e.Row.Band.Index == 2) {
                    e.Row.ParentRow.CellAppearance.BackColor = DefColor;
                    e.Row.ParentRow.ParentRow.CellAppearance.BackColor = DefColor;
                } else {
                    if (e.Row.Band.Index == 1) {
                        if (e.Row.ChildBands[0].Rows.Count > 0) {
                            e.Row.CellAppearance.BackColor = DefColor;
                            e.Row.ParentRow.CellAppearance.BackColor = DefColor;
                        }
                    } else {
                        // A visit row (band 0) scans its charges and colors any charge that has
                        // deficiencies, together with itself.
                        foreach (UltraGridRow cRow in e.Row.ChildBands[0].Rows) {
                            if (cRow.ChildBands[0].Rows.Count > 0) {
                                cRow.CellAppearance.BackColor = DefColor;
                                e.Row.CellAppearance.BackColor = DefColor;
                            }
                        }
                    }
                }
            }
        }

        private void ChargeGrid_AfterCellUpdate(object sender, CellEventArgs e) {
            // Only modifier columns are handled, and changes made while Loading are skipped so
            // that binding data does not write to the database.
            if (Loading || !e.Cell.Column.Key.StartsWith("Mod")) {
                return;
            }
            UltraGridRow dRow = e.Cell.Row;
            try {
                using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString)) {
                    // All four modifiers are written together, along with the user's login,
                    // whichever one was edited.
                    bp.UpdateChargeModifiers(dRow.GChargeID(), dRow.GMod(1), dRow.GMod(2), dRow.GMod(3),
                        dRow.GMod(4), TheUser.UserLogin);
                }

                // Mirrors the saved values into the matching ChargeList entries. An exception from
                // the database update skips this loop, so the list only changes after a successful
                // save.
                foreach (BulkBillingCharge bbc in ChargeList) {
                    if (bbc.ChargeID == dRow.GChargeID()) {
                        bbc.Mod1 = dRow.GMod(1);
                        bbc.Mod2 = dRow.GMod(2);
                        bbc.Mod3 = dRow.GMod(3);
                        bbc.Mod4 = dRow.GMod(4);
                    }
                }
            } catch (Exception exc) {
                LogError("UpdateChargeModifiers", exc);
            }
        }

        private void ChargeGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e) {
            // A grid with a single band has nothing to expand. Only top-band rows toggle, and
            // ExpandAll and CollapseAll also open or close every descendant band.
            if (e.Row.Band.Layout.Bands.Count <= 1) {
                return;
            }
            if (e.Row.Band.Index == 0) {
                if (e.Row.Expanded) {
                    e.Row.CollapseAll();
                } else {
                    e.Row.ExpandAll();
                }
            }
        }

        #endregion
        #region Claim Type List

        /// <summary>
        /// Shows only the batch columns: the id as Batch #, the entry date, the lookups, the claim
        /// count, the billed total as currency, and a PDF func button.
        /// </summary>
        private void ClaimTypeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
            UltraGrid grid = (UltraGrid)sender;
            UltraGridBand b0 = e.Layout.Bands[0];
            Ultra.HideGridCols(b0);
            Ultra.ShowGridCols(b0, "func", "ID", "EntryDate", "FileNumber", "EntityID", "BillTypeID", "EDISetupID", "ClaimCount", "TotalBilled");
            b0.SetColHeader("ID", "Batch #");
            b0.FormatDateStampColumn("EntryDate", "Date", true, "");
            b0.FormatEntityColumn("EntityID", "Entity");
            b0.FormatBillTypeColumn("BillTypeID", "Type", false);
            b0.FormatEdiSetupColumn("EDISetupID", "EDI Type");
            b0.SetColHeader("ClaimCount", "Claim Count");
            b0.FormatCurrencyColumn("TotalBilled", "Total", ColumnStyle.Currency, true, HAlign.Right);
            Ultra.SizeUltraGrid(grid, true, true, true, true, true, false, true, false, false, false, AutoFitStyle.None,
                1);
            b0.FormatFuncCol("func", GetImg(Img.PDF16), HAlign.Center, "", 23);
        }

        /// <summary>
        /// The func button is disabled for batches still in processing; every other batch gets a
        /// working button.
        /// </summary>
        private void ClaimTypeGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
            // A busy batch gets a yellow background and a tooltip. The else branch sets white and
            // clears the tooltip, so a row that is no longer busy loses the marking when it is
            // initialized again.
            if (CheckProcessing(e.Row)) {
                e.Row.CellAppearance.BackColor = Color.LightYellow;
                e.Row.SetCellActivation(Activation.Disabled, "func");
                e.Row.ToolTipText = "Batch is in Processing";
            } else {
                e.Row.CellAppearance.BackColor = Color.White;
                e.Row.SetCellActivation(Activation.NoEdit, "func");
                e.Row.ToolTipText = "";
            }
        }



        /// <summary>
        /// Each activation reloads the claims for the batch.
        /// </summary>
        private void ClaimTypeGrid_AfterRowActivate(object sender, EventArgs e) {
            LoadBillClaims();
        }





        #endregion
        #endregion

    }
}
