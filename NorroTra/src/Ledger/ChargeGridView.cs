/*
 * Shows a ledger of charges in a two-level grid, with each charge's payments as child rows, a
 * charge-date filter above it and a one-row totals strip below it. Callers push data in through
 * LoadData, which can be called from any thread. On first use it builds the data source columns
 * from the model properties, then refills the rows and restores sort, scroll position and the
 * selected charge. LoadTotals then sums the rows now in the grid, so it must follow LoadData. Row
 * menus, patient menus, refresh requests and user date changes are all raised as events for
 * subscribers to handle. PatientID and the location's Shiitake setting decide which columns the
 * layout shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Modules.Common;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
    /// <summary>
    /// One control serves both view interfaces. Its column set and banding depend on PatientID, and
    /// Key is set only through Initialize.
    /// </summary>
    public class ChargeGridView : UserControl, ILedgerGridView, IChargeGridView
    {
        /// <summary>
        /// Holds the row menu most recently built by LoadMenu, so PopupMenu_ToolClick can hand the
        /// same menu back to subscribers. It is replaced on every menu request.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// These delegates let LoadData, LoadTotals and SizeGrid re-invoke themselves on the UI
        /// thread through Control.Invoke.
        /// </summary>
        private delegate void LoadDataDelegate(List<LedgerCharge> charges, int id);
        private delegate void LoadTotalsDelegate(int PatientID, int PatientCaseID, int FinCatID, bool IncludeVisits);
        private delegate void SizeGridDelegate();
        private IContainer components;
        private UltraGrid MyGrid;
        private UltraToolTipManager toolTipManager;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private ReportDateRange DateRangeEditor;
        private UltraGrid TotalsGrid;
        public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
        public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
        public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
        public event EventHandler OnDateChanged;
        public event EventHandler OnRefreshData;
        public LedgerTab Key { get; private set; }
        /// <summary>
        /// A value of 0 means the ledger spans patients: the PatLabel column is shown, given a
        /// patient button and kept at least 200 wide. A value above 0 turns on date banding after
        /// sorts. The layout handler reads it, so it should be set before the first LoadData binds
        /// the grid.
        /// </summary>
        public int PatientID { get; set; }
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
            get { return this.DateRangeEditor; }
        }
        public bool DateRangeVisible
        {
            get { return DateRangeEditor.Visible; }
            set { DateRangeEditor.Visible = value; }
        }
        public string GridText
        {
            get { return MyGrid.Text; }
            set
            {
                MyGrid.Text = value;
                // The caption bar is shown only when there is text.
                MyGrid.DisplayLayout.CaptionVisible = (value.Length > 0) ? DefaultableBoolean.True : DefaultableBoolean.False;
                MyGrid.DisplayLayout.CaptionAppearance.TextHAlign = HAlign.Left;
            }
        }
        public bool Refreshing { get; set; }
        /// <summary>
        /// Read again on every access, so each check sees the current user's location and
        /// connection string.
        /// </summary>
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        /// <summary>
        /// Nothing here assigns it, so it stays 0. With PatientID above 0, that makes the layout
        /// turn the PatientCaseID column into a case picker.
        /// </summary>
        private int PatientCaseID { get; set; }
        /// <summary>
        /// It is true only while SetDateRange is pushing a value into the editor.
        /// DateRangeEditor_DateChanged checks it.
        /// </summary>
        private bool Loading { get; set; }
        public ChargeGridView()
        {
            InitializeComponent();
        }
        public void SetDateRange(DateRange date_range)
        {
            // Suppresses DateChanged while the range is set from code, so listeners only hear user
            // changes.
            Loading = true;
            DateRangeEditor.SetValue(date_range);
            Loading = false;
        }
        /// <summary>
        /// When a range is given, it builds the editor's spec as "between:" followed by both dates
        /// in the current culture's short date format, joined by a dash. Otherwise it passes the
        /// fixed spec shown. The caption stays "Charge Date" in both cases.
        /// </summary>
        public void Initialize(LedgerTab key, DateRange dateRange)
        {
            this.Key = key;
            // A supplied range must have both DateFrom and DateTo set; .Value is read directly.
            if (dateRange != null)
            {
                this.DateRangeEditor.Initialize("Charge Date",
                    String.Format("between:{0}-{1}",
                    dateRange.DateFrom.Value.ToShortDateString(),
                    dateRange.DateTo.Value.ToShortDateString()));
            }
            else
            {
                this.DateRangeEditor.Initialize("Charge Date", "between:1");
            }
        }
        public void LoadData(List<LedgerCharge> charges, int id)
        {
            // Invoke is synchronous, so a background caller waits here until the UI thread has
            // finished the whole reload.
            if (InvokeRequired)
            {
                Invoke(new LoadDataDelegate(LoadData), new object[] { charges, id });
                return;
            }
            // An id of 0 means "keep the current selection", so the active row's charge is
            // re-selected after the reload.
            if (id == 0 && MyGrid.ActiveRow != null)
            {
                id = MyGrid.ActiveRow.GChargeID();
            }
            // Captured before the rows are cleared, because clearing and reloading resets the
            // scroll position.
            int ScrollPos = MyGrid.GetGridScrollPos();
            // Only the designer's "func" column exists until the first load. The charge and
            // payment schemas are then built once from the model properties and reused on later
            // loads.
            if (GridDataSource.Band.Columns.Count == 1)
            {
                // charge columns
                foreach (PropertyInfo pi in typeof(LedgerCharge).GetProperties())
                {
                    // Payments is a list, not a column; its items become child rows in band 1.
                    if (pi.Name != "Payments")
                    {
                        // The column keys are the property names. Later code looks columns up by
                        // these keys, such as "ChargeDate", "Total", "Balance" and "InvoiceID", so
                        // renaming a LedgerCharge property breaks those lookups as well as this
                        // row array.
                        GridDataSource.Band.Columns.Add(pi.Name, pi.PropertyType);
                    }
                }
                // payment columns
                foreach (PropertyInfo pi in typeof(ChargePaymentLess).GetProperties())
                {
                    // Child band 0 is the designer's "Band 1", which already holds its own "func"
                    // column. The payment columns are added after it.
                    GridDataSource.Band.ChildBands[0].Columns.Add(pi.Name, pi.PropertyType);
                }
            }
            // Rows are rebuilt from scratch on every call. The list passed in must therefore be
            // the complete ledger to display, not just the changes.
            GridDataSource.Rows.Clear();
            foreach (LedgerCharge ch in charges)
            {
                UltraDataRow dr;
                // The values are positional. They must line up with the columns in the order they
                // were added, with "func" first (given an empty string here). Adding, removing or
                // reordering a LedgerCharge property means updating this array to match.
                dr = GridDataSource.Rows.Add(new object[] {
                    "",
                    ch.PatLabel,
                    ch.PatientID,
                    ch.PatientCaseID,
                    ch.CaseTypeID,
                    ch.CaseType,
                    ch.FinCatID,
                    ch.FinCat,
                    ch.ChargeDate,
                    ch.EntryDate,
                    ch.ChargeID,
                    ch.Rank,
                    ch.ItemID,
                    ch.CPTCode,
                    ch.ChargeDesc,
                    ch.ItemTypeID,
                    ch.Item,
                    ch.Units,
                    ch.UnitPrice,
                    ch.SubTotal,
                    ch.Tax,
                    ch.Total,
                    ch.Paid,
                    ch.Adj,
                    ch.WriteOff,
                    ch.Balance,
                    ch.Deductible,
                    ch.Closed,
                    ch.BillToID,
                    ch.StatusID,
                    ch.Hold,
                    ch.ReferProvID,
                    ch.RendProvID,
                    ch.TreatProvID,
                    ch.FeeSchedID,
                    ch.ClmID,
                    ch.InvoiceID,
                    ch.Forwarded,
                    ch.BillTypeID,
                    ch.ExcFromStats
                });
                // Each payment becomes a child row under its charge's new row. A charge with an
                // empty Payments list gets no children, and the layout then hides its expansion
                // indicator.
                foreach (ChargePaymentLess p in ch.Payments)
                {
                    // Also positional, matching the ChargePaymentLess columns with "func" first.
                    dr.GetChildRows(0).Add(new object[] {
                        "",
                        p.ChargeID,
                        p.PmtID,
                        p.PaymentDate,
                        p.PmtMethodID,
                        p.PmtMethod,
                        p.SourceID,
                        p.TypeID,
                        p.Amount,
                        p.TotalAmount,
                        p.Deductible,
                        p.RefNo,
                        p.Notes,
                        p.PmtReasonID,
                        p.Reason,
                        p.EntryDate,
                        p.RendProvID,
                        p.CheckID,
                        p.DateApplied,
                        p.PatientID,
                        p.PatientCaseID,
                        p.PatientFinCatID,
                        p.FinCatID,
                        p.ChargeDate,
                        p.TransactionID,
                        p.OpenEdge,
                        p.AutoPay
                    });
                }
            }
            // The data source is bound only on the first load. Later loads refill the same
            // UltraDataSource, so the grid layout and the user's sort survive.
            if (MyGrid.DataSource == null)
            {
                MyGrid.DataSource = GridDataSource;
            }
            // Sizing runs after the rows are in place, so the auto-size measures the new values
            // rather than the previous load's.
            SizeGrid();
            // The first load sets the default sort: charge date, then invoice, then rank, all
            // ascending. Later loads keep whatever sort the user chose and just re-apply it to the
            // new rows.
            if (MyGrid.DisplayLayout.Bands[0].SortedColumns.Count == 0)
            {
                // The second argument false makes each sort ascending. Rows compare by ChargeDate
                // first, then by InvoiceID on ties, then by Rank.
                MyGrid.DisplayLayout.Bands[0].SortedColumns.Add("ChargeDate", false);
                MyGrid.DisplayLayout.Bands[0].SortedColumns.Add("InvoiceID", false);
                MyGrid.DisplayLayout.Bands[0].SortedColumns.Add("Rank", false);
            }
            else
            {
                // Re-sorting is needed because newly added rows are not placed by the sort already
                // on the band. Without it, a reload would show rows in list order under a sorted
                // header.
                MyGrid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(true);
                if (PatientID > 0 && MyGrid.Rows.Count > 0)
                {
                    // On reloads, banding by date is reapplied here for a single patient's ledger
                    // (PatientID > 0). AfterSortChange covers sorts the user makes.
                    MyGrid.AlternateRowColorByDate("ChargeDate");
                }
            }
            // Payments under each charge are sorted by PaymentDate ascending on the first load. On
            // later loads, whatever sort the user chose on the payment band is re-applied.
            if (MyGrid.DisplayLayout.Bands[1].SortedColumns.Count == 0)
            {
                MyGrid.DisplayLayout.Bands[1].SortedColumns.Add("PaymentDate", false);
            }
            else
            {
                MyGrid.DisplayLayout.Bands[1].SortedColumns.RefreshSort(true);
            }
            // restore scroll position
            if (ScrollPos > 0)
            {
                // A saved position of 0 means the grid was already at the top, and a fresh load
                // starts there, so nothing needs restoring.
                MyGrid.SetGridScrollPos(ScrollPos);
            }
            // Only top-level charge rows are searched, and the first match wins. If the charge is
            // no longer in the list, nothing is activated.
            if (id > 0)
            {
                foreach (UltraGridRow r in MyGrid.Rows)
                {
                    if (r.GChargeID() == id)
                    {
                        r.Activate();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// The PatientID and PatientCaseID parameters hide the properties of the same name. The
        /// values passed in drive the visit query, not the view's own PatientID.
        /// </summary>
        public void LoadTotals(int PatientID, int PatientCaseID, int FinCatID, bool IncludeVisits)
        {
            // Called from background loads, so it marshals to the UI thread before touching the
            // grid.
            if (TotalsGrid.InvokeRequired)
            {
                // The Invoke goes through TotalsGrid rather than the control itself. Both share
                // the UI thread, and the call blocks until the totals are bound.
                TotalsGrid.Invoke(new LoadTotalsDelegate(LoadTotals), new object[] { PatientID, PatientCaseID, FinCatID, IncludeVisits });
                return;
            }
            // The previous totals table is always a DataTable built by GetTotalDt, so it is
            // disposed before being replaced.
            if (TotalsGrid.DataSource != null)
            {
                ((DataTable)TotalsGrid.DataSource).Dispose();
                TotalsGrid.DataSource = null;
            }
            // The totals are computed from the rows now in MyGrid, so LoadData must run first or
            // the totals describe the old rows.
            TotalsGrid.DataSource = GetTotalDt(PatientID, PatientCaseID, FinCatID, DateRangeEditor.DateFrom, DateRangeEditor.DateTo, IncludeVisits);
        }
        /// <summary>
        /// It looks the columns up by key in band 0, so it must be called after LoadData has bound
        /// the grid and built the charge columns.
        /// </summary>
        public void HideBillingStatus()
        {
            MyGrid.DisplayLayout.Bands[0].Columns["BillToID"].Hidden = true;
            MyGrid.DisplayLayout.Bands[0].Columns["StatusID"].Hidden = true;
            MyGrid.DisplayLayout.Bands[0].Columns["Hold"].Hidden = true;
        }
        /// <summary>
        /// Passing true marks the active row in yellow with black text. It sets the disabled colors
        /// because the same call disables the grid, and a disabled grid draws with those colors.
        /// Passing false expects an earlier true call, because only that branch creates the
        /// "Selected" appearance it resets.
        /// </summary>
        public void AdjMode(bool value)
        {
            UltraGridLayout DisplayLayout = this.Grid.DisplayLayout;
            if (value)
            {
                DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
                if (!DisplayLayout.Appearances.Exists("Selected"))
                {
                    DisplayLayout.Appearances.Add("Selected");
                }
                DisplayLayout.Appearances["Selected"].BackColorDisabled = System.Drawing.Color.Yellow;
                DisplayLayout.Appearances["Selected"].ForeColorDisabled = System.Drawing.Color.Black;
                DisplayLayout.Override.ActiveRowAppearance = DisplayLayout.Appearances["Selected"];
            }
            else
            {
                DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
                DisplayLayout.Appearances["Selected"].ResetBackColorDisabled();
                DisplayLayout.Appearances["Selected"].ResetForeColorDisabled();
                DisplayLayout.Override.ResetActiveRowAppearance();
            }
            // The date filter and the grid are locked while adjusting. ChargeDesc is hidden to
            // make room.
            this.DateRangeEditor.Enabled = !value;
            DisplayLayout.Bands[0].Columns["ChargeDesc"].Hidden = value;
            this.Grid.Enabled = !value;
        }
        /// <summary>
        /// Only top-level charge rows are compared. It returns true at the first row whose charge
        /// id appears in the list. An empty list or an empty grid returns false. Each row does a
        /// linear search of the list.
        /// </summary>
        public bool CheckCharges(List<int> chargeIds)
        {
            // A disposed view reports no match, so callers can query views that have been closed.
            if (this.IsDisposed) { return false; }
            foreach (UltraGridRow r in MyGrid.Rows)
            {
                if (chargeIds.Contains(r.GChargeID()))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// It only raises OnRefreshData and reloads nothing itself. Data arrives when a subscriber
        /// calls LoadData and LoadTotals.
        /// </summary>
        public void StartRefresh()
        {
            if (this.OnRefreshData != null)
            {
                this.OnRefreshData(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Builds a one-row table of alternating label/value columns for the totals strip. Visit
        /// count comes from the database for the same patient, case, class and dates. Count, Total
        /// and Balance are summed from the loaded grid rows. For example, two charges with totals
        /// 50.00 and 25.50 and balances 10.00 and 0 give Count 2, Total 75.50, Balance 10.00.
        /// </summary>
        private DataTable GetTotalDt(int PatientID, int PatientCaseID, int FinCatID, DateTime? DateFrom, DateTime? DateTo, bool IncludeVisits)
        {
            // Label columns are added without a type, so DataTable makes them strings. The value
            // columns are typed so the totals grid can format them as integers and currency.
            DataTable dt = new DataTable();
            if (IncludeVisits)
            {
                dt.Columns.Add("TotalVisitsLabel");
                dt.Columns.Add("TotalVisits", typeof(int));
            }
            dt.Columns.Add("CountLabel");
            dt.Columns.Add("Count", typeof(int));
            dt.Columns.Add("TotLabel");
            dt.Columns.Add("Total", typeof(decimal));
            dt.Columns.Add("BalLabel");
            dt.Columns.Add("Balance", typeof(decimal));

            // The initial values must follow the column order above: label, value, label, value.
            if (IncludeVisits)
            {
                // With visits included, the row holds eight cells; without them it holds six. The
                // zeros are placeholders that the computed values overwrite below.
                dt.Rows.Add(new Object[] { "Total Visits", 0, "Count", 0, "Total", 0, "Charge Balance", 0 });
            }
            else
            {
                dt.Rows.Add(new Object[] { "Count", 0, "Total", 0, "Charge Balance", 0 });
            }

            int TotalVisits = 0;
            int Count = 0;
            Decimal Total = 0;
            Decimal Balance = 0;
            if (IncludeVisits)
            {
                try
                {
                    // The business object is created with the current user's connection string and
                    // disposed by the using block, even when the query throws.
                    using (ChargeBp bp = new ChargeBp(this.TheUser.ConnectionString))
                    {
                        // Only the number of visits returned is used. For example, three visits in
                        // the range gives TotalVisits 3.
                        var Visits = bp.GetPatientVisits(PatientID, PatientCaseID, FinCatID, DateFrom, DateTo);
                        TotalVisits = Visits.Count;
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("ChargeGridView.GetTotalDt", ex);
                    // The error is logged and then rethrown, so the caller sees the failure and no
                    // partial totals are shown.
                    throw;
                }
            }
            // Only top-level charge rows are counted. Payment child rows are not included.
            foreach (UltraGridRow r in MyGrid.Rows)
            {
                // The values are read through GDec from the "Total" and "Balance" cells of each
                // charge row. Rows hidden by a collapsed parent still count, since only top-level
                // rows are walked.
                Count += 1;
                Total = Total + r.GDec("Total");
                Balance = Balance + r.GDec("Balance");
            }
            if (IncludeVisits)
            {
                dt.Rows[0]["TotalVisits"] = TotalVisits;
            }
            dt.Rows[0]["Count"] = Count;
            dt.Rows[0]["Total"] = Total;
            dt.Rows[0]["Balance"] = Balance;
            return dt;
        }
        /// <summary>
        /// It shows a wait cursor while subscribers fill the menu and restores the default cursor
        /// when they return. The menu itself is not shown here.
        /// </summary>
        private void LoadMenu(UltraGridRow dRow)
        {
            this.ShowWaitCursor();
            // The old menu is unhooked before disposal so a reused handler never fires twice. Each
            // row gets a fresh menu.
            if (PopupMenu != null)
            {
                PopupMenu.ToolClick -= PopupMenu_ToolClick;
                PopupMenu.Dispose();
                PopupMenu = null;
            }
            PopupMenu = new PopupMenu();
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            // This control adds no items itself. Subscribers fill the menu for the given row.
            if (OnShowPopupMenu != null)
            {
                // Subscribers receive the grid, the clicked row and the new empty menu. The row
                // may be a charge or a payment row, depending on where the click landed.
                OnShowPopupMenu(this, new GridMenuEventArgs(this.MyGrid, dRow, PopupMenu));
            }
            this.ShowDefaultCursor();
        }
        public void SizeGrid()
        {
            if (this.InvokeRequired)
            {
                // Invoke runs SizeGrid on the UI thread and blocks until it finishes. The early
                // return stops the calling thread from also touching the grid.
                Invoke(new SizeGridDelegate(SizeGrid));
                return;
            }
            UltraGridBand band1 = MyGrid.DisplayLayout.Bands[0];
            UltraGridBand band2 = MyGrid.DisplayLayout.Bands[1];
            // auto resize row columns
            MyGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
            // With no single patient (PatientID 0) the patient column is shown. It is kept at
            // least 200 wide after the auto-size.
            if (PatientID == 0 && band1.Columns["PatLabel"].Width < 200)
            {
                band1.Columns["PatLabel"].Width = 200;
            }
        }
        /// <summary>
        /// After the user sorts the charge band, banding by date is reapplied so neighboring rows
        /// with the same charge date keep the same color. Sorts on the payment band are ignored
        /// here. Cross-patient ledgers (PatientID 0) and empty grids get no banding.
        /// </summary>
        private void DataGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            if (e.Band.Index == 0)
            {
                if (PatientID > 0 && MyGrid.Rows.Count > 0)
                {
                    MyGrid.AlternateRowColorByDate("ChargeDate");
                }
            }
        }
        /// <summary>
        /// This handler sets which columns are visible, their order, their headers and their
        /// formats. It reads PatientID, PatientCaseID and the location's Shiitake setting, so those
        /// values must be in place before the grid is first bound.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            // band 0 = charge
            UltraGridBand band1 = layout.Bands[0];
            // band 1 = payment
            UltraGridBand band2 = layout.Bands[1];
            // Every column is hidden first, then only the listed ones are shown. A new model
            // property stays hidden unless it is added here.
            Ultra.HideGridCols(band1);
            // Shiitake locations omit the billing columns: bill-to, status, hold, deductible and
            // check number.
            if (MyLoc.Shiitake)
            {
                Ultra.ShowGridCols(band1, new string[] { "func", "InvoiceID", "ChargeID",
                    "ChargeDate", "Item", "ChargeDesc", "Total", "Balance" });
            }
            else
            {
                Ultra.ShowGridCols(band1, new string[] { "func", "InvoiceID", "ChargeID", "BillToID", "StatusID",
                    "ChargeDate", "Item", "ChargeDesc", "Total", "Deductible", "Balance", "Hold" });
            }
            if (PatientID == 0)
            {
                Ultra.ShowGridCols(band1, new string[] { "PatLabel" });
            }
            Ultra.HideGridCols(band2);
            if (MyLoc.Shiitake)
            {
                Ultra.ShowGridCols(band2, new string[] { "func", "PmtID", "PmtMethod", "Amount", "RefNo", "Notes", "DateApplied" });
            }
            else
            {
                Ultra.ShowGridCols(band2, new string[] { "func", "PmtID", "PmtMethod", "Amount", "RefNo", "Notes", "DateApplied", "CheckID" });
            }
            // The order list also names PatientCaseID and FinCatID, which are not in either show
            // list, so they keep a position but stay hidden.
            Ultra.OrderGridCols(band1, new string[] { "func", "ChargeDate",
                        "PatientCaseID", "FinCatID", "ChargeID", "InvoiceID", "BillToID", "StatusID", "Hold",
                        "Item", "ChargeDesc", "Total", "Deductible", "Balance", "PatLabel"
            });
            // hides the expansion indicator on rows with no child rows
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            // Charge rows get a blue flag and payment rows an orange one, so the two bands can be
            // told apart. A click on either flag goes through ClickCellButton to LoadMenu.
            Ultra.FormatFuncCol(band1.Columns["func"], Properties.Resources.flag_alt_blue);
            if (PatientID == 0)
            {
                // PatLabel is drawn as an edit button that is always visible. Clicking it raises
                // OnShowPatientPopupMenu with that row's patient id.
                Ultra.FormatFuncColumn(band1.Columns["PatLabel"], Properties.Resources.magic, "Patient", Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always, ColumnStyle.EditButton);
            }
            else if (PatientCaseID == 0)
            {
                // The case column shows the cases of the one patient in view, looked up through
                // the user's location.
                Ultra.FormatPcaseColumn(band1.Columns["PatientCaseID"], TheUser.Location.GetMyPatient(PatientID).GetCases(), "Case", false, false, false);
            }
            // can't show for shiitake
            if (!MyLoc.Shiitake)
            {
                Ultra.FormatFinCatColumn(band1.Columns["FinCatID"], TheUser.Location.GetFinCats(false), "Fin. Class", false);
            }
            band1.SetColHeader("InvoiceID", "Invoice #");
            band1.SetColHeader("ChargeID", "Charge #");
            // can't show for shiitake
            if (!MyLoc.Shiitake)
            {
                Ultra.FormatBillToColumn(band1.Columns["BillToID"], "Bill To", false);
                Ultra.FormatStatusColumn(band1.Columns["StatusID"], "Status", true, false);
            }
            Ultra.FormatDateColumn(band1.Columns["ChargeDate"], "Date", ColumnStyle.DateWithoutDropDown, false, true, "");
            band1.SetColHeader("ChargeDesc", "Description");
            // can't show for shiitake
            if (!MyLoc.Shiitake)
            {
                Ultra.FormatCurrencyColumn(band1.Columns["Deductible"], "", ColumnStyle.Currency, true);
            }
            Ultra.FormatCurrencyColumn(band1.Columns["Total"], "", ColumnStyle.Currency, true);
            Ultra.FormatCurrencyColumn(band1.Columns["Balance"], "", ColumnStyle.Currency, true);
            if (PatientID == 0)
            {
                Ultra.ShowPatFuncButton(band1.Columns["PatLabel"], "Patient");
            }
            Ultra.FormatFuncCol(band2.Columns["func"], Properties.Resources.flag_alt_orange);
            band2.SetColHeader("PmtID", "Payment #");
            band2.SetColHeader("PmtMethod", "Method");
            Ultra.FormatCurrencyColumn(band2.Columns["Amount"], "", ColumnStyle.Currency, true);
            // can't show for shiitake
            if (!MyLoc.Shiitake)
            {
                Ultra.FormatCurrencyColumn(band2.Columns["Deductible"], "", ColumnStyle.Currency, true);
            }
            band2.SetColHeader("RefNo", "Ref. No");
            band2.SetColHeader("Notes", "Notes/Reason");
            Ultra.FormatDateColumn(band2.Columns["DateApplied"], "Date Applied", ColumnStyle.Date, false, true, "");
            if (!MyLoc.Shiitake)
            {
                band2.SetColHeader("CheckID", "Check #");
            }
            // cell activation
            foreach (UltraGridColumn c in band1.Columns)
            {
                c.CellActivation = Activation.ActivateOnly;
            }
            foreach (UltraGridColumn c in band2.Columns)
            {
                c.CellActivation = Activation.ActivateOnly;
            }
        }
        /// <summary>
        /// This runs for each row as it is created or refreshed. The payment formatting is
        /// therefore reapplied on every LoadData.
        /// </summary>
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            UltraGridRow r = e.Row;
            // Band 1 rows are payments. Their tooltip shows the full payment amount beside the
            // part applied to this charge.
            if (r.Band.Index == 1)
            {
                // Amount is the part of the payment applied to this charge. For example, a 100.00
                // payment with 40.00 applied here shows 40.00 in the cell and "Total Amount:"
                // followed by 100.00 in the current culture's currency format in the tooltip.
                r.SetCellTooltip("Amount", String.Format("Total Amount: {0:c}", r.GDec("TotalAmount")));
                // The prefix match is case-insensitive, so "ppm…" methods also get the pill-bottle
                // icon.
                if (r.GString("PmtMethod").ToUpper().StartsWith("PPM"))
                {
                    r.Cells["func"].FormatFuncCell(Methods.GetAppImage(Img.Aim_Pillbottle), true, "");
                }
                // Notes and reason are joined only to test for content. If either one is
                // non-empty, the row gets the note and reason formatting.
                if ((r.GNotes() + r.GReason()).Length > 0)
                {
                    r.FormatNoteReason();
                }
            }
        }
        /// <summary>
        /// It dispatches on the key of the clicked button column. A "func" click opens the row
        /// menu, and a patient-column click raises the patient menu event. Clicks on other columns
        /// do nothing.
        /// </summary>
        private void DataGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            String mykey = e.Cell.Column.Key;
            switch (mykey)
            {
                case "func":
                    this.LoadMenu(e.Cell.Row);
                    break;
                case "PatLabel":
                // "AcctNo" is not among the columns built here, so in this grid only PatLabel
                // reaches this branch.
                case "AcctNo":
                    this.ShowWaitCursor();
                    if (OnShowPatientPopupMenu != null)
                    {
                        OnShowPatientPopupMenu(this, new IdEventArgs(e.Cell.Row.GPatientID()));
                    }
                    this.ShowDefaultCursor();
                    break;
            }
        }
        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-click toggles the row and all of its descendants.
            if (e.Row.Expanded)
            {
                e.Row.CollapseAll();
            }
            else
            {
                e.Row.ExpandAll();
            }
        }
        /// <summary>
        /// Only the right button is handled. Left clicks are left to the grid's own row-select
        /// behavior.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            // Right-click opens the row menu for whatever row is under the pointer. Clicks on
            // headers or empty space resolve no row and are ignored.
            var element = this.MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null)
            {
                return;
            }
            // GetContext walks from the element under the pointer up to its containing row. A
            // click anywhere inside a charge or payment row, not only on its flag, resolves to
            // that row.
            var r = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (r == null)
            {
                return;
            }
            this.LoadMenu(r);
        }
        /// <summary>
        /// This runs when a new totals table is bound. Each LoadTotals call therefore reformats the
        /// strip for the columns that table has, with or without TotalVisits.
        /// </summary>
        private void TotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = e.Layout.Bands[0];
            layout.Scrollbars = Scrollbars.None;
            // TotalVisits exists only when visits were requested.
            if (band.CheckCol("TotalVisits"))
            {
                Ultra.FormatIntColumn(band.Columns["TotalVisits"], "", ColumnStyle.IntegerNonNegative, false, HAlign.Right);
            }
            Ultra.FormatIntColumn(band.Columns["Count"], "", ColumnStyle.IntegerNonNegative, false, HAlign.Right);
            Ultra.FormatCurrencyColumn(band.Columns["Total"], "", ColumnStyle.Currency, true);
            Ultra.FormatCurrencyColumn(band.Columns["Balance"], "", ColumnStyle.Currency, true);
            foreach (UltraGridColumn c in band.Columns)
            {
                // The label columns are TotalVisitsLabel, CountLabel, TotLabel and BalLabel. Each
                // ends in "Label", so all are right-aligned and bold against their value columns.
                if (c.Key.EndsWith("Label"))
                {
                    c.CellAppearance.TextHAlign = HAlign.Right;
                    c.CellAppearance.FontData.Bold = DefaultableBoolean.True;
                }
            }
            // The totals grid is sized to its content. BalLabel is then widened slightly, since
            // sizing alone may leave it a little narrow.
            TotalsGrid.SizeGrid(DefaultableBoolean.False, false, false, AutoFitStyle.None);
            band.Columns["BalLabel"].Width += 2;
        }
        #region PopupMenu
        /// <summary>
        /// The clicked tool's key and the current menu go to OnPopupMenuToolClick subscribers,
        /// which decide the action. The wait cursor covers their work.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (this.OnPopupMenuToolClick != null)
            {
                this.OnPopupMenuToolClick(this, new GridMenuToolClickEventArgs(e.Tool.Key, PopupMenu));
            }
            this.ShowDefaultCursor();
        }
        #endregion
        /// <summary>
        /// User edits to the range are forwarded as OnDateChanged. The view does not reload on its
        /// own; a subscriber is expected to call LoadData.
        /// </summary>
        private void DateRangeEditor_DateChanged(object sender, EventArgs e)
        {
            // Loading is set by SetDateRange, so changes made from code are not re-broadcast.
            if (Loading) { return; }
            if (this.OnDateChanged != null)
            {
                OnDateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each band of the data source starts with only a "func" column, which is why LoadData
        /// treats a count of 1 as the first load. The controls are added in the order grid, totals,
        /// date editor. WinForms docks the last-added control first, so the editor takes the top,
        /// the totals take the bottom, and the grid fills the space between. Header clicks allow
        /// multi-column sorts, which LoadData keeps across reloads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand2 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.DateRangeEditor = new NorroTra.Modules.Common.ReportDateRange();
            this.TotalsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // MyGrid
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.MyGrid.DisplayLayout.Appearance = appearance5;
            this.MyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.GroupByBox.Appearance = appearance24;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
            this.MyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.MyGrid.DisplayLayout.MaxColScrollRegions = 2;
            this.MyGrid.DisplayLayout.MaxRowScrollRegions = 2;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance1;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.MyGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.MyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.CardAreaAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.MyGrid.DisplayLayout.Override.CellAppearance = appearance4;
            this.MyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.MyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.MyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance6;
            appearance7.TextHAlignAsString = "Left";
            this.MyGrid.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.MyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.MyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            this.MyGrid.DisplayLayout.Override.RowAppearance = appearance8;
            this.MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance9;
            this.MyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.MyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.Location = new System.Drawing.Point(0, 42);
            this.MyGrid.Name = "DataGrid";
            this.MyGrid.Size = new System.Drawing.Size(903, 475);
            this.MyGrid.TabIndex = 0;
            this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.MyGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.MyGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.MyGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
            this.MyGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.DataGrid_AfterSortChange);
            this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // toolTipManager
            // 
            this.toolTipManager.ContainingControl = this;
            // 
            // GridDataSource
            // 
            ultraDataBand2.Columns.AddRange(new object[] {
            ultraDataColumn10});
            this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand2});
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn11});
            // 
            // DateRangeEditor
            // 
            this.DateRangeEditor.Caption = "Charge Date";
            this.DateRangeEditor.DataType = null;
            this.DateRangeEditor.DateFrom = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.DateRangeEditor.DateOperator = "between";
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.ThisYear;
            this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.ThisYear;
            this.DateRangeEditor.DateTo = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.DateRangeEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Location = new System.Drawing.Point(0, 0);
            this.DateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DateRangeEditor.Name = "DateRangeEditor";
            this.DateRangeEditor.Size = new System.Drawing.Size(903, 42);
            this.DateRangeEditor.TabIndex = 0;
            this.DateRangeEditor.DateChanged += new System.EventHandler(this.DateRangeEditor_DateChanged);
            // 
            // TotalsGrid
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.TotalsGrid.DisplayLayout.Appearance = appearance10;
            appearance11.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance11.BackColor2 = System.Drawing.Color.WhiteSmoke;
            appearance11.FontData.BoldAsString = "True";
            this.TotalsGrid.DisplayLayout.CaptionAppearance = appearance11;
            this.TotalsGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TotalsGrid.Location = new System.Drawing.Point(0, 517);
            this.TotalsGrid.Name = "TotalsGrid";
            this.TotalsGrid.Size = new System.Drawing.Size(903, 32);
            this.TotalsGrid.TabIndex = 4;
            this.TotalsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalsGrid_InitializeLayout);
            // 
            // ChargeGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.TotalsGrid);
            this.Controls.Add(this.DateRangeEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ChargeGridView";
            this.Size = new System.Drawing.Size(903, 549);
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
