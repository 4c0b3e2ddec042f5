/*
 * Shows a care plan's items in two grids, split by each item's ChusaExc flag. Items with ChusaExc
 * false go to DmpoCareCostGrid, which is bound to InDataSource. Items with ChusaExc true go to
 * DmpoExcGrid, which is bound to ExDataSource. A DmpoCalcView docked below the grids does the
 * discount and cap calculation. One of the two Initialize overloads must run first: it stores the
 * host view, sets up CalcView, loads rows, formats the columns and subscribes to the host's add,
 * remove, activate and calculate events and to fee-schedule updates from the shared user. Row
 * totals are Quantity × Amount, and TotalChanged tells listeners when a grid's figures have moved.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZalmeTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.CareCalc
{
    public partial class DmpoGridView : UserControl
    {
        /// <summary>
        /// Raised by the AfterCellUpdate handlers of both grids and by the included grid's
        /// SummaryValueChanged handler.
        /// </summary>
        public event EventHandler TotalChanged;
        /// <summary>
        /// Raised only by the ICareCalcView overload of Initialize, after its try/catch, so it
        /// fires even when setup threw part way.
        /// </summary>
        public event EventHandler Loaded;

        /// <summary>
        /// Each Initialize overload sets one of these two hosts. ForPatient, CarrierID, StdFeeTotal
        /// and TotalVisits decide what to return by checking which one is non-null.
        /// </summary>
        ICareCalcView MyCareCalc;
        IStdCareCalcView MyStdCareCalc;

        /// <summary>
        /// Only the included grid's rows; excluded rows are reached through DmpoExcGrid, as in
        /// ExTotal.
        /// </summary>
        public RowsCollection Rows
        {
            get
            {
                return DmpoCareCostGrid.Rows;
            }
        }
        /// <summary>
        /// This and the next three properties read CalcView, which got its starting values from the
        /// arguments passed to Initialize.
        /// </summary>
        public int DiscPct
        {
            get
            {
                return CalcView.DiscPct;
            }
        }
        public decimal CapRate
        {
            get
            {
                return CalcView.CapRate;
            }
        }
        public bool VisitOverride
        {
            get
            {
                return CalcView.VisitOverride;
            }
        }
        public int Visits
        {
            get
            {
                return CalcView.Visits;
            }
        }
        /// <summary>
        /// The shared user object supplies DmpoLabel for the grid captions and the fee-schedule
        /// update event this control subscribes to.
        /// </summary>
        IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }
        /// <summary>
        /// Starts false and is changed only by SetItemDescriptionsVisible. ResizeGrid reads it to
        /// show the Description column or to size the Display column.
        /// </summary>
        bool DescriptionVisible
        {
            get;
            set;
        }

        /// <summary>
        /// An ICareCalcView host always counts as patient use; a standard host defers to its own
        /// flag; with no host the answer is false. Column setup and CalcView visibility depend on
        /// this, so the host must be assigned before either runs.
        /// </summary>
        bool ForPatient
        {
            get
            {
                if (MyCareCalc != null)
                    return true;

                if (MyStdCareCalc != null)
                {
                    return MyStdCareCalc.ForPatient;
                }

                return false;
            }
        }
        /// <summary>
        /// Only the ICareCalcView host carries a carrier; with a standard host or no host this is
        /// 0.
        /// </summary>
        public int CarrierID
        {
            get
            {
                if (MyCareCalc != null)
                    return MyCareCalc.CarrierID;

                return 0;
            }
        }
        /// <summary>
        /// Reads the "Source" cell of the first included row, falls back to the first excluded row,
        /// and returns none when both grids are empty or have no rows collection. For example, if
        /// every item was moved to the excluded grid, the excluded grid's first row decides.
        /// </summary>
        public CarePlanSource Source
        {
            get
            {
                if (DmpoCareCostGrid.Rows == null)
                {
                    if (DmpoExcGrid.Rows == null)
                        return CarePlanSource.none;
                    if (DmpoExcGrid.Rows.Count == 0)
                        return CarePlanSource.none;

                    return (CarePlanSource)DmpoExcGrid.Rows[0].GInt("Source");
                }

                if (DmpoCareCostGrid.Rows.Count == 0)
                {
                    if (DmpoExcGrid.Rows == null)
                        return CarePlanSource.none;
                    if (DmpoExcGrid.Rows.Count == 0)
                        return CarePlanSource.none;

                    return (CarePlanSource)DmpoExcGrid.Rows[0].GInt("Source");
                }

                return (CarePlanSource)DmpoCareCostGrid.Rows[0].GInt("Source");
            }
        }
        /// <summary>
        /// The standard host is checked before the ICareCalcView host here, the reverse of the
        /// order ForPatient uses; 0 when neither is set.
        /// </summary>
        public decimal StdFeeTotal
        {
            get
            {
                if (MyStdCareCalc != null)
                    return MyStdCareCalc.StdFeeTotal;

                if (MyCareCalc != null)
                    return MyCareCalc.StdFeeTotal;

                return 0;
            }
        }
        /// <summary>
        /// Same precedence as StdFeeTotal: standard host first, then ICareCalcView, else 0.
        /// </summary>
        public int TotalVisits
        {
            get
            {
                if (MyStdCareCalc != null)
                    return MyStdCareCalc.SchedTotalVisits;

                if (MyCareCalc != null)
                    return MyCareCalc.SchedTotalVisits;

                return 0;
            }
        }
        /// <summary>
        /// Adds up Quantity for included rows whose CPT code starts with 98940, 98941 or s8990;
        /// only the last test ignores case. Example: rows 98941 ×12, S8990 ×4 and 97110 ×6 give 16.
        /// Excluded rows are never counted.
        /// </summary>
        public int DmpoVisits
        {
            get
            {
                int returnValue = 0;

                foreach (UltraGridRow dRow in DmpoCareCostGrid.Rows)
                {
                    if (dRow.GCptCode().StartsWith("98941")
                        | dRow.GCptCode().StartsWith("98940")
                        | dRow.GCptCode().ToLower().StartsWith("s8990"))
                    {
                        returnValue += dRow.GQuantity();       
                    }
                }

                return returnValue;
            }
        }
        /// <summary>
        /// Sums the stored Total cells rather than recomputing them, so it is only as current as
        /// the last LoadData or CalcRow.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal returnValue = 0;

                foreach (UltraGridRow dRow in DmpoCareCostGrid.Rows)
                {
                    returnValue += dRow.GTotal();
                }

                return returnValue;
            }
        }
        /// <summary>
        /// Same as Total, but over the excluded grid.
        /// </summary>
        public decimal ExcTotal
        {
            get
            {
                decimal returnValue = 0;

                foreach (UltraGridRow dRow in DmpoExcGrid.Rows)
                {
                    returnValue += dRow.GTotal();
                }

                return returnValue;
            }
        }
        public decimal FinalTotal
        {
            get
            {
                return CalcView.FinalTotal;
            }
        }

        /// <summary>
        /// Only builds the child controls; no rows or captions exist until an Initialize overload
        /// runs.
        /// </summary>
        public DmpoGridView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Captions use the user's DmpoLabel, replacing the fixed text set when the controls are
        /// built.
        /// </summary>
        private void Initialize()
        {
            DmpoCareCostGrid.Text = TheUser.DmpoLabel + " a la Carte Services";
            DmpoExcGrid.Text = "Excluded " + TheUser.DmpoLabel + " Services";
        }
        /// <summary>
        /// The host is assigned before the grids are formatted so that ForPatient reads true.
        /// CalcView is given this control along with the starting values. Existing rows are cleared
        /// before stdList is loaded. Any exception is shown and skips the remaining steps,
        /// including the event subscriptions.
        /// </summary>
        public void Initialize(ICareCalcView careCalc, List<CarePlanStd> stdList, int dmpoDiscPct, decimal dmpoCapRate, bool visitOverride, int visits)
        {
            try
            {
                Initialize();
                MyCareCalc = careCalc;
                CalcView.Initialize(this, dmpoDiscPct, dmpoCapRate, visitOverride, visits);

                ClearData();
                LoadData(stdList);

                InitializeCareGrid();
                InitializeExcGrid();

                MyCareCalc.RemoveItem += CareCalc_RemoveItem;
                MyCareCalc.ItemsAdded += CareCalc_ItemsAdded;
                MyCareCalc.ActivateRow += CareCalc_ActivateRow;
                MyCareCalc.Calculate += MyCareCalc_Calculate;

                TheUser.OnFeeSchedItemUpdated += TheUser_OnFeeSchedItemUpdated;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("DmpoGridView.Initialize", ex.Message, false);
            }

            Loaded?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// CalcView is hidden when the standard host is not for a patient. Unlike the other
        /// overload, this one raises no Loaded event. The host is assigned before CalcView.Visible
        /// is read so that ForPatient sees it.
        /// </summary>
        public void Initialize(IStdCareCalcView careCalc, List<CarePlanStd> stdList, int dmpoDiscPct, decimal dmpoCapRate, bool visitOverride, int visits)
        {
            try
            {
                Initialize();
                MyStdCareCalc = careCalc;
                CalcView.Visible = ForPatient;
                CalcView.Initialize(this, dmpoDiscPct, dmpoCapRate, visitOverride, visits);

                ClearData();
                LoadData(stdList);

                InitializeCareGrid();
                InitializeExcGrid();

                MyStdCareCalc.ActivateRow += CareCalc_ActivateRow;
                MyStdCareCalc.Calculate += MyStdCareCalc_Calculate;
                MyStdCareCalc.RemoveItem += CareCalc_RemoveItem;
                MyStdCareCalc.ItemsAdded += CareCalc_ItemsAdded;

                TheUser.OnFeeSchedItemUpdated += TheUser_OnFeeSchedItemUpdated;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("DmpoGridView.Initialize", ex.Message, false);
            }
        }

        /// <summary>
        /// Resizes both grids immediately so the Description column appears or disappears.
        /// </summary>
        public void SetItemDescriptionsVisible(bool value)
        {
            DescriptionVisible = value;
            ResizeGrid(DmpoCareCostGrid);
            ResizeGrid(DmpoExcGrid);
        }

        /// <summary>
        /// For patient use, Total becomes a right-aligned currency column at least 80 wide with a
        /// money summary; otherwise Quantity and Total are hidden. Amount is always formatted as
        /// currency. The four listed columns are made read-only, so their values change only
        /// through code such as CareCalc_ActivateRow and FeeSchedUpdated. Errors are logged, not
        /// shown.
        /// </summary>
        private void InitializeCareGrid()
        {
            try
            {
                UltraGridBand band = DmpoCareCostGrid.DisplayLayout.Bands[0];

                if (this.ForPatient)
                {
                    band.FormatCurrencyColumn("Total"
                        , ""
                        , ColumnStyle.Currency
                        , true
                        , HAlign.Right);
                    band.Columns["Total"].MinWidth = 80;
                    Ultra.AddSummaryMoney("Total", band, true, false);
                }
                else
                {
                    Ultra.HideGridCol(band, new String[] { "Quantity", "Total" });
                }
                band.FormatCurrencyColumn("Amount"
                    , ""
                    , ColumnStyle.Currency
                    , true
                    , HAlign.Right);

                band.Columns["Amount"].CellActivation = Activation.NoEdit;
                band.Columns["Total"].CellActivation = Activation.NoEdit;
                band.Columns["Display"].CellActivation = Activation.NoEdit;
                band.Columns["Quantity"].CellActivation = Activation.NoEdit;
            }
            catch (Exception ex)
            {
                Methods.LogError("DmpoGridView.InitializeCareGrid", ex);
            }
        }
        /// <summary>
        /// Same column setup as InitializeCareGrid, applied to the excluded grid's band.
        /// </summary>
        private void InitializeExcGrid()
        {
            try
            {
                UltraGridBand band = DmpoExcGrid.DisplayLayout.Bands[0];

                if (this.ForPatient)
                {
                    band.FormatCurrencyColumn("Total"
                        , ""
                        , ColumnStyle.Currency
                        , true
                        , HAlign.Right);
                    band.Columns["Total"].MinWidth = 80;
                    Ultra.AddSummaryMoney("Total", band, true, false);
                }
                else
                {
                    Ultra.HideGridCol(band, new String[] { "Quantity", "Total" });
                }
                band.FormatCurrencyColumn("Amount"
                    , ""
                    , ColumnStyle.Currency
                    , true
                    , HAlign.Right);

                band.Columns["Amount"].CellActivation = Activation.NoEdit;
                band.Columns["Total"].CellActivation = Activation.NoEdit;
                band.Columns["Display"].CellActivation = Activation.NoEdit;
                band.Columns["Quantity"].CellActivation = Activation.NoEdit;
            }
            catch (Exception ex)
            {
                Methods.LogError("DmpoGridView.InitializeExcGrid", ex);
            }
        }

        /// <summary>
        /// Applies the shared sizing helper first, then shows or hides Description and fits either
        /// Description or Display, whichever is the visible item text.
        /// </summary>
        private void ResizeGrid(UltraGrid grid)
        {
            grid.SizeUltraGrid(false, true, true, true, false, false
                , true, false, false, false
                , AutoFitStyle.None);

            grid.DisplayLayout.Bands[0].Columns["Description"].Hidden = !DescriptionVisible;

            if (DescriptionVisible)
            {
                grid.SizeCols("Description");
            }
            else
            {
                grid.SizeCols("Display");
            }
        }
        /// <summary>
        /// Empties both data sources; LoadData only appends rows, so this is what stops a second
        /// Initialize from duplicating them.
        /// </summary>
        private void ClearData()
        {
            this.InDataSource.Rows.Clear();
            this.ExDataSource.Rows.Clear();
        }
        /// <summary>
        /// Walks backwards so that deleting a row does not shift the indexes still to be visited.
        /// Every row with an exactly equal CPT code is deleted from both grids, without a
        /// confirmation prompt.
        /// </summary>
        private void RemoveItem(String cptCode)
        {
            for (int index = DmpoCareCostGrid.Rows.Count - 1; index >= 0; index--)
            {
                UltraGridRow dRow = DmpoCareCostGrid.Rows[index];

                if (dRow.GCptCode() == cptCode)
                {
                    dRow.Delete(false);
                }
            }

            for (int index = DmpoExcGrid.Rows.Count - 1; index >= 0; index--)
            {
                UltraGridRow dRow = DmpoExcGrid.Rows[index];

                if (dRow.GCptCode() == cptCode)
                {
                    DmpoExcGrid.Rows[index].Delete(false);
                }
            }
        }
        /// <summary>
        /// Appends rows without clearing, so ItemsAdded batches add to what is already shown. Each
        /// group is ordered by Ordinal. Included rows take ChusaAmount as their Amount and excluded
        /// rows take Amount; for example, Quantity 3 with ChusaAmount 25.00 gives a Total of 75.00.
        /// Each array must follow the data source's column order, ID through Ordinal.
        /// </summary>
        private void LoadData(List<CarePlanStd> stdList)
        {
            foreach (CarePlanStd std in stdList.Where(x => !x.ChusaExc).OrderBy(x => x.Ordinal))
            {
                InDataSource.Rows.Add(new object[]
                {
                    std.ID
                    ,std.FeeSchedItemID
                    ,std.ChusaFeeSchedItemID
                    ,std.Quantity
                    ,Helpers.GetItemDesc(std)
                    ,std.Item
                    ,std.CptCode
                    ,std.Description
                    ,std.ChusaAmount
                    ,std.ChusaExc
                    ,(decimal)std.Quantity * std.ChusaAmount
                    ,std.Ordinal
                });
            }
            foreach (CarePlanStd std in stdList.Where(x => x.ChusaExc).OrderBy(x => x.Ordinal))
            {
                ExDataSource.Rows.Add(new object[]
                {
                    std.ID
                    ,std.FeeSchedItemID
                    ,std.ChusaFeeSchedItemID
                    ,std.Quantity
                    ,Helpers.GetItemDesc(std)
                    ,std.Item
                    ,std.CptCode
                    ,std.Description
                    ,std.Amount
                    ,std.ChusaExc
                    ,(decimal)std.Quantity * std.Amount
                    ,std.Ordinal
                });
            }
            ResizeGrid(DmpoCareCostGrid);
            ResizeGrid(DmpoExcGrid);
        }
        /// <summary>
        /// All discount and cap math lives in CalcView; this control only triggers it.
        /// </summary>
        private void Calculate()
        {
            CalcView.Calculate();
        }
        /// <summary>
        /// Overwrites Total from the row's current values; for example, Quantity 4 and Amount 30.50
        /// give 122.00.
        /// </summary>
        private void CalcRow(UltraGridRow dRow)
        {
            dRow.Cells["Total"].Value = dRow.GQuantity() * dRow.GAmount();
        }
        /// <summary>
        /// Returns early once the grid is disposed. A row matches on either its FeeSchedItemID or
        /// its ChusaFeeSchedItemID. The same amount is written to matching rows in both grids, and
        /// each row is committed with Update.
        /// </summary>
        private void FeeSchedUpdated(int feeSchedItemId, decimal amount)
        {
            if (DmpoCareCostGrid.IsDisposed)
                return;

            foreach (UltraGridRow dRow in DmpoCareCostGrid.Rows)
            {
                if (dRow.GFeeSchedItemID() == feeSchedItemId
                    || dRow.GInt("ChusaFeeSchedItemID") == feeSchedItemId)
                {
                    dRow.SetCellValue("Amount", amount);
                    dRow.Update();
                }
            }
            foreach (UltraGridRow dRow in DmpoExcGrid.Rows)
            {
                if (dRow.GFeeSchedItemID() == feeSchedItemId
                    || dRow.GInt("ChusaFeeSchedItemID") == feeSchedItemId)
                {
                    dRow.SetCellValue("Amount", amount);
                    dRow.Update();
                }
            }
        }

        /// <summary>
        /// Adds the new items to whichever grid their ChusaExc flag selects.
        /// </summary>
        private void CareCalc_ItemsAdded(object sender, CarePlanStdEventArgs e)
        {
            LoadData(e.Values);
        }
        /// <summary>
        /// Removes every row in either grid with the given CPT code.
        /// </summary>
        private void CareCalc_RemoveItem(object sender, TextEventArgs e)
        {
            RemoveItem(e.Value);
        }
        /// <summary>
        /// Acts only when the event's source is "cash". A non-zero incoming ID matches by ID;
        /// otherwise CPT code and description must both match. Included rows take ChusaAmount and
        /// excluded rows take Amount, as in LoadData. Every match is activated and scrolled into
        /// view, so when several rows match, the last one stays active.
        /// </summary>
        private void CareCalc_ActivateRow(object sender, GridRowEventArgs e)
        {
            if (e.Source != "cash")
                return;

            foreach (UltraGridRow dRow in DmpoCareCostGrid.Rows)
            {
                if (e.Row.GId() != 0)
                {
                    if (dRow.GId() == e.Row.GId())
                    {
                        dRow.Cells["Quantity"].Value = e.Row.GQuantity();
                        dRow.Cells["Amount"].Value = e.Row.GDec("ChusaAmount");
                        dRow.Update();
                        dRow.Activate();
                        DmpoCareCostGrid.ActiveRowScrollRegion.ScrollRowIntoView(dRow);
                    }
                }
                else
                {
                    if (dRow.GCptCode() == e.Row.GCptCode()
                        && dRow.GDescription() == e.Row.GDescription())
                    {
                        dRow.Cells["Quantity"].Value = e.Row.GQuantity();
                        dRow.Cells["Amount"].Value = e.Row.GDec("ChusaAmount");
                        dRow.Update();
                        dRow.Activate();
                        DmpoCareCostGrid.ActiveRowScrollRegion.ScrollRowIntoView(dRow);
                    }
                }
            }
            foreach (UltraGridRow dRow in DmpoExcGrid.Rows)
            {
                if (e.Row.GId() != 0)
                {
                    if (dRow.GId() == e.Row.GId())
                    {
                        dRow.Cells["Quantity"].Value = e.Row.GQuantity();
                        dRow.Cells["Amount"].Value = e.Row.GAmount();
                        dRow.Update();
                        dRow.Activate();
                        DmpoExcGrid.ActiveRowScrollRegion.ScrollRowIntoView(dRow);
                    }
                }
                else
                {
                    if (dRow.GCptCode() == e.Row.GCptCode()
                        && dRow.GDescription() == e.Row.GDescription())
                    {
                        dRow.Cells["Quantity"].Value = e.Row.GQuantity();
                        dRow.Cells["Amount"].Value = e.Row.GAmount();
                        dRow.Update();
                        dRow.Activate();
                        DmpoExcGrid.ActiveRowScrollRegion.ScrollRowIntoView(dRow);
                    }
                }
            }
        }
        /// <summary>
        /// The ICareCalcView host is always patient use, so it always recalculates.
        /// </summary>
        private void MyCareCalc_Calculate(object sender, EventArgs e)
        {
            Calculate();
        }
        /// <summary>
        /// Recalculates only for patient use, since CalcView is hidden otherwise.
        /// </summary>
        private void MyStdCareCalc_Calculate(object sender, EventArgs e)
        {
            if (MyStdCareCalc.ForPatient)
            {
                Calculate();
            }
        }

        /// <summary>
        /// Excluded rows get their Total recomputed whenever the grid initializes them. The
        /// included grid's handler below sets only the tooltip, so included Totals come from
        /// LoadData or AfterCellUpdate.
        /// </summary>
        private void DmpoExcGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["Display"].ToolTipText = e.Row.GDescription();
            CalcRow(e.Row);
        }
        private void DmpoCareCostGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["Display"].ToolTipText = e.Row.GDescription();
        }
        /// <summary>
        /// Recomputes the edited row's Total, refits the columns and notifies listeners.
        /// </summary>
        private void DmpoCareCostGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            CalcRow(e.Cell.Row);
            ResizeGrid(DmpoCareCostGrid);
            if (TotalChanged != null)
                TotalChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Same sequence as the included grid's handler, for the excluded grid.
        /// </summary>
        private void DmpoExcGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            CalcRow(e.Cell.Row);
            ResizeGrid(DmpoExcGrid);
            if (TotalChanged != null)
                TotalChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// The summary is the Total footer added in InitializeCareGrid for patient use.
        /// </summary>
        private void DmpoCareCostGrid_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            ResizeGrid(DmpoCareCostGrid);
            if (TotalChanged != null)
                TotalChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// The row's ID is read before the row is deleted, so it can be found again in the excluded
        /// grid. Only a cell button in the "delete" column acts. The exclusion flag is toggled and
        /// committed, the cells are copied in data-source column order into ExDataSource, and then
        /// the row is removed from the included grid. The copy keeps the included row's Amount and
        /// Total unchanged. Afterwards the matching excluded row is activated and every other
        /// excluded row is deactivated.
        /// </summary>
        private void DmpoCareCostGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            int selectedId = e.Cell.Row.GId();

            if (e.Cell.Column.Key == "delete")
            {
                //Remove from this grid and move over to excluded
                e.Cell.Row.Cells["CHUSAexc"].Value = !e.Cell.Row.GBool("CHUSAexc");
                DmpoCareCostGrid.UpdateData();

                UltraGridRow movedRow = e.Cell.Row;
                ExDataSource.Rows.Add(new object[]
                {
                    movedRow.Cells["ID"].Value
                    ,movedRow.Cells["FeeSchedItemID"].Value
                    ,movedRow.Cells["ChusaFeeSchedItemID"].Value
                    ,movedRow.Cells["Quantity"].Value
                    ,movedRow.Cells["Display"].Value
                    ,movedRow.Cells["Item"].Value
                    ,movedRow.Cells["CPTCode"].Value
                    ,movedRow.Cells["Description"].Value
                    ,movedRow.Cells["Amount"].Value
                    ,movedRow.Cells["ChusaExc"].Value
                    ,movedRow.Cells["Total"].Value
                    ,movedRow.Cells["Ordinal"].Value
                });
                movedRow.Delete(false);

                foreach (UltraGridRow dRow in DmpoExcGrid.Rows)
                {
                    if (dRow.GId() == selectedId)
                    {
                        dRow.Activate();
                        DmpoExcGrid.ActiveRowScrollRegion.ScrollRowIntoView(dRow);
                    }
                    else
                    {
                        dRow.Activated = false;
                    }
                }
            }
        }
        /// <summary>
        /// Recalculates through CalcView when the discount percentage changes.
        /// </summary>
        private void DmpoDiscPctEditor_ValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }
        /// <summary>
        /// Recalculates through CalcView when the cap rate changes.
        /// </summary>
        private void DmpoCapRateEditor_ValueChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Passes the updated fee-schedule item ID and amount on to both grids.
        /// </summary>
        private void TheUser_OnFeeSchedItemUpdated(object sender, IdAndDecimalEventArgs e)
        {
            FeeSchedUpdated(e.ID, e.Value);
        }

        /// <summary>
        /// The handler is detached from the shared user object so that it no longer calls into this
        /// control after disposal. This runs only when disposing and components exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                TheUser.OnFeeSchedItemUpdated -= TheUser_OnFeeSchedItemUpdated;
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
