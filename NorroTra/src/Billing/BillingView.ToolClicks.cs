/*
 * Builds the billing view's right-click popup menus and carries out whatever the user picks from
 * them and from the toolbars. LoadVisitFunc and LoadClaimFunc fill the shared PopupMenu with a
 * SourceKey and named values, then show it. When the user clicks an item, HandlePopupMenuToolClick
 * routes the item key by that SourceKey to a handler, which reads the same values back with
 * GetValue. Before acting, the charge handlers store the grid's first sorted column and a
 * top-level row index (ChargeGridCurrentRow, chosen by SetCurrentRow). The HCFA print path reports
 * failures through the shared HcfaError field, which the batch-print step checks afterwards.
 */
using Exceptionless;
using Ionic.Zip;
using Infragistics.Documents.Excel;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Modules.Common;
using NorroTra.Modules.Reports;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DateRange = CydeVo.DateRange;


namespace NorroTra.Modules.Billing
{
    public partial class BillingView : UserControl, IBillingView
    {
        /// <summary>
        /// Fills the menu for a visit row and sets SourceKey to Visits, so a click is routed to
        /// VisitToolClick. That handler reads back the values stored here under the keys "InvClm",
        /// "CaseTypeID", "ChargeIDs" and "PatientID". If chgIDs or inv_clm is null, an exception is
        /// thrown while the captions are built and is reported by DisplayEx, so no menu appears.
        /// </summary>
        private void LoadVisitFunc(Control parentCtrl, InvClm inv_clm, int caseTypeID, List<int> chgIDs, int patientID)
        {
            try
            {
                InitializePopupMenu("Visit Functions");
                PopupMenu.SourceKey = Visits;
                // nameof(InvClm) produces the string "InvClm", which is the same literal that
                // VisitToolClick uses to read the value back.
                PopupMenu.SetValue(nameof(InvClm), inv_clm);
                PopupMenu.SetValue("CaseTypeID", caseTypeID);
                PopupMenu.SetValue("ChargeIDs", chgIDs);
                PopupMenu.SetValue("PatientID", patientID);
                // The caption adds an "s" whenever the list is not empty. With Count 0 it reads
                // "Edit Charge", and with Count 1 or 3 it reads "Edit Charges". The hold caption
                // below uses the same test.
                PopupMenu.AddButton(FledgerChg.EditCharge, "Edit Charge" + (chgIDs.Count == 0 ? "" : "s"), GetImg(Img.Invoice_16));
                PopupMenu.AddButton(FledgerChg.ChargeHold, "Place Charge" + (chgIDs.Count == 0 ? "" : "s") + " on Hold", GetImg(Img.None_Folder_Closed_Lock_Closed_16));
                PopupMenu.AddButton(FledgerChg.ChargeBillTo, "Bill to Patient", GetImg(Img.None_Face_Small_Right_16));
                PopupMenu.AddButton(FledgerChg.ChargeClaim, "Create Claim", GetImg(Img.e_Chart_16));
                // The case type and carrier codes in these captions come from MyLoc lookups, so
                // the captions depend on the IDs that were passed in.
                PopupMenu.AddButton(FledgerChg.ChargeReview, "Charge Review for patient's " + MyLoc.GetCaseTypeCode(caseTypeID) + " charges", GetImg(Img.Doc_x_strm_add_16));
                PopupMenu.AddButton(FledgerChg.CarrierForm, "Go to Carrier " + MyLoc.GetCarrierCode(inv_clm.CarrierID), GetImg(Img.Money_Bag_16));
                PopupMenu.AddButton(FledgerChg.CarrierLedger, "View in Carrier Ledger", GetImg(Img.Money_Bag_16));
                PopupMenu.AddButton(FledgerChg.PatientLedger, "View in Patient Ledger", GetImg(Img.People_16));
                PopupMenu.AddButton(FledgerChg.Memo, "Enter Memo", GetImg(Img.Void_16));
                PopupMenu.AddButton(FledgerChg.History, "View History", GetImg(Img.QuickLoad_16));
                // ShowMenu only displays the menu. The user's choice arrives later as a key
                // through HandlePopupMenuToolClick, which runs after this method has returned.
                PopupMenu.ShowMenu(parentCtrl);
            }
            catch (Exception ex)
            {
                DisplayEx(nameof(LoadVisitFunc), ex.Message);
            }
        }

        /// <summary>
        /// Fills the menu for a claim row in the same way as LoadVisitFunc. SourceKey is set to
        /// Claims, so a click is routed to ClaimToolClick. Each value is stored under its
        /// parameter's name ("EntityID", "ClaimID", "CarrierID", "PatientID", "DOS"), and DOS may
        /// be stored as null.
        /// </summary>
        private void LoadClaimFunc(Control ParentCtrl, int EntityID, int ClaimID, int CarrierID, int PatientID, DateTime? DOS)
        {
            try
            {
                InitializePopupMenu("Claim Functions");
                PopupMenu.SourceKey = Claims;
                PopupMenu.SetValue(nameof(EntityID), EntityID);
                PopupMenu.SetValue(nameof(ClaimID), ClaimID);
                PopupMenu.SetValue(nameof(CarrierID), CarrierID);
                PopupMenu.SetValue(nameof(PatientID), PatientID);
                PopupMenu.SetValue(nameof(DOS), DOS);
                PopupMenu.AddButton(FledgerClaim.ViewHcfa, "View HCFA", GetImg(Img.Print_16));
                PopupMenu.AddButton(FledgerClaim.DeleteClaim, "Delete Claim and Rollback Charges", GetImg(Img.Trash_16));
                PopupMenu.AddButton(FledgerClaim.PatientLedger, "View in Patient Ledger", GetImg(Img.People_16));
                PopupMenu.AddButton(FledgerClaim.CarrierForm, "Go to carrier " + MyLoc.GetCarrierCode(CarrierID), GetImg(Img.Money_Bag_16));
                PopupMenu.AddButton(FledgerClaim.ClaimHistory, "View Claim History", GetImg(Img.QuickLoad_16));
                PopupMenu.AddButton(FledgerClaim.EditBox22, "Edit Box 22", GetImg(Img.Grid_16));
                PopupMenu.AddButton(FledgerClaim.Memo, "Enter Claim Memo", GetImg(Img.Void_16));
                PopupMenu.AddButton(FledgerClaim.EDITest, "Create EDI Test File", Methods.GetAppImage(Fa._999));
                PopupMenu.ShowMenu(ParentCtrl);
            }
            catch (Exception ex)
            {
                DisplayEx(nameof(LoadClaimFunc), ex.Message);
            }
        }

        /// <summary>
        /// Prints a single claim by wrapping its ID in a one-element list and passing it to the
        /// list overload.
        /// </summary>
        private void LoadHcfaReport(string title, int claimId)
        {
            LoadHcfaReport(title, new List<int> { claimId });
        }

        /// <summary>
        /// Runs the HCFA report for the given claims and shows any collected problem text.
        /// HcfaError is cleared first, so a non-empty value afterwards belongs to this run. An
        /// exception is logged rather than shown, and its message is put into HcfaError instead.
        /// That lets a caller such as SendBatchToPrint test HcfaError.Length to decide whether to
        /// go on.
        /// </summary>
        private void LoadHcfaReport(string title, List<int> claimIds)
        {
            try
            {
                HcfaError = "";
                using (HcfaReport rpt = new HcfaReport())
                {
                    // The event handlers are attached before Initialize and Start, so status and
                    // error events raised during the run reach this view.
                    rpt.OnHasStatus += HcfaReport_OnHasStatus;
                    rpt.OnHasError += HcfaReport_OnHasError;
                    rpt.Initialize(title, claimIds);
                    rpt.Start();
                    // HcfaError is read only after Start has returned. Whatever the run has put
                    // there by then is shown once, as a single message.
                    if (HcfaError.Length > 0)
                    {
                        DisplayMsg(HcfaError, "HCFA Problem");
                    }
                    // The handlers are detached before the using block disposes the report. If an
                    // exception is thrown earlier, these lines are skipped, but the report is
                    // still disposed.
                    rpt.OnHasStatus -= HcfaReport_OnHasStatus;
                    rpt.OnHasError -= HcfaReport_OnHasError;
                }
            }
            catch (Exception ex)
            {
                LogError(nameof(LoadHcfaReport), ex);
                // Because the message is stored here, HcfaError is non-empty after a failed run.
                // That makes the caller's HcfaError.Length == 0 check fail, so the batch is not
                // marked as billed.
                HcfaError = ex.Message;
            }
        }

        /// <summary>
        /// Works out which top-level ChargeGrid row index to store in ChargeGridCurrentRow. A child
        /// (charge) row maps to its parent's index. When UsePrevRow is set, a neighbour is taken
        /// instead: the previous row if there is one, otherwise the next. For example, with the
        /// active top-level row at index 3 the result is 2. At index 0 of 5 rows the result is 1.
        /// At index 0 of a single row nothing is assigned.
        /// </summary>
        private void SetCurrentRow()
        {
            // When there is no active row, the stored index keeps its earlier value.
            if (ChargeGrid.ActiveRow == null)
            {
                return;
            }

            if (ChargeGrid.ActiveRow.ParentRow == null)
            {
                if (!UsePrevRow)
                {
                    ChargeGridCurrentRow = ChargeGrid.ActiveRow.Index;
                }
                else if (ChargeGrid.ActiveRow.Index > 0)
                {
                    ChargeGridCurrentRow = ChargeGrid.Rows[ChargeGrid.ActiveRow.Index - 1].Index;
                }
                else if (ChargeGrid.ActiveRow.Index < ChargeGrid.Rows.Count - 1)
                {
                    ChargeGridCurrentRow = ChargeGrid.Rows[ChargeGrid.ActiveRow.Index + 1].Index;
                }
            }
            else
            {
                // A child row is active, so the same previous/next choice is made using its parent
                // row's position among the top-level rows.
                if (!UsePrevRow)
                {
                    ChargeGridCurrentRow = ChargeGrid.ActiveRow.ParentRow.Index;
                }
                else if (ChargeGrid.ActiveRow.ParentRow.Index > 0)
                {
                    ChargeGridCurrentRow = ChargeGrid.Rows[ChargeGrid.ActiveRow.ParentRow.Index - 1].Index;
                }
                else if (ChargeGrid.ActiveRow.ParentRow.Index < ChargeGrid.Rows.Count - 1)
                {
                    ChargeGridCurrentRow = ChargeGrid.Rows[ChargeGrid.ActiveRow.ParentRow.Index + 1].Index;
                }
            }
        }

        /// <summary>
        /// Handles the main toolbar. ActiveRow?.Update() first commits any pending edit in the
        /// active grid row, so that each action below works on the committed values. Keys that
        /// match no case do nothing.
        /// </summary>
        private void HandleMainToolClick(string key)
        {
            ChargeGrid.ActiveRow?.Update();
            switch (key)
            {
                case "exit":
                    ParentForm.Close();
                    break;

                case "refresh":
                    RefreshList();
                    break;

                case "def":
                    // This button works as start/stop. While State is Def, a click only sets
                    // StopDef. Otherwise the flag is cleared before CheckDef starts, so a stop
                    // request left over from an earlier run does not carry over.
                    if (State == BillState.Def)
                    {
                        StopDef = true;
                    }
                    else
                    {
                        StopDef = false;
                        CheckDef();
                    }
                    break;

                case "def_rep":
                    DefReport();
                    break;

                case "create_claims":
                    // Called here with 0. The single-charge and single-visit menu items instead
                    // pass a real ChargeID to RunClaims.
                    RunClaims(0);
                    break;

                case "on_hold":
                    // The criteria are serialised to JSON, wrapped in a UserView and handed to the
                    // main presenter, which opens the report options under the title "Insurance
                    // Charges on Hold".
                    var cri = new List<RepCriteria>
                    {
                        new RepCriteria("BillToID", true, true, false, false, "1"),
                        new RepCriteria("StatusID", true, true, false, false, "5"),
                        new RepCriteria("Hold", true, true, false, false, "True"),
                        new RepCriteria("Balance", true, true, false, false, ">|0.00")
                    };
                    var v = new UserView(1, JsonHelpers.ToJson(cri), true);
                    TheUser.MainPresenter.LoadReportOptions(0, 0, v, 0, true, true, "Insurance Charges on Hold");
                    break;
            }
        }

        /// <summary>
        /// Handles the visit/charge view toggle, the claim-selection toggle and expand/collapse.
        /// Each toggle caption names the view or mode the next click will switch to, not the
        /// current one.
        /// </summary>
        private void HandleVisitToolClick(string key)
        {
            switch (key)
            {
                case "visits":
                    if (VisitButton.Checked)
                    {
                        VisitButton.SharedProps.Caption = "Show Charge &View";
                    }
                    else
                    {
                        VisitButton.SharedProps.Caption = "Show Visit &View";
                    }
                    // The checked state is saved as a user-facility setting under the key
                    // "BulkBillingVisitView", stored as the text of a bool ("True" or "False").
                    TheUser.UpdateUserFacilitySetting("BulkBillingVisitView", VisitButton.Checked.ToString());
                    var row = ChargeTypeGrid.ActiveRow;
                    if (row != null)
                    {
                        // Clearing def_checked on the active charge type row means the next Create
                        // Claim from a popup menu runs its own deficiency check again. Both
                        // ChargeToolClick and VisitToolClick test this flag before skipping that
                        // check.
                        row.SetGridRowValue("def_checked", false);
                    }
                    // The controls are disabled around LoadCharges, so the user cannot act on the
                    // grid while it is being rebuilt for the new view.
                    DisableMyControls();
                    LoadCharges();
                    EnableMyControls();
                    break;

                case "select":
                    if (SelectButton.Checked)
                    {
                        SelectButton.SharedProps.Caption = "All Claims";
                    }
                    else
                    {
                        SelectButton.SharedProps.Caption = "Select Claims";
                    }
                    // The "select" column in band 0 is shown only while the Select button is
                    // checked.
                    ChargeGrid.DisplayLayout.Bands[0].SetColHidden(!SelectButton.Checked, new string[] { "select" });
                    break;

                case "expand_all":
                    ExpandAll();
                    break;

                case "collapse_all":
                    CollapseAll();
                    break;
            }
        }

        /// <summary>
        /// Dispatches a popup item click according to the SourceKey set when the menu was built.
        /// Some sources are handled here; others are passed to the main presenter, and the list is
        /// refreshed only when the presenter returns true. Source keys that match no case are
        /// ignored. Exceptions are logged with the key appended, but they are not shown to the
        /// user.
        /// </summary>
        private void HandlePopupMenuToolClick(string key)
        {
            try
            {
                switch (PopupMenu.SourceKey)
                {
                    case ChargeType:
                        ChargeTypeToolClick(key);
                        break;

                    case Charges:
                        ChargeToolClick(key);
                        break;

                    case Visits:
                        VisitToolClick(key);
                        break;

                    case ClaimType:
                        ClaimTypeToolClick(key);
                        break;

                    case Claims:
                        ClaimToolClick(key);
                        break;

                    case HistoryList:
                        HistListToolClick(key);
                        break;

                    case HistoryClaims:
                        if (TheUser.MainPresenter.BilledClaimFuncHandler(PopupMenu, key))
                        {
                            RefreshList();
                        }
                        break;

                    case "bulk_billing_claim_charges":
                    case "bulk_billing_history_charges":
                        if (TheUser.MainPresenter.ChargeFuncHandler(PopupMenu, key, "", ParentForm, this))
                        {
                            RefreshList();
                        }
                        break;

                    case "hist_clm":
                        if (TheUser.MainPresenter.BilledClaimFuncHandler(PopupMenu, key))
                        {
                            RefreshList();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(nameof(HandlePopupMenuToolClick) + "." + key, ex);
            }
        }

        /// <summary>
        /// Every handler called from HandlePopupMenuToolClick receives the key as a numeric string
        /// and casts it to its enum. A non-numeric key makes Convert.ToInt32 throw, and that
        /// exception reaches the caller's logging catch.
        /// </summary>
        private void ChargeTypeToolClick(string key)
        {
            var tag = (FledgerChg)Convert.ToInt32(key);
            switch (tag)
            {
                case FledgerChg.CheckDef: //Check Deficiencies
                    CheckDef();
                    break;

                case FledgerChg.CreateClaims: //Create Claims
                    try
                    {
                        RunClaims(0);
                    }
                    catch (Exception ex)
                    {
                        // nameof(ChargeType) gives the label "ChargeType", which prefixes the key
                        // in the error shown to the user.
                        DisplayEx(nameof(ChargeType) + "." + key, ex.Message);
                    }
                    break;

                case FledgerChg.DefReport: //Deficiency Report
                    DefReport();
                    break;
            }
        }

        /// <summary>
        /// Handles items from the single-charge menu, reading charge values from PopupMenu. Before
        /// the action runs, it stores band 0's first sorted column with its sort indicator, sets
        /// UsePrevRow and calls SetCurrentRow to record a row index.
        /// </summary>
        private void ChargeToolClick(string key)
        {
            var m = PopupMenu;
            if (ChargeGrid.DisplayLayout.Bands[0].SortedColumns.Count > 0)
            {
                ChargeGridSortCol = ChargeGrid.DisplayLayout.Bands[0].SortedColumns[0].Key;
                ChargeGridSortInd = ChargeGrid.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator;
            }
            // UsePrevRow is set only for a hold. In charge view it is always true. In visit view
            // it is true only when the active row is a child whose parent has exactly one child
            // band holding exactly one row, for example holding the only charge of a visit.
            if (Convert.ToInt32(key) == (int)FledgerChg.ChargeHold)
            {
                if (VisitButton.Checked)
                {
                    if (ChargeGrid.ActiveRow.ParentRow != null && ChargeGrid.ActiveRow.ParentRow.ChildBands.Count == 1)
                    {
                        UsePrevRow = (ChargeGrid.ActiveRow.ParentRow.ChildBands[0].Rows.Count == 1);
                    }
                    else
                    {
                        UsePrevRow = false;
                    }
                }
                else
                {
                    UsePrevRow = true;
                }
            }
            else
            {
                UsePrevRow = false;
            }
            SetCurrentRow();

            var tag = (FledgerChg)Convert.ToInt32(key);
            switch (tag)
            {
                case FledgerChg.EditCharge: //Edit Charge
                    TheUser.MainPresenter.LoadInvForm(Convert.ToInt32(m.GetValue("InvoiceID")), Convert.ToInt32(m.GetValue("ChargeID")), false);
                    break;

                case FledgerChg.ChargeHold: //Hold Charge
                    try
                    {
                        if (!GetYesNo("Are you sure you want to put Charge #" + m.GetValue("ChargeID") + " on hold?"))
                        {
                            return;
                        }
                        // The hold is saved with the user login and a fixed note. The grid is then
                        // updated in place rather than reloaded: the first top-level row with the
                        // same ChargeID is deleted with Delete(false), which skips the grid's
                        // confirmation prompt.
                        using (var cb = new ChargeBp(TheUser.ConnectionString))
                        {
                            cb.UpdateChargeHold(Convert.ToInt32(m.GetValue("ChargeID")), true
                                , TheUser.UserLogin, "Placed on hold in Bulk Billing");
                        }
                        foreach (UltraGridRow r1 in ChargeGrid.Rows)
                        {
                            if (r1.GChargeID() == Convert.ToInt32(m.GetValue("ChargeID")))
                            {
                                r1.Delete(false);
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        DisplayEx("ChargeHold", ex.Message);
                    }
                    break;

                case FledgerChg.ChargeBillTo://Change Bill To
                    try
                    {
                        if (!GetYesNo("Are you sure you want to change the Bill To for Charge #" + m.GetValue("ChargeID") + " to Patient?"))
                        {
                            return;
                        }
                        // Unlike a hold, the bill-to change is followed by a full LoadList, so the
                        // grid is rebuilt from the data source.
                        using (var cb = new ChargeBp(TheUser.ConnectionString))
                        {
                            cb.UpdateChargeBillToID(Convert.ToInt32(m.GetValue("ChargeID")), (int)BillTo.Patient);
                        }
                        LoadList();
                    }
                    catch (Exception ex)
                    {
                        DisplayEx("BillingView:ChargeBillTo", ex.Message);
                    }
                    break;

                case FledgerChg.ChargeClaim://Create Single Claim
                    // The deficiency check runs only when the active charge type row's def_checked
                    // is false; otherwise the claim is created straight away. Every matching row
                    // in the patient's case has its old marks cleared and then re-marked from
                    // CheckCharge. For example, if three rows are checked and one returns two
                    // deficiencies, that row gets two marks and no claim is created.
                    var hasDeficiency = false;
                    if (!Convert.ToBoolean(ChargeTypeGrid.ActiveRow.GBool("def_checked")))
                    {
                        SetStatusBarStatus("Checking Deficiencies");
                        foreach (UltraGridRow r1 in ChargeGrid.Rows)
                        {
                            if (ListIsType(r1) && r1.GPatientCaseID() == Convert.ToInt32(m.GetValue("PatientCaseID")))
                            {
                                ClearRowDef(r1);
                                List<string> defs = CheckCharge(r1.GChargeID());
                                if (defs.Count > 0)
                                {
                                    foreach (string s in defs)
                                    {
                                        SetRowDef(r1, s);
                                    }
                                    hasDeficiency = true;
                                }
                            }
                        }
                    }
                    // The status bar text is cleared on both paths, including when no check was
                    // run.
                    SetStatusBarStatus("");
                    if (!hasDeficiency)
                    {
                        // State is set to Claims before RunClaims is given this ChargeID.
                        State = BillState.Claims;
                        RunClaims(Convert.ToInt32(m.GetValue("ChargeID")));
                    }
                    else
                    {
                        DisplayMsg("There are deficiencies for this patient.  The claim cannot be created.");
                    }
                    break;

                case FledgerChg.ChargeReview://Charge Review
                    try
                    {
                        // Opens charge review over all dates for the patient and case type stored
                        // with the menu. Failures are shown to the user instead of reaching the
                        // dispatcher's log.
                        TheUser.MainPresenter.LoadChargeReview(DateRangeValue.All_Dates, "12", "", 0, Convert.ToInt32(m.GetValue("PatientID")), Convert.ToInt32(m.GetValue("CaseTypeID")), true);
                    }
                    catch (Exception ex)
                    {
                        DisplayEx("LoadChargeReview", ex.Message);
                    }
                    break;

                case FledgerChg.CarrierForm://Load Carrier
                    var loadCarrierArgs = new LoadCarrierFormEventArgs(Convert.ToInt32(m.GetValue("CarrierID")));
                    TheUser.MainPresenter.LoadCarrierForm(loadCarrierArgs);
                    break;

                case FledgerChg.CarrierLedger://View in Carrier Ledger
                    // ChargeDate is cast directly to DateRange. If any other type was stored under
                    // that key, the cast throws, and HandlePopupMenuToolClick logs the exception.
                    var loadClArgs = new LoadCarrierFormEventArgs()
                    {
                        CarrierID = Convert.ToInt32(m.GetValue("CarrierID"))
                        ,
                        ChargeDateRange = (DateRange)m.GetValue("ChargeDate")
                        ,
                        ChargeID = Convert.ToInt32(m.GetValue("ChargeID"))
                        ,
                        SelectTab = CarrierTab.CarrierLedger
                    };
                    TheUser.MainPresenter.LoadCarrierForm(loadClArgs);
                    break;

                case FledgerChg.PatientLedger://View in Patient Ledger
                    DateTime? dt = null;
                    // In this case ChargeDate is read through its string form instead. An empty
                    // string leaves dt null. Any other text is parsed with Convert.ToDateTime
                    // using the current culture.
                    var ts = m.GetValue("ChargeDate").ToString();
                    if (ts.Length > 0)
                    {
                        dt = Convert.ToDateTime(ts);
                    }
                    TheUser.MainPresenter.PfLedger(Convert.ToInt32(m.GetValue("PatientID")), dt, Convert.ToInt32(m.GetValue("ChargeID")));
                    break;

                case FledgerChg.Memo:
                    Methods.ChargeMemo(Convert.ToInt32(m.GetValue("ChargeID")));
                    break;

                case FledgerChg.History:
                    Helpers.ViewChargeHistory(Convert.ToInt32(m.GetValue("PatientID")), Convert.ToInt32(m.GetValue("ChargeID")), null);
                    break;
            }
        }

        /// <summary>
        /// Handles items from the visit menu and acts on the whole list of charge IDs stored by
        /// LoadVisitFunc. As in ChargeToolClick, the sort column and a row index are stored first,
        /// but here UsePrevRow is true exactly when the item is a hold. The casts of "InvClm" and
        /// "ChargeIDs" throw if the menu was filled by anything other than LoadVisitFunc.
        /// </summary>
        private void VisitToolClick(string key)
        {
            var m = PopupMenu;
            if (ChargeGrid.DisplayLayout.Bands[0].SortedColumns.Count > 0)
            {
                ChargeGridSortCol = ChargeGrid.DisplayLayout.Bands[0].SortedColumns[0].Key;
                ChargeGridSortInd = ChargeGrid.DisplayLayout.Bands[0].SortedColumns[0].SortIndicator;
            }
            UsePrevRow = (Convert.ToInt32(key) == (int)FledgerChg.ChargeHold);
            SetCurrentRow();

            var invClm = (InvClm)m.GetValue("InvClm");
            var chgIDs = (List<int>)m.GetValue("ChargeIDs");
            var tag = (FledgerChg)Convert.ToInt32(key);
            switch (tag)
            {
                case FledgerChg.EditCharge: //Edit Charge
                    // Passes 0 as the charge, unlike ChargeToolClick, which opens the invoice form
                    // at the selected ChargeID.
                    TheUser.MainPresenter.LoadInvForm(invClm.InvoiceID, 0, false);
                    break;

                case FledgerChg.ChargeHold: //Hold Charges
                    try
                    {
                        if (!GetYesNo("Are you sure you want to put " + (chgIDs.Count == 1 ? "this charge" : "these charges") + " on hold?"))
                        {
                            return;
                        }
                        using (var cb = new ChargeBp(TheUser.ConnectionString))
                        {
                            // All the visit's charges are placed on hold in one call, which
                            // receives a copy of the ID list.
                            cb.UpdateChargeListHold(chgIDs.ToList(), true, TheUser.UserLogin, "Placed on hold in Bulk Billing");
                        }
                        // Both row collections are copied to lists before the loops, because rows
                        // are deleted while they are being looped over. Matching child rows are
                        // removed, then any parent left with no children is removed. For example,
                        // a visit with charges 10 and 11 and chgIDs {10, 11} loses both rows and
                        // then the visit row; with a third charge 12 the visit row stays.
                        foreach (UltraGridRow r1 in ChargeGrid.Rows.Cast<UltraGridRow>().ToList())
                        {
                            foreach (UltraGridRow r2 in r1.ChildBands[0].Rows.Cast<UltraGridRow>().ToList())
                            {
                                if (chgIDs.Contains(r2.GChargeID()))
                                {
                                    r2.Delete(false);
                                }
                            }
                            if (r1.ChildBands[0].Rows.Count == 0)
                            {
                                r1.Delete(false);
                            }
                        }
                    } catch (Exception ex)
                    {
                        DisplayEx(m.SourceKey + "." + key, ex.Message);
                    }
                    break;

                case FledgerChg.ChargeBillTo://Change Bill To
                    try
                    {
                        if (!GetYesNo("Are you sure you want to change the Bill To for " + (chgIDs.Count == 1 ? "this charge" : "these charges") + " to Patient?"))
                        {
                            return;
                        }
                        using (var cb = new ChargeBp(TheUser.ConnectionString))
                        {
                            cb.UpdateChargeListBillToID(chgIDs, (int)BillTo.Patient);
                        }
                        LoadList();
                    }
                    catch (Exception ex)
                    {
                        DisplayEx(m.SourceKey + "." + key, ex.Message);
                    }
                    break;

                // Same deficiency check as in ChargeToolClick, but limited to top-level rows that
                // IsInvClm matches for this visit. For each such row, the colour is reset to white
                // and all child marks are cleared first, and only then is each child charge
                // checked and re-marked.
                case FledgerChg.ChargeClaim://Create Visit Claim
                    var hasDeficiency = false;
                    if (!Convert.ToBoolean(ChargeTypeGrid.ActiveRow.GBool("def_checked")))
                    {
                        SetStatusBarStatus("Checking Deficiencies");
                        foreach (UltraGridRow r1 in ChargeGrid.Rows)
                        {
                            if (IsInvClm(r1, invClm))
                            {
                                r1.SetRowColor(Color.White);
                                foreach (UltraGridRow r2 in r1.ChildBands[0].Rows)
                                {
                                    ClearRowDef(r2);
                                }
                                foreach (UltraGridRow r2 in r1.ChildBands[0].Rows)
                                {
                                    List<string> defs = CheckCharge(r2.GChargeID());
                                    if (defs.Count > 0)
                                    {
                                        foreach (string s in defs)
                                        {
                                            SetRowDef(r2, s);
                                        }
                                        hasDeficiency = true;
                                    }
                                }
                            }
                        }
                    }
                    SetStatusBarStatus("");
                    if (!hasDeficiency)
                    {
                        try
                        {
                            State = BillState.Claims;
                            // Only the first charge ID is passed to RunClaims. An empty list
                            // throws here, and the error is shown by the catch below.
                            RunClaims(chgIDs[0]);
                        }
                        catch (Exception ex)
                        {
                            DisplayEx(m.SourceKey + "." + key, ex.Message);
                        }
                    }
                    else
                    {
                        DisplayMsg("There are deficiencies for this patient.  The claim cannot be created.");
                    }
                    break;

                case FledgerChg.ChargeReview://Charge Review
                    try
                    {
                        TheUser.MainPresenter.LoadChargeReview(DateRangeValue.All_Dates, "12", "", 0, Convert.ToInt32(m.GetValue("PatientID")), Convert.ToInt32(m.GetValue("CaseTypeID")), true);
                    }
                    catch (Exception ex)
                    {
                        DisplayEx("BillingView:" + m.SourceKey + ":" + key, ex.Message);
                    }
                    break;

                case FledgerChg.CarrierForm://Load Carrier
                    // Opens the carrier by ID through LoadCarrier, taking the ID from InvClm
                    // rather than from a stored "CarrierID" value.
                    TheUser.MainPresenter.LoadCarrier(invClm.CarrierID);
                    break;

                case FledgerChg.CarrierLedger://View in Carrier Ledger
                    // Unlike ChargeToolClick, no ChargeDateRange is set, and only the visit's
                    // first charge ID is passed.
                    var loadClArgs = new LoadCarrierFormEventArgs()
                    {
                        CarrierID = invClm.CarrierID
                        ,
                        ChargeID = chgIDs[0]
                        ,
                        SelectTab = CarrierTab.CarrierLedger
                    };
                    TheUser.MainPresenter.LoadCarrierForm(loadClArgs);
                    break;

                case FledgerChg.PatientLedger://View in Patient Ledger
                    // No date is passed, so the patient ledger is opened with null for the date
                    // and the visit's first charge ID.
                    TheUser.MainPresenter.PfLedger(Convert.ToInt32(m.GetValue("PatientID")), null, chgIDs[0]);
                    break;

                case FledgerChg.Memo:
                    Methods.ChargeMemo(chgIDs);
                    break;

                case FledgerChg.History:
                    // 0 is passed as the single charge and the whole ID list is given instead, so
                    // the history covers every charge in the visit.
                    Helpers.ViewChargeHistory(Convert.ToInt32(m.GetValue("PatientID")), 0, chgIDs);
                    break;
            }
        }

        /// <summary>
        /// Handles items from the claim batch menu, mostly acting on the active ClaimTypeGrid row's
        /// IDs. The ViewBatchReport case does nothing. Several cases read ClaimTypeGrid.ActiveRow
        /// without checking for null.
        /// </summary>
        private void ClaimTypeToolClick(string key)
        {
            var ids = new List<int>();
            var tag = (FledgerClaim)Convert.ToInt32(key);
            switch (tag)
            {
                case FledgerClaim.ViewSummary:
                    if (ClaimTypeGrid.ActiveRow != null)
                    {
                        ClaimReport(ClaimTypeGrid.ActiveRow.GId(), "New Claims Created");
                    }
                    break;

                case FledgerClaim.SendBatchToPrint:
                    if (ClaimBillGrid.DataSource != null)
                    {
                        foreach (UltraGridRow r1 in ClaimBillGrid.Rows)
                        {
                            // ClaimID is collected from every row currently in ClaimBillGrid, so
                            // everything the grid shows goes into one HCFA run.
                            ids.AddToList(r1.GInt("ClaimID"));
                        }
                        if (ids.Count > 0)
                        {
                            LoadHcfaReport("Printable HCFAs", ids);
                            // Because of short-circuit evaluation, the batch is marked billed only
                            // when printing left HcfaError empty. The list is refreshed only if
                            // UpdateBillMasterBilled also returns true.
                            if (HcfaError.Length == 0 && BillingHelpers.UpdateBillMasterBilled(ClaimTypeGrid.ActiveRow.GBillMasterID()))
                            {
                                RefreshList();
                            }
                        }
                    }
                    break;

                case FledgerClaim.ViewBatchReport:
                    break;

                case FledgerClaim.RunEDI:
                    // An EdiSetupID of 0 stops the run before RunEDI is called, and the user is
                    // shown a message instead.
                    if (ClaimTypeGrid.ActiveRow.GEdiSetupID() == 0)
                    {
                        DisplayMsg("Please verify EDI Setup for the Carrier before continuing.");
                        return;
                    }
                    RunEDI(ClaimTypeGrid.ActiveRow.GBillMasterID(), ClaimTypeGrid.ActiveRow.GEdiSetupID(), false);
                    break;

                case FledgerClaim.DeleteClaim:
                    if (GetYesNo("Are you sure you want to delete all of the claims for this batch and roll back the charges?"))
                    {
                        using (var cb = new ClaimBp(TheUser.ConnectionString))
                        {
                            // ids is replaced by the batch's bill detail list. If that list is
                            // empty, only the bill master is deleted, the list is refreshed and
                            // the method returns without a rollback.
                            ids = cb.GetBillDetailList(ClaimTypeGrid.ActiveRow.GBillMasterID());
                            if (ids.Count == 0)
                            {
                                cb.DeleteBillMaster(ClaimTypeGrid.ActiveRow.GBillMasterID());
                                RefreshList();
                                return;
                            }
                        }
                        // RunRollback is called after the ClaimBp has been disposed, with the
                        // claim IDs it returned and true as the second argument.
                        RunRollback(ids, true);
                    }
                    break;
            }
        }
    }
}
