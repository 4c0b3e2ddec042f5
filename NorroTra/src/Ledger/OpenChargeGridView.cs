/*
 * A Windows Forms control that shows a patient's open charges in an Infragistics grid, with each
 * charge's payments as child rows, and lets the user enter payment, adjustment and write-off
 * amounts against selected charges. LoadData builds the columns of the bound UltraDataSource the
 * first time it runs and then refills its rows. Binding the grid fires InitializeLayout, which
 * chooses the visible columns, and InitializeRow unlocks the entry cells of selected rows. The
 * host form reads totals and looks up rows through the public methods, and it is told of user
 * actions through the On... events. AdjMode switches a mode in which the active row cannot be
 * left.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// This is the patient charge ledger grid, and pretty much it only has two modes.  
    /// Normal mode allows data entry for payments, adjustments and write-offs, while adjustment mode
    /// hides the description column in the header so that the user can view as many columns as possible.
    /// </summary>
    public class OpenChargeGridView : UserControl
    {
        /// <summary>
        /// One currency editor, shared as the editor of the Adjust and W-Off cells of every
        /// selected row. Its calc button raises OnClickCellButton.
        /// </summary>
        private UltraCurrencyEditor Ned;
        private IContainer components;
        private UltraGrid DataGrid;
        private UltraToolTipManager toolTipManager;
        private UltraDataSource GridDataSource;

        public OpenChargeGridView()
        {
            InitializeComponent();
            // Created after InitializeComponent and never placed on the form. InitializeRow
            // attaches it to cells and detaches it from them.
            Ned = new UltraCurrencyEditor();
            Ned.ButtonsRight.Add(new EditorButton("calc"));
            Ned.ButtonsRight[0].Appearance.Image = Resources.calculator_alt;
            Ned.EditorButtonClick += Ned_EditorButtonClick;
        }

        /// <summary>
        /// Row-level requests (popup menu, charge detail) raised by this control for the host to
        /// handle.
        /// </summary>
        public event EventHandler<RowEventArgs> OnShowPopupMenu, OnShowDetail;
        /// <summary>
        /// Grid cell events passed through to the host with the grid's own arguments.
        /// </summary>
        public event EventHandler<CellEventArgs> OnCellChanged, OnAfterCellUpdate, OnClickCellButton;
        public event EventHandler<DoubleClickCellEventArgs> OnDoubleClickCell;

        public UltraGrid Grid => DataGrid;
        public int RowCount => DataGrid.Rows.Count;
        public UltraGridRow ActiveRow => DataGrid.ActiveRow;
        public RowsCollection Rows => DataGrid.Rows;

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Band 0 holds charges; band 1 (DataGrid.DisplayLayout.Bands[1]) holds the payments under
        /// each charge.
        /// </summary>
        private UltraGridBand Band0 => DataGrid.DisplayLayout.Bands[0];
        /// <summary>
        /// Read by InitializeRow to limit which cells can be edited, and by BeforeRowDeactivate to
        /// pin the active row.
        /// </summary>
        private bool AdjustmentMode { get; set; }

        public void LoadData(List<OpenCharge> charges)
        {
            // Read before the rows are cleared, so the view can be scrolled back to the same place
            // after the reload.
            int scrollPos = Ultra.GetGridScrollPos(DataGrid);

            // The designer gives each band only a "func" column, so a count of 1 means the schema
            // has not been built yet. Later calls skip straight to refilling rows.
            if (GridDataSource.Band.Columns.Count == 1)
            {
                // The Rows.Add calls below pass values by position, so their order has to follow
                // the columns created here, one per OpenCharge property after "func".
                foreach (PropertyInfo field in typeof(OpenCharge).GetProperties())
                {
                    // Payments is a list, so it is shown as child-band rows rather than as a
                    // column.
                    if (field.Name == "Payments") continue;
                    GridDataSource.Band.Columns.Add(field.Name, field.PropertyType);
                }
                // Columns with no OpenCharge property behind them: a highlight flag, the selection
                // flag, an amount, method and note for each of payment, adjustment and write-off,
                // the charge button column, and the NewBalance that Balance() computes.
                GridDataSource.Band.Columns.Add("hl", typeof(bool));
                GridDataSource.Band.Columns.Add("Selected", typeof(bool));
                GridDataSource.Band.Columns.Add("Apply", typeof(decimal));
                GridDataSource.Band.Columns.Add("PmtMethod", typeof(int));
                GridDataSource.Band.Columns.Add("PmtNote");
                GridDataSource.Band.Columns.Add("Adjust", typeof(decimal));
                GridDataSource.Band.Columns.Add("AdjMethod", typeof(int));
                GridDataSource.Band.Columns.Add("AdjNote");
                GridDataSource.Band.Columns.Add("W-Off", typeof(decimal));
                GridDataSource.Band.Columns.Add("WOMethod", typeof(int));
                GridDataSource.Band.Columns.Add("WONote");
                GridDataSource.Band.Columns.Add("chg_func");
                GridDataSource.Band.Columns.Add("NewBalance", typeof(decimal));

                // The child band's columns follow its designer "func" column, in ChargePaymentLess
                // property order.
                foreach (PropertyInfo field in typeof(ChargePaymentLess).GetProperties())
                {
                    GridDataSource.Band.ChildBands[0].Columns.Add(field.Name, field.PropertyType);
                }
            }

            // Refilling discards any Apply, Adjust or W-Off amounts already entered on the old
            // rows.
            GridDataSource.Rows.Clear();
            foreach (OpenCharge charge in charges)
            {
                // The leading "" fills "func", then one value per OpenCharge property, and the two
                // trailing false values fill "hl" and "Selected". The later entry columns are left
                // unset.
                UltraDataRow chgRow = GridDataSource.Rows.Add(
                    "",
                    charge.CaseDesc,
                    charge.PatientID, 
                    charge.PatientCaseID,
                    charge.CaseTypeID,
                    charge.CaseType,
                    charge.FinCatID,
                    charge.FinCat,
                    charge.IsDefault,
                    charge.ChargeDate, 
                    charge.EntryDate, 
                    charge.ChargeID, 
                    charge.InvoiceID, 
                    charge.ClmID,
                    charge.FacilityID,
                    charge.Rank, 
                    charge.ItemID,
                    charge.CPTCode,
                    charge.ChargeDesc, 
                    charge.ItemTypeID, 
                    charge.Item, 
                    charge.Units, 
                    charge.UnitPrice, 
                    charge.ExpPrice, 
                    charge.SubTotal, 
                    charge.Tax, 
                    charge.Total, 
                    charge.Expected, 
                    charge.Paid, 
                    charge.Adj, 
                    charge.WriteOff, 
                    charge.Balance, 
                    charge.Closed, 
                    charge.BillToID, 
                    charge.StatusID, 
                    charge.Hold, 
                    charge.RespParty, 
                    charge.RespCarrierID, 
                    charge.FeeSchedID, 
                    charge.LastBillDate, 
                    charge.LastStmtBillDate, 
                    charge.PatientFinCatID,
                    charge.Icd10, 
                    charge.Mod1, 
                    charge.Mod2, 
                    charge.Mod3, 
                    charge.Mod4, 
                    charge.BillTypeID,
                    charge.PriCarrID,
                    charge.SecCarrID,
                    charge.CarrierTypeID,
                    charge.Forwarded,
                    charge.AutoForward,
                    charge.TreatProvID,
                    charge.RendProvID,
                    charge.ReferProvID,
                    charge.PriIDNum,
                    charge.PriAcceptAssign,
                    charge.SecIDNum, 
                    charge.SecAcceptAssign,
                    false,
                    false
                );

                // Each payment becomes a child row of its charge. The leading "" again fills the
                // child band's "func" column.
                foreach (ChargePaymentLess pmt in charge.Payments)
                {
                    chgRow.GetChildRows(0).Add(
                        "",
                        pmt.ChargeID,
                        pmt.PmtID,
                        pmt.PaymentDate,
                        pmt.PmtMethodID,
                        pmt.PmtMethod,
                        pmt.SourceID,
                        pmt.TypeID,
                        pmt.Amount,
                        pmt.TotalAmount,
                        pmt.Deductible,
                        pmt.RefNo,
                        pmt.Notes,
                        pmt.PmtReasonID,
                        pmt.Reason,
                        pmt.EntryDate,
                        pmt.RendProvID,
                        pmt.CheckID,
                        pmt.DateApplied,
                        pmt.PatientID,
                        pmt.PatientCaseID,
                        pmt.PatientFinCatID,
                        pmt.FinCatID,
                        pmt.ChargeDate,
                        pmt.TransactionID,
                        pmt.OpenEdge,
                        pmt.AutoPay
                    );
                }
            }


            // Binding happens once. Assigning DataSource fires InitializeLayout, so column
            // visibility and formatting are set on the first load only.
            if (DataGrid.DataSource == null)
            {
                DataGrid.DataSource = GridDataSource;
            }

            // Also resets column-level edit permission, which InitializeLayout had set to disabled
            // for every column.
            SizeGrid();

            UltraGridBand dBand0 = Band0;

            //format the summary row
            Ultra.AddSummaryMoney("Balance", dBand0, false, false);
            Ultra.AddSummaryMoney("NewBalance", dBand0, false, false);
            Ultra.AddSummaryMoney("Apply", dBand0, false, false);
            Ultra.AddSummaryMoney("Adjust", dBand0, false, false);
            Ultra.AddSummaryMoney("W-Off", dBand0, false, false);

            //Re-apply and Refresh sorts if any

            if (dBand0.SortedColumns.Count == 0)
            {
                // No sort yet, so on the first load charges are ordered by ChargeDate ascending
                // (the second argument is the descending flag).
                dBand0.SortedColumns.Add("ChargeDate", false);
            }
            else
            {
                // Keeps the user's chosen sort over the new rows. Row order may change, so the
                // alternating colours by date are recomputed afterwards.
                dBand0.SortedColumns.RefreshSort(true);
                if (DataGrid.Rows.Count > 0)
                {
                    Ultra.AlternateRowColorByDate(DataGrid, "ChargeDate");
                }
            }

            // Payments under each charge get the same treatment, defaulting to PaymentDate
            // ascending.
            if (DataGrid.DisplayLayout.Bands[1].SortedColumns.Count == 0)
            {
                DataGrid.DisplayLayout.Bands[1].SortedColumns.Add("PaymentDate", false);
            }
            else
            {
                DataGrid.DisplayLayout.Bands[1].SortedColumns.RefreshSort(true);
            }


            // A position of 0 is already where a reloaded grid starts, so only a scrolled view is
            // restored.
            if (scrollPos > 0)
            {
                Ultra.SetGridScrollPos(DataGrid, scrollPos);
            }
        }

        /// <summary>
        /// Turning the mode on shows row selectors and paints the active row's disabled cells
        /// yellow. Because BeforeRowDeactivate then cancels row changes, the user stays on that
        /// row. It also hides ChargeDesc and locks the Selected column.
        /// </summary>
        public void AdjMode(bool value)
        {
            AdjustmentMode = value;

            UltraGridLayout dLayout = Grid.DisplayLayout;
            UltraGridBand dBand = dLayout.Bands[0];

            if (value)  //switch to adjustment mode
            {
                dLayout.Override.RowSelectors = DefaultableBoolean.True;

                // The named "Selected" appearance is created once and then reused by later
                // switches.
                if (!dLayout.Appearances.Exists("Selected"))
                {
                    dLayout.Appearances.Add("Selected");
                    dLayout.Appearances["Selected"].BackColorDisabled = Color.Yellow;
                    dLayout.Appearances["Selected"].ForeColorDisabled = Color.Black;
                }
                dLayout.Override.ActiveRowAppearance = dLayout.Appearances["Selected"];
            }
            else //switch off adjustment mode
            {
                dLayout.Override.RowSelectors = DefaultableBoolean.False;

                // Switching off only resets the colours. The named appearance stays in the layout
                // for the next switch.
                if (dLayout.Appearances.Exists("Selected"))
                {
                    dLayout.Appearances["Selected"].ResetBackColorDisabled();
                    dLayout.Appearances["Selected"].ResetForeColorDisabled();
                }
                dLayout.Override.ResetActiveRowAppearance();
            }

            dBand.Columns["ChargeDesc"].Hidden = value;
            // SizeGrid sets the Selected column back to AllowEdit, so AdjMode(true) has to be
            // called after any LoadData or SizeGrid for this lock to hold.
            dBand.Columns["Selected"].CellActivation = (value) ? Activation.NoEdit : Activation.AllowEdit;
        }

        public void HideCol(string name)
        {
            // Unknown column names are ignored rather than looked up.
            if (Ultra.CheckGridCol(DataGrid, name))
            {
                Band0.Columns[name].Hidden = true;
            }
        }

        public void ShowCol(string name)
        {
            if (Ultra.CheckGridCol(DataGrid, name))
            {
                Band0.Columns[name].Hidden = false;
            }
        }

        /// <summary>
        /// Counts only top-level charge rows whose selection flag is set. An empty grid gives 0.
        /// </summary>
        public int Selected()
        {
            int s = 0;

            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.GSelected()) s++;
            }

            return s;
        }

        /// <summary>
        /// Sums the Apply column over every charge row, selected or not, e.g. rows of 10.00 and
        /// 5.00 give 15.00.
        /// </summary>
        public decimal Applied()
        {
            decimal amt = 0m;

            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                amt += dRow.GDec("Apply");
            }

            return amt;
        }

        /// <summary>
        /// For selected rows, NewBalance = balance − (Apply + Adjust + W-Off); e.g. 100 − (40 + 10
        /// + 5) = 45. Unselected rows keep whatever NewBalance they had. The column is shown only
        /// while at least one row is selected.
        /// </summary>
        public void Balance()
        {
            bool show = false;

            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.GSelected())
                {
                    show = true;
                    dRow.Cells["NewBalance"].Value = dRow.GBalance() - (dRow.GDec("Apply") + dRow.GDec("Adjust") + dRow.GDec("W-Off"));
                }
            }

            Band0.Columns["NewBalance"].Hidden = !show;
        }

        /// <summary>
        /// Returns the first charge row with this ID, or null when none matches.
        /// </summary>
        public UltraGridRow GetChgRow(int chargeId)
        {
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.GChargeID() == chargeId) return dRow;
            }

            return null;
        }

        /// <summary>
        /// Returns -1 when no charge row has this ID.
        /// </summary>
        public int GetChgIndex(int chargeId)
        {
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.GChargeID() == chargeId) return dRow.Index;
            }

            return -1;
        }

        /// <summary>
        /// Looks only at the row whose Index is idx + 1 and returns it only when that row is
        /// selected. An unselected neighbour gives null rather than skipping ahead.
        /// </summary>
        public UltraGridRow GetNextChgRow(int idx)
        {
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.Index == idx + 1 && dRow.GSelected()) return dRow;
            }

            return null;
        }

        /// <summary>
        /// The mirror of GetNextChgRow: it checks only index idx − 1.
        /// </summary>
        public UltraGridRow GetPrevChgRow(int idx)
        {
            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.Index == idx - 1 && dRow.GSelected()) return dRow;
            }

            return null;
        }

        /// <summary>
        /// Payment rows are searched only under charge rows with the given ID. Null means no such
        /// payment was found under any of them.
        /// </summary>
        public UltraGridRow GetPmtRow(int chargeId, int pmtId)
        {

            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                if (dRow.GChargeID() == chargeId)
                {
                    foreach (UltraGridRow dCRow in dRow.ChildBands[0].Rows)
                    {
                        if (dCRow.GPmtID() == pmtId) return dCRow;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A payment can be split over several charges, so this returns one (charge ID, amount)
        /// pair for each child row carrying the payment ID, across all charges. An unknown ID gives
        /// an empty list.
        /// </summary>
        public List<IdAndDec> GetPmtAmounts(int pmtId)
        {
            List<IdAndDec> l = new List<IdAndDec>();

            foreach (UltraGridRow dRow in DataGrid.Rows)
            {
                foreach (UltraGridRow dCRow in dRow.ChildBands[0].Rows)
                {
                    if (dCRow.GPmtID() == pmtId)
                    {
                        l.Add(new IdAndDec(dRow.GChargeID(), dCRow.GAmount()));
                    }
                }
            }

            return l;
        }

        /// <summary>
        /// Updates one charge row in place instead of reloading the grid. It copies the charge's
        /// properties into same-named cells, updates or adds each payment row, then deletes payment
        /// rows that are not in pmts. Any exception is logged and swallowed, which can leave the
        /// row partly updated.
        /// </summary>
        public void RefreshChg(ChargeViewFull chg, List<ChargePaymentLess> pmts)
        {
            try
            {
                // Reset for each payment, to record whether an existing child row already carries
                // its ID.
                bool found;
                foreach (UltraGridRow dRow in DataGrid.Rows)
                {
                    if (dRow.GChargeID() == chg.ID)
                    {
                        foreach (PropertyInfo field in chg.GetType().GetProperties())
                        {
                            // Only properties with a matching column name are copied.
                            // ChargeViewFull properties with no column are skipped.
                            if (Ultra.CheckGridCol(dRow, field.Name))
                            {
                                dRow.Cells[field.Name].Value = field.GetValue(chg);
                            }
                        }

                        foreach (ChargePaymentLess pmt in pmts)
                        {
                            found = false;
                            foreach (UltraGridRow dPRow in dRow.ChildBands[0].Rows)
                            {
                                if (dPRow.GPmtID() == pmt.PmtID)
                                {
                                    found = true;
                                    foreach (PropertyInfo field in pmt.GetType().GetProperties())
                                    {
                                        if (Ultra.CheckGridCol(dPRow, field.Name))
                                        {
                                            dPRow.Cells[field.Name].Value = field.GetValue(pmt);
                                        }
                                    }
                                }
                            }

                            if (!found)
                            {
                                // New payment rows are added on the data-source row for this
                                // charge, with the same positional values LoadData uses. The grid
                                // then shows them under the charge.
                                foreach (UltraDataRow chgRow in GridDataSource.Rows)
                                {
                                    if (Convert.ToInt32(chgRow.GetCellValue("ChargeID")) == chg.ID)
                                    {
                                        chgRow.GetChildRows(0).Add(
                                        "",
                                        pmt.ChargeID,
                                        pmt.PmtID,
                                        pmt.PaymentDate,
                                        pmt.PmtMethodID,
                                        pmt.PmtMethod,
                                        pmt.SourceID,
                                        pmt.TypeID,
                                        pmt.Amount,
                                        pmt.TotalAmount,
                                        pmt.Deductible,
                                        pmt.RefNo,
                                        pmt.Notes,
                                        pmt.PmtReasonID,
                                        pmt.Reason,
                                        pmt.EntryDate,
                                        pmt.RendProvID,
                                        pmt.CheckID,
                                        pmt.DateApplied,
                                        pmt.PatientID,
                                        pmt.PatientCaseID,
                                        pmt.PatientFinCatID,
                                        pmt.FinCatID,
                                        pmt.ChargeDate,
                                        pmt.TransactionID,
                                        pmt.OpenEdge,
                                        pmt.AutoPay
                                        );

                                        break;
                                    }
                                }
                            }
                        }

                        // Any child row whose payment ID is absent from pmts is removed, so pmts
                        // must hold the charge's full payment list.
                        if (dRow.ChildBands.Count > 0)
                        {
                            // Walks backwards so that deleting a row does not shift the rows still
                            // to be checked. Delete(false) deletes without asking the user.
                            for (int i = dRow.ChildBands[0].Rows.Count - 1; i >= 0; i--)
                            {
                                if (!pmts.Where(x => x.PmtID == dRow.ChildBands[0].Rows[i].GPmtID()).Any()) { dRow.ChildBands[0].Rows[i].Delete(false); }
                            }
                        }

                        // Only the first charge row with this ID is refreshed.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("OpenChargeGridView.RefreshChg", ex);
            }

        }

        /// <summary>
        /// Band-0 columns only. The name is used without the check HideCol makes.
        /// </summary>
        public void SetColWidth(string colName, int width) { Band0.Columns[colName].Width = width; }

        public int GetColWidth() => Ultra.GetColWidth(DataGrid);

        public void AutoResizeCol(string colName) { Band0.Columns[colName].PerformAutoResize(); }

        /// <summary>
        /// Fills the adjustment amount, method and note on the first charge row with this ID.
        /// Nothing happens if no row matches.
        /// </summary>
        public void SetAdjDetail(int chargeId, decimal amount, int pmtMethodId, string note)
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.GChargeID() == chargeId)
                {
                    row.Cells["Adjust"].Value = amount;
                    row.Cells["AdjMethod"].Value = pmtMethodId;
                    row.Cells["AdjNote"].Value = note;
                    return;
                }
            }
        }

        /// <summary>
        /// The write-off counterpart of SetAdjDetail, with the same first-match and no-match
        /// behaviour.
        /// </summary>
        public void SetWODetail(int chargeId, decimal amount, int pmtMethodId, string note)
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.GChargeID() == chargeId)
                {
                    row.Cells["W-Off"].Value = amount;
                    row.Cells["WOMethod"].Value = pmtMethodId;
                    row.Cells["WONote"].Value = note;
                    return;
                }
            }
        }

        /// <summary>
        /// Handlers run synchronously, so the wait cursor stays up for as long as the host builds
        /// its menu.
        /// </summary>
        private void LoadMenu(UltraGridRow dRow)
        {
            this.ShowWaitCursor();
            OnShowPopupMenu?.Invoke(this, new RowEventArgs(dRow));
            this.ShowDefaultCursor();
        }

        private void ShowDetail(UltraGridRow dRow)
        {
            this.ShowWaitCursor();
            OnShowDetail?.Invoke(this, new RowEventArgs(dRow));
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Resizes the columns and sets column-level edit permission. Called from another thread,
        /// it re-runs itself on the UI thread through Invoke.
        /// </summary>
        public void SizeGrid()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SizeGridDelegate(SizeGrid));
                return;
            }

            UltraGridBand dBand = Band0, dCBand = DataGrid.DisplayLayout.Bands[1];
            // Auto-sizes to the rows currently visible. The money columns then get 25 extra
            // pixels, and the two description columns are capped at 200 and 250.
            DataGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);

            foreach (string name in new string[] { "Balance", "Apply", "Adjust", "W-Off" }) dBand.Columns[name].Width += 25;

            if (dBand.Columns["CaseDesc"].Width > 200) dBand.Columns["CaseDesc"].Width = 200;

            Ultra.SizeCols(DataGrid, "ChargeDesc", 40);
            if (dBand.Columns["ChargeDesc"].Width > 250) dBand.Columns["ChargeDesc"].Width = 250;

            // Column-level rule: only the entry columns and "func" can be edited. InitializeRow
            // narrows Apply, Adjust and W-Off further, to selected rows. Of the disabled columns
            // only chg_func keeps a tab stop.
            foreach (UltraGridColumn col in dBand.Columns)
            {
                switch (col.Key)
                {
                    case "func":
                    case "Selected":
                    case "Apply":
                    case "Adjust":
                    case "W-Off":
                        col.CellActivation = Activation.AllowEdit;
                        break;
                    default:
                        col.CellActivation = Activation.Disabled;
                        col.TabStop = (col.Key == "chg_func");
                        break;
                }
            }
        }

        #region - events - 
        /// <summary>
        /// Only a re-sort of the charge band changes the date-based alternating colours, so
        /// payment-band sorts are ignored.
        /// </summary>
        private void DataGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            if (e.Band.Index == 0)
            {
                if (DataGrid.Rows.Count > 0)
                {
                    Ultra.AlternateRowColorByDate(DataGrid, "ChargeDate");
                }
            }
        }

        /// <summary>
        /// Runs when the data source is bound. It hides every column and shows a fixed set, which
        /// differs when MyLoc.Shiitake is set. It then applies the write-off permission, orders and
        /// formats the columns, and disables every cell, which SizeGrid later partly re-enables.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout dLayout = e.Layout;

            UltraGridBand ChgBand = dLayout.Bands[0];
            UltraGridBand PmtBand = dLayout.Bands[1];

            dLayout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            dLayout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

            Ultra.HideGridCols(ChgBand);        //hide all grid columns under this band
            // With Shiitake set, the charge band drops CaseDesc, Expected and RespParty. The
            // payment band below shows CheckID only in that case.
            if (MyLoc.Shiitake)
            {
                Ultra.ShowGridCols(ChgBand,     //then show ONLY these columns
                    "func",                               //we'll use this column for a stikcypop flag menu
                    "ChargeID",
                    "InvoiceID",
                    "ChargeDate",
                    "Item",
                    "ChargeDesc",
                    "Total",
                    "Balance",
                    "Selected",
                    "Apply",                              //Column used for payment amount entry
                    "Adjust",                             //Column used for adjustment amount entry
                    "W-Off",                              //Column used for write-off amount entry
                    "chg_func"                            //use this column for a button that will open the singel charge console
                );
            }
            else
            {
                Ultra.ShowGridCols(ChgBand,     //then show ONLY these columns
                    "func",                               //we'll use this column for a stikcypop flag menu
                    "CaseDesc",
                    "ChargeID",
                    "InvoiceID",
                    "ChargeDate",
                    "Item",
                    "ChargeDesc",
                    "Total",
                    "Expected",
                    "Balance",
                    "RespParty",
                    "Selected",
                    "Apply",                              //Column used for payment amount entry
                    "Adjust",                             //Column used for adjustment amount entry
                    "W-Off",                              //Column used for write-off amount entry
                    "chg_func"                            //use this column for a button that will open the singel charge console
                );
            }

            // Overrides the lists above: W-Off stays visible only for users with the
            // EnterWriteOffs permission.
            if (TheUser.GetFeaturePermission(Constants.EnterWriteOffs))
            {
                Ultra.ShowGridCols(ChgBand, "W-Off");
            }
            else
            {
                ChgBand.Columns["W-Off"].Hidden = true;
            }

            Ultra.HideGridCols(PmtBand);        //hide all grid columns on this band
            if (MyLoc.Shiitake)
            {
                Ultra.ShowGridCols(PmtBand,     //then show ONLY these columns
                    "func",
                    "PmtID",
                    "PmtMethod",
                    "Amount",
                    "RefNo",
                    "Notes",
                    "DateApplied",
                    "CheckID"
                );
            }
            else
            {
                Ultra.ShowGridCols(PmtBand,     //then show ONLY these columns
                    "func",
                    "PmtID",
                    "PmtMethod",
                    "Amount",
                    "RefNo",
                    "Notes",
                    "DateApplied"
                );
            }

            // Lists every column the non-Shiitake layout can show. Columns hidden above stay
            // hidden.
            Ultra.OrderGridCols(ChgBand,
                "func",
                "CaseDesc",
                "ChargeID",
                "InvoiceID",
                "ChargeDate",
                "Item",
                "ChargeDesc",
                "Total",
                "Expected",
                "Balance",
                "RespParty",
                "Selected",
                "Apply",
                "Adjust",
                "W-Off",
                "chg_func"
            );

            dLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            dLayout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            dLayout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            Ultra.FormatFuncCol(ChgBand.Columns["func"], Resources.flag_alt_blue);
            ChgBand.Columns["InvoiceID"].SetCaption("Invoice #");
            ChgBand.Columns["ChargeID"].SetCaption("Charge #");
            Ultra.FormatDateColumn(ChgBand.Columns["ChargeDate"], "Date", ColumnStyle.DateWithoutDropDown, false, true, "");
            ChgBand.Columns["ChargeDesc"].SetCaption("Description");
            Ultra.FormatCurrencyColumn(ChgBand.Columns["Total"], "", ColumnStyle.Currency, true);
            // Expected, RespParty, Deductible and CheckID are formatted only when Shiitake is not
            // set.
            if(!MyLoc.Shiitake) Ultra.FormatCurrencyColumn(ChgBand.Columns["Expected"], "Allowed", ColumnStyle.Currency, true);
            Ultra.FormatCurrencyColumn(ChgBand.Columns["Balance"], "", ColumnStyle.Currency, true);
            if(!MyLoc.Shiitake) Ultra.FormatStatusColumn(ChgBand.Columns["RespParty"], "Resp.", false, true);
            Ultra.FormatFuncCol(ChgBand.Columns["chg_func"], "", null);
            Ultra.FormatCurrencyColumn(ChgBand.Columns["Apply"], "", ColumnStyle.Currency, true);
            Ultra.FormatCurrencyColumn(ChgBand.Columns["Adjust"], "", ColumnStyle.Currency, true);
            Ultra.FormatCurrencyColumn(ChgBand.Columns["W-Off"], "", ColumnStyle.Currency, true);
            Ultra.FormatCurrencyColumn(ChgBand.Columns["NewBalance"], "New Balance", ColumnStyle.Currency, true);

            Ultra.FormatFuncCol(PmtBand.Columns["func"], Resources.flag_alt_orange);
            PmtBand.Columns["PmtID"].SetCaption("Payment #");
            PmtBand.Columns["PmtMethod"].SetCaption("Method");
            Ultra.FormatCurrencyColumn(PmtBand.Columns["Amount"], "", ColumnStyle.Currency, true);
            if(!MyLoc.Shiitake) Ultra.FormatCurrencyColumn(PmtBand.Columns["Deductible"], "", ColumnStyle.Currency, true);
            PmtBand.SetColHeader("RefNo", "Ref. No");
            PmtBand.SetColHeader("Notes", "Notes/Reason");
            Ultra.FormatTimeStampColumn(PmtBand.Columns["DateApplied"], "Date Applied", true, "");
            if(!MyLoc.Shiitake) PmtBand.Columns["CheckID"].SetCaption("Check #");

            foreach(UltraGridColumn col in ChgBand.Columns) col.CellActivation = Activation.Disabled;

            foreach (UltraGridColumn col in PmtBand.Columns)
            {
                col.CellActivation = Activation.Disabled;
            }
        }

        /// <summary>
        /// Cell-level permission, which takes precedence over the column's. The tint marks which
        /// cells can take input.
        /// </summary>
        private void AllowEdit(UltraGridCell cell)
        {
            cell.Activation = Activation.AllowEdit;
            cell.Appearance.BackColor = Color.LightGoldenrodYellow;
        }

        /// <summary>
        /// Cell becomes read-only and loses the AllowEdit tint.
        /// </summary>
        private void NoEdit(UltraGridCell cell)
        {
            cell.Activation = Activation.NoEdit;
            cell.Appearance.ResetBackColor();
            cell.Appearance.ForeColorDisabled = Color.Black;
        }

        /// <summary>
        /// Runs for each row as it is created and as its values change, so selecting or clearing a
        /// charge re-evaluates which of its cells can be edited.
        /// </summary>
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow dRow = e.Row;

            if (dRow.Band.Index == 0)
            {
                // Rows flagged "hl" are shaded green-yellow. Otherwise the row colour is reset, so
                // the shading goes when the flag is cleared.
                if (dRow.GBool("hl"))
                {
                    dRow.CellAppearance.BackColor = Color.GreenYellow; 
                }
                else dRow.CellAppearance.ResetBackColor();

                if (dRow.GHold())
                {
                    dRow.Cells["ChargeID"].Appearance.BackColor = Color.LightPink;
                    dRow.Cells["ChargeID"].ToolTipText = "Charge is On Hold";
                }

                // A selected row gets an edit button in chg_func and an editable Apply cell.
                // Adjust and W-Off open for typing only outside adjustment mode, but they get the
                // shared calc editor either way.
                if (dRow.GSelected())
                {
                    Ultra.FormatFuncCell(dRow.Cells["chg_func"], Resources.edit, true, "Edit adjustment details");
                    AllowEdit(dRow.Cells["Apply"]);
                    if (!AdjustmentMode)
                    {
                        AllowEdit(dRow.Cells["Adjust"]);
                        AllowEdit(dRow.Cells["W-Off"]);
                    }
                    foreach (string name in new[] { "Adjust", "W-Off" }) { dRow.Cells[name].EditorComponent = Ned; }
                }
                else
                {
                    Ultra.FormatFuncCell(dRow.Cells["chg_func"], null, false, "");
                    NoEdit(dRow.Cells["Apply"]);
                    NoEdit(dRow.Cells["Adjust"]);
                    NoEdit(dRow.Cells["W-Off"]);
                    foreach (string name in new[] { "Adjust", "W-Off" }) { dRow.Cells[name].EditorComponent = null; }
                }
                
            }
            else if(dRow.Band.Index == 1)
            {
                // The PPM check ignores case. Payments with notes or a reason get the row
                // formatting that FormatNoteReason applies.
                if (dRow.GString("PmtMethod").ToUpper().StartsWith("PPM"))
                { Ultra.FormatFuncCell(dRow.Cells["func"], Methods.GetAppImage(Img.PPM), true, ""); }
                if ((dRow.GNotes() + dRow.GReason()).Length > 0) dRow.FormatNoteReason();
            }
        }
        
        /// <summary>
        /// The flag button opens the row's menu and the charge button opens its detail. Buttons in
        /// any other column go to the host.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "func":
                    LoadMenu(e.Cell.Row);
                    break;
                case "chg_func":
                    ShowDetail(e.Cell.Row);
                    break;
                default:
                    OnClickCellButton?.Invoke(this, e);
                    break;
            }
        }

        /// <summary>
        /// The editor is shared by many cells, so the cell it belongs to is taken from the grid's
        /// active cell.
        /// </summary>
        private void Ned_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OnClickCellButton?.Invoke(this, new CellEventArgs(DataGrid.ActiveCell));
        }

        /// <summary>
        /// A right-click on any row, charge or payment, opens the same menu as the flag button. The
        /// click point is hit-tested back to its row, and clicks outside a row are ignored.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            UIElement el = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (el == null) return;
            UltraGridRow dRow = (UltraGridRow)el.GetContext(typeof(UltraGridRow));
            if (dRow == null) return;

            LoadMenu(dRow);
        }

        /// <summary>
        /// CellChange fires while the user types, before the value is committed. AfterCellUpdate
        /// fires after it is committed.
        /// </summary>
        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            OnCellChanged?.Invoke(this, e);
        }

        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            OnAfterCellUpdate?.Invoke(this, e);
        }

        private void DataGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            OnDoubleClickCell?.Invoke(this, e);
        }

        /// <summary>
        /// When an amount cell opens for editing, its text is selected so that typing replaces the
        /// old amount.
        /// </summary>
        private void DataGrid_AfterCellActivate(object sender, EventArgs e)
        {
            UltraGridCell cell = DataGrid.ActiveCell;
            if (cell.Activation == Activation.AllowEdit)
            {
                if (new[] { "Apply", "Adjust", "W-Off" }.Contains(cell.Column.Key) && cell.IsInEditMode)
                {
                    cell.SelectAll();
                }
            }
        }

        /// <summary>
        /// Cancelling here keeps the user on the active row for as long as adjustment mode is on.
        /// </summary>
        private void DataGrid_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            if(AdjustmentMode) e.Cancel = true;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It gives the parent band and the child band one "func" column
        /// each, which LoadData relies on to detect the first load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DataGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance1;
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 2;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 2;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.DataGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.DataGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.Location = new System.Drawing.Point(0, 0);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(903, 549);
            this.DataGrid.TabIndex = 0;
            this.DataGrid.AfterCellActivate += new System.EventHandler(this.DataGrid_AfterCellActivate);
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_CellChange);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.DataGrid_BeforeRowDeactivate);
            this.DataGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.DataGrid_DoubleClickCell);
            this.DataGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.DataGrid_AfterSortChange);
            this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // toolTipManager
            // 
            this.toolTipManager.ContainingControl = this;
            // 
            // GridDataSource
            // 
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn2});
            // 
            // OpenChargeGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OpenChargeGridView";
            this.Size = new System.Drawing.Size(903, 549);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lets SizeGrid pass itself to Control.Invoke.
        /// </summary>
        private delegate void SizeGridDelegate();
    }
}
