/*
 * Shows payments in a three-level grid: one top row per payment date and method, the payments
 * beneath it, and beneath each payment the charges it was applied to. A one-row totals strip is
 * docked below the grid and a date range picker above it. LoadData rebuilds the top level from a
 * summary list and keeps the selected row, its expansion and the scroll position. Child rows are
 * fetched only on expansion: BeforeRowExpanded raises OnLoadPaymentData, and LoadPaymentData
 * attaches the resulting list to its summary row. Totals are recomputed from the top-level rows at
 * the end of every LoadData, and the Loading flag keeps programmatic date changes from raising
 * OnDateChanged.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
    public partial class PaymentSummaryGridView : UserControl, ILedgerGridView
    {
        /// <summary>
        /// Used by SizeGrid to re-run itself through Control.Invoke when it is called off the UI
        /// thread.
        /// </summary>
        private delegate void SizeGridDelegate();

        /// <summary>
        /// The menu currently shown for a row; LoadMenu disposes the previous one before creating
        /// the next, so at most one is alive and wired to PopupMenu_ToolClick.
        /// </summary>
        private PopupMenu PopupMenu;

        /// <summary>
        /// Raised from the PatLabel cell button with that row's PatientID.
        /// </summary>
        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        /// <summary>
        /// Raised by LoadMenu with a new, empty PopupMenu for the subscriber to fill and show.
        /// </summary>
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        /// <summary>
        /// Raised when a top-level row is about to expand, carrying that row's payment date and
        /// PmtMethodID, the same pair LoadPaymentData uses to find its target row.
        /// </summary>
        public event EventHandler<DateEventArgs> OnLoadPaymentData;
        /// <summary>
        /// Raised for user date changes only; see DateRangeEditor_DateChanged.
        /// </summary>
        public event EventHandler OnDateChanged;
        /// <summary>
        /// Loading starts true so that date-range changes made before Initialize don't raise
        /// OnDateChanged; Initialize clears it.
        /// </summary>
        public PaymentSummaryGridView()
        {
            InitializeComponent();

            Loading = true;

            DatesLoaded = new List<IdAndDate>();
        }

        public LedgerTab Key { get; private set; }
        public UltraGrid Grid
        {
            get { return MyGrid; }
        }
        public UltraGridLayout DisplayLayout
        {
            get { return MyGrid.DisplayLayout; }
        }
        public RowsCollection Rows
        {
            get { return MyGrid.Rows; }
        }
        public int RowCount
        {
            get { return MyGrid.Rows.Count; }
        }
        public IReportDateRange DateRangeControl
        {
            get { return DateRangeEditor; }
        }
        public bool Refreshing { get; set; }
        /// <summary>
        /// While this stays 0 the patient column is shown and kept at least 200 wide.
        /// </summary>
        private int PatientID { get; set; }
        /// <summary>
        /// Payment date and method pairs whose child rows have been attached by LoadPaymentData;
        /// LoadData clears it because clearing the data source discards those children.
        /// </summary>
        private List<IdAndDate> DatesLoaded { get; set; }
        private bool Loading { get; set; }

        /// <summary>
        /// With a range given, the editor is set to those exact dates as a Custom range and marked
        /// initialized; without one it falls back to the last quarter. Loading is reset only at the
        /// end, so none of these assignments raise OnDateChanged.
        /// </summary>
        public void Initialize(LedgerTab key, DateRange dateRange)
        {
            Key = key;

            if (dateRange != null)
            {
                DateRangeEditor.DateFrom = dateRange.DateFrom;
                DateRangeEditor.DateTo = dateRange.DateTo;
                DateRangeEditor.DateRangeValue = DateRangeValue.Custom;
                DateRangeEditor.Initialized = true;
            }
            else
            {
                DateRangeEditor.SetValue(DateRangeValue.LastQuarter);
            }

            Loading = false;
        }

        /// <summary>
        /// Wraps the editor update in Loading, so callers can change the range without their own
        /// OnDateChanged handler firing a reload.
        /// </summary>
        public void SetDateRange(DateRange date_range)
        {
            Loading = true;

            DateRangeEditor.SetValue(date_range);

            Loading = false;
        }

        #region Load/Format Methods

        /// <summary>
        /// Rebuilds the top band from a summary list while keeping the user's place. Before
        /// clearing, it records the active row's date and method and whether the top row was open.
        /// After reloading it reactivates the first matching row and re-expands it, which raises
        /// BeforeRowExpanded and so a fresh OnLoadPaymentData. When paymentDate is passed in,
        /// pmt_method stays 0, so the first row on that date is chosen whatever its method.
        /// </summary>
        public void LoadData(List<CydeVo.Model.LedgerPmtSummary> list, DateTime? paymentDate = null)
        {
            bool expanded = false;
            int pmt_method = 0;

            if (paymentDate == null && MyGrid.ActiveRow != null)
            {
                // Rows in bands 0 and 1 both carry PaymentDate and PmtMethodID; a band-2 charge
                // row does not, so its parent payment row supplies them.
                if (MyGrid.ActiveRow.Band.Index <= 1)
                {
                    paymentDate = MyGrid.ActiveRow.GPaymentDate();
                    pmt_method = MyGrid.ActiveRow.GPmtMethodID();
                }
                else
                {
                    paymentDate = MyGrid.ActiveRow.ParentRow.GPaymentDate();
                    pmt_method = MyGrid.ActiveRow.ParentRow.GPmtMethodID();
                }

                // An active payment or charge row means its top-level parent was open, so
                // expansion is restored in that case too.
                if (MyGrid.ActiveRow.Band.Index == 0)
                    expanded = MyGrid.ActiveRow.Expanded;
                else
                    expanded = true;
            }

            // Saved before the rows are cleared, since clearing resets the scroll.
            int position = MyGrid.GetGridScrollPos();

            DatesLoaded.Clear();
            GridDataSource.Rows.Clear();

            // The two orderby clauses become two successive OrderBy calls, so the last one
            // decides. Rows end up in PaymentDate order, and because LINQ's sort is stable, rows
            // sharing a date keep PmtMethod order.
            foreach (CydeVo.Model.LedgerPmtSummary o in (from o in list orderby o.PmtMethod orderby o.PaymentDate select o))
            {
                // Values are positional and must follow the root band's column order set in
                // InitializeComponent: PaymentDate, PmtMethodID, PmtMethod, PmtMethodDesc,
                // SourceID, TypeID, Amount, Applied, Credit, Refunded.
                GridDataSource.Rows.Add(new object[] {
                    o.PaymentDate,
                    o.PmtMethodID,
                    o.PmtMethod,
                    o.PmtMethodDesc,
                    o.SourceID,
                    o.TypeID,
                    o.Amount,
                    o.Applied,
                    o.Credit,
                    o.Refunded });
            }

            // The data source is bound once; later calls only refill its rows.
            if (MyGrid.DataSource == null)
            {
                MyGrid.DataSource = GridDataSource;
            }

            SizeGrid();

            // The default ascending sort on PaymentDate is added only when no sort exists, so a
            // sort the user picked by clicking headers survives reloads.
            if (MyGrid.DisplayLayout.Bands[0].SortedColumns.Count == 0)
            {
                MyGrid.DisplayLayout.Bands[0].SortedColumns.Add("PaymentDate", false);
            }

            if (position > 0)
            {
                MyGrid.SetGridScrollPos(position);
            }

            if (paymentDate != null)
            {
                foreach (UltraGridRow row in MyGrid.Rows)
                {
                    DateTime dt = row.GPaymentDate();
                    int method_id = row.GPmtMethodID();
                    if (dt == paymentDate.Value)
                    {
                        // A method of 0 means none was recorded, so any method on the matching
                        // date is accepted.
                        if (pmt_method == 0 || method_id == pmt_method)
                        {
                            row.Activate();
                            if (expanded)
                                row.Expanded = true;
                            break;
                        }
                    }
                }
            }

            // On an empty result the totals are reloaded, so they show zeros, and the row colouring
            // is skipped.
            if (MyGrid.Rows.Count == 0)
            {
                LoadTotals();
                return;
            }
            
            // Top rows alternate white and light blue per date group, walking the rows in display
            // order. For example, dates 1, 1, 2, 3, 3 give white, white, blue, white, white.
            DateTime grp_date = MyGrid.Rows[0].GPaymentDate();
            Color bg_color = Color.White;

            foreach (UltraGridRow row in MyGrid.Rows)
            {
                if (row.GPaymentDate() != grp_date)
                {
                    bg_color = bg_color == Color.White ? Color.LightBlue : Color.White;
                    grp_date = row.GPaymentDate();
                }
                row.CellAppearance.BackColor = bg_color;
            }

            LoadTotals();
        }

        /// <summary>
        /// Attaches the payments for one summary row. Every item is taken to share the first item's
        /// PaymentDate and PmtMethodID, which select the target row, and an empty list returns
        /// before anything changes. If no summary row matches, nothing is attached, but the pair is
        /// still recorded in DatesLoaded and the default sorts are still applied.
        /// </summary>
        public void LoadPaymentData(List<CydeVo.Model.LedgerPmt> list)
        {
            if (list.Count == 0)
                return;

            foreach (UltraDataRow m_row in GridDataSource.Rows)
            {
                if ((DateTime)m_row.GetCellValue("PaymentDate") == list[0].PaymentDate)
                {
                    if ((int)m_row.GetCellValue("PmtMethodID") == list[0].PmtMethodID)
                    {
                        // Clearing first means a repeated call for the same row replaces its
                        // payments rather than duplicating them.
                        m_row.GetChildRows(0).Clear();

                        foreach (CydeVo.Model.LedgerPmt o in list)
                        {
                            // The two leading empty strings fill the func and transfer button
                            // columns. The remaining values follow Band 1's column order in
                            // InitializeComponent exactly, so a column added there needs a value
                            // in the same position here.
                            UltraDataRow pmt_row = m_row.GetChildRows(0).Add(new object[] {"",
                                                            "",
                                                            o.PatLabel,
                                                            o.PmtID,
                                                            o.PatientID,
                                                            o.PmtMethodID,
                                                            o.PmtMethod,
                                                            o.PmtMethodDesc,
                                                            o.SourceID,
                                                            o.TypeID,
                                                            o.PaymentDate,
                                                            o.Amount,
                                                            o.Applied,
                                                            o.Credit,
                                                            o.ContractLock,
                                                            o.Refunded,
                                                            o.RefNo,
                                                            o.Notes,
                                                            o.PmtReasonID,
                                                            o.Reason,
                                                            o.Deductible,
                                                            o.EntryDate,
                                                            o.CheckID,
                                                            o.GroupCheckID,
                                                            o.CarrierID,
                                                            o.User,
                                                            o.TransferNotes,
                                                            o.TransferDate,
                                                            o.TransactionID,
                                                            o.Processor,
                                                            o.AutoPay,
                                                            o.WasCredit});

                            foreach (CydeVo.Model.PmtCharge m_charge in o.PmtChargeList)
                            {
                                // Charge rows follow Band 2's column order; the charge's Amount
                                // goes into the column keyed Applied.
                                pmt_row.GetChildRows(0).Add(new object[] { "",
                                                                            m_charge.PmtID,
                                                                            m_charge.ChargeID,
                                                                            m_charge.ChargeDate,
                                                                            m_charge.ItemTypeID,
                                                                            m_charge.ItemID,
                                                                            m_charge.Item,
                                                                            m_charge.CPTCode,
                                                                            m_charge.Total,
                                                                            m_charge.Amount,
                                                                            m_charge.Deductible,
                                                                            m_charge.DateApplied});
                            }
                        }

                        // Only the first summary row with this date and method receives the
                        // payments.
                        break;
                    }
                }
            }

            // A pair is added only once, so DatesLoaded holds no duplicate date and method.
            if (!DatesLoaded.Where(x => (x.Date.HasValue && x.Date.Value == list[0].PaymentDate) && x.ID == list[0].PmtMethodID).Any())
            {
                DatesLoaded.Add(new IdAndDate(list[0].PmtMethodID, list[0].PaymentDate));
            }

            // Bands 1 and 2 get default ascending date sorts only when no sort is already set, so
            // a sort the user picked is kept.
            if (MyGrid.DisplayLayout.Bands[1].SortedColumns.Count == 0)
            {
                MyGrid.DisplayLayout.Bands[1].SortedColumns.Add("PaymentDate", false);
            }

            if (MyGrid.DisplayLayout.Bands[2].SortedColumns.Count == 0)
            {
                MyGrid.DisplayLayout.Bands[2].SortedColumns.Add("ChargeDate", false);
            }
        }

        /// <summary>
        /// Replaces the totals table, disposing the previous DataTable before binding a newly built
        /// one.
        /// </summary>
        public void LoadTotals()
        {
            if (TotalsGrid.DataSource != null)
            {
                (TotalsGrid.DataSource as DataTable).Dispose();
                TotalsGrid.DataSource = null;
            }

            TotalsGrid.DataSource = GetTotalDt();
        }

        /// <summary>
        /// Builds a one-row table of alternating label and value columns from the top-level summary
        /// rows only. By TypeID, Amount counts toward Paid, Adj. or Write-Off, and Refunded is
        /// added to Refund only for the payment type; Total Amount and Total Applied sum every row.
        /// Total Credit adds Amount minus Applied minus Refunded, floored at zero per row. A row of
        /// 100, 30, 20 adds 50, while 100, 60, 50 would give -10 and adds nothing, so an
        /// over-applied row never reduces another row's credit.
        /// </summary>
        public DataTable GetTotalDt()
        {
            DataTable m_dt = new DataTable();

            // Column order sets the on-screen order, with each label directly left of its value;
            // TotalsGrid_InitializeLayout styles every column whose key ends in Label.
            m_dt.Columns.Add("PaidLabel");
            m_dt.Columns.Add("Paid", typeof(decimal));
            m_dt.Columns.Add("AdjLabel");
            m_dt.Columns.Add("Adj", typeof(decimal));
            m_dt.Columns.Add("RefLabel");
            m_dt.Columns.Add("Ref", typeof(decimal));
            m_dt.Columns.Add("WOLabel");
            m_dt.Columns.Add("WO", typeof(decimal));
            m_dt.Columns.Add("AmtLabel");
            m_dt.Columns.Add("Amt", typeof(decimal));
            m_dt.Columns.Add("AppLabel");
            m_dt.Columns.Add("Applied", typeof(decimal));
            m_dt.Columns.Add("CredLabel");
            m_dt.Columns.Add("Credit", typeof(decimal));

            decimal paid = 0, adj = 0, refund = 0, woff = 0, amt = 0, applied = 0, av_credit = 0;

            foreach (UltraGridRow m_row in MyGrid.Rows)
            {
                // TypeID values outside the three listed kinds count only toward the overall
                // amount, applied and credit totals.
                switch (m_row.GInt("TypeID"))
                {
                    case (int)PmtType.Payment:
                        paid += m_row.GAmount();
                        refund += m_row.GDec("Refunded");
                        break;
                    case (int)PmtType.Adjustment:
                        adj += m_row.GAmount();
                        break;
                    case (int)PmtType.WriteOff:
                        woff += m_row.GAmount();
                        break;
                }
                amt += m_row.GAmount();
                applied += m_row.GDec("Applied");
                av_credit += (m_row.GAmount() - m_row.GDec("Applied") - m_row.GDec("Refunded")) < 0 ? 0 : (m_row.GAmount() - m_row.GDec("Applied") - m_row.GDec("Refunded"));
            }

            // Values are positional and must match the column order above.
            m_dt.Rows.Add(new Object[] { "Paid", paid,
                                        "Adj.", adj,
                                        "Refund", refund,
                                        "Write-Off", woff,
                                        "Total Amount", amt,
                                        "Total Applied", applied,
                                        "Total Credit", av_credit});

            return m_dt;
        }

        #endregion

        #region Format Methods

        /// <summary>
        /// Can be called from any thread: off the UI thread it re-enters itself through Invoke and
        /// returns. Columns are auto-sized to the visible rows, and then the patient column is kept
        /// at least 200 wide while it is shown.
        /// </summary>
        public void SizeGrid()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SizeGridDelegate(SizeGrid));
                return;
            }

            // Band 1 is the payment band, where the PatLabel column lives.
            UltraGridBand band = MyGrid.DisplayLayout.Bands[1];

            MyGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);

            if (PatientID == 0 && band.Columns["PatLabel"].Width < 200)
            {
                band.Columns["PatLabel"].Width = 200;
            }
        }

        /// <summary>
        /// Builds a new popup menu for the given row and hands it to OnShowPopupMenu subscribers.
        /// The old menu's ToolClick is unhooked before disposal, so a stale menu can't forward
        /// clicks.
        /// </summary>
        void LoadMenu(UltraGridRow dRow)
        {
            this.ShowWaitCursor();

            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= PopupMenu_ToolClick;
                PopupMenu.Dispose();
            }

            PopupMenu = new PopupMenu();
            PopupMenu.ToolClick += PopupMenu_ToolClick;

            OnShowPopupMenu?.Invoke(this, new GridMenuEventArgs(MyGrid, dRow, PopupMenu));

            this.ShowDefaultCursor();
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Collapsing uses CollapseAll, so any open rows beneath this row close along with it.
        /// </summary>
        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
            {
                e.Row.CollapseAll();
            }
            else
            {
                e.Row.Expanded = true;
            }
        }

        /// <summary>
        /// Sets which columns each band shows, their captions and formats, and makes every cell
        /// read-only. Band 0 is the daily summary, band 1 the payments and band 2 the charges,
        /// following the band nesting built in InitializeComponent.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;

            UltraGridBand band0 = layout.Bands[0];
            UltraGridBand band1 = layout.Bands[1];
            UltraGridBand band2 = layout.Bands[2];

            // Turning off active and selected appearances keeps the per-row colours from LoadData
            // and InitializeRow visible on the current row.
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

            // For each band the visible set is the key list passed to ShowGridCols after
            // HideGridCols, so a column added to the data source stays out of view until it is
            // listed here.
            Ultra.HideGridCols(band0);
            Ultra.ShowGridCols(band0, new string[] { "PaymentDate",
                                                    "PmtMethod",
                                                    "Amount",
                                                    "Applied",
                                                    "Credit",
                                                    "Refunded" });
            
            Ultra.HideGridCols(band1);
            Ultra.ShowGridCols(band1, new string[] { "func",
                                                    "transfer",
                                                    "PmtID",
                                                    "PaymentDate",
                                                    "PmtMethod",
                                                    "Amount",
                                                    "Applied",
                                                    "Credit",
                                                    "Refunded",
                                                    "RefNo",
                                                    "Deductible",
                                                    "EntryDate",
                                                    "Notes" });

            // The patient column is shown only while PatientID is 0.
            if (this.PatientID == 0)
            {
                Ultra.ShowGridCols(band1, new string[] { "PatLabel" });
            }

            Ultra.HideGridCols(band2);
            Ultra.ShowGridCols(band2, new string[] { "func",
                                                    "ChargeID",
                                                    "ChargeDate",
                                                    "Item",
                                                    "Total",
                                                    "Applied",
                                                    "Deductible",
                                                    "DateApplied" });

            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;

            band0.FormatDateColumn("PaymentDate", "Date", ColumnStyle.Date);
            band0.SetColHeader("PmtMethod", "Method");
            band0.FormatCurrencyColumn("Amount");
            band0.FormatCurrencyColumn("Applied");
            band0.FormatCurrencyColumn("Credit", "Avail. Credit");
            band0.FormatCurrencyColumn("Refunded");
            band1.FormatFuncCol("func", Resources.flag_alt_green, HAlign.Center, "", 23);
            band1.FormatFuncCol("transfer", null, HAlign.Center, "", 23);

            if (PatientID == 0)
            {
                band1.FormatFuncColumn("PatLabel", Resources.magic, "Patient");
            }
            
            band1.SetColHeader("PmtID", "Payment #");
            band1.SetColHeader("CheckID", "Check #");
            band1.FormatDateColumn("PaymentDate", "Date", ColumnStyle.Date);
            band1.SetColHeader("PmtMethod", "Method");
            band1.SetColHeader("RefNo", "Ref. No");
            band1.SetColHeader("Notes", "Notes/Reason");
            band1.FormatCurrencyColumn("Amount");
            band1.FormatCurrencyColumn("Applied");
            band1.FormatCurrencyColumn("Credit", "Avail. Credit");
            band1.FormatCurrencyColumn("Refunded");
            band1.FormatCurrencyColumn("Deductible");
            band1.FormatDateColumn("EntryDate", "Entered", ColumnStyle.Date);
            band2.FormatFuncCol("func", Resources.flag_alt_orange, HAlign.Center, "", 23);
            band2.SetColHeader("ChargeID", "Charge #");
            band2.FormatDateColumn("ChargeDate", "Date", ColumnStyle.Date);
            band2.FormatCurrencyColumn("Total");
            band2.FormatCurrencyColumn("Applied");
            band2.FormatCurrencyColumn("Deductible");
            band2.FormatDateColumn("DateApplied", "Date Applied", ColumnStyle.Date);

            // All cells in all three bands are NoEdit, so values can't be edited in the grid.
            foreach(UltraGridColumn c in band0.Columns)
            {
                c.CellActivation = Activation.NoEdit;
            }

            foreach (UltraGridColumn c in band1.Columns)
            {
                c.CellActivation = Activation.NoEdit;
            }

            foreach (UltraGridColumn c in band2.Columns)
            {
                c.CellActivation = Activation.NoEdit;
            }
        }

        /// <summary>
        /// Styles each row as it is created. Top rows use CheckOnExpand, so an indicator shows even
        /// though their children are loaded only once expansion starts. Payment rows get no
        /// indicator and are coloured by credit state and flagged for checks, AutoPay, transfers
        /// and notes or reasons.
        /// </summary>
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow m_row = e.Row;

            if (m_row.Band.Index == 0)
            {
                m_row.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            }

            if (m_row.Band.Index != 1)
                return;

            m_row.ExpansionIndicator = ShowExpansionIndicator.Never;

            // A current credit takes precedence over the WasCredit marking; the orange gradient
            // and tooltip apply only when no credit remains.
            if (m_row.GDec("Credit") > 0)
            {
                m_row.Cells["Credit"].Appearance.BackColor = Color.Yellow;
            }
            else if (m_row.GBool("WasCredit"))
            {
                m_row.Cells["Credit"].Appearance.BackColor = Color.Orange;
                m_row.Cells["Credit"].Appearance.BackColor2 = Color.Yellow;
                m_row.Cells["Credit"].ToolTipText = @"This payment was once a credit.  The last application date for this payment is greater than the entry date.";
            }

            if (m_row.GInt("CheckID") > 0)
            {
                m_row.Cells["func"].FormatFuncCell(Resources.flag_alt_yellow, true);
            }

            if (m_row.GBool("AutoPay"))
            {
                m_row.Cells["func"].ButtonAppearance.Image = Resources.money_bill;
            }

            if (m_row.GDateTimeNull("TransferDate") != null)
            {
                m_row.Cells["transfer"].FormatFuncCell(Resources.exchange_alt, true);
            }

            // string.Concat treats null as empty, so this is true when either the notes or the
            // reason has text.
            if (string.Concat(m_row.GNotes(), m_row.GReason()).Length > 0)
            {
                m_row.FormatNoteReason();
            }
        }

        /// <summary>
        /// The func button opens the row menu; PatLabel and AcctNo ask subscribers for the patient
        /// menu for that row's PatientID.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "func":
                    LoadMenu(e.Cell.Row);
                    break;
                case "PatLabel":
                case "AcctNo":
                    this.ShowWaitCursor();
                    OnShowPatientPopupMenu?.Invoke(this, new IdEventArgs(e.Cell.Row.GPatientID()));
                    this.ShowDefaultCursor();
                    break;
            }
        }

        /// <summary>
        /// Right-click opens the same row menu as the func button, but only over a payment or
        /// charge row. Clicks on empty space, non-row elements or top summary rows are ignored.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            
            UIElement element = MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

            if (element == null)
            {
                return;
            }

            UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));

            if (row == null)
            {
                return;
            }

            if (row.Band.Index == 0)
            {
                return;
            }

            LoadMenu(row);
        }

        /// <summary>
        /// Shows transfer notes as a tooltip when the pointer enters the transfer cell of a row
        /// that has a TransferDate and non-empty notes. The previous tooltip is hidden first on
        /// every element, so it disappears as soon as the pointer moves elsewhere. The tooltip is
        /// placed 10 pixels right of and below the cursor.
        /// </summary>
        private void DataGrid_MouseEnterElement(object sender, UIElementEventArgs e)
        {
            toolTipManager.HideToolTip();
            UltraGridCell cell = (UltraGridCell)e.Element.GetContext(typeof(UltraGridCell));
            if (cell == null)
            {
                return;
            }

            if (cell.Column.Key != "transfer")
            {
                return;
            }

            if (cell.Row.GDateTimeNull("TransferDate") == null)
            {
                return;
            }

            string notes = cell.Row.GString("TransferNotes");
            if (notes.Length == 0)
            {
                return;
            }

            Point pt = new Point(Control.MousePosition.X + 10, Control.MousePosition.Y + 10);
            Formatting.SetTooltip(toolTipManager, MyGrid, notes, $"Transfer Date: {cell.Row.GDateTimeNull("TransferDate").Value.NiceDate()}");
            toolTipManager.ShowToolTip(MyGrid, pt);
        }

        /// <summary>
        /// A top row's payments are loaded when it expands: OnLoadPaymentData is raised on every
        /// expansion, and child-band rows are skipped. A repeated LoadPaymentData for the same row
        /// replaces its children, so refetching doesn't duplicate them.
        /// </summary>
        private void DataGrid_BeforeRowExpanded(object sender, CancelableRowEventArgs e)
        {
            if (e.Row.Band.Index > 0)
                return;

            this.ShowWaitCursor();

            OnLoadPaymentData?.Invoke(this, new DateEventArgs(e.Row.GPaymentDate(), e.Row.GInt("PmtMethodID")));

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Lays out the totals strip: no scrollbars, currency format on the value columns,
        /// right-aligned bold labels, and then sized to its content.
        /// </summary>
        private void TotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;

            UltraGridBand band = e.Layout.Bands[0];

            layout.Scrollbars = Scrollbars.None;

            band.FormatCurrencyColumn("Paid");
            band.FormatCurrencyColumn("Adj");
            band.FormatCurrencyColumn("Ref");
            band.FormatCurrencyColumn("WO");
            band.FormatCurrencyColumn("Amt");
            band.FormatCurrencyColumn("Applied");
            band.FormatCurrencyColumn("Credit");

            foreach (UltraGridColumn col in band.Columns)
            {
                if (col.Key.EndsWith("Label"))
                {
                    col.CellAppearance.TextHAlign = HAlign.Right;
                    col.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                }
            }

            TotalsGrid.SizeGrid(DefaultableBoolean.False, false, false, AutoFitStyle.None);
        }

        #endregion

        #region Events

        /// <summary>
        /// Forwards only user-driven changes. While Loading is set, during construction, Initialize
        /// or SetDateRange, the change is swallowed.
        /// </summary>
        void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            if (this.Loading)
                return;

            OnDateChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Passes the clicked tool's key and the menu it belongs to on to subscribers.
        /// </summary>
        void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            OnPopupMenuToolClick?.Invoke(this, new GridMenuToolClickEventArgs(e.Tool.Key, PopupMenu));

            this.ShowDefaultCursor();
        }

        #endregion
    }
}
