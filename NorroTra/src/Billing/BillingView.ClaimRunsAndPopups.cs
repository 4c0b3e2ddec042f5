/*
 * Supports a billing screen with four jobs: checking charges for deficiencies, showing those
 * deficiencies in a report grid, creating claims one at a time on a background worker, and
 * queueing EDI processing, then polling until it finishes. RunClaims picks the claims, creates a
 * bill master, sets State to Claims and starts Bgw. RunCreateClaims works on the single claim at
 * ClmIdx. RunCreateClaimsComplete either advances ClmIdx and restarts Bgw, or resets when the last
 * claim is done. RunEDI sets the Wait fields and State to Waiting. RunWaiting polls every five
 * seconds and RunWaitingComplete saves files and resets those fields. The popup builders each
 * replace the shared PopupMenu and fill it with buttons that depend on the billing type and
 * context.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZalmeTec;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Documents.Excel;
using Ionic.Zip;
using RestSharp;
using DevExpress.XtraPrinting;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTree;
using System.Data.SqlTypes;
using Infragistics.Shared;
using Infragistics.Win.UltraWinChart;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle;
using System.Resources;
using System.Net.Mail;

namespace NorroTra.Modules.Billing
{
    public partial class BillingView : UserControl, IBillingView
    {
        #region private deficiency methods

        /// <summary>
        /// Calls CheckCharge once per charge id and keeps a ChgDef only for charges that return at
        /// least one item, so the result is never longer than chgIds. An empty input returns an
        /// empty list with a progress maximum of 0. Any exception ends the loop early: what was
        /// collected so far is still returned, and DefError and StopDef tell the caller the run was
        /// cut short.
        /// </summary>
        private List<ChgDef> CheckDeficiencies(List<int> chgIds)
        {
            var defs = new List<ChgDef>();

            // Counts processed ids for the status text, e.g. the third of ten ids shows "Checking
            // Deficiencies 3/10 ...".
            var n = 0;

            try
            {
                // Reset before the loop because each step below adds one to the current bar value
                // rather than setting it from n.
                StatusBar1.Panels["prog"].ProgressBarInfo.Value = 0;
                StatusBar1.Panels["prog"].ProgressBarInfo.Maximum = chgIds.Count;

                // A single ChargeBp serves every id and is disposed when the loop ends or throws.
                using (ChargeBp chgBp = new ChargeBp(TheUser.ConnectionString))
                {
                    foreach (var chgId in chgIds)
                    {
                        n ++;
                        SetStatusBarStatus($"Checking Deficiencies {n}/{chgIds.Count} ...");
                        SetStatusBarProg(StatusBar1.Panels["prog"].ProgressBarInfo.Value + 1);

                        var d = chgBp.CheckCharge(chgId);
                        // Charges with no deficiencies are left out entirely rather than added
                        // with an empty list.
                        if (d.Count > 0)
                        {
                            defs.Add(new ChgDef(chgId, d));
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // Recorded rather than shown here, so the caller decides how to report the failure
                // after the partial list comes back.
                DefError = exp.Message;
                StopDef = true;
            }

            return defs;
        }
        #endregion

        #region private deficiency report methods

        /// <summary>
        /// Builds a flat table with one row per deficiency under each visible charge. It copies the
        /// charge row's columns through Ultra.AddDataRow and adds the deficiency text. Then it
        /// shows the table in a report form that is reused while it stays open. The OnRefresh
        /// handler calls back into this method, so a refresh rebuilds the table from the current
        /// ChargeGrid.
        /// </summary>
        private void DefReport()
        {
            try
            {
                DataTable defDt = new DataTable();
                defDt.Columns.Add("Deficiency");

                // In invoice layout the top-level rows are charges and their first child band
                // holds the deficiency rows.
                if (!VisitButton.Checked)
                {
                    foreach (UltraGridRow chgRow in ChargeGrid.Rows)
                    {
                        // Hidden rows are skipped so the report matches what the grid is showing.
                        if (chgRow.Hidden)
                            continue;

                        foreach (UltraGridRow defRow in chgRow.ChildBands[0].Rows)
                        {
                            DataRow r = Ultra.AddDataRow(ref defDt, chgRow, true);
                            r["Deficiency"] = defRow.GDescription();
                        }
                    }
                }
                else
                {
                    // In visit layout there is one more level: visit rows hold charge rows, and
                    // those hold the deficiency rows; the copied columns come from the charge row,
                    // not the visit.
                    foreach (UltraGridRow inv in ChargeGrid.Rows)
                    {
                        if (inv.Hidden)
                            continue;

                        foreach (UltraGridRow chgRow in inv.ChildBands[0].Rows)
                        {
                            foreach (UltraGridRow defRow in chgRow.ChildBands[0].Rows)
                            {
                                DataRow r = Ultra.AddDataRow(ref defDt, chgRow, true);
                                r["Deficiency"] = defRow.GDescription();
                            }
                        }
                    }
                }

                // The view and its handlers are created only when none exists or the old one was
                // disposed, so a reused view is never subscribed twice.
                if (DefRepView == null || DefRepView.IsDisposed)
                {
                    DefRepView = new RepGridView();
                    DefRepForm = Methods.InitializeForm(DefRepView, "Deficiency Report", true, true);
                    DefRepView.Initialize("Deficiency Report", "", null, null, null, "", "");
                    DefRepView.OnToolClick += DeficiencyReport_ToolClick;
                    DefRepView.OnRefresh += DeficiencyReport_OnRefresh;
                }

                DeficiencyReport(DefRepView, DefRepForm, defDt);
            }
            catch (Exception exp)
            {
                DisplayEx("DefReport", exp.Message);
            }
        }

        /// <summary>
        /// Handles the three toolbar buttons added in DeficiencyReport; any other key falls through
        /// with no action.
        /// </summary>
        private void DeficiencyReport_ToolClick(object sender, ReportToolClickEventArgs e)
        {
            RepGridView rptGridView = (RepGridView)sender;
            switch (e.ToolKey)
            {
                case "exit":
                    // Unsubscribing before closing keeps the closed view from calling back into
                    // this control.
                    DefRepView.OnToolClick -= DeficiencyReport_ToolClick;
                    DefRepView.OnRefresh -= DeficiencyReport_OnRefresh;
                    DefRepForm.Close();
                    return;
                case "export":
                    rptGridView.ExportSpreadsheet();
                    return;
                case "print":
                    var theLoc = MyLoc;
                    // The record footer adds "s" only when the count is above one, e.g. 1 gives "1
                    // record" and 5 gives "5 records". Double spaces in the form caption become
                    // line breaks in the printed header.
                    var upp = rptGridView.Grid.PrintGrid(e.Title, theLoc.Company(), rptGridView.ParentForm.Text.Replace("  ", "\r\n"), rptGridView.DateText, $"Created {DateTime.Now.NiceDateTime()}",$"{rptGridView.Grid.Rows.Count} record{(rptGridView.Grid.Rows.Count > 1 ? "s" : "")}", "Page [Page #]", true);
                    // PrintGrid can return null, and only a non-null result is loaded as a form.
                    if (upp != null) TheUser.MainPresenter.SlickLoadForm(upp);
                    break;
            }
        }

        private void DeficiencyReport_OnRefresh(object sender, EventArgs e)
        {
            DefReport();
        }

        /// <summary>
        /// Fills and shows the report grid in three guarded stages: load data, format columns,
        /// display. A failure in any stage reports which stage failed and stops, so later stages
        /// never run on a half-built grid. The toolbar buttons are added once per view, guarded by
        /// Initialized.
        /// </summary>
        private void DeficiencyReport(RepGridView DefRepGrid, ControlForm DefRepForm, DataTable DefDT)
        {
            if (!DefRepGrid.Initialized)
            {
                UltraToolbarsManager tbm = DefRepGrid.Tbm;
                
                tbm.AddToolbarButton("exit", "Close", Methods.GetAppImage(Img._004_Close));
                tbm.AddToolbarButton("export", "Export Spreadsheet", Methods.GetAppImage("xls"));
                tbm.AddToolbarButton("print", "Print", Methods.GetAppImage(Img._007_Print));
                
                DefRepGrid.Initialized = true;
            }

            UltraGridBand band = DefRepGrid.GetBand(0);

            try
            {
                DefRepGrid.SetGridDt(DefDT);
                DefRepGrid.Grid.Text = DefDT.Rows.Count + " Deficiencies";
                // Hiding everything first means any column copied from the charge row that is not
                // listed below stays hidden.
                band.HideGridCols();

                // show below in specified order.

                band.ShowGridCols(
                    "Deficiency",
                    "ChargeID",
                    "PatLabel",
                    "BillToID",
                    "CarrierID",
                    "ChargeDate",
                    "RendProvID",
                    "ReferProvID",
                    "CPTCode",
                    "Mod1",
                    "Mod2",
                    "Mod3",
                    "Mod4",
                    "Units",
                    "UnitPrice",
                    "SubTotal",
                    "Total",
                    "PatPaid",
                    "PriPaid"
                );
            }
            catch (Exception exp)
            {
                DisplayEx("DeficiencyReport.CreateRepGrid", exp.Message);
                return;
            }

            try
            {
                band.FormatFuncColumn("ChargeID", Methods.GetAppImage(Img.Charge), "Charge #", ButtonDisplayStyle.Always,
                    ColumnStyle.EditButton, HAlign.Left);
                Ultra.ShowPatFuncButton(band.Columns["PatLabel"], "Patient");
                Ultra.FormatCaseTypeColumn(band.Columns["CaseTypeID"], "Case", false);
                Ultra.FormatBillToColumn(band.Columns["BillToID"], "Bill To", false);
                Ultra.FormatCarrierColumn(band.Columns["CarrierID"], "Carrier", false, true);
                Ultra.FormatDateColumn(band.Columns["ChargeDate"], "Date", ColumnStyle.Date, false, true, "");
                Ultra.FormatDoctorColumn(band.Columns["RendProvID"], "Rend.", false);
                Ultra.FormatDoctorColumn(band.Columns["ReferProvID"], "Refer.", false);

                // Renames the two payment headers; the other listed columns get their captions
                // from the Ultra format helpers above.
                band.SetColHeader("PatPaid", "Pat Pmt");
                band.SetColHeader("PriPaid", "Pri Pmt");

                // Applied after the column formats so the currency format is set on the final
                // column set before sizing.
                DefRepGrid.Grid.ApplyCurrencyFormatToCols();
                DefRepGrid.Grid.SizeUltraGrid(true, true, false, true, true, false, true, false, false, false, AutoFitStyle.None, 1);
            }
            catch (Exception exp)
            {
                DisplayEx("DeficiencyReport.FormatRepGrid", exp.Message);
                return;
            }
            
            try
            {
                TheUser.MainPresenter.SlickLoadForm(DefRepForm);
                // Runs after the form is loaded and caps the Deficiency column at 200, e.g. a
                // width of 350 becomes 200 while 150 is left alone.
                if (DefRepGrid.GetBand(0).Columns["Deficiency"].Width > 200)
                    DefRepGrid.GetBand(0).Columns["Deficiency"].Width = 200;
            }
            catch (Exception exp)
            {
                DisplayEx("DeficiencyReport.Display", exp.Message);
                return;
            }
        }
        #endregion

        #region private functions
        
        /// <summary>
        /// A ChargeID of 0 means every visible row (or only selected rows when SelectButton is
        /// checked); any other value targets just the row holding that charge. For EDI billing
        /// types, a full run requires the deficiency check to have been done first. The method then
        /// builds a candidate list in "index" order and drops candidates that already have child
        /// rows. It creates a bill master and starts Bgw with State set to Claims.
        /// </summary>
        private void RunClaims(int ChargeID = 0)
        {
            if (ChargeTypeGrid.ActiveRow == null)
                return;

            if (SelectButton.Checked)
            {
                // Only top-level grid rows are scanned for a selection.
                bool selected = false;
                
                foreach (UltraGridRow chgRow in ChargeGrid.Rows)
                {
                    if (!chgRow.GSelected())
                        continue;

                    selected = true;
                    break;
                }

                if (!selected)
                {
                    DisplayMsg("No visits have been selected.");
                    return;
                }
            }

            if (MyLoc.IsBillingType(ChargeTypeGrid.ActiveRow.GBillTypeID(), BillingType.EDI))
            {
                // Single-charge runs skip this requirement. After a yes, RunClaimsAfterDef marks
                // that claims should follow the check; the method returns either way.
                if (!ChargeTypeGrid.ActiveRow.GBool( "def_checked") && ChargeID == 0)
                {
                    if (GetYesNo("Check Deficiencies must be run before EDI claims can be created.  Do you want to run Check Deficiencies at this time?"))
                    {
                        RunClaimsAfterDef = true;
                        CheckDef();
                    }
                    return;
                }
            }

            // Clms is reused across runs and cleared so claims from an earlier run are not created
            // again.
            if (Clms == null)
                Clms = new List<Clm>();
            else
                Clms.Clear();

            // configure claims to process
            var tmpClms = new List<Clm>();

            if (!VisitButton.Checked)
            {
                if (ChargeID == 0)
                {
                    // The outer loop walks positions 1..VisibleRowCount and the inner loop finds
                    // the visible row whose "index" equals that position. Claims therefore follow
                    // the "index" column, not the grid order, e.g. visible rows with indexes 2,1,3
                    // give claims in order 1,2,3. Each position adds at most one claim because of
                    // the break.
                    for (var n = 1; n <= ChargeGrid.Rows.VisibleRowCount; n++)
                    {
                        foreach (UltraGridRow inv in ChargeGrid.Rows)
                        {
                            if (inv.Hidden)
                                continue;

                            if (inv.GInt("index") != n)
                                continue;

                            AddClmToList(tmpClms, new Clm(inv.GInvoiceID(), inv.GInt("ClmID"), inv.GBillTo()));
                            break;
                        }
                    }
                }
                else
                {
                    foreach (UltraGridRow inv in ChargeGrid.Rows)
                    {
                        if (inv.GChargeID() != ChargeID)
                            continue;

                        AddClmToList(tmpClms, new Clm(inv.GInvoiceID(), inv.GInt("ClmID"), inv.GBillTo()));
                        break;
                    }
                }
            }
            else
            {
                // Visits

                if (ChargeID == 0)
                {
                    for (var n = 1; n <= ChargeGrid.Rows.VisibleRowCount; n++)
                    {
                        foreach (UltraGridRow inv in ChargeGrid.Rows)
                        {
                            if (inv.Hidden)
                                continue;

                            // With SelectButton checked, an unselected row is skipped, so its
                            // position adds no claim.
                            if (SelectButton.Checked)
                            {
                                if (!inv.GSelected())
                                    continue;
                            }

                            if (inv.GInt("index") != n)
                                continue;

                            AddClmToList(tmpClms, new Clm(inv.GInvoiceID(), inv.GInt("ClmID"), inv.GBillTo()));
                            break;
                        }
                    }
                }
                else
                {
                    // Searches charge rows under each visit; the inner break leaves only the
                    // charge loop, and the tmpClms check below is what stops the visit loop once a
                    // match is added.
                    foreach (UltraGridRow invRow in ChargeGrid.Rows)
                    {
                        foreach (UltraGridRow chgRow in invRow.ChildBands[0].Rows)
                        {
                            if (chgRow.GChargeID() != ChargeID)
                                continue;

                            AddClmToList(tmpClms, new Clm(invRow.GInvoiceID(), invRow.GInt("ClmID"), invRow.GBillTo()));
                            break; // charge row
                        }

                        if (tmpClms.Count > 0) break; // invoice row
                    }
                }
            }

            // check to see if any of these entries are part of a "new" HCFA for a sample group

            foreach (var n in tmpClms)
            {
                // Only EDI billing types look for existing child rows; for other types every
                // candidate goes into Clms.
                bool sampleExists = false;

                if (MyLoc.IsBillingType(ChargeTypeGrid.ActiveRow.GBillTypeID(), BillingType.EDI))
                {
                    if (!VisitButton.Checked)
                    {
                        // Invoices

                        foreach (UltraGridRow inv in ChargeGrid.Rows)
                        {
                            if (inv.GInvoiceID() != n.InvoiceID)
                                continue;

                            if (inv.GInt("ClmID") != n.ClmID)
                                continue;

                            if (inv.GBillTo() != n.BillToID)
                                continue;

                            // A matching invoice row with any child rows (the band DefReport reads
                            // deficiency text from) counts as existing, and that candidate is not
                            // added.
                            if (inv.ChildBands[0].Rows.Count == 0)
                                continue;

                            // existing sample found

                            sampleExists = true;
                            break;
                        }
                    }
                    else
                    {
                        // Visits

                        foreach (UltraGridRow inv in ChargeGrid.Rows)
                        {
                            if (inv.GInvoiceID() != n.InvoiceID)
                                continue;

                            if (inv.GInt("ClmID") != n.ClmID)
                                continue;

                            if (inv.GBillTo() != n.BillToID)
                                continue;

                            // In visit layout the matching visit counts as existing when any of
                            // its charge rows has child rows.
                            foreach (UltraGridRow chgRow in inv.ChildBands[0].Rows)
                            {
                                if (chgRow.ChildBands[0].Rows.Count == 0)
                                    continue;

                                // existing sample found
                                sampleExists = true;
                                break; // chgRow
                            }
                        }
                    }
                }

                if (!sampleExists)
                {
                    AddClmToList(Clms, new Clm(n.InvoiceID, n.ClmID, n.BillToID));
                }
            }

            // The message depends on whether a single charge or a full run was asked for; the
            // cursor is reset because no worker will do it.
            if (Clms.Count == 0)
            {
                if (ChargeID == 0)
                    DisplayMsg("There were no charges that could create claims.");
                else
                    DisplayMsg("The charges could not be made into a claim.");

                this.ShowDefaultCursor();
                return;
            }

            StatusBar1.Visible = true;
            // The progress maximum is the number of claims, and ClmIdx starts at 0 for
            // RunCreateClaims.
            StatusBar1.Panels["prog"].ProgressBarInfo.Maximum = Clms.Count;
            StatusBar1.Panels["prog"].ProgressBarInfo.Value = 0;
            ClmIdx = 0;

            // before creating new claims and for now only for those that are "new",
            // we must create a BillingMaster

            EdiSetupID = ChargeTypeGrid.ActiveRow.GInt( "EDISetupID");
            // A returned id of 0 is treated as failure: the method returns before disabling
            // controls or starting the worker.
            BillMasterID = BillingHelpers.CreateBillMaster(ChargeTypeGrid.ActiveRow.GEntityID(), ChargeTypeGrid.ActiveRow.GBillTypeID(), EdiSetupID);
            if (BillMasterID == 0)
            {
                this.ShowDefaultCursor();
                return;
            }

            // Controls stay disabled until RunCreateClaimsComplete finishes the last claim or hits
            // an error.
            DisableMyControls();
            State = BillState.Claims;
            Bgw.RunWorkerAsync();
        }

        /// <summary>
        /// Resets the bill master's processing and ready flags, queues EDI processing for this
        /// location, and reloads either the bill list or the history list (FromHistory chooses
        /// which). On success it sets the Wait fields and starts Bgw in the Waiting state; on
        /// failure it shows the returned reason. Exceptions are shown rather than rethrown.
        /// </summary>
        private void RunEDI(int BillMasterID, int EdiSetupID, bool FromHistory = false)
        {
            try
            {
                Success success;

                using (BillingBp bp = new BillingBp(TheUser.ConnectionString))
                {
                    // clear previous process status in case all claims from
                    // the bill master were not processed.
                    bp.UpdateBillMasterProcessing(BillMasterID, false);
                    // Ready is set to true before queueing, so RunWaiting only sees a finished
                    // state once something clears both Ready and Processing.
                    bp.UpdateBillMasterReady(BillMasterID, true);
                    
                    success = bp.QueueEdiProcessing(MyLoc.ID, BillMasterID);
                }

                // The list reloads before the result is checked, so it is refreshed whether
                // queueing succeeded or failed.
                if (!FromHistory)
                    LoadBillList();
                else
                    LoadHistoryList();

                if (!success.Value)
                {
                    DisplayMsg($"Your EDI Processing request failed.  Please contact support.\r\n\r\n{success.Reason}");
                }
                else
                {
                    WaitBillMasterID = BillMasterID;
                    // RunWaiting sets WaitComplete to true when the bill master finishes; it stays
                    // false if polling ends for another reason.
                    WaitComplete = false;
                    AfterWaitSaveFile = false;

                    DisableMyControls();

                    // The EDI setup's Protocol decides what the wait is for: with EMAIL the file
                    // is saved automatically after the wait, and with other protocols the user is
                    // told to allow time.
                    var h = MyLoc.GetEdiHouse(EdiSetupID);

                    // email delivery comes back immediately, so go
                    // ahead and run the wait now.
                    if (h.Protocol == "EMAIL")
                    {
                        AfterWaitSaveFile = true; // so it saves to file when process has completed
                    }
                    else
                    {
                        DisplayMsg("Your EDI Processing request has been submitted.  Please allow a few minutes for the process to complete.");
                    }

                    SetStatus("Waiting on EDI Processing ...");
                    State = BillState.Waiting;
                    Bgw.RunWorkerAsync();
                }
            }
            catch (Exception exp)
            {
                DisplayEx("RunEDI", exp.Message);
            }
        }

        /// <summary>
        /// Creates the claim at ClmIdx and stores the new ClaimID back into that Clms entry.
        /// BillToID is cast to int for CreateClaim. Errors are not thrown; they go into
        /// CreateClaimError with the InvoiceID prefixed, for RunCreateClaimsComplete to act on.
        /// </summary>
        private void RunCreateClaims()
        {
            // Cleared first so an earlier error cannot stop a later step.
            CreateClaimError = "";

            try
            {
                SetStatusBarStatus("Creating Claims");
                SetStatusBarProg(ClmIdx + 1);

                var clm = Clms[ClmIdx];

                using (ClaimBp clmBp = new ClaimBp(TheUser.ConnectionString))
                {
                    Clms[ClmIdx].ClaimID = clmBp.CreateClaim(clm.InvoiceID, clm.ClmID, (int)clm.BillToID, BillTypeID, BillMasterID, TheUser.UserLogin);
                }
            }
            catch (Exception exp)
            {
                CreateClaimError = $"InvoiceID = {Clms[ClmIdx].InvoiceID}\r\n{exp.Message}";
            }
        }

        /// <summary>
        /// Drives the one-claim-per-worker-run loop. An error ends the whole run: state goes to
        /// Idle, the bill master id is cleared and controls come back, and any claims after ClmIdx
        /// are not created. Otherwise it moves to the next index or finishes. For example, with 3
        /// claims ClmIdx goes 0 to 1 to 2, and at 2 (equal to Count-1) the lists are reloaded.
        /// </summary>
        private void RunCreateClaimsComplete()
        {
            if (CreateClaimError.Length > 0)
            {
                DisplayEx("CreateClaim", CreateClaimError);
                State = BillState.Idle;
                BillMasterID = 0;
                StatusBar1.Visible = false;
                EnableMyControls();
                return;
            }

            try
            {
                // More claims remain while ClmIdx is below the last index, so the worker is
                // started again for the next one.
                if (ClmIdx < Clms.Count - 1)
                {
                    // continue creating claims

                    ClmIdx++;
                    Bgw.RunWorkerAsync();
                }
                else
                {
                    // finished creating claims

                    ClmIdx = 0;
                    // Both lists are reloaded only after the final claim, not after each one.
                    LoadList();
                    LoadBillList();
                    BillMasterID = 0;

                    StatusBar1.Visible = false;

                    EnableMyControls();
                }
            }
            catch (Exception exp)
            {
                DisplayEx("RunCreateClaimsComplete", exp.Message);
            }
        }


        /// <summary>
        /// Polls every five seconds. The wait ends on any of these: CloseRequested, the bill master
        /// having neither Ready nor Processing, the EDI test log being null or Complete, neither
        /// wait id being set, or any exception. WaitBillMasterID is checked before WaitEdiLogID, so
        /// it wins when both are set. An exception ends the wait with WaitComplete unchanged, so
        /// RunWaitingComplete then skips saving files.
        /// </summary>
        private void RunWaiting()
        {
            while (true)
            {
                // Checked at the start of each pass, so a close request is seen within one sleep
                // interval.
                if (CloseRequested)
                    break;
                
                Thread.Sleep(5000);

                try
                {
                    if (WaitBillMasterID > 0)
                    {
                        using (BillingBp bp = new BillingBp(TheUser.ConnectionString))
                        {
                            var b = bp.GetBillMaster(WaitBillMasterID);
                            if (!b.Ready && !b.Processing)
                            {
                                WaitComplete = true;
                                break;
                            }
                        }
                    }
                    else if (WaitEdiLogID > 0)
                    {
                        using (CommonBp cb = new CommonBp(TheUser.ConnectionString))
                        {
                            EdiTest = cb.GetEdiTestLog(WaitEdiLogID);
                            // A missing log counts as finished, so SaveEdiTestFile still runs
                            // afterwards.
                            if (EdiTest == null)
                            {
                                WaitComplete = true;
                                break;
                            }

                            if (EdiTest.Complete)
                            {
                                WaitComplete = true;
                                break;
                            }
                            else if (EdiTest.Server.Length > 0)
                            {
                                SetStatus("Waiting on EDI Test File (processing) ...");
                            }
                        }
                    }
                    else
                    {
                        break; // shouldn't happen
                    }
                }
                catch (Exception)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Saves the EDI file only when a bill master wait finished and AfterWaitSaveFile was set,
        /// and saves the test file when a test-log wait finished. Then it either closes the parent
        /// form or reloads the lists and re-enables controls. Both wait ids are cleared on each
        /// path so the next wait starts fresh.
        /// </summary>
        private void RunWaitingComplete()
        {
            if (WaitBillMasterID > 0 && WaitComplete && AfterWaitSaveFile)
            {
                // just go ahead and save the file automatically
                SaveEdiFile(WaitBillMasterID);
            }

            if (WaitEdiLogID > 0 && WaitComplete)
            {
                SaveEdiTestFile();
            }

            // On the close path, controls are not re-enabled and the lists are not reloaded, since
            // the form is closing.
            if (CloseRequested)
            {
                WaitBillMasterID = 0;
                WaitEdiLogID = 0;
                ParentForm.Close();
            }
            else
            {
                if (WaitBillMasterID > 0)
                {
                    LoadBillList();
                    LoadHistoryList();
                }
                
                WaitBillMasterID = 0;
                WaitEdiLogID = 0;
                WaitComplete = true;

                EnableMyControls();
                SetStatus("");
            }
        }
        #endregion

        #region private popup functions

        /// <summary>
        /// Each popup builder calls this first, so the previous menu is disposed and only the new
        /// menu is subscribed to PopupMenu_ToolClick.
        /// </summary>
        private void InitializePopupMenu(string title)
        {
            PopupMenu?.Dispose();
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize(title, Font);
            PopupMenu.ToolClick += PopupMenu_ToolClick;
        }

        /// <summary>
        /// Check Deficiencies is always offered, with "(not required)" appended for non-EDI types.
        /// GetDefCount returns p and fills n through ref. The report button needs p above 0 and the
        /// claims button needs n-p above 0. For example, n=10 and p=3 shows both, while n=3 and p=3
        /// shows only the report.
        /// </summary>
        private void LoadChargeTypeFunc(Control parentCtrl)
        {
            try
            {
                InitializePopupMenu("Billing Functions");
                PopupMenu.SourceKey = ChargeType;

                PopupMenu.AddButton(FledgerChg._24, $"Check Deficiencies{(MyLoc.IsBillingType(BillTypeID, BillingType.EDI) ? "" : " (not required)")}", GetImg(Img._113_CheckBox));
                var n = 0;
                var p = GetDefCount(ref n);
                if (p > 0)
                {
                    PopupMenu.AddButton(FledgerChg._26, "Deficiency Report", GetImg(Img._001_Info));
                }
                if (n - p > 0)
                {
                    PopupMenu.AddButton(FledgerChg._25, "Create Claims", GetImg(Img._070_Note));
                }
                
                PopupMenu.ShowMenu(parentCtrl);
            }
            catch (Exception exp)
            {
                DisplayEx("LoadChargeTypeFunc", exp.Message);
            }
        }

        /// <summary>
        /// Adds one action set for the billing type of the given id, then the delete and batch
        /// report buttons, which every type gets; a type not matched by the switch gets only those
        /// two.
        /// </summary>
        private void LoadClaimTypeFunc(Control parentCtrl, int billTypeID)
        {
            try
            {
                InitializePopupMenu("Billing Functions");
                PopupMenu.SourceKey = ClaimType;

                switch (MyLoc.GetBillingType(billTypeID))
                {
                    case BillingType.HCFAs:
                        PopupMenu.AddButton(FledgerClaim._9, "Print and Bill HCFAs", GetImg(Img._007_Print));
                        break;
                    case BillingType.EDI:
                        PopupMenu.AddButton(FledgerClaim._12, "Send EDI File", GetImg(Img._044_EDI));
                        break;
                    case BillingType.NYWC:
                        PopupMenu.AddButton(FledgerClaim._11, "View NYWC Forms", GetImg(Img._020_Letter));
                        PopupMenu.AddButton(FledgerClaim._10, "Print NYWC Forms", GetImg(Img._007_Print));
                        break;
                }

                PopupMenu.AddButton(FledgerClaim._1, "Delete Claims and Rollback Charges", GetImg(Img._009_Delete));
                PopupMenu.AddButton(FledgerClaim._14, "View Batch Report", GetImg(Img._007_Grid));

                PopupMenu.ShowMenu(parentCtrl);
            }
            catch (Exception exp)
            {
                DisplayEx("LoadClaimTypeFunc", exp.Message);
            }
        }

        /// <summary>
        /// Works like LoadClaimTypeFunc but offers re-run and download actions for billed history,
        /// then rollback and batch report for every type.
        /// </summary>
        private void LoadHistListFunc(Control parentCtrl, int billTypeID)
        {
            try
            {
                InitializePopupMenu("History Functions");
                PopupMenu.SourceKey = HistoryList;

                switch (MyLoc.GetBillingType(billTypeID))
                {
                    case BillingType.HCFAs:
                        PopupMenu.AddButton(FledgerClaim._0, "View HCFAs", GetImg(Img._020_Letter));
                        PopupMenu.AddButton(FledgerClaim._9, "Re-Print HCFAs", GetImg(Img._007_Print));
                        break;
                    case BillingType.EDI:
                        PopupMenu.AddButton(FledgerClaim._12, "Re-Send EDI File", GetImg(Img._044_EDI));
                        PopupMenu.AddButton(FledgerClaim._15, "Download EDI File", Methods.GetAppImage(Fa._104_Download));
                        break;
                    case BillingType.NYWC:
                        PopupMenu.AddButton(FledgerClaim._11, "View NYWC Forms", GetImg(Img._020_Letter));
                        PopupMenu.AddButton(FledgerClaim._10, "Re-Print NYWC Forms", GetImg(Img._007_Print));
                        break;
                }

                PopupMenu.AddButton(FledgerClaim._13, "Rollback Charges", GetImg(Img._081_Back));
                PopupMenu.AddButton(FledgerClaim._14, "View Batch Report", GetImg(Img._007_Grid));

                PopupMenu.ShowMenu(parentCtrl);
            }
            catch (Exception exp)
            {
                DisplayEx("LoadHistListFunc", exp.Message);
            }
        }

        /// <summary>
        /// In the "func" column, band 0 rows are claims and go to LoadBilledClaimFunc, using the
        /// billing type of HistoryListGrid's active row and the DOS as a short date string. Band 1
        /// rows are charges and go to LoadChargeFunc. The AcctNo column opens the patient menu;
        /// other columns do nothing.
        /// </summary>
        private void HandleClaimHistoryToolClick(UltraGridCell cell)
        {
            switch (cell.Column.Key)
            {
                case "func":
                    switch (cell.Row.Band.Index)
                    {
                        case 0:
                            InitializePopupMenu("");
                            TheUser.MainPresenter.LoadBilledClaimFunc(PopupMenu, ClaimHistoryGrid, Font, "hist_clm",
                                cell.Row.GClaimID(), (BillingType)HistoryListGrid.ActiveRow.GBillTypeID(),
                                cell.Row.GCarrierID(), cell.Row.GPatientID(), cell.Row.GDateTime("DOS").ToShortDateString());
                            break;
                        
                        case 1:
                            InitializePopupMenu("");
                            TheUser.MainPresenter.LoadChargeFunc(PopupMenu, ClaimHistoryGrid, "bulk_billing_history", cell.Row.GChargeID(), Font, "bulk_billing_history_charges");
                            break;
                    }
                    break;
                case "AcctNo":
                    TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GPatientID());
                    break;
            }
        }

        /// <summary>
        /// Stores the charge's ids on the menu through SetValue so the click handler can read them
        /// later. Edit, memo and history are always offered. When fromChgTab is true, the hold,
        /// bill-to-patient, claim, review and ledger actions are added as well.
        /// </summary>
        private void LoadChargeFunc(Control parentCtrl, int entityID, int chargeID, DateTime chargeDate, int invoiceID,
                    int patientID, int patientCaseID, int caseTypeID, int carrierID, int statusID, bool fromChgTab)
        {
            try
            {
                InitializePopupMenu("Charge Functions");
                PopupMenu.SourceKey = Charges;

                PopupMenu.SetValue("EntityID", entityID);
                PopupMenu.SetValue("ChargeID", chargeID);
                PopupMenu.SetValue("InvoiceID", invoiceID);
                PopupMenu.SetValue("PatientID", patientID);
                PopupMenu.SetValue("PatientCaseID", patientCaseID);
                PopupMenu.SetValue("CaseTypeID", caseTypeID);
                PopupMenu.SetValue("CarrierID", carrierID);
                PopupMenu.SetValue("ChargeDate", chargeDate);
                PopupMenu.SetValue("StatusID", statusID);
                
                PopupMenu.AddButton(FledgerChg._0, "Edit Charge", GetImg(Img._073_Charge));

                if (fromChgTab)
                {
                    PopupMenu.AddButton(FledgerChg._7, "Place Charge on Hold", Methods.GetAppImage(Fa._178_Pause));
                    PopupMenu.AddButton(FledgerChg._23, "Bill to Patient", GetImg(Img._103_Note));
                    PopupMenu.AddButton(FledgerChg._22, "Create Claim", GetImg(Img._070_Note));

                    // The captions include the case type and carrier codes looked up through
                    // MyLoc, so the menu names the exact case and carrier.
                    PopupMenu.AddButton(FledgerChg._21, $"Charge Review for patient's {MyLoc.GetCaseTypeCode(caseTypeID)} charges", GetImg(Img._065_Grid));
                    PopupMenu.AddButton(FledgerChg._15, $"Go to carrier {MyLoc.GetCarrierCode(carrierID)}", GetImg(Img._075_Carrier));
                    PopupMenu.AddButton(FledgerChg._14, "View in Carrier Ledger", GetImg(Img._075_Carrier));
                    PopupMenu.AddButton(FledgerChg._13, "View in Patient Ledger", GetImg(Img._048_Person));
                }

                PopupMenu.AddButton(FledgerChg._9, "Enter Memo", GetImg(Img._001_Info));
                PopupMenu.AddButton(FledgerChg._10, "View History", GetImg(Img._104_History));

                PopupMenu.ShowMenu(parentCtrl);
            }
            catch (Exception exp)
            {
                DisplayEx("LoadChargeFunc", exp.Message);
            }
        }

        #endregion
    }
}
