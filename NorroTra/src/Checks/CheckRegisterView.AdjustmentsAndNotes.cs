/*
 * Manages a check's credit and debit adjustments, the write-off and adjustment reason prompts on
 * grid rows, reloading a charge row's payments, finding a similar charge by CPT code, and the
 * visit function menu. EditCheckAdj opens CheckAdjView in a modal form, and its save and delete
 * events reach SaveCreditDebit and DeleteCreditDebit. Those write through CheckBp, update
 * Check.Adj or GroupCheck.Adj to match, then call SetTotals. The SetAdjNote overloads set
 * AdjNoteSelected, AdjNoteForVisit and AdjNoteRow before opening a ReasonPrompt, and AdjNoteSaved
 * reads those fields when the prompt saves to decide which charge rows receive the reason.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using ZendeTor.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Checks
{
    using Model = CydeVo.Model;
    public partial class CheckRegisterView : UserControl
    {
        /// <summary>
        /// Splits the current adjustments into credits and debits by IsCredit for the editor. For a
        /// group check each entry goes through the Model.CheckAdj constructor. For a single check
        /// the entries are added as they are.
        /// </summary>
        private void EditCheckAdj()
        {
            var credits = new List<Model.CheckAdj>();
            var debits = new List<Model.CheckAdj>();

            if (IsGroupCheck) {
                foreach (var item in GroupCheck.Adj.Where(x => x.IsCredit)) {
                    credits.Add(new Model.CheckAdj(item));
                }
            }
            else {
                credits.AddRange(Check.Adj.Where(x => x.IsCredit));
            }

            if (IsGroupCheck) {
                foreach (var item in GroupCheck.Adj.Where(x => !x.IsCredit)) {
                    debits.Add(new Model.CheckAdj(item));
                }
            }
            else {
                debits.AddRange(Check.Adj.Where(x => !x.IsCredit));
            }

            // The handlers are attached before ShowDialog because it blocks until the form closes.
            // The form and the view are disposed once it returns.
            using (var popup = new ControlForm())
            using (var control = new CheckAdjView()) {
                Methods.InitializeForm(popup, control, "Check Adjustments");
                control.Initialize(ViewOnly, credits, debits);
                control.OnSaveCredit += CheckAdj_OnSaveCredit;
                control.OnSaveDebit += CheckAdj_OnSaveDebit;
                control.OnDeleteCredit += CheckAdj_OnDeleteCredit;
                control.OnDeleteDebit += CheckAdj_OnDeleteDebit;
                popup.ShowDialog();
            }
        }

        /// <summary>
        /// An ID of zero or less marks a row that is not stored yet, so it is inserted; otherwise
        /// it is updated. After an insert the returned key is written into the "ID" cell first, so
        /// the later r.GId() call gives the model entry that new key. An update copies reason code,
        /// reference number, amount and notes into the first model entry with the same ID. Any
        /// exception is shown to the user, and SetTotals still runs afterwards.
        /// </summary>
        private void SaveCreditDebit(UltraGridRow r, bool isCredit)
        {
            try {
                using (var bp = new CheckBp(TheUser.ConnectionString)) {
                    if (r.GId() <= 0) {
                        if (IsGroupCheck) {
                            r.SetCellValue("ID", bp.InsertGroupCheckAdj(GroupCheckID, isCredit, r.GString("AdjReasonCode"), r.GString("AdjRefNo"), r.GAmount(), r.GString("Notes")));
                            GroupCheck.Adj.Add(new Model.GroupCheckAdj(r.GId(), isCredit, r.GString("AdjReasonCode"), r.GString("AdjRefNo"), r.GAmount(), r.GString("Notes")));
                        }
                        else {
                            r.SetCellValue("ID", bp.InsertCheckAdj(CheckID, isCredit, r.GString("AdjReasonCode"), r.GString("AdjRefNo"), r.GAmount(), r.GString("Notes")));
                            Check.Adj.Add(new Model.CheckAdj(r.GId(), isCredit, r.GString("AdjReasonCode"), r.GString("AdjRefNo"), r.GAmount(), r.GString("Notes")));
                        }
                    }
                    else {
                        if (IsGroupCheck) {
                            bp.UpdateGroupCheckAdj(r.GId(), isCredit, r.GString("AdjReasonCode"), r.GString("AdjRefNo"), r.GAmount(), r.GString("Notes"));
                            foreach (var cAdj in GroupCheck.Adj) {
                                if (cAdj.ID == r.GId()) {
                                    cAdj.AdjReasonCode = r.GString("AdjReasonCode");
                                    cAdj.AdjRefNo = r.GString("AdjRefNo");
                                    cAdj.Amount = r.GAmount();
                                    cAdj.Notes = r.GString("Notes");
                                    break;
                                }
                            }
                        }
                        else {
                            bp.UpdateCheckAdj(r.GId(), isCredit, r.GString("AdjReasonCode"), r.GString("AdjRefNo"), r.GAmount(), r.GString("Notes"));
                            foreach (var cAdj in Check.Adj) {
                                if (cAdj.ID == r.GId()) {
                                    cAdj.AdjReasonCode = r.GString("AdjReasonCode");
                                    cAdj.AdjRefNo = r.GString("AdjRefNo");
                                    cAdj.Amount = r.GAmount();
                                    cAdj.Notes = r.GString("Notes");
                                    break;
                                }
                            }
                        }
                    }
            }
            } catch (Exception ex) {
                Methods.DisplayEx("CheckRegisterView.SaveCreditDebit", ex.Message);
            }

            SetTotals();
        }

        /// <summary>
        /// Only IDs above zero are deleted from the database. A row that was never saved is only
        /// removed from the in-memory list. The loop stops right after Remove, so the modified
        /// collection is never enumerated again. Totals are recalculated even if the delete failed.
        /// </summary>
        private void DeleteCreditDebit(int id) {
            try {
                using (var bp = new CheckBp(TheUser.ConnectionString)) {
                    if (IsGroupCheck) {
                        if (id > 0) {
                            bp.DeleteGroupCheckAdj(id);
                        }

                        foreach (var cAdj in GroupCheck.Adj) {
                            if (cAdj.ID == id) {
                                GroupCheck.Adj.Remove(cAdj);
                                break;
                            }
                        }
                    }
                    else {
                        if (id > 0) {
                            bp.DeleteCheckAdj(id);
                        }

                        foreach (var cAdj in Check.Adj) {
                            if (cAdj.ID == id) {
                                Check.Adj.Remove(cAdj);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                Methods.DisplayEx("CheckRegisterView.SaveCreditDebit", ex.Message);
            }

            SetTotals();
        }

        /// <summary>
        /// SaveCheck runs before the adjustment row is saved, for both credits and debits.
        /// </summary>
        private void CheckAdj_OnSaveCredit(object sender, RowEventArgs e)
        {
            SaveCheck();
            SaveCreditDebit(e.Row, true);
        }

        private void CheckAdj_OnSaveDebit(object sender, RowEventArgs e)
        {
            SaveCheck();
            SaveCreditDebit(e.Row, false);
        }

        /// <summary>
        /// Credits and debits share one delete path because the removal uses only the adjustment
        /// ID.
        /// </summary>
        private void CheckAdj_OnDeleteCredit(object sender, IntEventArgs e) => DeleteCreditDebit(e.Value);

        private void CheckAdj_OnDeleteDebit(object sender, IntEventArgs e) => DeleteCreditDebit(e.Value);

        /// <summary>
        /// When the charge row has no note or no reason, the prompt is filled with the last values
        /// saved. For example, a row with reason 0 and an empty note opens with LastWoReasonID and
        /// LastWoNote. The charge ID is stored on the prompt so WoNote_OnSave can find the row
        /// again.
        /// </summary>
        private void SetWoNote(int ChargeID, UIElement element)
        {
            var row = GetChargeRow(ChargeID);
            if (row == null) {
                return;
            }

            var note = row.GString("WONotes");
            var reasonID = row.GInt("WOReasonID");

            if (note.Length == 0) {
                note = LastWoNote;
            }

            if (reasonID == 0) {
                reasonID = LastWoReasonID;
            }

            var ctrl = new ReasonPrompt();
            ctrl.Initialize(string.Format("Specify a write-off reason for Charge #{0}", ChargeID), PmtType.WriteOff, PmtSource.Insurance, reasonID, note, true);
            ctrl.ChargeID = ChargeID;
            ctrl.OnSave += WoNote_OnSave;
            ctrl.OnCancel += WoNote_OnCancel;
            ShowPeekPopup(ctrl, "Write-Off Reason", element);
            ctrl.SetFocus();
        }

        /// <summary>
        /// The row always takes the saved values, even if they are zero or empty. The remembered
        /// defaults change only for a positive ID or a non-empty text, so clearing one row does not
        /// erase them for the next prompt. The popup is closed and the prompt control is disposed.
        /// </summary>
        private void WoNote_OnSave(object sender, IdAndDescEventArgs e)
        {
            var row = GetChargeRow(((ReasonPrompt)sender).ChargeID);
            if (row == null) {
                return;
            }

            row.SetCellValue("WONotes", e.Description);
            row.SetCellValue("WOReasonID", e.ID);

            if (e.ID > 0) {
                LastWoReasonID = e.ID;
            }
            if (e.Description.Length > 0) {
                LastWoNote = e.Description;
            }

            TheUser.MainPresenter.MyMain.ClosePeekPopup();
            ((Control)sender).Dispose();
        }

        private void WoNote_OnCancel(object sender, EventArgs e)
        {
            TheUser.MainPresenter.MyMain.ClosePeekPopup();
            ((Control)sender).Dispose();
        }

        /// <summary>
        /// Starts selected-visits mode. AdjNoteSaved tests AdjNoteSelected first, so AdjNoteRow and
        /// AdjNoteForVisit play no part in this mode.
        /// </summary>
        private void SetAdjNote(UIElement element, int reasonId, string note)
        {
            AdjNoteSelected = true;
            var ctrl = new ReasonPrompt();
            ctrl.Initialize("Specify an adjustment reason for the selected visits", PmtType.Adjustment, PmtSource.Insurance, reasonId, note, true);
            ctrl.OnSave += AdjNote_OnSave;
            ctrl.OnCancel += AdjNote_OnCancel;
            ShowPeekPopup(ctrl, "Adjustment Reason", element);
            ctrl.SetFocus();
        }

        /// <summary>
        /// Starts whole-visit mode. The prompt is filled with the first positive reason and the
        /// first non-empty note found among the visit's child rows.
        /// </summary>
        private void SetAdjNote(PatVisit pv, UIElement element)
        {
            var row = GetVisitRow(pv);
            if (row == null)
            {
                return;
            }
            // Both flags are reset here because they keep their values from the previous prompt.
            AdjNoteSelected = false;
            AdjNoteForVisit = true;

            var reasonId = 0;
            var note = "";
            AdjNoteRow = null;
            // AdjNoteRow ends up as the last child row. If the visit has no children it stays null
            // and no prompt is opened.
            foreach (var cRow in GetChildren(row))
            {
                AdjNoteRow = cRow;
                if (reasonId == 0 && cRow.GInt("AdjReasonID") > 0)
                    reasonId = cRow.GInt("AdjReasonID");
                if (note.Length == 0 && cRow.GString("AdjNotes").Length > 0)
                    note = cRow.GString("AdjNotes");
            }
            if (AdjNoteRow == null)
            {
                return;
            }

            var ctrl = new ReasonPrompt();
            ctrl.Initialize("Specify an adjustment reason for " + row.GAcctNo() + " on " + pv.ChargeDate.NiceDate() + ":", PmtType.Adjustment, PmtSource.Insurance, reasonId, note, true);
            ctrl.OnSave += AdjNote_OnSave;
            ctrl.OnCancel += AdjNote_OnCancel;
            ShowPeekPopup(ctrl, "Adjustment Reason", element);
            ctrl.SetFocus();
        }

        /// <summary>
        /// Starts single-charge mode. AdjNoteRow is assigned before the null check, so an unknown
        /// charge leaves it null and the flags unchanged. The prompt is filled from the row's own
        /// reason and note.
        /// </summary>
        private void SetAdjNote(int chargeId, UIElement element) {
            AdjNoteRow = GetChargeRow(chargeId);
            if (AdjNoteRow == null) {
                return;
            }
            AdjNoteSelected = false;
            AdjNoteForVisit = false;

            var reasonId = AdjNoteRow.GInt("AdjReasonID");
            var note = AdjNoteRow.GString("AdjNotes");
            var ctrl = new ReasonPrompt();
            ctrl.Initialize(string.Format("Specify an adjustment reason for Charge #{0}:", chargeId), PmtType.Adjustment, PmtSource.Insurance, reasonId, note, true);
            ctrl.OnSave += AdjNote_OnSave;
            ctrl.OnCancel += AdjNote_OnCancel;
            ShowPeekPopup(ctrl, "Adjustment Note", element);
            ctrl.SetFocus();
        }

        /// <summary>
        /// This handler is shared by all three SetAdjNote overloads. The mode they chose is read
        /// inside AdjNoteSaved.
        /// </summary>
        private void AdjNote_OnSave(object sender, IdAndDescEventArgs e)
        {
            AdjNoteSaved(e.ID, e.Description);
            TheUser.MainPresenter.MyMain.ClosePeekPopup();
            ((Control)sender).Dispose();
        }

        private void AdjNote_OnCancel(object sender, EventArgs e)
        {
            TheUser.MainPresenter.MyMain.ClosePeekPopup();
            ((Control)sender).Dispose();
        }

        private string GetReason(int id) => MyLoc.GetPmtReason(id);

        private int GetDeductibleReasonID() => MyLoc.GetPmtReasonID(PmtType.Adjustment, PmtSource.Insurance, DeductibleAmount);

        /// <summary>
        /// Builds the tooltip for one of four cases. Both values empty gives "". Only a reason,
        /// such as 7, gives "ADJUSTMENT REASON: " plus GetReason(7). Only a note "late" gives
        /// "ADJUSTMENT NOTE: late". Both values give the reason line, then a new line starting with
        /// "NOTE: ".
        /// </summary>
        private string GetAdjNoteToolTip(int reasonId, string adj_note)
        {
            if (reasonId == 0 && adj_note.Length == 0) {
                return "";
            }
            if (reasonId > 0 && adj_note.Length == 0) {
                return "ADJUSTMENT REASON: " + GetReason(reasonId);
            }
            if (reasonId == 0 && adj_note.Length > 0) {
                return "ADJUSTMENT NOTE: " + adj_note;
            }
            return "ADJUSTMENT REASON: " + GetReason(reasonId) + (adj_note.Length > 0 ? "\r\nNOTE: " + adj_note : "");
        }

        /// <summary>
        /// The icons depend only on reasonId. A note with reason 0 still gets the blank icon and no
        /// tooltip.
        /// </summary>
        private void SetChgAdjNote(UltraGridRow cRow, int reasonId, string adj_note)
        {
            // The cell values are written before the sibling scan below, so this row already
            // counts as having no reason when its siblings are checked.
            cRow.SetCellValue("AdjReasonID", reasonId);
            cRow.SetCellValue("AdjNotes", adj_note);
            if (reasonId > 0) {
                cRow.Cells["adj_note"].FormatFuncCell(Methods.GetAppImage(Img.Info), true, GetAdjNoteToolTip(reasonId, adj_note));
                cRow.ParentRow.Cells["func"].FormatFuncCell(Methods.GetAppImage(Img.RedFlag), true);
            }
            else {
                cRow.Cells["adj_note"].FormatFuncCell(Methods.GetAppImage(Img.InfoBlank), true);
                cRow.Cells["adj_note"].ToolTipText = null;
                bool adjReasonLeft = false;
                // The parent's flag turns green only when no child of the visit still has a
                // positive reason. Otherwise the red flag set earlier stays.
                foreach (var child in GetChildren(cRow.ParentRow)) {
                    if (child.GInt("AdjReasonID") > 0) {
                        adjReasonLeft = true;
                        break;
                    }
                }
                if (!adjReasonLeft) {
                    cRow.ParentRow.Cells["func"].FormatFuncCell(Methods.GetAppImage(Img.GreenFlag), true);
                }
            }
        }

        /// <summary>
        /// Applies the saved reason according to the mode the prompt was opened in. In selected
        /// mode, every child of each selected visit gets the reason; the visit is then unselected,
        /// and the button and the select column are hidden. In visit mode, if AdjNoteRow is a
        /// top-band row its own children are used, otherwise its parent's children are used. In any
        /// other case only AdjNoteRow changes.
        /// </summary>
        private void AdjNoteSaved(int reasonId, string note)
        {
            if (AdjNoteSelected) {
                foreach (var adjNoteRow in VisitGrid.Rows.Where(x => x.GBool("select"))) {
                    foreach (var cRow in GetChildren(adjNoteRow)) {
                        SetChgAdjNote(cRow, reasonId, note);
                    }
                    adjNoteRow.SetGridRowValue("select", false);
                }
                EnterAdjNoteButton.SharedProps.Visible = false;
                VisitGrid.DisplayLayout.Bands[0].SetColHidden(true, "select");
            }
            else if (AdjNoteForVisit) {
                if (AdjNoteRow.Band.Index == 0) {
                    foreach (var cRow in GetChildren(AdjNoteRow)) {
                        SetChgAdjNote(cRow, reasonId, note);
                    }
                }
                else {
                    foreach (var cRow in GetChildren(AdjNoteRow.ParentRow)) {
                        SetChgAdjNote(cRow, reasonId, note);
                    }
                }
            }
            else {
                SetChgAdjNote(AdjNoteRow, reasonId, note);
            }
        }

        /// <summary>
        /// Reloads one charge row from ChargeBp. If the charge is not found, nothing on the row
        /// changes. Otherwise the totals and previous amounts are copied, then the payment children
        /// are matched to the stored payments by payment ID. A child with a matching payment gets
        /// the new amount. A payment with no child is added and the charge row is expanded. A child
        /// with no matching payment is deleted. Errors are logged rather than shown.
        /// </summary>
        private void RefreshChg(UltraGridRow cRow)
        {
            try {
                using (var bp = new ChargeBp(TheUser.ConnectionString))
                {
                    var chg = bp.GetCharge(cRow.GChargeID());
                    if (chg == null) {
                        return;
                    }

                    var payments = bp.GetChargePayments(cRow.GChargeID());
                    cRow.SetCellValue("Total", chg.Total);
                    cRow.SetCellValue(Balance, chg.Balance);
                    cRow.SetCellValue(PrevPaid, chg.Paid);
                    cRow.SetCellValue(PrevAdj, chg.Adj);
                    cRow.SetCellValue(PrevWO, chg.WriteOff);

                    foreach (var cp in payments)
                    {
                        bool found = false;
                        foreach (var pRow in GetChildren(cRow))
                        {
                            if (pRow.GPaymentID() == cp.PmtID)
                            {
                                found = true;
                                pRow.Cells[Amount].Value = cp.Amount;
                                break;
                            }
                        }
                        if (!found)
                        {
                            // Each insert has its own try, so one failed payment row does not stop
                            // the rest from being added.
                            try
                            {
                                AddPmtRow(cp);
                                cRow.Expanded = true;
                            }
                            catch (Exception ex)
                            {
                                Methods.DisplayEx("CheckRegisterView.RefreshChg.InsertPmt", ex.Message);
                            }
                        }
                    }

                    // The loop goes backwards because Delete removes a child and would shift the
                    // indexes of the rows after it.
                    for (int p = GetChildren(cRow).Count - 1; p >= 0; p--)
                    {
                        // make sure rows are still there!!!
                        var found = false;
                        foreach (var cp in payments)
                        {
                            if (cp.PmtID == GetChildren(cRow)[p].GPaymentID())
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            GetChildren(cRow)[p].Delete(false);
                        }
                    }

                    SetNewBal(cRow);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ChargeRegisterView.RefreshChg", ex);
            }
        }

        /// <summary>
        /// Searches in four steps for a row with the same CPT code and a positive allowed, amount
        /// or adjust value, and returns null when none is found. Step one checks earlier siblings
        /// in the same visit, nearest first. For example, a row at index 3 checks siblings 2, 1 and
        /// then 0.
        /// </summary>
        private UltraGridRow FindNearestCPT(UltraGridRow chgRow)
        {
            for (int i = chgRow.Index - 1; i >= 0; i--) {
                foreach (var cRow in GetChildren(chgRow.ParentRow)) {
                    if (cRow.Index == i && cRow.GCptCode() == chgRow.GCptCode()) {
                        if (cRow.GAllowed() > 0.0m || cRow.GAmount() > 0.0m || cRow.GAdjust() > 0.0m) {
                            return cRow;
                        }
                    }
                }
            }

            // Step two walks visits from the current one back to the first, checking each visit's
            // children from last to first. It skips rows with the same charge ID. The current
            // visit is included here, so its later siblings can also match in this step.
            for (int i = chgRow.ParentRow.Index; i >= 0; i--) {
                foreach (var vRow in VisitGrid.Rows) {
                    if (vRow.Index == i) {
                        for (int j = GetChildren(vRow).Count - 1; j >= 0; j--) {
                            foreach (var cRow in GetChildren(vRow)) {
                                if (cRow.Index == j && cRow.GCptCode() == chgRow.GCptCode() && cRow.GChargeID() != chgRow.GChargeID()) {
                                    if (cRow.GAllowed() > 0.0m || cRow.GAmount() > 0.0m || cRow.GAdjust() > 0.0m) {
                                        return cRow;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Step three checks later siblings in the same visit.
            foreach (var cRow in GetChildren(chgRow.ParentRow)) {
                if (cRow.Index > chgRow.Index && cRow.GCptCode() == chgRow.GCptCode() && cRow.GChargeID() != chgRow.GChargeID()) {
                    if (cRow.GAllowed() > 0.0m || cRow.GAmount() > 0.0m || cRow.GAdjust() > 0.0m) {
                        return cRow;
                    }
                }
            }

            // Step four checks every visit after the current one, in grid order.
            foreach (var vRow in VisitGrid.Rows) {
                if (vRow.Index > chgRow.ParentRow.Index) {
                    foreach (var cRow in GetChildren(vRow)) {
                        if (cRow.GCptCode() == chgRow.GCptCode() && cRow.GChargeID() != chgRow.GChargeID()) {
                            if (cRow.GAllowed() > 0.0m || cRow.GAmount() > 0.0m || cRow.GAdjust() > 0.0m) {
                                return cRow;
                            }
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Turns a function key into the text form of its FchkregVisitFunc value. LoadVisitFunc
        /// uses these strings to look up menu tools. An unknown key gives "".
        /// </summary>
        private string Vfunc(string key)
        {
            switch (key)
            {
                case "zero":
                    return ((int)FchkregVisitFunc.Zero).ToString();
                case "copy":
                    return ((int)FchkregVisitFunc.Copy).ToString();
                case "auto_def":
                    return ((int)FchkregVisitFunc.AutoPopulate).ToString();
                case "auto_distrib":
                    return ((int)FchkregVisitFunc.AutoDistrib).ToString();
                case "delete":
                    return ((int)FchkregVisitFunc.DeleteVisit).ToString();
                case "adj_note":
                    return ((int)FchkregVisitFunc.AdjNote).ToString();
                case "memo":
                    return ((int)FchkregVisitFunc.Memo).ToString();
                case "resub":
                    return ((int)FchkregVisitFunc.Resub).ToString();
                case "adj_reason":
                    return ((int)FchkregVisitFunc.AdjReason).ToString();
            }
            return "";
        }

        /// <summary>
        /// Returns a fixed text code for the same keys plus "hl" and "hlx". Any other key gives "".
        /// </summary>
        private string Cfunc(string key)
        {
            switch (key)
            {
                case "zero":
                    return "0";
                case "copy":
                    return "2";
                case "auto_def":
                    return "1";
                case "auto_distrib":
                    return "3";
                case "delete":
                    return "4";
                case "adj_note":
                    return "5";
                case "memo":
                    return "6";
                case "resub":
                    return "7";
                case "adj_reason":
                    return "8";
                case "hl":
                    return "13";
                case "hlx":
                    return "14";
            }
            return "";
        }

        /// <summary>
        /// Stores the visit and the screen element for use once a menu item is clicked. The menu is
        /// built and given its click handler only the first time, then reused.
        /// </summary>
        private void LoadVisitFunc(PatVisit visit, UIElement element)
        {
            VisitFuncVisit = visit;
            VisitFuncElement = element;

            if (VisitPopupMenu == null)
            {
                VisitPopupMenu = new PopupMenu();
                VisitPopupMenu.Initialize("", Font);
                VisitPopupMenu.ToolClick += VisitPopupMenu_ToolClick;
                VisitPopupMenu.AddButton(FchkregVisitFunc.Zero, "(Ctrl + 1) Zero Out this Visit's Charges", Methods.GetAppImage(Img.Zero));
                VisitPopupMenu.AddButton(FchkregVisitFunc.Copy, "(Ctrl + 2) Copy Previous - Auto-populate from last similar entry", Methods.GetAppImage(Img.Copy));
                VisitPopupMenu.AddButton(FchkregVisitFunc.AutoPopulate, "(Ctrl + 3) Auto-populate amounts from Carrier EOB Settings", Methods.GetAppImage(Img.Auto));
                VisitPopupMenu.AddButton(FchkregVisitFunc.AutoDistrib, "(Ctrl + 4) Auto-distribute", Methods.GetAppImage(Img.Distrib));
                VisitPopupMenu.AddButton(FchkregVisitFunc.DeleteVisit, "(Ctrl + 5) Remove Visit", Methods.GetAppImage(Img.Delete));
                VisitPopupMenu.AddButton(FchkregVisitFunc.AdjNote, "(Ctrl + 6) Enter Adjustment Note", Methods.GetAppImage(Img.Info));
                VisitPopupMenu.AddButton(FchkregVisitFunc.Memo, "(Ctrl + 7) Enter Memo", Methods.GetAppImage(Img.Email));
                VisitPopupMenu.AddButton(FchkregVisitFunc.Resub, "(Ctrl + 8) Resubmit this Visit's Charges", Methods.GetAppImage(Img.Back));
                VisitPopupMenu.AddButton(FchkregVisitFunc.AdjReason, "(Ctrl + 9) Claim Adjustment Reasons", Methods.GetAppImage(Img.Reason));
            }

            // Visibility is set again each time the menu opens. In view-only mode these seven
            // editing items are hidden. The memo and claim adjustment reason items are not changed
            // here.
            foreach (var s in new[] { Vfunc("zero"), Vfunc("copy"), Vfunc("auto_def"), Vfunc("auto_distrib"), Vfunc("delete"), Vfunc("adj_note"), Vfunc("resub") })
            {
                VisitPopupMenu.Tools[s].SharedProps.Visible = !ViewOnly;
            }

            VisitPopupMenu.ShowMenu(VisitGrid);
        }
    }
}
