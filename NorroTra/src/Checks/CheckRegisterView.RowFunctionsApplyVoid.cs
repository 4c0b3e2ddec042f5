/*
 * Implements the check register's row functions, apply, unapply, void and delete actions over a
 * two-level grid of visit rows (band 0) with charge children (band 1) and deeper payment rows.
 * Cell button clicks are routed by band and column to RowFunction or to popup and editing helpers.
 * RowFunction edits charge cells, gathers the rows it touched, and then recalculates totals, new
 * balances and stored charges for them. Apply, unapply, void and delete each open a CheckBp on the
 * user's connection string. Apply reports its outcome through the shared ApplyErr and ApplyMsg
 * fields, and SetStatus shows progress on the status bar from any thread.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Checks {
    public partial class CheckRegisterView : UserControl {

        #region Row Functions

        /// <summary>
        /// runs a row function
        /// </summary>
        /// <param name="sourceKey">enum: source</param>
        /// <param name="key">enum: function</param>
        /// <param name="funcIds">enum: function extra id. ex. Memo needs key.visit</param>
        private void RowFunction(RfSource sourceKey, RfFunc key, List<FuncId> funcIds = null, UIElement element = null) {
            // The placeholder visit has PatientID 0 and today's date and is kept when funcIds has
            // no Visit entry. The auto_distrib branch stops early in that case.
            CydeVo.PatVisit visit = new CydeVo.PatVisit(0, DateTime.Now.Date);
            if (GetId(funcIds, RfuncId.Visit) != null) {
                visit = (CydeVo.PatVisit)GetId(funcIds, RfuncId.Visit);
            }
            // Charge rows changed by the chosen function are collected here. After the switch,
            // each one gets SetNewBal and UpdateCharge.
            List<UltraGridRow> Refresh = new List<UltraGridRow>();
            switch (key) {
                // zero and auto_def run the same loop and differ only in the flag passed to
                // SetChgRowDefaults, which is true for zero. A visit source limits the loop to the
                // matching visit and a charge source to one charge ID. Any other source covers
                // every charge in the grid.
                case RfFunc.zero:
                case RfFunc.auto_def:
                    foreach (UltraGridRow vRow in VisitGrid.Rows) {
                        if (sourceKey != RfSource.visit || IsPatVisit(GVisit(vRow), visit)) {
                            foreach (UltraGridRow cRow in GetChildren(vRow)) {
                                if (sourceKey != RfSource.charge || cRow.GChargeID() == (int)GetId(funcIds, RfuncId.ChargeID)) {
                                    // Charges that already carry a payment ID or adjustment ID
                                    // above zero are skipped, so defaults are applied only to rows
                                    // with neither.
                                    if (cRow.GPmtID() <= 0 && cRow.GAdjID() <= 0) {
                                        SetChgRowDefaults(cRow, key == RfFunc.zero);
                                        Refresh.Add(cRow);
                                    }
                                }
                            }
                        }
                    }
                    break;
                // Copies Allowed, Amount and Adjust from the row found by FindNearestCPT. When no
                // such row exists, the charge is left unchanged and is not queued for refresh.
                case RfFunc.copy:
                    if (sourceKey == RfSource.charge) {
                        UltraGridRow cRow = GetChargeRow((int)GetId(funcIds, RfuncId.ChargeID));
                        UltraGridRow cptRow = FindNearestCPT(cRow);
                        if (cptRow != null) {
                            cRow.SetCellValue("Allowed", cptRow.GAllowed());
                            cRow.SetCellValue("Amount", cptRow.GAmount());
                            cRow.SetCellValue("Adjust", cptRow.GAdjust());
                            Refresh.Add(cRow);
                        }
                    } else if (sourceKey == RfSource.visit) {
                        UltraGridRow pRow = GetVisitRow(visit);
                        foreach (UltraGridRow cRow in GetChildren(pRow)) {
                            UltraGridRow cptRow = FindNearestCPT(cRow);
                            if (cptRow != null) {
                                cRow.SetCellValue("Allowed", cptRow.GAllowed());
                                cRow.SetCellValue("Amount", cptRow.GAmount());
                                cRow.SetCellValue("Adjust", cptRow.GAdjust());
                                Refresh.Add(cRow);
                            }
                        }
                    }
                    break;
                // Nothing is distributed for the placeholder visit with PatientID 0. Otherwise the
                // visit row opens in EditDetail with charge ID 0.
                case RfFunc.auto_distrib:
                    if (visit.PatientID == 0)
                        return;
                    EditDetail(GetVisitRow(visit), 0);
                    break;
                // Deleting a visit first counts its charges that have a payment, so one
                // confirmation covers all of them. For example, 1 gives "1 charge" and 3 gives "3
                // charges".
                case RfFunc.delete:
                    if (sourceKey == RfSource.visit) {
                        UltraGridRow pRow = GetVisitRow((CydeVo.PatVisit)GetId(funcIds, RfuncId.Visit));
                        int applied = 0;
                        foreach (UltraGridRow cRow in GetChildren(pRow)) {
                            if (PmtExists(cRow))
                                applied++;
                        }
                        if (applied > 0) {
                            if (!Methods.GetYesNo($"This check has already been applied to {applied} charge{(applied == 1 ? "" : "s")} from this visit.\r\nAre you sure you would like to unapply the check from the charges, voiding the payments, and remove the detail?", Title, false))
                                return;
                            // Walks the children from last to first and re-reads GetChildren each
                            // pass. This keeps the remaining indexes pointing at unvisited rows if
                            // removal shortens the list.
                            for (int i = GetChildren(pRow).Count - 1; i >= 0; i--) {
                                UltraGridRow row = GetChildren(pRow)[i];
                                if (PmtExists(row)) {
                                    // If unapplying one charge fails or its reason prompt is
                                    // cancelled, the whole delete stops. Charges already handled
                                    // at higher indexes stay removed, and the visit row is kept.
                                    if (!Unapply(row))
                                        return;
                                }
                                RemoveChg(row.GChargeID());
                            }
                        } else {
                            for (int i = GetChildren(pRow).Count - 1; i >= 0; i--)
                                RemoveChg(GetChildren(pRow)[i].GChargeID());
                        }
                        // The visit row is deleted without a further prompt, and only after every
                        // child charge has been removed.
                        pRow.Delete(false);
                    } else if (sourceKey == RfSource.charge) {
                        // For a single charge, unapplying comes before removal. The charge's
                        // patient and carrier ledgers are then refreshed on top of the refresh
                        // that Unapply(row) does.
                        UltraGridRow cRow = GetChargeRow((int)GetId(funcIds, RfuncId.ChargeID));
                        if (PmtExists(cRow)) {
                            if (!Methods.GetYesNo($"This check has already been applied to Charge #{cRow.GChargeID()}.\r\nAre you sure you would like to unapply the check from the charge and remove the detail?", Title, false))
                                return;
                            if (!Unapply(cRow))
                                return;
                            TheUser.MainPresenter.RefreshPatientLedger(cRow.GPatientID());
                            TheUser.MainPresenter.RefreshCarrierLedger(cRow.GCarrierID());
                            RemoveChg(cRow.GChargeID());
                        } else
                            RemoveChg(cRow.GChargeID());
                    }
                    break;
                case RfFunc.adj_note:
                    if (sourceKey == RfSource.visit)
                        SetAdjNote(visit, element);
                    else if (sourceKey == RfSource.charge)
                        SetAdjNote((int)GetId(funcIds, RfuncId.ChargeID), element);
                    break;
                case RfFunc.memo:
                    if (sourceKey == RfSource.visit) {
                        // Visit memos go out with each distinct charge ID once, even if a charge
                        // appears in more than one child row.
                        List<int> memoFor = new List<int>();
                        foreach (UltraGridRow cRow in GetChildren(GetVisitRow(visit))){
                            if(!memoFor.Contains(cRow.GChargeID()))
                                memoFor.Add(cRow.GChargeID());
                        }
                        Methods.ChargeMemo(memoFor);
                    }
                    else if (sourceKey == RfSource.charge)
                        Methods.ChargeMemo((int)GetId(funcIds, RfuncId.ChargeID));
                    break;
                // Resubmission reuses EditDetail with its third argument true. A visit passes
                // charge ID 0, while a charge passes its parent visit row and its own ID.
                case RfFunc.resub:
                    if (sourceKey == RfSource.visit) {
                        EditDetail(GetVisitRow(visit), 0, true);
                    } else if (sourceKey == RfSource.charge) {
                        UltraGridRow cRow = GetChargeRow((int)GetId(funcIds, RfuncId.ChargeID));
                        EditDetail(cRow.ParentRow, (int)GetId(funcIds, RfuncId.ChargeID), true);
                    }
                    break;
                case RfFunc.adj_reason:
                    if (sourceKey == RfSource.visit) {
                        // A visit loads adjustment reasons from its first charge only. It does
                        // nothing when the visit has no charges.
                        if(GetChildren(GetVisitRow(visit)).Count > 0)
                            LoadAdjReasons(GetChildren(GetVisitRow(visit))[0]);
                    } else if (sourceKey == RfSource.charge) {
                        LoadAdjReasons(GetChargeRow((int)GetId(funcIds, RfuncId.ChargeID)));
                    }
                    break;
                case RfFunc.wo:
                    
                    // UpdatingCell is raised for the length of each write-off batch and lowered
                    // after it.
                    switch (sourceKey) {
                        // Writes off each charge's whole remaining balance. For example, WriteOff
                        // 5 with NewBal 20 becomes WriteOff 25, and SetNewBal then recomputes the
                        // balance. Every visit's W-Off cell is formatted as on, but its Tag is not
                        // changed.
                        case RfSource.all:
                            UpdatingCell = true;
                            foreach (UltraGridRow vRow in VisitGrid.Rows) {
                                foreach (var cRow in GetChildren(vRow)) {
                                    if (cRow.GDec(NewBal) != 0) {
                                        cRow.SetCellValue(WriteOff, cRow.GDec(WriteOff) + cRow.GDec(NewBal));
                                        cRow.SetCellValue("WOMethodID", WoMethodID);
                                        FormatWriteOffCell(vRow.Cells["W-Off"], true);
                                        SetNewBal(cRow);
                                        Refresh.Add(cRow);
                                    }
                                }
                            }
                            UpdatingCell = false;
                            break;
                        case RfSource.visit:
                            UpdatingCell = true;
                            // Acts on VisitGrid.ActiveRow rather than the visit argument. The
                            // W-Off Tag, which is toggled by the cell button, decides the outcome:
                            // when on, nonzero balances are added to WriteOff, and when off, every
                            // charge's WriteOff is reset to 0.
                            foreach (var cRow in GetChildren(VisitGrid.ActiveRow)) {
                                if (Convert.ToBoolean(VisitGrid.ActiveRow.Cells["W-Off"].Tag)) {
                                    if (cRow.GDec(NewBal) != 0) {
                                        cRow.SetCellValue(WriteOff, cRow.GDec(WriteOff) + cRow.GDec(NewBal));
                                        cRow.SetCellValue("WOMethodID", WoMethodID);
                                        Refresh.Add(cRow);
                                    }
                                } else {
                                    cRow.SetCellValue(WriteOff, 0);
                                    Refresh.Add(cRow);
                                }
                                SetNewBal(cRow);
                            }
                            UpdatingCell = false;
                            break;
                        // Same rule as the visit case, applied to every visit, each using its own
                        // W-Off Tag.
                        case RfSource.visit_all:
                            UpdatingCell = true;
                            foreach (UltraGridRow vRow in VisitGrid.Rows) {
                                foreach (var cRow in GetChildren(vRow)) {
                                    if (Convert.ToBoolean(vRow.Cells["W-Off"].Tag)) {
                                        if (cRow.GDec(NewBal) != 0) {
                                            cRow.SetCellValue(WriteOff, cRow.GDec(WriteOff) + cRow.GDec(NewBal));
                                            cRow.SetCellValue("WOMethodID", WoMethodID);
                                            Refresh.Add(cRow);
                                        }
                                    } else {
                                        cRow.SetCellValue(WriteOff, 0);
                                        Refresh.Add(cRow);
                                    }
                                    SetNewBal(cRow);
                                }
                            }
                            UpdatingCell = false;
                            break;
                    }
                    break;
                case RfFunc.unwo:
                    // Only the visit_all source is handled. It clears every visit's W-Off
                    // formatting and zeroes every charge's write-off.
                    if (sourceKey == RfSource.visit_all) {
                        UpdatingCell = true;
                        foreach (UltraGridRow vRow in VisitGrid.Rows) {
                            FormatWriteOffCell(vRow.Cells["W-Off"], false);
                            foreach (var cRow in GetChildren(vRow)) {
                                cRow.SetCellValue(WriteOff, 0);
                                SetNewBal(cRow);
                                Refresh.Add(cRow);
                            }
                        }
                        UpdatingCell = false;
                    }
                    break;
            }
            // Branches that return early (auto_distrib with no patient, cancelled or failed
            // deletes) skip these totals and the per-row updates.
            SetTotals();
            foreach (var row in Refresh) {
                SetNewBal(row);
                UpdateCharge(row);
            }
        }

        /// <summary>
        /// handles when a visit cell is clicked
        /// </summary>
        /// <param name="cell">the cell clicked</param>
        private void HandleVisitCellButtonClick(UltraGridCell cell, UIElement element) {
            // Band 0 holds visit rows, band 1 holds charge rows, and any deeper band is treated as
            // a payment row.
            if (cell.Band.Index == 0) {  // visit row
                switch (cell.Column.Key) {
                    case "func":
                        LoadVisitFunc(GVisit(cell.Row), element);
                        break;
                    case "AcctNo":
                        TheUser.MainPresenter.LoadPatientPopupMenu(cell.Row.GPatientID(), Element: element);
                        break;
                    case "W-Off":
                        // The W-Off Tag is flipped and read back as a bool, so it must already
                        // hold a bool. RowFunction's visit write-off reads the new value.
                        cell.Tag = !(bool)cell.Tag;
                        FormatWriteOffCell(cell, (bool)cell.Tag);
                        RowFunction(RfSource.visit, RfFunc.wo, null, element);
                        break;
                    case "HoldAll":
                        foreach (var cRow in GetChildren(cell.Row)) {
                            // HoldAll sets NewHold only on charges whose NewHold cell is editable,
                            // then switches the button image to the hold icon.
                            if (cRow.Cells["NewHold"].Activation == Activation.AllowEdit) {
                                cRow.SetCellValue("NewHold", true);
                            }
                        }
                        cell.ButtonAppearance.Image = Methods.GetAppImage(ZendeTor.Images.Img.hold_32);
                        break;
                }
            } else if (cell.Band.Index == 1) {  // charge row
                switch (cell.Column.Key) {
                    case "func":
                        LoadChgFunc(cell.Row.GFacilityID(), cell.Row.GChargeID(), cell.Row.GInvoiceID(), element);
                        break;
                    case "adj_note":
                        SetAdjNote(cell.Row.GChargeID(), element);
                        break;
                    case "edit":
                        // The edit button toggles editing: a charge whose NewBillToID is currently
                        // ActivateOnly is unlocked, and any other charge is locked. In view-only
                        // mode nothing changes.
                        if (!ViewOnly) {
                            if (cell.Row.Cells["NewBillToID"].Activation == Activation.ActivateOnly)
                                EnableEditing(cell.Row, true);
                            else
                                EnableEditing(cell.Row, false);
                        }
                        break;
                    case "CarrierID":
                        TheUser.MainPresenter.LoadCarrier(cell.Row.GCarrierID());
                        break;
                }
            } else {    // payment row
                switch (cell.Column.Key) {
                    case "func":
                        LoadAppFunc(cell.Row.GPaymentID(), cell.Row.GChargeID(), element);
                        break;
                }
            }
        }

        private void EnableEditing(UltraGridRow cRow, bool enabled) {
            cRow.SetCellActivation(enabled ? Activation.AllowEdit : Activation.ActivateOnly, "NewBillToID", "PmtMethodID", "AdjMethodID");
            // Forwarded charges keep NewStatusID and NewHold locked whichever way editing is
            // toggled. Bill-to and the method columns still follow the flag.
            if (!cRow.GForwarded()) {
                cRow.SetCellActivation(enabled ? Activation.AllowEdit : Activation.ActivateOnly, "NewStatusID", "NewHold");
            } else {
                cRow.SetCellActivation(Activation.ActivateOnly, "NewStatusID", "NewHold");
            }
        }

        delegate void SetStatusDelegate(string value);
        private void SetStatus(string value = "") {
            // When called from a thread other than the status bar's, the call is re-sent through
            // Invoke. An empty value hides the bar.
            if (StatusBar.InvokeRequired) {
                StatusBar.Invoke(new SetStatusDelegate(SetStatus), new object[] { value });
            } else {
                StatusBar.Visible = value.Length > 0;
                StatusBar.Text = value;
            }
        }

        private void ShowPeekPopup(UserControl ctrl, string title, UIElement element) {
            // Stores the control in PopupCtrl and subscribes to OnPeekPopupOpened before asking
            // the main form to show it.
            PopupCtrl = ctrl;
            TheUser.MainPresenter.MyMain.OnPeekPopupOpened += MyMain_OnPeekPopupOpened;
            TheUser.MainPresenter.MyMain.ShowPeekPopup(ctrl, title, element);
        }

        #endregion

        #region Apply

        private void StartApply() {
            // A master (group) check needs CreditEditor to be exactly 0, meaning fully
            // distributed. An ordinary check is rejected only when the credit is negative. When
            // validation passes, the view is disabled and Bgw_Apply starts.
            if (IsGroupCheck) {
                if (CreditEditor.Value != 0) {
                    Methods.DisplayMsg("Master Carrier Checks must be fully distributed before applying.", Title);
                    return;
                }
            } else {
                if (CreditEditor.Value < 0) {
                    Methods.DisplayMsg("You cannot apply more than the check amount.", Title);
                    return;
                }
            }
            DisableAll();
            Bgw_Apply.RunWorkerAsync();
        }
        private void ApplyGroupCheck() {
            // Groups every charge in the grid by carrier into ChecksCreated. Each charge ID is
            // paired with false, marking it not yet applied.
            List<ApplyCheckResult> appMsgs = new List<ApplyCheckResult>();
            ChecksCreated = new List<CheckCreated>();
            foreach (UltraGridRow vRow in VisitGrid.Rows) {
                foreach (var cRow in GetChildren(vRow)) {
                    var carrier = ChecksCreated.Where(x=>x.CarrierID == cRow.GCarrierID());
                    if (!carrier.Any()) {
                        ChecksCreated.Add(new CheckCreated() {
                            CarrierID = cRow.GCarrierID(),
                            Carrier = MyLoc.GetCarrierDisplay(cRow.GCarrierID()),
                            ChargeIds = new List<IdAndBool>() { new IdAndBool(cRow.GChargeID(), false) },
                        });
                    } else {
                        carrier.First().ChargeIds.Add(new IdAndBool(cRow.GChargeID(), false));
                    }
                }
            }

            // create wc_checks for each carrier
            try {
                // Phase one asks CheckBp to create one check per carrier from the group check. Any
                // exception sets the error fields and ends the method before anything is applied.
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                    foreach (var client in ChecksCreated) {
                        SetStatus($"Creating check for {client.Carrier} ...");
                        appMsgs.Clear();
                        var result = bp.CreateCheckFromGroupCheck(TheUser.UserLogin, GroupCheckID, client.CarrierID);
                        client.CheckID = result.CheckID;
                        client.Total = result.Total;
                        client.Paid = result.Amount;
                    }
                }
            } catch (Exception x) {
                ApplyErr = true;
                ApplyMsg = x.Message;
                return;
            }

            // apply each check
            try {
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                    // Phase two applies each created check. Carriers whose CheckID is not above
                    // zero are skipped.
                    foreach (var carrier in ChecksCreated.Where(x => x.CheckID > 0)) {
                        SetStatus($"Applying Check #{carrier.CheckID} for {carrier.Carrier} ...");
                        List<int> chargeIds = new List<int>();
                        int loopcnt = 0;
                        // Repeats until every charge is flagged applied, sending at most 20 IDs
                        // per call. For example, 45 charges go as 20, 20 and 5. The percentage
                        // appears from the second batch on: 20 of 45 done shows 44%.
                        while (carrier.ChargeIds.Where(x => x.Value == false).Any()) {
                            chargeIds.Clear();
                            loopcnt += 1;
                            foreach (var charge in carrier.ChargeIds.Where(x => x.Value == false)) {
                                chargeIds.Add(charge.ID);
                                if (chargeIds.Count >= 20) break; // 20 at a time
                            }
                            if (loopcnt >= 2)
                                SetStatus($"Applying Check #{carrier.CheckID} for {carrier.Carrier}, {Math.Round(100 * (double)carrier.ChargeIds.Where(x => x.Value == true).Count() / (double)carrier.ChargeIds.Count, 0)}% complete");
                            // appMsgs is not cleared in this phase, so results from earlier
                            // batches and carriers are scanned again. The Contains check keeps
                            // each distinct error text in ApplyMsg only once.
                            appMsgs.AddRange(bp.ApplyCheck(carrier.CheckID, TheUser.UserLogin, chargeIds));
                            foreach (var msg in appMsgs) {
                                if (msg.ErrDesc.Length > 0) {
                                    ApplyErr = true;
                                    if (!ApplyMsg.Contains(msg.ErrDesc))
                                        ApplyMsg += (ApplyMsg.Length > 0 ? Formatting.Lf : "") + msg.ErrDesc;
                                }
                            }
                            // Charges in the batch are flagged applied whether or not errors came
                            // back. This guarantees the while loop moves forward and ends.
                            foreach (int id in chargeIds) {
                                foreach (var charge in carrier.ChargeIds) {
                                    if (charge.ID == id) {
                                        charge.Value = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (Exception x) {
                ApplyErr = true;
                ApplyMsg = x.Message;
            }
            // The success message replaces ApplyMsg only when no step set ApplyErr.
            if (!ApplyErr)
                ApplyMsg = $"Master Carrier Check #{GroupCheckID} for {CarrierLabel.Text} (Ref #{CheckNo}) was applied successfully.";
        }

        /// <summary>
        /// apply the check
        /// </summary>
        private void ApplyCheck() {
            // ApplyErr and ApplyMsg are reset here for both paths. The group path relies on this
            // reset, because ApplyGroupCheck never clears them itself.
            ApplyErr = false;
            ApplyMsg = "";
            if (IsGroupCheck) {
                ApplyGroupCheck();
                return;
            }
            try {
                List<ApplyCheckResult> appMsgs = new List<ApplyCheckResult>();
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                    // An ordinary check is applied in one call with no charge list. Every returned
                    // ErrDesc that is not empty marks the run as failed and is appended to
                    // ApplyMsg once, separated by Formatting.Lf.
                    appMsgs.AddRange(bp.ApplyCheck(CheckID, TheUser.UserLogin));
                }
                foreach (var msg in appMsgs) {
                    if (msg.ErrDesc.Length > 0) {
                        ApplyErr = true;
                        if (!ApplyMsg.Contains(msg.ErrDesc))
                            ApplyMsg += (ApplyMsg.Length > 0 ? Formatting.Lf : "") + msg.ErrDesc;
                    }
                }
            } catch (Exception x) {
                ApplyErr = true;
                ApplyMsg = x.Message;
            }
            if (!ApplyErr)
                ApplyMsg = $"Check #{CheckID} (Ref #{CheckNo}) was applied successfully.";
        }

        #endregion

        #region Void

        /// <summary>
        /// unapply all details from the check
        /// </summary>
        private void Unapply() {
            // Returns without any prompt when CheckID is 0. An empty reason or a "no" answer also
            // cancels.
            if (CheckID == 0)
                return;
            if (!Methods.GetYesNo("Unapplying this check will void all payments, adjustments, interest and refunds applied to patient accounts from this check.  Are you sure this is what you want to do?", Title))
                return;
            string Reason = Methods.GetValue("Unapply Check", $"What is the reason for unapplying Check #{CheckID}?", "", 100);
            if (Reason.Length == 0)
                return;
            SetStatus("Unapplying Check ...");
            List<int> ChargeIds = new List<int>();
            int cnt = 0;
            LedgerAffectedResult results = new LedgerAffectedResult() { PatientList = new List<int>(), CarrierList = new List<int>() };
            // Collects every charge ID in the grid, and each one is unapplied through its own
            // CheckBp call.
            foreach (UltraGridRow vRow in VisitGrid.Rows) {
                foreach (UltraGridRow cRow in GetChildren(vRow))
                    ChargeIds.Add(cRow.GChargeID());
            }
            try {
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                    foreach (int chgId in ChargeIds) {
                        cnt += 1;
                        // Progress counts calls made so far. For example, with 3 charges it shows
                        // 33%, 67% and then 100%.
                        SetStatus($"Unapplying Check {Math.Round(100 * ((decimal)cnt / (decimal)ChargeIds.Count), 0)}%");
                        var result = bp.UnapplyCheck(CheckID, chgId, TheUser.UserLogin, Reason);
                        // Patient and carrier IDs from each call are merged without duplicates, so
                        // each ledger is refreshed once at the end.
                        foreach (var id in result.PatientList) {
                            if (!results.PatientList.Contains(id))
                                results.PatientList.Add(id);
                        }
                        foreach (var id in result.CarrierList) {
                            if (!results.CarrierList.Contains(id))
                                results.CarrierList.Add(id);
                        }
                    }
                }
            } catch (Exception x) {
                // An exception ends the loop, but the reload, the CheckUnapplied notice and the
                // ledger refresh still run for the charges handled before it.
                Methods.DisplayEx("CheckRegisterView.UnapplyCheck", x.Message);
            }
            SetStatus("Reloading check ... ");
            LoadCheck(true);
            TheUser.MainPresenter.CheckUnapplied();
            CheckLedgerAffected(results);
            SetStatus("");
        }
        /// <summary>
        /// unapply the check from a single charge
        /// </summary>
        private bool Unapply(UltraGridRow cRow) {
            if (cRow == null)
                return false;
            // The reason prompt is pre-filled with the last reason used. An accepted reason is
            // stored back for the next prompt.
            string Reason = Methods.GetReason("Unapply Check", $"What is the reason for unapplying Check #{CheckID} from Charge #{cRow.GChargeID()}?", Constants.LastVoidReason, "A reason must be supplied for unapplying a check from a charge.  Would you like to try again?");
            if (Reason.Length == 0)
                return false;
            Constants.LastVoidReason = Reason;
            LedgerAffectedResult results = null;
            try {
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                    // The check is marked not complete after the charge is unapplied. If
                    // UnapplyCheck throws, that update is skipped.
                    results = bp.UnapplyCheck(CheckID, cRow.GChargeID(), TheUser.UserLogin, Reason);
                    bp.UpdateCheckComplete(CheckID, false);
                }
            } catch (Exception x) {
                Methods.DisplayEx("CheckRegisterView.UnapplyFromCharge", x.Message);
            }
            // The check reloads whether or not the call failed. True is returned only when
            // UnapplyCheck produced a result, after its ledgers are refreshed.
            LoadCheck(true);
            if (results != null) {
                CheckLedgerAffected(results);
                return true;
            }
            return false;
        }

        private string GetVoidReason(string description) {
            // Returns an empty string when the user answers no. Callers treat an empty reason as a
            // cancel.
            if (!Methods.GetYesNo($"Are you certain you want to void {description}?", "Void Check"))
                return "";
            return Methods.GetValue("Void Check", $"What is the reason for voiding {description}?", "", 100);
        }
        private void CheckLedgerAffected(LedgerAffectedResult res) {
            // Asks the main presenter to refresh each patient ledger and carrier ledger named in
            // the result.
            foreach (int id in res.PatientList) {
                TheUser.MainPresenter.RefreshPatientLedger(id);
            }
            foreach (int id in res.CarrierList) {
                TheUser.MainPresenter.RefreshCarrierLedger(id);
            }
        }

        /// <summary>
        /// void this check
        /// </summary>
        private bool VoidCheck() {
            string voidreason;
            // A master check returns whatever VoidGroupCheck reports, and no ledgers are
            // refreshed. An exception is shown and yields false.
            if (IsGroupCheck) {
                voidreason = GetVoidReason("Master Check #" + GroupCheckID.ToString());
                if (voidreason.Length == 0)
                    return false;
                try {
                    using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                        return bp.VoidGroupCheck(TheUser.UserLogin, voidreason, GroupCheckID);
                    }
                } catch (Exception x) {
                    Methods.DisplayEx("CheckRegisterView.VoidCheck", x.Message);
                    return false;
                }
            } else {
                voidreason = GetVoidReason("Check #" + CheckID.ToString());
                if (voidreason.Length == 0)
                    return false;
                LedgerAffectedResult results;
                try {
                    using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                        // An ordinary void returns the affected ledgers, which are refreshed
                        // before returning true.
                        results = bp.VoidCheck(TheUser.UserLogin, voidreason, CheckID);
                    }
                } catch (Exception x) {
                    Methods.DisplayEx("CheckRegisterView.VoidCheck", x.Message);
                    return false;
                }
                CheckLedgerAffected(results);
                return true;
            }
        }

        private bool DeleteCheck() {
            IdAndDesc result = null;
            // For a master check, a null result or ID 0 counts as deleted. An exception becomes ID
            // 1 carrying its message. Any other result shows its description, or a generic message
            // when the description is empty.
            if (IsGroupCheck) {
                if (!Methods.GetYesNo("Are you sure you want to delete this Master Carrier check?", Title))
                    return false;
                try {
                    using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                        result = bp.DeleteGroupCheck(GroupCheckID);
                    }
                } catch (Exception x) {
                    result = new IdAndDesc(1, x.Message);
                }
                if (result == null)
                    return true;
                if (result.ID == 0)
                    return true;
                if (result.Description.Length > 0)
                    Methods.DisplayMsg(result.Description, "Delete Check");
                else
                    Methods.DisplayMsg("The check failed to be deleted", "Delete Check");
                return false;
            }

            if (!Methods.GetYesNo("Are you sure you want to delete this check?", Title))
                return false;
            try {
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString)) {
                    // For an ordinary check, a false return leaves result null, which shows a
                    // generic failure. An exception is turned into ID 1 and its message is
                    // displayed.
                    if (bp.DeleteCheck(CheckID, TheUser.UserLogin))
                        result = new IdAndDesc(0, "");
                }
            } catch (Exception x) {
                result = new IdAndDesc(1, x.Message);
            }
            if (result == null) {
                Methods.DisplayMsg("The check failed to be deleted", "Delete Check");
                return false;
            }
            if (result.ID == 1) {
                Methods.DisplayMsg(result.Description, "Delete Check");
                return false;
            }
            return true;
        }
        #endregion
    }
}
