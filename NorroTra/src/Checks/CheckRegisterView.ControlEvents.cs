/*
 * Handles the user-facing events of the check register control. Ctrl+digit keys and right-clicks
 * on the visit grid run row functions or load context menus, chosen by the grid band of the row
 * (band 0 visits, band 1 charges, deeper bands payment applications). Toolbar clicks turn numeric
 * tool keys into menu enums, and buttons edit or open the carrier and the credit card payment. One
 * background worker applies the check, and its completion handler either rolls back and reloads on
 * error or reloads the register lists and closes the parent form. A second worker colours rows and
 * finds highlights, checking CloseRequest and cancellation as it goes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using FmMain = CydeVo.FchkregMainMenu;
using FmVisit = CydeVo.FchkregVisitMenu;
using static CydeVo.Extensions;

namespace NorroTra.Modules.Checks
{
    public partial class CheckRegisterView : UserControl
    {
        /// <summary>
        /// Ctrl+1 to Ctrl+9 pick the row function and the active row's band picks the source. For
        /// example, Ctrl+3 on a band 1 row calls RowFunction(charge, auto_def, ...). Rows in bands
        /// 2 and deeper match no case, so these shortcuts do nothing there.
        /// </summary>
        private void CheckRegisterView_KeyUp(object sender, KeyEventArgs e)
        {
            if (!e.Control) return;
            // This check must come before the switch, because every case guard reads
            // ActiveRow.Band.
            if (VisitGrid.ActiveRow == null) return;
            switch (e.KeyCode)
            {
                case Keys.D1 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.zero, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D1 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.zero, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D2 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.copy, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D2 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.copy, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D3 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.auto_def, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D3 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.auto_def, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D4 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.auto_distrib, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D4 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.auto_distrib, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D5 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.delete, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D5 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.delete, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D6 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.adj_note, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D6 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.adj_note, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D7 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.memo, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D7 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.memo, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D8 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.resub, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D8 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.resub, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D9 when VisitGrid.ActiveRow.Band.Index == 0:
                    RowFunction(RfSource.visit, RfFunc.adj_reason, GetFuncIds(VisitGrid.ActiveRow));
                    break;
                case Keys.D9 when VisitGrid.ActiveRow.Band.Index == 1:
                    RowFunction(RfSource.charge, RfFunc.adj_reason, GetFuncIds(VisitGrid.ActiveRow));
                    break;
            }
        }

        private void VisitGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // Hit-tests the click point, then GetContext walks up to the grid cell that owns the
            // element; clicks on headers or empty space give no cell and no menu.
            UIElement elementClicked = VisitGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (elementClicked == null) return;
            UltraGridCell cellGot = (UltraGridCell)elementClicked.GetContext(typeof(UltraGridCell));
            if (cellGot == null) return;
            this.ShowWaitCursor();
            // Band 0 passes the whole visit, band 1 passes facility, charge and invoice IDs, and
            // any other band is treated as an application row with payment and charge IDs. The
            // clicked element is passed on to each loader.
            if (cellGot.Band.Index == 0) LoadVisitFunc(GVisit(cellGot.Row), elementClicked);
            else if (cellGot.Band.Index == 1)
                LoadChgFunc(Extensions.GFacilityID(cellGot.Row), Extensions.GChargeID(cellGot.Row), Extensions.GInvoiceID(cellGot.Row), elementClicked);
            else LoadAppFunc(Extensions.GPaymentID(cellGot.Row), Extensions.GChargeID(cellGot.Row), elementClicked);
            this.ShowDefaultCursor();
        }

        private void TotalGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Only band 0 columns are styled. The type is matched on its full name string, and
            // types other than String and Decimal keep only the transparent border.
            foreach (UltraGridColumn column in e.Layout.Bands[0].Columns)
            {
                column.CellAppearance.BorderColor = Color.Transparent;
                switch (column.DataType.ToString())
                {
                    case "System.String":
                        column.CellAppearance.TextHAlign = HAlign.Right;
                        break;
                    case "System.Decimal":
                        // ChkAdj is formatted as money rather than currency, unlike every other
                        // decimal column.
                        if (column.Key == "ChkAdj") Ultra.FormatMoneyColumn(column);
                        else Ultra.FormatCurrencyColumn(column);
                        column.CellAppearance.BackColor = Color.LightGoldenrodYellow;
                        break;
                }
            }
            // Sizing runs after formatting, so it uses the final column appearances.
            Ultra.SizeUltraGrid(TotalGrid, true, true, ShowRowSelectors: true);
        }

        /// <summary>
        /// Edits the check adjustment
        /// </summary>
        //-------------------------------------------------------------------------
        private void TotalGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the ChkAdj cell button opens the adjustment editor; buttons in other columns
            // are ignored.
            if (e.Cell.Column.Key == "ChkAdj") EditCheckAdj();
        }
        
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // Tool keys must be integer strings that match FchkregMainMenu values; Convert.ToInt32
            // throws FormatException on any other text.
            HandleMainToolbarClick((FmMain)Convert.ToInt32(e.Tool.Key));
            this.ShowDefaultCursor();
        }

        private void TbmVisit_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // Same key-to-enum conversion as the main toolbar, but the tool itself is also passed
            // on.
            HandleVisitToolbarClick((FmVisit)Convert.ToInt32(e.Tool.Key), e.Tool);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Edits the carrier
        /// </summary>
        //-------------------------------------------------------------------------
        private void EditCarrierButton_Click(object sender, EventArgs e)
        {
            // A group check opens the search with no preselected carrier and stores the chosen ID
            // negated in CarrierGroupID. A single check seeds the search with the current
            // CarrierID. Cancelling the search (null row) returns before any save or label
            // refresh.
            if (IsGroupCheck)
            {
                var drow = Methods.CarrierSearch("", null, "", false, true, false, 0);
                if (drow == null) return;
                CarrierGroupID = -Convert.ToInt32(drow.RId());
                SaveCheck();
            }
            else
            {
                var drow = Methods.CarrierSearch("", null, "", false, false, false, CarrierID);
                if (drow == null) return;
                CarrierID = Convert.ToInt32(drow.RId());
                SaveCheck();
            }
            SaveCheck();
            // Labels and title are refreshed only after a carrier has been chosen and saved.
            SetCarrierLabels();
            SetTitle();
        }
        private void CarrButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // Does nothing unless a carrier is set, that is unless CarrierID is above zero.
            if (CarrierID > 0) TheUser.MainPresenter.LoadCarrier(CarrierID);
            this.ShowDefaultCursor();
        }

        private void CcButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // A numeric Tag is passed as the third argument to LoadChkRegForm; a null or
            // non-numeric Tag starts a credit card payment instead.
            if (CcButton.Tag != null && CcButton.Tag.ToString().IsNumeric())
                TheUser.MainPresenter.LoadChkRegForm(0, 0, Convert.ToInt32(CcButton.Tag), 0);
            else CreditCardPayment();
            this.ShowDefaultCursor();
        }

        private void Bgw_Apply_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The completion handler then decides what happens next
            // from ApplyErr and ApplyMsg.
            ApplyCheck();
            TheUser.CheckStatProcessQ();
        }

        private void Bgw_Apply_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On the failure path the error is shown, a group check is rolled back, the check is
            // reloaded and the controls are re-enabled. The early return skips the
            // reload-and-close success path.
            if (ApplyErr)
            {
                if (IsGroupCheck)
                {
                    Methods.DisplayMsg($"Master Check was NOT applied:\r\n{ApplyMsg}", Title);
                    try
                    {
                        // Rollback errors are only logged, so the user sees just the apply
                        // message; the using block disposes the CheckBp either way.
                        using (CheckBp checkBp = new CheckBp(TheUser.ConnectionString))
                            checkBp.RollbackGroupCheck(GroupCheckID);
                    }
                    catch (Exception ex)
                    {
                        Methods.LogError("CheckRegisterView.RollbackGroupCheck", ex);
                    }
                }
                else Methods.DisplayMsg($"Check failed to apply:\r\n{ApplyMsg}", Title);
                LoadCheck(true);
                EnableAll();
                SetStatus();
                this.ShowDefaultCursor();
                return;
            }
            // A group check reloads the group list for CarrierGroupID, reports ChecksCreated
            // through OnShowChecksCreated and closes the form. A single check reloads that
            // carrier's checks and first offers to start a new check entry.
            if (IsGroupCheck)
            {
                TheUser.MainPresenter.ReloadGroupChecks(CarrierGroupID);
                OnShowChecksCreated?.Invoke(this, new CheckCreateEventArgs(ChecksCreated,
                    $"Master Carrier Check #{GroupCheckID}: Checks Created", GroupCheckID));
                ParentForm.Close();
            }
            else
            {
                TheUser.MainPresenter.ReloadChecks(CarrierID, CheckID);
                if (Methods.GetYesNo("Would you like to enter a new check?", Title))
                    TheUser.MainPresenter.LoadCarrierPayments();
                ParentForm.Close();
            }
            // Runs after ParentForm.Close on both success paths.
            TheUser.MainPresenter.CheckUnapplied();
        }

        private void Bgw_Hl_DoWork(object sender, DoWorkEventArgs e)
        {
            // WorkerStopped is cleared on entry and set again on every exit: early cancellation,
            // the end of the row loop, and after a caught exception.
            WorkerStopped = false;
            try
            {
                if (Bgw_Hl.CancellationPending || CloseRequest || VisitGrid.IsDisposed)
                {
                    WorkerStopped = true;
                    return;
                }
                // The visit-level result is taken first; the loop below can only raise HasHl to
                // true, never clear it.
                HasHl = Methods.CheckHighlights(VisitGrid.Rows, "CheckRegisterView", "visit");
                foreach (UltraGridRow row in VisitGrid.Rows)
                {
                    // Re-checked on every row, so a close or cancellation stops the loop partway
                    // through the grid.
                    if (Bgw_Hl.CancellationPending || CloseRequest || VisitGrid.IsDisposed)
                    {
                        WorkerStopped = true;
                        return;
                    }
                    // Any visit whose child charges have a highlight is expanded, so the
                    // highlighted charge can be seen.
                    if (Methods.CheckHighlights(GetChildren(row), "CheckRegisterView", "charge"))
                    {
                        row.Expanded = true;
                        HasHl = true;
                    }
                    // For example, a balance of -0.01 turns the row pink and adds the tooltip,
                    // while a balance of 0.00 gets the yellow colour.
                    if (Extensions.GBalance(row) < 0)
                    {
                        row.CellAppearance.BackColorDisabled = Color.Pink;
                        row.ToolTipText = "Balance less than $0.00";
                    }
                    else row.CellAppearance.BackColorDisabled = Color.LightGoldenrodYellow;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so the completion handler still runs and
                // sees whatever HasHl was set so far.
                Methods.WriteEx(ex, "CheckRegisterView.Bgw_Hl_DoWork");
            }
            WorkerStopped = true;
        }

        private void Bgw_Hl_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A close requested while the worker was running is carried out here, once the worker
            // has finished; a form that is already disposed is skipped.
            if (CloseRequest)
            {
                if (ParentForm != null && !ParentForm.IsDisposed) ParentForm.Close();
                return;
            }
            // The next, previous and clear highlight buttons show only when some visit or charge
            // row has a highlight.
            NextHlButton.SharedProps.Visible = PrevHlButton.SharedProps.Visible = ClearHlButton.SharedProps.Visible = HasHl;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
    }
}
