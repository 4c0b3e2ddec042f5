/*
 * Handles the adjustment-reason panel, the check header editors and the visit grid, whose band 0
 * rows are visits, band 1 rows are charges and band 2 rows carry notes and reasons.
 * SetAdjReasonDetail merges the panel's reasons into the AdjReasons list, saves them through
 * SaveAdjReasons once a check or group check ID exists, and refreshes the charge row's adjustment
 * note. The next, previous and finished panel handlers call it before moving or closing. The
 * shared Loading flag makes the editor and grid-update handlers return at once while the form is
 * filled, and UpdatingCell keeps VisitGrid_AfterCellUpdate from re-entering itself.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
    {
        #region BaseFormEvents

        /// <summary>
        /// Returns false when merging or saving throws, so callers stay on the current charge.
        /// Loading is held true throughout so cell edits made by SetChgAdjNote do not run
        /// VisitGrid_AfterCellUpdate.
        /// </summary>
        private bool SetAdjReasonDetail(IAdjReasonView ctrl)
        {
            Loading = true;
            try
            {
                //save panel reasons back to list
                foreach (CheckDetailAdjReason r in ctrl.GetAdjReasons())
                {
                    // A reason with a stored ID is matched by that ID and overwritten in place.
                    // Reasons with ID 0, or whose ID is not in the list, fall through to the match
                    // by charge and rank below.
                    if (r.ID > 0)
                    {
                        var xr = AdjReasons.Where(x => x.ID == r.ID);
                        if (xr.Any())
                        {
                            xr.First().Rank = r.Rank;
                            xr.First().Units = r.Units;
                            xr.First().GroupCode = r.GroupCode;
                            xr.First().ReasonCode = r.ReasonCode;
                            xr.First().Adjust = r.Adjust;
                            continue;
                        }
                    }

                    // Example: a panel reason with ID 0 and rank 2 for charge 15 overwrites the
                    // list entry for charge 15 with rank 2 if there is one; otherwise it is
                    // appended.
                    var rs = AdjReasons.Where(x => x.ChargeID == ctrl.ChargeId && x.Rank == r.Rank);
                    if (rs.Any())
                    {
                        rs.First().Rank = r.Rank;
                        rs.First().Units = r.Units;
                        rs.First().GroupCode = r.GroupCode;
                        rs.First().ReasonCode = r.ReasonCode;
                        rs.First().Adjust = r.Adjust;
                    }
                    else
                    {
                        // The appended entry gets no ID here, so SaveAdjReasons sees ID 0 and
                        // inserts it.
                        AdjReasons.Add(new CheckDetailAdjReason
                        {
                            ChargeID = ctrl.ChargeId,
                            Rank = r.Rank,
                            Units = r.Units,
                            GroupCode = r.GroupCode,
                            ReasonCode = r.ReasonCode,
                            Adjust = r.Adjust
                        });
                    }
                }

                //Save adjustment reasons to database
                if (GroupCheckID > 0 || CheckID > 0)
                {
                    // This call sits outside the inner try, so an exception that SaveAdjReasons
                    // rethrows reaches the outer catch and makes the method return false. A
                    // failure while refreshing the note is only logged, and the method still
                    // returns true.
                    SaveAdjReasons(ctrl.ChargeId);
                    try
                    {
                        using (CheckBp BP = new CheckBp(TheUser.ConnectionString))
                        {
                            //Set Note for single reason(coordinate with Check database update notes)
                            if (IsGroupCheck)
                            {
                                // Reads the stored detail back, and updates the grid row's note
                                // only when that detail names an adjustment reason (AdjReasonID >
                                // 0).
                                var dtl = BP.GetGroupCheckDetail(GroupCheckID).Where(x => x.ChargeID == ctrl.ChargeId);
                                if (dtl.Any() && dtl.First().AdjReasonID > 0)
                                {
                                    var row = GetChargeRow(ctrl.ChargeId);
                                    if (row != null) SetChgAdjNote(row, dtl.First().AdjReasonID, dtl.First().AdjNotes);
                                }
                            }
                            else
                            {
                                var dtl = BP.GetCheckDetail(CheckID).Where(x => x.ChargeID == ctrl.ChargeId);
                                if (dtl.Any() && dtl.First().AdjReasonID > 0)
                                {
                                    var row = GetChargeRow(ctrl.ChargeId);
                                    if (row != null) SetChgAdjNote(row, dtl.First().AdjReasonID, dtl.First().AdjNotes);
                                }
                            }
                        }
                    }
                    catch (Exception x)
                    {
                        Methods.LogError("CheckRegisterView.SetAdjReasonDetail", x);
                    }
                }
            }
            catch (Exception x)
            {
                Methods.LogError("CheckRegisterView.SetAdjReasonDetail", x);
                Loading = false;
                return false;
            }
            // Totals are recomputed only after Loading is cleared, and only on success.
            Loading = false;
            SetTotals();
            return true;
        }

        /// <summary>
        /// For each reason of the given charge, CheckID takes precedence over GroupCheckID. A
        /// stored reason whose group and reason codes are both empty is deleted. A reason with both
        /// codes is inserted when its ID is 0, otherwise updated. A reason with only one code, or
        /// an unsaved reason with no codes, is left untouched.
        /// </summary>
        private void SaveAdjReasons(int ChargeID)
        {
            if (AdjReasons == null) return;
            try
            {
                using (CheckBp BP = new CheckBp(TheUser.ConnectionString))
                {
                    foreach (var r in AdjReasons.Where(x => x.ChargeID == ChargeID))
                    {
                        if (CheckID > 0)
                        {
                            if (r.ID > 0 && r.GroupCode.Length == 0 && r.ReasonCode.Length == 0)
                            {
                                BP.DeleteCheckDetailAdjReason(r.ID);
                            }
                            else if (r.GroupCode.Length > 0 && r.ReasonCode.Length > 0)
                            {
                                if (r.ID == 0)
                                {
                                    // Writing the returned ID back makes a later save of the same
                                    // entry update the row instead of inserting it again. Rank is
                                    // narrowed to a byte for the insert.
                                    r.ID = BP.InsertCheckDetailAdjReason(CheckID, r.ChargeID, (byte)r.Rank, r.Units, r.GroupCode, r.ReasonCode, r.Adjust);
                                }
                                else
                                {
                                    BP.UpdateCheckDetailAdjReason(r.ID, r.Rank, r.Units, r.GroupCode, r.ReasonCode, r.Adjust);
                                }
                            }
                        }
                        else if (GroupCheckID > 0)
                        {
                            if (r.ID > 0 && r.GroupCode.Length == 0 && r.ReasonCode.Length == 0)
                            {
                                BP.DeleteGroupCheckDetailAdjReason(r.ID);
                            }
                            else if (r.GroupCode.Length > 0 && r.ReasonCode.Length > 0)
                            {
                                if (r.ID == 0)
                                {
                                    r.ID = BP.InsertGroupCheckDetailAdjReason(GroupCheckID, r.ChargeID, (byte)r.Rank, r.Units, r.GroupCode, r.ReasonCode, r.Adjust);
                                }
                                else
                                {
                                    BP.UpdateGroupCheckDetailAdjReason(r.ID, r.Rank, r.Units, r.GroupCode, r.ReasonCode, r.Adjust);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception x)
            {
                Methods.LogError("CheckRegisterView.SaveAdjReasons", x);
                // Rethrown after logging so SetAdjReasonDetail can report failure to its caller.
                throw;
            }
        }

        private void EnableAdjReasonPrev(IAdjReasonView ctrl, UltraGridRow chgRow)
        {
            // Enabled everywhere except the first charge of the first visit. Example: charge index
            // 0 under visit index 2 stays enabled, because the previous visit exists.
            ctrl.PrevEnabled = chgRow.Index > 0 || chgRow.ParentRow.Index > 0;
        }

        private void EnableAdjReasonNext(IAdjReasonView ctrl, UltraGridRow chgRow)
        {
            // Enabled everywhere except the last charge of the last visit. Example: the last of 3
            // charges under visit 4 of 5 is still enabled.
            ctrl.NextEnabled = chgRow.Index < GetChildren(chgRow.ParentRow).Count - 1 || chgRow.ParentRow.Index < VisitGrid.Rows.Count - 1;
        }

        /// <summary>
        /// Saves the current charge first and stays on it if the save fails. It then loads the next
        /// sibling charge, or the first charge of the next visit. No bound check is made here,
        /// because EnableAdjReasonNext computes when such a move exists, and any exception is shown
        /// through DisplayEx.
        /// </summary>
        private void AdjReason_NextCharge(object sender, EventArgs e)
        {
            try
            {
                if (!SetAdjReasonDetail((IAdjReasonView)sender)) return;
                var chgRow = GetChargeRow(((IAdjReasonView)sender).ChargeId);
                if (chgRow.Index < GetChildren(chgRow.ParentRow).Count - 1)
                    LoadAdjReasons(GetChildren(chgRow.ParentRow)[chgRow.Index + 1], (IAdjReasonView)sender);
                else
                    LoadAdjReasons(GetChildren(VisitGrid.Rows[chgRow.ParentRow.Index + 1])[0], (IAdjReasonView)sender);
            }
            catch (Exception x)
            {
                Methods.DisplayEx("CheckRegisterView.AdjReason_NextCharge", x.Message);
            }
        }

        /// <summary>
        /// Mirror of the next-charge move: it loads the previous sibling charge, or else the last
        /// charge of the previous visit. At the first charge of the first visit it saves and stays
        /// put.
        /// </summary>
        private void AdjReason_PrevCharge(object sender, EventArgs e)
        {
            if (!SetAdjReasonDetail((IAdjReasonView)sender)) return;
            var chgRow = GetChargeRow(((IAdjReasonView)sender).ChargeId);
            if (chgRow.Index > 0 && GetChildren(chgRow.ParentRow).Count - 1 >= chgRow.Index)
                LoadAdjReasons(GetChildren(chgRow.ParentRow)[chgRow.Index - 1], (IAdjReasonView)sender);
            else if (chgRow.ParentRow.Index > 0)
            {
                var prevChildren = GetChildren(VisitGrid.Rows[chgRow.ParentRow.Index - 1]);
                LoadAdjReasons(prevChildren[prevChildren.Count - 1], (IAdjReasonView)sender);
            }
        }

        /// <summary>
        /// A true value means save before closing. If that save fails, the hosting form stays open.
        /// A false value closes without saving.
        /// </summary>
        private void AdjReason_Finished(object sender, BoolEventArgs e)
        {
            if (e.Value && !SetAdjReasonDetail((IAdjReasonView)sender)) return;
            var control = (UserControl)sender;
            control.ParentForm.Close();
        }

        #endregion
        #region CheckEvents

        /// <summary>
        /// One-shot handler: it focuses the popup, then unsubscribes, so later popup openings do
        /// not steal focus.
        /// </summary>
        private void MyMain_OnPeekPopupOpened(object sender, EventArgs e)
        {
            PopupCtrl.Focus();
            TheUser.MainPresenter.MyMain.OnPeekPopupOpened -= MyMain_OnPeekPopupOpened;
        }

        #endregion
        #region VisitsEvents

        private void VisitView_OnVisitSelected(object sender, CheckDataEventArgs e)
        {
            AddVisit(e.CheckData);
        }

        /// <summary>
        /// Walks every charge under every visit and refreshes each charge whose ID is in the
        /// completed selection.
        /// </summary>
        private void VisitView_OnSelectionComplete(object sender, IntEventArgs e)
        {
            foreach (UltraGridRow vRow in VisitGrid.Rows)
            {
                foreach (UltraGridRow cRow in GetChildren(vRow))
                {
                    if (e.Values.Contains(cRow.GChargeID()))
                    {
                        UpdateCharge(cRow);
                    }
                }
            }
        }

        private void AmountEditor_Enter(object sender, EventArgs e)
        {
            // Selecting the whole value means typing replaces the amount rather than appending to
            // it.
            AmountEditor.SelectAll();
        }

        private void AmountEditor_Leave(object sender, EventArgs e)
        {
            // Check header fields save on leaving the editor; the date saves on every change.
            // Like the method editors, none saves while the form is being populated (showing the
            // form can move the focus out of an editor before Initialize has named the carrier).
            if (Loading) return;
            SaveCheck();
        }

        /// <summary>
        /// Unlike the text editors, the date saves on each change, not on leave.
        /// </summary>
        private void CheckDateEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            SaveCheck();
        }

        private void RefNoEditor_Leave(object sender, EventArgs e)
        {
            if (Loading) return;
            SaveCheck();
        }

        private void NotesEditor_Leave(object sender, EventArgs e)
        {
            if (Loading) return;
            SaveCheck();
        }

        private void MethodEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Hiding every column first and then showing only Code and Description leaves those
            // two visible whatever columns the bound source adds.
            UltraGridBand pmtBand = e.Layout.Bands[0];
            pmtBand.HideGridCols();
            pmtBand.ShowGridCols(new[] { "Code", "Description" });
            ((UltraCombo)sender).SizeCombo();
        }

        private void InsPmtMethodEditor_ValueChanged(object sender, EventArgs e)
        {
            // Method combos save as soon as their value changes.
            if (Loading) return;
            SaveCheck();
        }

        private void InsAdjMethodEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            SaveCheck();
        }

        #endregion
        #region Buttons
        #region Visit Buttons

        private void VisitPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // The tool Key holds the integer value of the enum member to dispatch, and
            // Convert.ToInt32 throws if the key is not numeric.
            HandleVisitToolClick((FchkregVisitFunc)Convert.ToInt32(e.Tool.Key));
            this.ShowDefaultCursor();
        }

        private void ChgPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            HandleChgToolClick((FchkregChgFunc)Convert.ToInt32(e.Tool.Key));

            this.ShowDefaultCursor();
        }

        private void AppPopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleAppToolClick((FchkregAppFunc)Convert.ToInt32(e.Tool.Key));
            this.ShowDefaultCursor();
        }

        #endregion
        #endregion

        #region VisitGrid

        private void VisitGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Loading) return;
            if (UpdatingCell) return;
            // Only charge rows (band 1) are handled. UpdatingCell makes the cell writes below,
            // such as clearing Forwarded, return early instead of re-running this logic.
            if (e.Cell.Row.Band.Index != 1) return; //update updates to charge row
            UpdatingCell = true;
            bool updateCharge = false;
            switch (e.Cell.Column.Key)
            {
                case "NewBillToID":
                    if (!e.Cell.IsCellDbNull())
                    {
                        // Moving a forwarded charge's bill-to to Payer or Referral clears
                        // Forwarded and makes status and hold editable again.
                        if ((BillTo)(int)e.Cell.Value == BillTo.Payer ||
                            (BillTo)(int)e.Cell.Value == BillTo.Referral)
                        {
                            if (e.Cell.Row.GForwarded())
                            {
                                e.Cell.Row.SetCellValue("Forwarded", false);
                                e.Cell.Row.SetCellActivation(Activation.AllowEdit, new[] { "NewStatusID", "NewHold" });
                            }
                        }
                    }
                    updateCharge = true;
                    break;
                case "Forwarded":
                    // Editing is re-enabled only while the bill-to cell itself is editable.
                    if (e.Cell.Row.Cells["NewBillToID"].Activation == Activation.AllowEdit)
                    {
                        EnableEditing(e.Cell.Row, true);
                    }
                    updateCharge = true;
                    break;
                case WriteOff:
                    // A non-zero write-off with no write-off reason yet prompts for a note at the
                    // cell's position. The parent visit's W-Off cell is then formatted by whether
                    // the write-off is non-zero, with a separate overload for an empty cell.
                    if (!e.Cell.IsCellDbNull() && (decimal)e.Cell.Value != decimal.Zero)
                    {
                        if ((WoReason == null || WoReason.Length == 0)) SetWoNote(e.Cell.Row.GChargeID(), e.Cell.GetUIElement());
                    }
                    if (e.Cell.IsCellDbNull()) FormatWriteOffCell(e.Cell.Row.ParentRow.Cells["W-Off"]);
                    else FormatWriteOffCell(e.Cell.Row.ParentRow.Cells["W-Off"], (decimal)e.Cell.Value != decimal.Zero);
                    updateCharge = true;
                    break;
                case Amount:
                case Adjust:
                    // Negative payments or adjustments are shaded pink; empty or non-negative
                    // values are reset to white.
                    if (!e.Cell.IsCellDbNull() && (decimal)e.Cell.Value < decimal.Zero) e.Cell.Appearance.BackColor = Color.LightPink;
                    else e.Cell.Appearance.BackColor = Color.White;
                    updateCharge = true;
                    break;
                case "PmtMethodID":
                case "AdjMethodID":
                case "AdjReasonID":
                case "AdjNotes":
                case Allowed:
                    updateCharge = true;
                    break;
                case "Deductible":
                    // A positive deductible switches the charge's adjustment reason to the
                    // deductible reason unless it is already that reason, and keeps the existing
                    // adjustment notes.
                    if (!e.Cell.IsCellDbNull() && (decimal)e.Cell.Value > decimal.Zero && GetReason(e.Cell.Row.GInt("AdjReasonID")) != DeductibleAmount)
                    {
                        SetChgAdjNote(e.Cell.Row, GetDeductibleReasonID(), e.Cell.Row.GString("AdjNotes"));
                    }
                    updateCharge = true;
                    break;
                case "NewHold":
                    updateCharge = true;
                    break;
            }
            // Only the columns listed above push the charge back through UpdateCharge, but the new
            // balance is recomputed for any band 1 edit. Totals are skipped for write-off edits.
            if (updateCharge) UpdateCharge(e.Cell.Row);
            SetNewBal(e.Cell.Row);
            if (e.Cell.Column.Key != WriteOff) SetTotals();
            UpdatingCell = false;
        }

        private void VisitGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            this.ShowWaitCursor();
            HandleVisitCellButtonClick(e.Cell, e.Cell.GetUIElement());
            this.ShowDefaultCursor();
        }

        private void VisitGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.TabNavigation = TabNavigation.NextCell;
            // With OnUpdate, Infragistics commits cell edits to the data source only when Update
            // is called, which is why VisitGrid_CellChange calls Row.Update for its checkbox
            // columns.
            VisitGrid.UpdateMode = UpdateMode.OnUpdate;
        }

        private void VisitGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 1)
            {
                // The tooltip is the reason text, then a line break, then the notes, and the break
                // appears only when a reason exists. Example: reason 0 with notes "late" gives
                // just "late".
                if (e.Row.GInt("AdjReasonID") > 0 || e.Row.GString("AdjNotes").Length > 0)
                {
                    e.Row.SetCellTooltip(Adjust, (e.Row.GInt("AdjReasonID") > 0 ? MyLoc.GetPmtReason(e.Row.GInt("AdjReasonID")) : "") +
                            (e.Row.GInt("AdjReasonID") > 0 ? "\r\n" : "") + e.Row.GString("AdjNotes"));
                }

                if (e.Row.GInt("WOReasonID") > 0 || e.Row.GString("WONotes").Length > 0)
                {
                    e.Row.SetCellTooltip(WriteOff, (e.Row.GInt("WOReasonID") > 0 ? MyLoc.GetPmtReason(e.Row.GInt("WOReasonID")) : "") +
                            (e.Row.GInt("WOReasonID") > 0 ? "\r\n" : "") + e.Row.GString("WONotes"));
                }

                e.Row.Cells["NewBillToID"].ToolTipText = "Current bill to: " + Constants.GetBillTo(e.Row.GBillToID());

                e.Row.Cells["NewStatusID"].ToolTipText = (e.Row.GForwarded() ? "This charge is set to Auto-Forward to Secondary Insurance and cannot be taken off hold\r\n" : "") +
                    "Current status: " + Constants.GetStatus(e.Row.GStatusID());

                e.Row.Cells["NewHold"].ToolTipText = (e.Row.GForwarded() ? "This charge is set to Auto-Forward to Secondary Insurance and cannot be taken off hold\r\n" : "") +
                    "Current hold: " + (e.Row.GHold() ? "On Hold" : "Off Hold");
            }
            else if (e.Row.Band.Index == 2)
            {
                // Band 2 rows are formatted only when they have notes or a reason.
                if ((e.Row.GNotes() + e.Row.GReason()).Length > 0) e.Row.FormatNoteReason();
            }
        }

        private void VisitGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Activating a visit row puts focus on its account number cell. The move buttons are
            // offered only for visit rows, and never in view-only mode.
            if (VisitGrid.ActiveRow.Band.Index == 0)
            {
                VisitGrid.ActiveRow.Cells["AcctNo"].Activate();
            }
            MoveUpButton.SharedProps.Visible = !ViewOnly && VisitGrid.ActiveRow.Band.Index == 0;
            MoveDownButton.SharedProps.Visible = !ViewOnly && VisitGrid.ActiveRow.Band.Index == 0;
        }

        private void VisitGrid_AfterCellActivate(object sender, EventArgs e)
        {
            // Remembers the column so VisitGrid_AfterPerformAction can return to it after edit
            // mode is entered.
            CurrentColumn = VisitGrid.ActiveCell.Column.Key;
        }

        private void VisitGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            var cell = VisitGrid.ActiveCell;
            if (cell == null) return;
            // Decimal cells select their whole value on entering edit, so a typed amount replaces
            // the old one.
            if (cell.Column.DataType == typeof(decimal)) cell.SelectAll();
        }

        private void VisitGrid_AfterPerformAction(object sender, AfterUltraGridPerformActionEventArgs e)
        {
            if (e.UltraGridAction == UltraGridAction.EnterEditMode)
            {
                // Re-activates the remembered column in the active row, so focus stays on the
                // column the user last activated.
                VisitGrid.ActiveRow.Cells[CurrentColumn].Activate();
                VisitGrid.PerformAction(UltraGridAction.ActivateCell);
            }
        }

        private void VisitGrid_CellChange(object sender, CellEventArgs e)
        {
            // Checkbox columns commit their row immediately because the grid otherwise holds edits
            // until Update. The select column also shows the adjustment-note button only while
            // some row is selected.
            if (e.Cell.Column.Key == "select")
            {
                e.Cell.Row.Update();
                EnterAdjNoteButton.SharedProps.Visible = HasSelected();
            }
            else if (e.Cell.Column.Key == "Forwarded")
            {
                e.Cell.Row.Update();
            }
            else if (e.Cell.Column.Key == "NewHold")
            {
                e.Cell.Row.Update();
                // The parent visit's HoldAll button turns red only when every charge under it is
                // on hold. Example: with 2 of 3 charges held, it turns yellow.
                bool allHold = true;
                foreach (UltraGridRow child in GetChildren(e.Cell.Row.ParentRow))
                {
                    if (!child.GBool("NewHold")) allHold = false;
                }
                if (allHold)
                {
                    e.Cell.Row.ParentRow.Cells["HoldAll"].ButtonAppearance.Image = Methods.GetAppImage(Images.Img.Pix16CubeRed);
                }
                else
                {
                    e.Cell.Row.ParentRow.Cells["HoldAll"].ButtonAppearance.Image = Methods.GetAppImage(Images.Img.CubeYellow);
                }
            }
        }

        private void VisitGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Only disabled or non-editable cells toggle expansion, so editable cells keep
            // double-click for editing. Collapsing uses CollapseAll, which also collapses
            // descendants, while expanding opens one level.
            if (e.Cell.Activation == Activation.Disabled || e.Cell.Column.CellActivation == Activation.Disabled || e.Cell.Column.CellActivation == Activation.NoEdit)
            {
                if (e.Cell.Row.ChildBands.Count > 0)
                {
                    if (e.Cell.Row.Expanded)
                        e.Cell.Row.CollapseAll();
                    else
                        e.Cell.Row.Expanded = true;
                }
            }
        }

        private void VisitGrid_KeyUp(object sender, KeyEventArgs e)
        {
            if (VisitGrid.ActiveCell == null) return;
            if (e.KeyCode != Keys.Return) return;

            switch (VisitGrid.ActiveCell.Row.Band.Index)
            {
                case 0:
                    // Return on a visit toggles it and collapses every other visit, keeping at
                    // most one visit open.
                    VisitGrid.ActiveCell.Row.Expanded = !VisitGrid.ActiveCell.Row.IsExpanded;
                    foreach (UltraGridRow row in VisitGrid.Rows)
                    {
                        if (row.Index != VisitGrid.ActiveCell.Row.Index)
                        {
                            row.CollapseAll();
                        }
                    }
                    break;
                case 1:
                    switch (VisitGrid.ActiveCell.Column.Key)
                    {
                        case Adjust:
                            // Return in Adjust fills the gap between total and allowed. Example:
                            // total 120 and allowed 80 set the adjustment to 40. Nothing changes
                            // when allowed is at least the total.
                            if (VisitGrid.ActiveCell.Row.GAllowed() < VisitGrid.ActiveCell.Row.GTotal())
                            {
                                VisitGrid.ActiveCell.Row.Cells[Adjust].Value = VisitGrid.ActiveCell.Row.GTotal() - VisitGrid.ActiveCell.Row.GAllowed();
                                SetNewBal(VisitGrid.ActiveCell.Row);
                            }
                            break;
                        case "edit":
                            // Enable Charge level editing
                            VisitGrid.ActiveCell.Row.Cells["BillToID"].Activation = Activation.AllowEdit;
                            VisitGrid.ActiveCell.Row.Cells["Hold"].Activation = Activation.AllowEdit;
                            VisitGrid.ActiveCell.Row.Cells["PmtMethodID"].Activation = Activation.AllowEdit;
                            VisitGrid.ActiveCell.Row.Cells["AdjMethodID"].Activation = Activation.AllowEdit;
                            break;
                        // Paid ignores Return, while any other charge column toggles the charge
                        // row's expansion. Band 2 rows ignore Return.
                        case "Paid":
                            break;
                        default:
                            VisitGrid.ActiveCell.Row.Expanded = !VisitGrid.ActiveCell.Row.IsExpanded;
                            break;
                    }
                    break;
                case 2:
                    break;
            }

        }

        #endregion
    }
}
