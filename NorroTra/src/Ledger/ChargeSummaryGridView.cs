/*
 * A WinForms control that shows a three-level ledger grid: summary rows per charge date and
 * rendering provider, charge rows under each summary, and payment rows under each charge, with a
 * date-range editor above and a one-row totals grid below. It fetches no data of its own; the host
 * calls LoadData with summaries, and when a summary row is first expanded the control raises
 * OnLoadChargeData, whose answer arrives through LoadChargeData. DatesLoaded records which date
 * and provider pairs already hold charge rows, and the Loading flag keeps rows expanded by code
 * from raising that event again. Popup menus are created empty here and filled by whoever handles
 * OnShowPopupMenu.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using DateRange = CydeVo.DateRange;

namespace NorroTra.Modules.Ledger
{
  public partial class ChargeSummaryGridView: UserControl, ILedgerGridView
  {
    /// <summary>
    /// Requests the host to fill a freshly created PopupMenu for a charge or payment row; see
    /// LoadMenu.
    /// </summary>
    public event EventHandler<GridMenuEventArgs> OnShowPopupMenu;
    public event EventHandler<GridMenuToolClickEventArgs> OnPopupMenuToolClick;
    public event EventHandler<IdEventArgs> OnShowPatientPopupMenu;
    /// <summary>
    /// Raised to ask for the charge rows of one summary row; answered by calling LoadChargeData
    /// with the same date and provider.
    /// </summary>
    public event EventHandler<DateEventArgs> OnLoadChargeData;
    public event EventHandler OnDateChanged;
    public LedgerTab Key { get; private set; }
    /// <summary>
    /// When 0, DataGrid_InitializeLayout also shows the PatLabel column on charge rows, so each
    /// charge names its patient.
    /// </summary>
    public int PatientID { get; set; }
    public UltraGrid Grid { get { return MyGrid; } }
    public UltraGridLayout DisplayLayout { get { return MyGrid.DisplayLayout; } }
    public RowsCollection Rows { get { return MyGrid.Rows; } }
    public int RowCount { get { return MyGrid.Rows.Count; } }
    public IReportDateRange DateRangeControl { get { return DateRangeEditor; } }
    public bool Refreshing { get; set; }
    private IUserInfo TheUser { get { return Constants.TheUser; } }
    private ILocationData MyLoc { get { return TheUser.Location; } }
    /// <summary>
    /// Date and provider pairs whose charge rows are already filled; checked by
    /// DataGrid_BeforeRowExpanded to avoid fetching twice and cleared whenever LoadData rebuilds
    /// the rows.
    /// </summary>
    private List<IdAndDate> DatesLoaded { get; set; }
    /// <summary>
    /// Replaced on every LoadMenu call; PopupMenu_ToolClick hands the current instance to the host.
    /// </summary>
    private PopupMenu PopupMenu;
    /// <summary>
    /// True while dates are set or rows are expanded by code, so DataGrid_BeforeRowExpanded does
    /// not raise OnLoadChargeData for those expansions.
    /// </summary>
    private bool Loading { get; set; }
    /// <summary>constructor</summary>
    public ChargeSummaryGridView()
    {
      InitializeComponent();
      // Must exist before LoadData, which clears it without a null check.
      DatesLoaded = new List<IdAndDate>();
    }
    /// <summary>initializes the grid view with setup data </summary>
    public void Initialize(LedgerTab key, DateRange dateRange)
    {
      Key = key;
      // With a null range the editor keeps its designer defaults; otherwise the dates are applied
      // and marked Custom so the explicit dates are used.
      if (dateRange != null)
      {
        DateRangeEditor.DateFrom = dateRange.DateFrom;
        DateRangeEditor.DateTo = dateRange.DateTo;
        DateRangeEditor.DateRangeValue = DateRangeValue.Custom;
        DateRangeEditor.Initialized = true;
      }
    }
    #region public methods
    /// <summary>set date range filter with dates stored on date_range class</summary>
    public void SetDateRange(DateRange date_range)
    {
      // Guards the programmatic change so a row expansion triggered by it does not request charge
      // data.
      Loading = true;
      DateRangeEditor.SetValue(date_range);
      Loading = false;
    }
    /// <summary>loads the UI gridview with data</summary>
    public void LoadData(List<LedgerChargeSummary> summary, DateTime? chargeDate, int chargeId)
    {
      int rendProvId = 0;
      bool expanded = false;
      // With no date from the caller, the active row decides which summary row to restore after
      // reload, so the user keeps their place.
      if (!chargeDate.HasValue && MyGrid.ActiveRow != null)
      {
        // Summary rows (band 0) and charge rows (band 1) both carry ChargeDate and RendProvID; a
        // summary row keeps its own expanded state, while an active charge row implies its summary
        // row was open.
        if (MyGrid.ActiveRow.Band.Index <= 1)
        {
          chargeDate = MyGrid.ActiveRow.GChargeDate();
          rendProvId = MyGrid.ActiveRow.GRendProvID();
          if (MyGrid.ActiveRow.Band.Index == 0)
            expanded = MyGrid.ActiveRow.Expanded;
          else
            expanded = true;
        }
        else
        {
          // A payment row (band 2) takes the date and provider from its parent charge row.
          chargeDate = MyGrid.ActiveRow.ParentRow.GChargeDate();
          rendProvId = MyGrid.ActiveRow.ParentRow.GRendProvID();
          expanded = true;
        }
      }
      // Read before the rows are cleared, since clearing resets the scroll position.
      var scrollPos = MyGrid.GetGridScrollPos();
      // Clearing the rows below also drops all charge and payment children, so every pair must be
      // fetched again on expand.
      DatesLoaded.Clear();
      #region prepare the data source
      // The schema is built once, on the first call, from the model properties; the designer
      // already gave the Charge and Payment bands a func column, so property columns follow it,
      // which is why the child rows added in LoadChargeData start with an empty string.
      if (GridDataSource.Band.Columns.Count == 0)
      {
        foreach (PropertyInfo pInfo in typeof(LedgerChargeSummary).GetProperties())
          GridDataSource.Band.Columns.Add(pInfo.Name, pInfo.PropertyType);
        foreach (PropertyInfo pInfo in typeof(LedgerCharge).GetProperties())
        {
          // Payments is represented by the child Payment band instead of a column.
          if (pInfo.Name == "Payments")
            continue;
          GridDataSource.Band.ChildBands[0].Columns.Add(pInfo.Name, pInfo.PropertyType);
        }
        foreach (PropertyInfo pInfo in typeof(ChargePaymentLess).GetProperties())
          GridDataSource.Band.ChildBands[0].ChildBands[0].Columns.Add(pInfo.Name, pInfo.PropertyType);
      }
      GridDataSource.Rows.Clear();
      foreach (LedgerChargeSummary item in summary)
      {
        // Values are positional and must follow the column order created above from
        // LedgerChargeSummary.
        GridDataSource.Rows.Add(new object[] { item.ChargeDate, item.RendProvID, item.Provider,
          item.Total, item.Paid, item.Adj, item.WriteOff, item.Balance });
      }
      // Bound only once; later calls refill the same UltraDataSource and the grid picks the rows
      // up from it.
      if (MyGrid.DataSource == null)
        MyGrid.DataSource = GridDataSource;
      // Default ascending sort by ChargeDate (false means not descending), applied only when no
      // sort is already set, so a user's header sort survives reloads.
      if (MyGrid.DisplayLayout.Bands[0].SortedColumns.Count == 0)
        MyGrid.DisplayLayout.Bands[0].SortedColumns.Add("ChargeDate", false);
      if (scrollPos > 0)
        MyGrid.SetGridScrollPos(scrollPos);
      #endregion
      #region scroll to charge date
      if (chargeDate.HasValue)
      {
        // A rendProvId of 0 matches any provider, so with a date from the caller the first row of
        // that date in the current sort order is activated.
        IEnumerable<UltraGridRow> dRows = MyGrid.Rows.Where(x => x.GChargeDate() == chargeDate.Value && (rendProvId == 0 || x.GRendProvID() == rendProvId));
        if (dRows.Any())
        {
          dRows.First().Activate();
          MyGrid.ActiveRowScrollRegion.ScrollRowIntoView(dRows.First());
        }
      }
      #endregion
      SizeGrid();
      if (MyGrid.Rows.Count == 0)
        return;
      // Banding by date: the color flips only when the date changes, so rows dated 1, 1, 2, 3, 3
      // come out white, white, blue, white, white.
      var prevDate = MyGrid.Rows[0].GChargeDate();
      var flipColorBlue = Color.White;
      foreach (UltraGridRow dRow in MyGrid.Rows)
      {
        if (dRow.GChargeDate() != prevDate)
        {
          flipColorBlue = flipColorBlue == Color.White ? Color.LightBlue : Color.White;
          prevDate = dRow.GChargeDate();
        }
        dRow.CellAppearance.BackColor = flipColorBlue;
      }
      // Only reached with a provider taken from the active row; a caller-supplied date leaves
      // rendProvId at 0, so no charge reload happens and chargeId is ignored on that path.
      if (chargeDate.HasValue && rendProvId > 0)
        OnLoadChargeData?.Invoke(this, new DateEventArgs(chargeDate, rendProvId) { ChargeID = chargeId, Expanded = expanded });
    }
    /// <summary>loads the charge data into the grid</summary>
    /// <param name="charges">list of charge nodes that contain all chargepayment objects</param>
    /// <param name="chargeDate">the date of the charge to find in the grid</param>
    /// <param name="rendProvId">the provider id of the charge to find in the grid</param>
    /// <param name="chargeId">an optional charge to activate and expand after loading</param>
    public void LoadChargeData(List<LedgerCharge> charges, DateTime? chargeDate, int rendProvId, int chargeId, bool expanded)
    {
      // An empty list changes nothing, not even existing child rows; otherwise all charges are
      // taken to share the date and provider of the first one, which selects the summary row.
      if (charges.Count == 0)
        return;
      foreach (UltraDataRow dr in GridDataSource.Rows)
      {
        if ((DateTime)dr.GetCellValue("ChargeDate") == charges[0].ChargeDate
            && (int)dr.GetCellValue("RendProvID") == charges[0].RendProvID)
        {
          // Existing charge rows under that summary are replaced, not merged.
          dr.GetChildRows(0).Clear();
          foreach (LedgerCharge charge in charges)
          {
            // The leading empty string fills the func column; the rest are positional and must
            // match the LedgerCharge property columns built in LoadData, and likewise for payments
            // below.
            var childRow = dr.GetChildRows(0).Add(new object[] { "", charge.PatLabel, charge.PatientID, charge.PatientCaseID, charge.CaseTypeID, charge.CaseType, charge.FinCatID, charge.FinCat,
            charge.ChargeDate, charge.EntryDate, charge.ChargeID, charge.Rank, charge.ItemID, charge.CPTCode, charge.ChargeDesc, charge.ItemTypeID, charge.Item, charge.Units, charge.UnitPrice,
            charge.SubTotal, charge.Tax, charge.Total, charge.Paid, charge.Adj, charge.WriteOff, charge.Balance, charge.Deductible, charge.Closed, charge.BillToID, charge.StatusID,
            charge.Hold, charge.ReferProvID, charge.RendProvID, charge.TreatProvID, charge.FeeSchedID, charge.ClmID, charge.InvoiceID, charge.Forwarded, charge.BillTypeID, charge.ExcFromStats });
            foreach (ChargePaymentLess child in charge.Payments)
              childRow.GetChildRows(0).Add(new object[] { "", child.ChargeID, child.PmtID, child.PaymentDate, child.PmtMethodID, child.PmtMethod, child.SourceID, child.TypeID, child.Amount, child.TotalAmount, child.Deductible,
              child.RefNo, child.Notes, child.PmtReasonID, child.Reason, child.EntryDate, child.RendProvID, child.CheckID, child.DateApplied, child.PatientID, child.PatientCaseID, child.PatientFinCatID, child.FinCatID,
              child.ChargeDate, child.TransactionID, child.OpenEdge, child.AutoPay });
          }
          break;
        }
      }
      // Recorded even if no summary row matched, so a later expand of that pair will not ask
      // again.
      if (!DatesLoaded.Where(x => x.Date == charges[0].ChargeDate && x.ID == charges[0].RendProvID).Any())
        DatesLoaded.Add(new IdAndDate(charges[0].RendProvID, charges[0].ChargeDate));
      // Default ascending sorts for the charge and payment bands, set only if none exist yet.
      if (MyGrid.DisplayLayout.Bands[1].SortedColumns.Count == 0)
        MyGrid.DisplayLayout.Bands[1].SortedColumns.Add("ChargeDate", false);
      if (MyGrid.DisplayLayout.Bands[2].SortedColumns.Count == 0)
        MyGrid.DisplayLayout.Bands[2].SortedColumns.Add("PaymentDate", false);
      // The break leaves only the inner loop, so later summary rows are still scanned and a later
      // match would become the active row.
      if (chargeId > 0)
      {
        foreach (UltraGridRow l1gRow in MyGrid.Rows)
        {
          foreach (UltraGridRow l2gRow in l1gRow.ChildBands[0].Rows)
          {
            if (l2gRow.GChargeID() == chargeId)
            {
              l2gRow.Activate();
              MyGrid.ActiveRowScrollRegion.ScrollRowIntoView(l2gRow);
              if (expanded)
                l2gRow.ExpandAll();
              break;
            }
          }
        }
      }
      else if (chargeDate.HasValue && rendProvId > 0)
      {
        // Loading is set so that setting Expanded does not raise OnLoadChargeData again through
        // DataGrid_BeforeRowExpanded; the first matching summary row ends the method.
        foreach (UltraGridRow dRow in MyGrid.Rows)
        {
          //  scroll to charge in date and provider
          if (dRow.GChargeDate() == chargeDate.Value && dRow.GRendProvID() == rendProvId)
          {
            Loading = true;
            dRow.Activate();
            MyGrid.ActiveRowScrollRegion.ScrollRowIntoView(dRow);
            if (expanded)
              dRow.Expanded = true;
            Loading = false;
            return;
          }
        }
      }
    }
    /// <summary>load the totals grid</summary>
    public void LoadTotals()
    {
      // The previous table is disposed before rebinding; the cast holds because GetTotalDt is the
      // only source assigned here.
      if (TotalsGrid.DataSource != null)
      {
        ((DataTable)TotalsGrid.DataSource).Dispose();
        TotalsGrid.DataSource = null;
      }
      // Totals come from the rows currently in MyGrid, so this belongs after LoadData.
      TotalsGrid.DataSource = GetTotalDt(DateRangeEditor.DateFrom, DateRangeEditor.DateTo);
    }
    #endregion
    #region private methods
    /// <summary>returns a filled totals datatable for the given dates</summary>
    /// <param name="DateFrom">date from to filter the totals by</param>
    /// <param name="DateTo">date to to filter the totals by</param>
    private DataTable GetTotalDt(DateTime? DateFrom, DateTime? DateTo)
    {
      // One row of alternating label and value columns; TotalsGrid_InitializeLayout right-aligns
      // and bolds the label columns.
      DataTable dt = new DataTable();
      dt.Columns.Add("TotalVisitsLabel");
      dt.Columns.Add("TotalVisits", typeof(int));
      dt.Columns.Add("CountLabel");
      dt.Columns.Add("Count", typeof(int));
      dt.Columns.Add("TotLabel");
      dt.Columns.Add("Total", typeof(decimal));
      dt.Columns.Add("BalLabel");
      dt.Columns.Add("Balance", typeof(decimal));
      dt.Rows.Add(new object[] { "Total Visits", 0, "Count", 0, "Total", 0.00M, "Charge Balance", 0.00M });
      int totCnt;
      int count = 0;
      decimal tot = 0.0M;
      decimal bal = 0.0M;
      try
      {
        using (ChargeBp chargeBp = new ChargeBp(TheUser.ConnectionString))
        {
          // Total visits is the count of the list returned for the date range, with the three
          // leading arguments passed as 0.
          totCnt = chargeBp.GetPatientVisits(0, 0, 0, DateFrom, DateTo).Count;
        }
      }
      catch (Exception ex)
      {
        Methods.DisplayEx(ex, "ChargeSummaryGridView.GetTotalDt");
        // The error is shown and rethrown, so LoadTotals fails with TotalsGrid.DataSource left
        // null.
        throw;
      }
      // Only top-level summary rows are summed: rows with Total 100 and 50 and Balance 20 and 0
      // give Count 2, Total 150, Balance 20.
      foreach (UltraGridRow dRow in MyGrid.Rows)
      {
        ++count;
        tot += dRow.GDec("Total");
        bal += dRow.GDec("Balance");
      }
      dt.Rows[0]["TotalVisits"] = totCnt;
      dt.Rows[0]["Count"] = count;
      dt.Rows[0]["Total"] = tot;
      dt.Rows[0]["Balance"] = bal;
      return dt;
    }
    /// <summary>loads the menu based on the grid row</summary>
    private void LoadMenu(UltraGridRow dRow)
    {
      this.ShowWaitCursor();
      // The old menu is unhooked and disposed first so ToolClick never fires a handler twice or on
      // a stale menu.
      if (PopupMenu != null)
      {
        PopupMenu.ToolClick -= PopupMenu_ToolClick;
        PopupMenu.Dispose();
      }
      PopupMenu = new PopupMenu();
      PopupMenu.ToolClick += PopupMenu_ToolClick;
      // The view only creates the empty menu; the host fills and shows it.
      OnShowPopupMenu?.Invoke(this, new GridMenuEventArgs(MyGrid, dRow, PopupMenu));
      this.ShowDefaultCursor();
    }
    #endregion
    #region SizeGrid
    private delegate void SizeGridDelegate();
    /// <summary>
    /// Marshals to the UI thread when called from another thread, then auto-sizes by visible rows.
    /// </summary>
    public void SizeGrid()
    {
      if (InvokeRequired)
      {
        Invoke(new SizeGridDelegate(SizeGrid));
        return;
      }
      var bandParent = MyGrid.DisplayLayout.Bands[0];
      var bandChild = MyGrid.DisplayLayout.Bands[1];
      #region width columns
      MyGrid.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows, true);
      // Needs the Charge band's PatLabel column, which exists only after LoadData has built the
      // schema; the column is kept at least 200 pixels wide.
      if (bandChild.Columns["PatLabel"].Width < 200)
        bandChild.Columns["PatLabel"].Width = 200;
      #endregion
    }
    #endregion
    #region event handlers
    /// <summary>
    /// Hides every column in each band and then shows a chosen set, with a shorter set when
    /// MyLoc.Shiitake is true; all cells end up NoEdit so the grid is read-only while cell buttons
    /// remain usable.
    /// </summary>
    private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      UltraGridBand bandSummary = layout.Bands["Summary"];
      UltraGridBand bandCharge = layout.Bands["Charge"];
      UltraGridBand bandPayment = layout.Bands["Payment"];
      layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
      layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
      #region summary
      bandSummary.HideGridCols();
      bandSummary.ShowGridCols(new string[] { "func", "ChargeDate", "Provider", "Total", "Paid", "Adj", "WriteOff", "Balance" });
      #endregion
      #region charge grid
      bandCharge.HideGridCols();
      if (MyLoc.Shiitake)
        bandCharge.ShowGridCols(new string[] { "func", "InvoiceID", "ChargeID", "ChargeDate", "Item", "ChargeDesc", "Total", "Balance" });
      else
        bandCharge.ShowGridCols(new string[] { "func", "InvoiceID", "ChargeID", "BillToID", "StatusID", "ChargeDate", "Item", "ChargeDesc", "Total", "Deductible", "Balance", "Hold" });
      if (PatientID == 0)
        bandCharge.ShowGridCols(new string[] { "PatLabel" });
      #endregion
      #region payment grid
      bandPayment.HideGridCols();
      if (MyLoc.Shiitake)
        bandPayment.ShowGridCols(new string[] { "func", "PmtID", "PmtMethod", "Amount", "RefNo", "Notes", "DateApplied" });
      else
        bandPayment.ShowGridCols(new string[] { "func", "PmtID", "PmtMethod", "Amount", "RefNo", "Notes", "DateApplied", "CheckID" });
      #endregion
      // Column order for charge rows; hidden columns in the list keep their place if later shown.
      bandCharge.OrderGridCols(new string[] { "func", "ChargeDate", "PatientCaseID", "FinCatID", "ChargeID", "InvoiceID", "BillToID", "StatusID", "Hold", "Item", "ChargeDesc", "Total", "Deductible", "Balance", "PatLabel" });
      layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
      layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
      #region format columns
      bandSummary.FormatDateColumn("ChargeDate", "Date", ColumnStyle.Date, false, true, "", false);
      bandSummary.FormatCurrencyColumn("Total", "", ColumnStyle.Currency, true, HAlign.Right);
      bandSummary.FormatCurrencyColumn("Paid", "", ColumnStyle.Currency, true, HAlign.Right);
      bandSummary.FormatCurrencyColumn("Adj", "Adj.", ColumnStyle.Currency, true, HAlign.Right);
      bandSummary.FormatCurrencyColumn("WriteOff", "Write-Off", ColumnStyle.Currency, true, HAlign.Right);
      bandSummary.FormatCurrencyColumn("Balance", "", ColumnStyle.Currency, true, HAlign.Right);
      bandCharge.FormatFuncCol("func", Resources.flag_alt_blue, HAlign.Center, "", 23);
      bandCharge.FormatFuncColumn("PatLabel", Resources.magic, "", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
      if (!MyLoc.Shiitake)
        bandCharge.Columns["FinCatID"].FormatFinCatColumn(TheUser.Location.GetFinCats(false), "Fin. Class", false);
      bandCharge.SetColHeader("InvoiceID", "Invoice #");
      bandCharge.SetColHeader("ChargeID", "Charge #");
      if (!MyLoc.Shiitake)
      {
        bandCharge.Columns["BillToID"].FormatBillToColumn("Bill To", false);
        bandCharge.Columns["StatusID"].FormatStatusColumn("Status", true, false);
      }
      bandCharge.FormatDateColumn("ChargeDate", "Date", ColumnStyle.Date, false, true, "", false);
      bandCharge.SetColHeader("ChargeDesc", "Description");
      if (!MyLoc.Shiitake)
        bandCharge.FormatCurrencyColumn("Deductible", "", ColumnStyle.Currency, true, HAlign.Right);
      bandCharge.FormatCurrencyColumn("Total", "", ColumnStyle.Currency, true, HAlign.Right);
      bandCharge.FormatCurrencyColumn("Balance", "", ColumnStyle.Currency, true, HAlign.Right);
      bandCharge.Columns["PatLabel"].ShowPatFuncButton("Patient");
      bandPayment.Columns["func"].FormatFuncCol(Resources.flag_alt_orange);
      bandPayment.SetColHeader("PmtID", "Payment #");
      bandPayment.SetColHeader("PmtMethod", "Method");
      bandPayment.FormatCurrencyColumn("Amount", "", ColumnStyle.Currency, true, HAlign.Right);
      if (!MyLoc.Shiitake)
        bandPayment.FormatCurrencyColumn("Deductible", "", ColumnStyle.Currency, true, HAlign.Right);
      bandPayment.SetColHeader("RefNo", "Ref. No");
      bandPayment.SetColHeader("Notes", "Notes/Reason");
      bandPayment.FormatDateColumn("DateApplied", "Date Applied", ColumnStyle.Date, false, true, "", false);
      if (!MyLoc.Shiitake)
        bandPayment.SetColHeader("CheckID", "Check #");
      #endregion
      #region disable column activation
      foreach (UltraGridColumn col in bandSummary.Columns)
        col.CellActivation = Activation.NoEdit;
      foreach (UltraGridColumn col in bandCharge.Columns)
        col.CellActivation = Activation.NoEdit;
      foreach (UltraGridColumn col in bandPayment.Columns)
        col.CellActivation = Activation.NoEdit;
      #endregion
    }
    /// <summary>
    /// Summary rows always show an expander because their charges are loaded only on expand; charge
    /// rows show one only when payments exist.
    /// </summary>
    private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
    {
      UltraGridRow dRow = e.Row;
      if (dRow.Band.Index == 0)
      {
        dRow.ExpansionIndicator = ShowExpansionIndicator.Always;
      }
      else if (dRow.Band.Index == 1)
      {
        dRow.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
      }
      else if (dRow.Band.Index == 2)
      {
        // Case-insensitive prefix check on the payment method, marking those payments with a
        // distinct icon in the func cell.
        if (dRow.GString("PmtMethod").ToUpper().StartsWith("PPM"))
          dRow.Cells["func"].FormatFuncCell(Methods.GetAppImage(Images.Img.ppm_purple), true);
        var note_reason = dRow.GNotes() + dRow.GReason();
        if (note_reason.Length > 0)
          dRow.FormatNoteReason();
      }
    }
    /// <summary>
    /// The func button opens the row menu; the patient label buttons raise a patient menu request
    /// with the row's patient id.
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
    /// Right-click opens the menu only over a charge or payment row; summary rows and empty space
    /// are ignored.
    /// </summary>
    private void DataGrid_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Right)
        return;
      UIElement elem = MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
      if (elem == null)
        return;
      UltraGridRow dRow = (UltraGridRow)elem.GetContext(typeof(UltraGridRow));
      if (dRow == null)
        return;
      if (dRow.Band.Index == 0)
        return;
      LoadMenu(dRow);
    }
    private void DataGrid_BeforeRowExpanded(object sender, CancelableRowEventArgs e)
    {
      // Lazy loading applies only to summary rows, not during code-driven expansion, and only once
      // per date and provider pair.
      if (Loading || e.Row.Band.Index > 0) //  not top level band
        return;
      if (DatesLoaded.Where(x => x.Date == e.Row.GChargeDate() && x.ID == e.Row.GRendProvID()).Any())
        return;
      this.ShowWaitCursor();
      OnLoadChargeData?.Invoke(this, new DateEventArgs(e.Row.GChargeDate(), e.Row.GRendProvID()));
      this.ShowDefaultCursor();
    }
    private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
    {
      // CollapseAll also folds any open charge rows beneath, while expanding opens just this
      // level.
      if (e.Row.Expanded)
        e.Row.CollapseAll();
      else
        e.Row.Expanded = true;
    }
    private void TotalsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
    {
      UltraGridLayout layout = e.Layout;
      UltraGridBand band = e.Layout.Bands[0];
      // The totals grid is one fixed row, so scrollbars are hidden.
      layout.Scrollbars = Scrollbars.None;
      band.FormatIntColumn("TotalVisits", "", ColumnStyle.Integer, false, HAlign.Right);
      band.FormatIntColumn("Count", "", ColumnStyle.Integer, false, HAlign.Right);
      band.FormatCurrencyColumn("Total", "", ColumnStyle.Currency, true, HAlign.Right);
      band.FormatCurrencyColumn("Balance", "", ColumnStyle.Currency, true, HAlign.Right);
      foreach (UltraGridColumn col in band.Columns)
      {
        if (col.Key.EndsWith("Label"))
        {
          col.CellAppearance.TextHAlign = HAlign.Right;
          col.CellAppearance.FontData.Bold = DefaultableBoolean.True;
        }
      }
      TotalsGrid.SizeGrid(DefaultableBoolean.False);
      // Widened by 2 pixels after sizing.
      band.Columns["BalLabel"].Width += 2;
    }
    private void DateRangeEditor_DateChanged(object sender, EventArgs e)
    {
      // Forwarded only; reloading for the new dates is left to the host.
      OnDateChanged?.Invoke(this, EventArgs.Empty);
    }
    private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
    {
      this.ShowWaitCursor();
      // Passes the clicked tool key together with the menu that holds it.
      OnPopupMenuToolClick?.Invoke(this, new GridMenuToolClickEventArgs(e.Tool.Key, PopupMenu));
      this.ShowDefaultCursor();
    }
    #endregion
  }
}
