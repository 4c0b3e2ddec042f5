/*
 * Saves a check or group check header, writes per-charge payment detail, and runs the modal editor
 * that steps through visit and charge rows of the visit grid. SaveCheck compares the form's fields
 * with the loaded model and then inserts through CheckBp or, via CheckUpdated, copies changes onto
 * the model and updates it. EditDetail opens a CheckDetailView whose Prev, Next and Finished
 * events call UpdateDetail; UpdateDetail spreads visit-level amounts over the child charge rows
 * and hands each row to UpdateCharge to persist. IsGroupCheck picks the group or single branch
 * throughout, and the Check or GroupCheck model, the IDs and the shared "Selected" grid appearance
 * are state held across these calls.
 */
using CydeVo;
using ZendeTor;
using ZendeTor.Images;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Methods = NorroTra.Methods;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
    {
        /// <summary>
        /// Turns the column into an always-visible button whose image reflects whether every
        /// top-level grid row has NewHold set. The image is DeleteX unless the band has a NewHold
        /// column and no row has it false. With zero rows the loop never clears the flag, so an
        /// empty grid shows the Check image.
        /// </summary>
        private void FormatHoldAllColumn(UltraGridColumn col)
        {
            col.Hidden = false;
            col.SetCaption("Hold All");
            col.Style = ColumnStyle.Button;
            col.ButtonDisplayStyle = ButtonDisplayStyle.Always;
            col.CellButtonAppearance.BackColor = Color.White;
            col.CellButtonAppearance.ImageHAlign = HAlign.Center;
            col.CellButtonAppearance.Image = Methods.GetAppImage(Img.DeleteX);
            // The scan stops at the first row that is not held, because a single unheld row is
            // enough to keep the DeleteX image.
            if (col.Band.CheckCol("NewHold"))
            {
                bool allheld = true;
                foreach (UltraGridRow g in col.Band.Layout.Grid.Rows)
                {
                    if (!g.GBool("NewHold"))
                    {
                        allheld = false;
                        break;
                    }
                }
                if (allheld)
                    col.CellButtonAppearance.Image = Methods.GetAppImage(Img.Check);
            }
        }

        /// <summary>
        /// Disables the cell but keeps its text black on light yellow so that disabled values stay
        /// readable instead of taking the default greyed look.
        /// </summary>
        private void CellNoEdit(UltraGridCell cell)
        {
            cell.Activation = Activation.Disabled;
            cell.Appearance.ForeColorDisabled = Color.Black;
            cell.Appearance.BackColorDisabled = Color.LightGoldenrodYellow;
        }
        private void FormatWriteOffCell(UltraGridCell cell, bool value = false, bool imageOnly = false)
        {
            // A settled visit that has a write-off only shows it: checked, and not editable.
            if (imageOnly) value = true;
            // Tag holds the current write-off state, and the image is chosen from that same value
            // so the two always match.
            cell.Tag = value;
            cell.ButtonAppearance.Image = value ? Methods.GetAppImage(Img.Check) : Methods.GetAppImage(Img.DeleteX);
            cell.Activation = imageOnly ? Activation.NoEdit : Activation.AllowEdit;
            cell.ToolTipText = $"Write Off";
        }

        /// <summary>
        /// Copies each header field from the form onto the loaded model and returns true if at
        /// least one differed, so the model is both the change test and the payload that is saved
        /// afterwards. The group branch compares CarrierGroupID and never looks at CarrierID or
        /// GroupCheckID. The single branch compares CarrierID and GroupCheckID instead. Because
        /// fields are assigned as they are compared, a call with a true result leaves the model
        /// already edited, even if the save that follows fails.
        /// </summary>
        private bool CheckUpdated()
        {
            bool result = false;
            if (IsGroupCheck)
            {
                if (GroupCheck.Check.CheckDate != CheckDate)
                {
                    GroupCheck.Check.CheckDate = CheckDate;
                    result = true;
                }
                if (GroupCheck.Check.CheckNo != CheckNo)
                {
                    GroupCheck.Check.CheckNo = CheckNo;
                    result = true;
                }
                if (GroupCheck.Check.CarrierGroupID != CarrierGroupID)
                {
                    GroupCheck.Check.CarrierGroupID = CarrierGroupID;
                    result = true;
                }
                if (GroupCheck.Check.Notes != Notes)
                {
                    GroupCheck.Check.Notes = Notes;
                    result = true;
                }
                if (GroupCheck.Check.PmtMethodID != PmtMethodID)
                {
                    GroupCheck.Check.PmtMethodID = PmtMethodID;
                    result = true;
                }
                if (GroupCheck.Check.AdjMethodID != AdjMethodID)
                {
                    GroupCheck.Check.AdjMethodID = AdjMethodID;
                    result = true;
                }
                if (GroupCheck.Check.Amount != CheckAmount)
                {
                    GroupCheck.Check.Amount = CheckAmount;
                    result = true;
                }
                // The group branch returns here so the single-check comparisons below never touch
                // Check when a group check is shown.
                return result;
            }
            if (Check.Check.CheckDate != CheckDate)
            {
                Check.Check.CheckDate = CheckDate;
                result = true;
            }
            if (Check.Check.CheckNo != CheckNo)
            {
                Check.Check.CheckNo = CheckNo;
                result = true;
            }
            if (Check.Check.CarrierID != CarrierID)
            {
                Check.Check.CarrierID = CarrierID;
                result = true;
            }
            if (Check.Check.GroupCheckID != GroupCheckID)
            {
                Check.Check.GroupCheckID = GroupCheckID;
                result = true;
            }
            if (Check.Check.Notes != Notes)
            {
                Check.Check.Notes = Notes;
                result = true;
            }
            if (Check.Check.PmtMethodID != PmtMethodID)
            {
                Check.Check.PmtMethodID = PmtMethodID;
                result = true;
            }
            if (Check.Check.AdjMethodID != AdjMethodID)
            {
                Check.Check.AdjMethodID = AdjMethodID;
                result = true;
            }
            if (Check.Check.Amount != CheckAmount)
            {
                Check.Check.Amount = CheckAmount;
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Persists the header. It inserts when the ID is 0 and updates when CheckUpdated reports a
        /// change. An existing check whose fields all match the model returns before any cursor or
        /// database work. When an applied check's date or reference changes, the user has to
        /// confirm first, because RefreshCheckCharges then rewrites those values on the applied
        /// charges.
        /// </summary>
        private void SaveCheck()
        {
            // The no-change shortcut applies only to a saved check, with a positive GroupCheckID
            // or CheckID. A new check with ID 0 always falls through to the insert.
            if ((IsGroupCheck && GroupCheckID > 0) || (CheckID > 0))
            {
                if (IsGroupCheck)
                {
                    if (CarrierGroupID == GroupCheck.Check.CarrierGroupID && CheckDate == GroupCheck.Check.CheckDate && CheckNo == GroupCheck.Check.CheckNo &&
                            Notes == GroupCheck.Check.Notes && PmtMethodID == GroupCheck.Check.PmtMethodID
                            && AdjMethodID == GroupCheck.Check.AdjMethodID && CheckAmount == GroupCheck.Check.Amount)
                    {
                        return;
                    }
                }
                else
                {
                    // The single-check comparison does not include GroupCheckID, so a change to
                    // that field alone returns here even though CheckUpdated would report it.
                    if (CheckDate == Check.Check.CheckDate && CheckNo == Check.Check.CheckNo && Notes == Check.Check.Notes && PmtMethodID == Check.Check.PmtMethodID
                            && AdjMethodID == Check.Check.AdjMethodID && CheckAmount == Check.Check.Amount
                            && CarrierID == Check.Check.CarrierID)
                    {
                        return;
                    }
                }
            }

            this.ShowWaitCursor();
            // Only an existing check whose date or reference differs from the values it was loaded
            // with needs the confirmation. A null OrigDate means only a reference change can
            // trigger it.
            if (CheckID > 0 && ((OrigDate != null && CheckDate != OrigDate) || CheckNo != OrigRef))
            {
                bool charges = false;
                // A charge row under any visit counts as applied when PmtExists is true. Without
                // such a row no warning is shown and DateRefUpdates stays unchanged.
                foreach (UltraGridRow vRow in VisitGrid.Rows)
                {
                    foreach (UltraGridRow cRow in GetChildren(vRow))
                    {
                        if (PmtExists(cRow))
                            charges = true;
                    }
                }

                if (charges)
                {
                    string msg = "";
                    // Each warning line is added only for the field that actually changed.
                    // Example: if only CheckNo differs from OrigRef, the date line is empty and
                    // only the reference line precedes the question.
                    msg += (OrigDate != null && CheckDate == (DateTime)OrigDate ? "" : "You are changing the Check Date of an applied check.  This will change the Payment Date of all applied payments and adjustments on patient accounts.\r\n");
                    msg += (CheckNo == OrigRef ? "" : "You are changing the Reference # of an applied check.  This will change the Reference # of all applied payments and adjustments on patient accounts.\r\n");
                    // If GetYesNo returns false, the method restores the cursor and leaves before
                    // any database call, so nothing is saved.
                    if (!Methods.GetYesNo(msg + "Are you sure this is what you want to do?", Title))
                    {
                        this.ShowDefaultCursor();
                        return;
                    }
                    // This flag makes the single-check path below call RefreshCheckCharges after
                    // the header is written.
                    DateRefUpdates = true;
                }
            }

            try
            {
                using (CheckBp bp = new CheckBp(TheUser.ConnectionString))
                {
                    if (IsGroupCheck)
                    {
                        if (GroupCheckID == 0)
                        {
                            // The ID returned by the insert becomes the view's GroupCheckID. The
                            // model is then reloaded from the database with empty detail and
                            // adjustment lists, so later CheckUpdated calls compare against stored
                            // values.
                            GroupCheckID = bp.InsertGroupCheck(
                                TheUser.UserLogin,
                                CheckDate,
                                CheckNo,
                                CarrierGroupID,
                                Notes,
                                PmtMethodID,
                                AdjMethodID,
                                CheckAmount);
                            GroupCheck = new GroupCheckModel()
                            {
                                Check = bp.GetGroupCheck(GroupCheckID),
                                Detail = new List<CydeVo.Model.GroupCheckDetail>(),
                                Adj = new List<GroupCheckAdj>()
                            };
                            DeleteButton.SharedProps.Visible = true;
                        }
                        else if (CheckUpdated())
                        {
                            // A group check update always notifies the main presenter, unlike the
                            // single-check path, which notifies it only when the check is not
                            // Complete.
                            bp.UpdateGroupCheck(
                                TheUser.UserLogin,
                                GroupCheck.Check);
                            TheUser.MainPresenter.CheckUnapplied();
                        }
                    }
                    else
                    {
                        if (CheckID == 0)
                        {
                            // The single-check insert also passes GroupCheckID, so a check created
                            // under a group is linked to it at creation.
                            CheckID = bp.InsertCheck(
                                TheUser.UserLogin,
                                CheckDate,
                                CheckNo,
                                CarrierID,
                                Notes,
                                PmtMethodID,
                                AdjMethodID,
                                CheckAmount,
                                GroupCheckID);
                            Check = new CheckModel()
                            {
                                Check = bp.GetCheck(CheckID),
                                Detail = new List<CydeVo.Model.CheckDetail>(),
                                Adj = new List<CheckAdj>()
                            };
                            DeleteButton.SharedProps.Visible = true;
                        }
                        else if (CheckUpdated())
                        {
                            bp.UpdateCheck(Check.Check);
                            if (!Check.Check.Complete)
                            {
                                TheUser.MainPresenter.CheckUnapplied();
                            }
                        }

                        // This runs after every single-check save, whether it inserted or updated,
                        // and not for group checks.
                        TheUser.CheckStatProcessQ();
                        // The original date is passed as a short date string, or as an empty
                        // string when OrigDate is null, together with the original reference and
                        // the current user login.
                        if (DateRefUpdates) bp.RefreshCheckCharges(CheckID, OrigDate == null ? "" : ((DateTime)OrigDate).ToShortDateString(), OrigRef, TheUser.UserLogin);
                    }
                }

                // What follows updates controls of the hosting form, so the method stops if the
                // form is gone or disposed.
                if (ParentForm == null || ParentForm.IsDisposed) return;
                SetTotals();

                // SetTitle() must come after SetTotals to update total in header.
                SetTitle();

                // After a successful save, the toolbar tools keyed "1" and "4" are shown.
                TbmMain.Tools[1.ToString()].SharedProps.Visible = true;
                TbmMain.Tools[4.ToString()].SharedProps.Visible = true;
            }
            catch (Exception ex) { Methods.DisplayEx("CheckRegisterView.SaveCheck.Header", ex.Message); }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Writes one charge row's payment, adjustment, write-off and billing fields to the
        /// database. CheckPatient takes its patient and charge date from the charge row, but takes
        /// Allowed, Amount, Adjust and Rank from the parent visit row. Errors are shown and not
        /// rethrown, so UpdateDetail continues and still reports success.
        /// </summary>
        private void UpdateCharge(UltraGridRow cRow)
        {
            CheckPatient cCheckPat = new CheckPatient()
            {
                GroupCheckID = GroupCheckID,
                CheckID = CheckID,
                PatientID = cRow.GPatientID(),
                ChargeDate = cRow.GChargeDate(),
                Allowed = cRow.ParentRow.GAllowed(),
                Amount = cRow.ParentRow.GAmount(),
                Adjust = cRow.ParentRow.GAdjust(),
                Rank = cRow.ParentRow.GOrdinal(),
            };

            int newStatusID = cRow.GInt("NewStatusID");
            try
            {
                // The group overload takes GroupCheckID followed by 0 and the row's CarrierID. The
                // single overload starts with CheckID. The remaining arguments are the same in
                // both. A WOMethodID of 0 on the row falls back to the view's WoMethodID.
                CydeVo.Model.CheckDetail cDetail = IsGroupCheck
                    ? Methods.GetCheckDetail(GroupCheckID,
                        0,
                        cRow.GChargeID(),
                        cRow.GInt("CarrierID"),
                        cRow.GAmount(),
                        cRow.GAllowed(),
                        cRow.GDeductible(),
                        cRow.GString("PmtNotes"),
                        cRow.GDec(Adjust),
                        cRow.GString("AdjNotes"),
                        cRow.GInt("AdjReasonID"),
                        cRow.GDec(WriteOff),
                        GetWONotes(cRow),
                        cRow.GInt("WOReasonID"),
                        cRow.GDec(PatResp),
                        cRow.GInt("NewBillToID"),
                        cRow.GBool("NewHold"),
                        newStatusID,
                        cRow.GInt("PmtMethodID"),
                        cRow.GInt("AdjMethodID"),
                        cRow.GInt("WOMethodID") == 0 ? WoMethodID : cRow.GInt("WOMethodID"),
                        cRow.GOrdinal(),
                        cRow.GBool("Distrib"),
                        decimal.Zero,
                        cRow.GInt("NewBillTypeID"),
                        cRow.GBool("Forwarded"),
                        cRow.GString("Memo"))
                    : Methods.GetCheckDetail(CheckID,
                        cRow.GChargeID(),
                        cRow.GAmount(),
                        cRow.GAllowed(),
                        cRow.GDeductible(),
                        cRow.GString("PmtNotes"),
                        cRow.GDec(Adjust),
                        cRow.GString("AdjNotes"),
                        cRow.GInt("AdjReasonID"),
                        cRow.GDec(WriteOff),
                        GetWONotes(cRow),
                        cRow.GInt("WOReasonID"),
                        cRow.GDec(PatResp),
                        cRow.GInt("NewBillToID"),
                        cRow.GBool("NewHold"),
                        newStatusID,
                        cRow.GInt("PmtMethodID"),
                        cRow.GInt("AdjMethodID"),
                        cRow.GInt("WOMethodID") == 0 ? WoMethodID : cRow.GInt("WOMethodID"),
                        cRow.GOrdinal(),
                        cRow.GBool("Distrib"),
                        decimal.Zero,
                        cRow.GInt("NewBillTypeID"),
                        cRow.GBool("Forwarded"),
                        cRow.GString("Memo")
                        );

                using CheckBp bp = new CheckBp(TheUser.ConnectionString);

                // For a group check the detail is wrapped in a GroupCheckDetail before it is saved
                // through the group update.
                if (IsGroupCheck)
                    bp.UpdateGroupCheckDetail(cCheckPat,
                        new CydeVo.Model.GroupCheckDetail(cDetail));
                else
                    bp.UpdateCheckDetail(cCheckPat, cDetail);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CheckRegisterView.UpdateCharge", ex.Message);
            }
        }

        /// <summary>
        /// Returns write-off notes only when the row's WriteOff is above zero, and otherwise
        /// returns an empty string. Example: WriteOff 12.50 with an empty WONotes returns WoReason;
        /// WriteOff 0 returns "" even if WONotes has text.
        /// </summary>
        private string GetWONotes(UltraGridRow dRow)
        {
            bool hasWO = dRow.GDec(WriteOff) > decimal.Zero;
            if (!hasWO) return "";
            else return dRow.GString("WONotes").Length > 0 ? dRow.GString("WONotes") : WoReason;
        }

        #region Command handlers
        /// <summary>
        /// Creates the dialog and editor, loads them for the visit or charge, and shows the dialog
        /// modally. The using declarations dispose both only after ShowDialog returns, which
        /// happens once CloseDetail closes the form. The event handlers are detached again in
        /// CloseDetail.
        /// </summary>
        private void EditDetail(UltraGridRow vRow, int chargeId = 0, bool resubmit = false)
        {
            using ControlForm frm = new ControlForm();
            using CheckDetailView ctrl = new CheckDetailView();
            EditDetail(ctrl, vRow, chargeId, resubmit);
            // Navigation uses the visit's index in VisitGrid.Rows, the same index that the Prev
            // and Next handlers step through.
            SetDetailNav(ctrl, vRow.Index, chargeId);
            frm.InitializeForm(ctrl, resubmit ? "Resubmit Charges" : "Distributed Check Amounts");

            ctrl.OnCancel += DetailView_OnCancel;
            ctrl.OnFinished += DetailView_OnFinished;
            ctrl.OnNext += DetailView_OnNext;
            ctrl.OnPrev += DetailView_OnPrev;
            frm.ShowDialog();
        }
        /// <summary>
        /// Loads the editor for one visit (chargeId 0) or one charge of it. This overload also
        /// reloads the same editor when the user steps with Prev or Next. Notes, adjustment reason
        /// and payment source come from the visit's first child, so the visit must have at least
        /// one charge row.
        /// </summary>
        private void EditDetail(CheckDetailView ctrl, UltraGridRow vRow, int chargeId, bool resubmit)
        {
            PmtSource psrc = PmtSource.PatRespPmt;
            string pnote, anote;
            int areaid;
            decimal allow, total, prdpmt, prdadj, prdWo, totpmt, pmt, primpmt, secpmt, adj;
            string memo = "";

            bool hold = false;
            // These defaults for bill-to and bill type stay in use only when chargeId matches none
            // of the visit's children.
            int billtoid = 3;
            int billTypeId = 1;
            bool hassec = false;
            allow = total = prdpmt = prdadj = prdWo = totpmt = pmt = primpmt = secpmt = adj = 0;

            pnote = GetChildren(vRow)[0].GString("PmtNotes");
            anote = GetChildren(vRow)[0].GString("AdjNotes");
            areaid = GetChildren(vRow)[0].GInt("AdjReasonID");
            // A first child with StatusID 2 selects InsurancePmt; any other status keeps
            // PatRespPmt.
            if (GetChildren(vRow)[0].GStatusID() == 2) psrc = PmtSource.InsurancePmt;
            // With chargeId 0 the amounts are summed over all children, and otherwise only over
            // the matching charge. hassec is overwritten on each included row, so it ends up as
            // the last included row's value.
            foreach (UltraGridRow cRow in GetChildren(vRow))
            {
                if (chargeId == 0)
                {
                    hassec = cRow.GBool("HasSec");
                    total += cRow.GDec("Total");
                    allow += cRow.GDec(Allowed);
                    pmt += cRow.GAmount();
                    adj += cRow.GDec(Adjust);
                    prdpmt += cRow.GDec(PrevPaid);
                    prdadj += cRow.GDec(PrevAdj);
                    prdWo += cRow.GDec(PrevWO);
                    totpmt += cRow.GDec("PriPmt") + cRow.GDec("SecPmt");
                }
                else if (cRow.GChargeID() == chargeId)
                {
                    hassec = cRow.GBool("HasSec");
                    total += cRow.GDec("Total");
                    allow += cRow.GDec(Allowed);
                    pmt += cRow.GAmount();
                    adj += cRow.GDec(Adjust);
                    prdpmt += cRow.GDec(PrevPaid);
                    prdadj += cRow.GDec(PrevAdj);
                    prdWo += cRow.GDec(PrevWO);
                    totpmt += cRow.GDec("PriPmt") + cRow.GDec("SecPmt");
                }
            }

            if (chargeId == 0)
            {
                billtoid = GetChildren(vRow)[0].GBillToID();
                hold = GetChildren(vRow)[0].GHold();
                // A nonzero NewBillTypeID means a pending change, which is shown instead of
                // CurrentBillTypeID.
                if (GetChildren(vRow)[0].GInt("NewBillTypeID") != 0)
                {
                    billTypeId = GetChildren(vRow)[0].GInt("NewBillTypeID");
                }
                else
                {
                    billTypeId = GetChildren(vRow)[0].GInt("CurrentBillTypeID");
                }
                memo = GetChildren(vRow)[0].GString("Memo");

            }
            else
            {
                foreach (UltraGridRow cRow in GetChildren(vRow))
                {
                    if (cRow.GChargeID() == chargeId)
                    {
                        billtoid = cRow.GBillToID();
                        hold = cRow.GHold();
                        if (cRow.GInt("NewBillTypeID") != 0)
                        {
                            billTypeId = cRow.GInt("NewBillTypeID");
                        }
                        else
                        {
                            billTypeId = cRow.GInt("CurrentBillTypeID");
                        }
                        memo = cRow.GString("Memo");
                        break;
                    }
                }
            }

            try
            {
                if (resubmit)
                {
                    // Resubmit mode passes only billing fields and the memo. None of the amount
                    // properties below are set in that mode.
                    ctrl.Initialize(GVisit(vRow), chargeId, billtoid, billTypeId, hassec, hold, memo);
                }
                else
                {
                    ctrl.Initialize(GVisit(vRow), psrc, PmtMethodID, AdjMethodID, pnote, anote, areaid,
                        billtoid, billTypeId, hassec);

                    ctrl.Allowed = allow;
                    ctrl.Pmt = pmt;
                    ctrl.Adj = adj;
                    ctrl.PrevPmt = prdpmt;
                    // The previous-payment field is highlighted when the summed PriPmt plus SecPmt
                    // is positive, and reset otherwise, because the same editor is reused across
                    // rows.
                    if (totpmt > decimal.Zero) ctrl.SetPrevPmtBackColor(); else ctrl.ResetPrevPmtBackColor();
                    ctrl.PrevAdj = prdadj;
                    ctrl.PrevWO = prdWo;
                    // Example: Total 200, PrevPaid 120, PrevAdj 30 and PrevWO 0 give a
                    // CurrentBalance of 50.
                    ctrl.CurrentBalance = total - (prdpmt + prdadj + prdWo);
                    ctrl.Total = total;
                    ctrl.Balance();
                }

                if (chargeId > 0)
                {
                    // The item code and CPT code for the charge are looked up from the matching
                    // charge row. If no row is found, SetCharge is skipped.
                    UltraGridRow fcRow = GetChargeRow(chargeId);
                    if (fcRow != null)
                        ctrl.SetCharge(chargeId,
                            MyLoc.InventoryData.GetItemCode(fcRow.GItemID()),
                            fcRow.GCptCode());
                }

                // The shared "Selected" appearance becomes the active-row look, and activating
                // vRow highlights the row being edited behind the dialog. CloseDetail resets it.
                UltraGridLayout lay = VisitGrid.DisplayLayout;
                if (!lay.Appearances.Exists("Selected"))
                    lay.Appearances.Add("Selected");

                lay.Appearances["Selected"].BackColor = Color.Yellow;
                lay.Appearances["Selected"].ForeColor = Color.Black;
                lay.Appearances["Selected"].FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                lay.Override.ActiveRowAppearance = lay.Appearances["Selected"];
                lay.Override.RowSelectorAppearance.BackColor = Color.White;
                vRow.Activate();
            }
            catch (Exception ex) { Methods.DisplayEx("CheckRegisterView.Distrib", ex.Message); }
        }

        /// <summary>
        /// Detaches the four handlers before closing, so the disposed editor no longer calls back
        /// into this view. It then resets the "Selected" appearance so the active-row highlight
        /// goes away.
        /// </summary>
        private void CloseDetail(CheckDetailView ctrl)
        {
            ctrl.OnCancel -= DetailView_OnCancel;
            ctrl.OnFinished -= DetailView_OnFinished;
            ctrl.OnNext -= DetailView_OnNext;
            ctrl.OnPrev -= DetailView_OnPrev;
            ctrl.ParentForm.Close();
            UltraGridLayout lay = VisitGrid.DisplayLayout;
            if (lay.Appearances.Exists("Selected"))
                lay.Appearances["Selected"].Reset();
        }
        /// <summary>
        /// Saves the current entry and moves to the previous one. A false result from UpdateDetail,
        /// such as a failed adjustment-reason check or an exception, keeps the editor on the
        /// current row.
        /// </summary>
        private void DetailView_OnPrev(object sender, EventArgs e)
        {
            CheckDetailView ctrl = (CheckDetailView)sender;
            if (!UpdateDetail(ctrl)) return;


            int vIndex; int chargeId;
            // In charge mode the previous entry is the prior sibling charge, or the last charge of
            // the previous visit when this is the first child. fRow.Index is the position among
            // the parent's children, and SetDetailNav disables Prev at the very first charge.
            if (ctrl.ChargeID > 0)
            {
                UltraGridRow fRow = GetChargeRow(ctrl.ChargeID);
                if (fRow.Index > 0)
                {
                    vIndex = fRow.ParentRow.Index;
                    chargeId = GetChildren(fRow.ParentRow)[fRow.Index - 1].GChargeID();
                }
                else
                {
                    vIndex = fRow.ParentRow.Index - 1;
                    chargeId = GetChildren(VisitGrid.Rows[vIndex])[GetChildren(VisitGrid.Rows[vIndex]).Count - 1].GChargeID();
                }
            }
            else
            {
                // In visit mode the step is simply to the previous visit row, still with chargeId
                // 0.
                vIndex = GetVisitRow(ctrl.Visit).Index - 1;
                chargeId = 0;
            }
            // The navigation buttons are recomputed for the target before it is loaded, so Prev
            // and Next never point past either end.
            SetDetailNav(ctrl, vIndex, chargeId);
            EditDetail(ctrl, VisitGrid.Rows[vIndex], chargeId, ctrl.Resubmit);
        }
        /// <summary>
        /// Mirrors OnPrev: it moves to the next sibling charge, or to the first charge of the next
        /// visit, and expands that visit's row so the selected charge is visible in the grid.
        /// </summary>
        private void DetailView_OnNext(object sender, EventArgs e)
        {
            CheckDetailView ctrl = (CheckDetailView)sender;
            if (!UpdateDetail(ctrl)) return;


            int vIndex; int chargeId;
            if (ctrl.ChargeID > 0)
            {
                UltraGridRow fRow = GetChargeRow(ctrl.ChargeID);
                if (fRow.Index < GetChildren(fRow.ParentRow).Count - 1)
                {
                    vIndex = fRow.ParentRow.Index;
                    chargeId = GetChildren(fRow.ParentRow)[fRow.Index + 1].GChargeID();
                    fRow.ParentRow.Expanded = true;
                }
                else
                {
                    vIndex = fRow.ParentRow.Index + 1;
                    chargeId = GetChildren(VisitGrid.Rows[vIndex])[0].GChargeID();
                    VisitGrid.Rows[vIndex].Expanded = true;
                }
            }
            else
            {
                vIndex = GetVisitRow(ctrl.Visit).Index + 1;
                chargeId = 0;
            }
            SetDetailNav(ctrl, vIndex, chargeId);
            EditDetail(ctrl, VisitGrid.Rows[vIndex], chargeId, ctrl.Resubmit);
        }
        /// <summary>
        /// Saves and then closes even when UpdateDetail returns false, so a rejected entry is
        /// discarded when the dialog closes.
        /// </summary>
        private void DetailView_OnFinished(object sender, EventArgs e)
        {
            CheckDetailView ctrl = (CheckDetailView)sender;
            UpdateDetail(ctrl);
            CloseDetail(ctrl);
        }
        /// <summary>
        /// Closes without saving the current entry. Rows already saved by earlier Prev or Next
        /// steps are kept.
        /// </summary>
        private void DetailView_OnCancel(object sender, EventArgs e)
        {
            CheckDetailView ctrl = (CheckDetailView)sender;
            CloseDetail(ctrl);
        }

        /// <summary>
        /// Enables Prev and Next from the target's position. In visit mode they depend only on the
        /// visit index. Example: with 3 visits, index 0 gives prev false and next true. In charge
        /// mode a move is possible within the siblings or into a neighbouring visit. Exceptions are
        /// logged through WriteEx and not shown to the user.
        /// </summary>
        private void SetDetailNav(CheckDetailView ctrl, int vIndex, int chargeId)
        {
            try
            {
                bool prev;
                bool next;
                if (chargeId == 0)
                {
                    prev = vIndex > 0;
                    next = vIndex < VisitGrid.Rows.Count - 1;
                }
                else
                {
                    prev = false;
                    next = false;
                    UltraGridRow cRow = GetChargeRow(chargeId);
                    if (cRow.Index > 0)
                    {
                        prev = true;

                    }
                    else if (cRow.ParentRow.Index > 0)
                    {
                        prev = true;
                    }
                    if (cRow.Index < GetChildren(cRow.ParentRow).Count - 1)
                    {
                        next = true;
                    }
                    else if (cRow.ParentRow.Index < VisitGrid.Rows.Count - 1)
                    {
                        next = true;
                    }
                }
                ctrl.SetNav(prev, next);
            }

            catch (Exception ex) { Methods.WriteEx(ex, "CheckRegisterView.SetDetailNav"); }
        }
        /// <summary>
        /// Applies the editor's values to the grid rows of its visit and saves each affected charge
        /// through UpdateCharge. It returns false when CheckAdjReason rejects the input or an
        /// exception is caught. Loading is set while cells are being written and is cleared on both
        /// the success path and the error path.
        /// </summary>
        private bool UpdateDetail(CheckDetailView ctrl)
        {
            if (!ctrl.CheckAdjReason()) return false;

            Loading = true;
            try
            {
                decimal prm;
                decimal paramtotal = 0;
                decimal parallwtotal = 0;
                decimal parpmttotal = 0;
                decimal paradjtotal = 0;
                foreach (UltraGridRow vRow in VisitGrid.Rows)
                {
                    // IsPatVisit picks the rows that belong to the editor's visit.
                    if (IsPatVisit(GVisit(vRow), ctrl.Visit))
                    {
                        // In resubmit mode only billing fields and the memo change, for every
                        // child or only the chosen charge. NewBillTypeID is written only when it
                        // differs from CurrentBillTypeID.
                        if (ctrl.Resubmit)
                        {
                            foreach (UltraGridRow cRow in GetChildren(vRow))
                            {
                                if (ctrl.ChargeID == 0 || cRow.GChargeID() == ctrl.ChargeID)
                                {
                                    cRow.SetCellValue("NewBillToID", ctrl.BillToID);
                                    cRow.SetCellValue("NewHold", ctrl.Hold);
                                    if (ctrl.BillTypeID != cRow.GInt("CurrentBillTypeID")) cRow.SetCellValue("NewBillTypeID", ctrl.BillTypeID);
                                    cRow.SetCellValue("Memo", ctrl.Memo);
                                    UpdateCharge(cRow);
                                }
                            }
                            // The continue skips the break below, so in resubmit mode every visit
                            // row that IsPatVisit matches is updated, not only the first one.
                            continue;
                        }
                        else
                        {
                            // The visit-level amounts are stored on the visit row first, and the
                            // children are zeroed and stamped with the shared methods, notes,
                            // reason and the Distrib flag. Their GTotal values are summed as the
                            // weights for the split below.
                            vRow.SetCellValue(Allowed, ctrl.Allowed);
                            vRow.SetCellValue(Amount, ctrl.Pmt);
                            vRow.SetCellValue(Adjust, ctrl.Adj);
                            foreach (UltraGridRow cRow in GetChildren(vRow))
                            {
                                cRow.SetCellValue(Allowed, 0);
                                cRow.SetCellValue(Amount, 0);
                                cRow.SetCellValue(Adjust, 0);
                                cRow.SetCellValue("PmtMethodID", ctrl.PmtMethodID);
                                cRow.SetCellValue("AdjMethodID", ctrl.AdjMethodID);
                                cRow.SetCellValue("PmtNotes", ctrl.PmtNotes);
                                cRow.SetCellValue("AdjNotes", ctrl.AdjNotes);
                                cRow.SetCellValue("AdjReasonID", ctrl.AdjReasonID);
                                cRow.SetCellValue("Distrib", true);
                                paramtotal += cRow.GTotal();
                            }
                            foreach (UltraGridRow cRow in GetChildren(vRow))
                            {
                                // Each child's share is its total divided by the summed totals,
                                // and the amounts are rounded to cents. Example: three charges of
                                // 50 each with a payment of 100 get 33.33 each, which leaves the
                                // sum at 99.99.
                                prm = cRow.GTotal() / paramtotal;
                                cRow.SetCellValue(Allowed, Math.Round(prm * vRow.GAllowed(), 2));
                                cRow.SetCellValue(Amount, Math.Round(prm * vRow.GAmount(), 2));
                                cRow.SetCellValue(Adjust, Math.Round(prm * vRow.GAdjust(), 2));
                                parallwtotal += cRow.GAllowed();
                                parpmttotal += cRow.GAmount();
                                paradjtotal += cRow.GAdjust();
                            }
                            // The rounding remainder goes to the last child, so the children
                            // always add up to the visit amount. In the example above the last
                            // charge gets 0.01 more and becomes 33.34. Allowed, Amount and Adjust
                            // are each balanced in the same way.
                            if (parallwtotal != vRow.GAllowed())
                            {
                                foreach (UltraGridRow cRow in GetChildren(vRow))
                                {
                                    if (cRow.Index == GetChildren(vRow).Count - 1)
                                    {
                                        decimal amt = cRow.GDec(Allowed);
                                        cRow.SetCellValue(Allowed, amt + (vRow.GAllowed() - parallwtotal));
                                    }
                                }
                            }
                            if (parpmttotal != vRow.GAmount())
                            {
                                foreach (UltraGridRow cRow in GetChildren(vRow))
                                {
                                    if (cRow.Index == GetChildren(vRow).Count - 1)
                                    {
                                        decimal amt = cRow.GDec(Amount);
                                        cRow.SetCellValue(Amount, amt + (vRow.GAmount() - parpmttotal));
                                    }
                                }
                            }
                            if (paradjtotal != vRow.GAdjust())
                            {
                                foreach (UltraGridRow cRow in GetChildren(vRow))
                                {
                                    if (cRow.Index == GetChildren(vRow).Count - 1)
                                    {
                                        decimal amt = cRow.GDec(Adjust);
                                        cRow.SetCellValue(Adjust, amt + (vRow.GAdjust() - paradjtotal));
                                    }
                                }
                            }
                            // Charges are saved only after all three amounts have been balanced,
                            // so each database write carries its final values.
                            foreach (UltraGridRow cRow in GetChildren(vRow))
                            {
                                UpdateCharge(cRow);
                            }
                        }
                        // Outside resubmit mode only the first matching visit is distributed.
                        break;
                    }
                }

                // Grid totals are refreshed after the rows change, whichever branch ran.
                SetTotals();
            }
            catch (Exception ex) { Methods.DisplayEx("CheckRegisterView.UpdateDetail", ex.Message); Loading = false; return false; }
            Loading = false;
            return true;
        }
        /// <summary>
        /// Dispatches a main-toolbar command. Keys not listed here do nothing.
        /// </summary>
        private void HandleMainToolbarClick(FchkregMainMenu key)
        {
            switch (key)
            {
                case FchkregMainMenu.Close:
                    {
                        ParentForm.Close();
                        break;
                    }
                // The view is closed before the carrier payments screen is loaded.
                case FchkregMainMenu.ManageCharges:
                    {
                        ParentForm.Close();
                        TheUser.MainPresenter.LoadCarrierPayments();
                        break;
                    }
                case FchkregMainMenu.StartApplying:
                    {
                        StartApply();
                        break;
                    }
                case FchkregMainMenu.Unapply:
                    {
                        Unapply();
                        break;
                    }
                case FchkregMainMenu.EditCheck:
                    {
                        LoadCheck(true);
                        break;
                    }
                case FchkregMainMenu.VoidCheck:
                    {
                        // The main presenter is notified and the form closed only when VoidCheck
                        // returns true. Otherwise the view stays open. DeleteCheck below follows
                        // the same pattern.
                        if (VoidCheck())
                        {
                            TheUser.MainPresenter.CheckUnapplied();
                            ParentForm.Close();
                        }
                        break;
                    }
                case FchkregMainMenu.DeleteCheck:
                    {
                        if (DeleteCheck())
                        {
                            TheUser.MainPresenter.CheckUnapplied();
                            ParentForm.Close();
                        }
                        break;
                    }
                case FchkregMainMenu.EditAmount:
                    {
                        // Both Enabled and ReadOnly are changed, so the amount editor becomes
                        // editable and not just active.
                        AmountEditor.Enabled = true;
                        AmountEditor.ReadOnly = false;
                        break;
                    }
            }
        }
        #endregion
    }
}
