/*
 * Hosts an editable Infragistics grid of care-plan fee items and keeps it in step with the user's
 * fee schedule and a care-calculator view. One of two public Initialize overloads wires the grid
 * to a patient view or a standard view, lays out columns for that mode and fills rows from the
 * given list. In patient mode, edits to quantity or price recompute row totals and raise
 * TotalChanged and ActivateRow. In the other mode, edits to the cash or DMPO price are written
 * back to the fee schedule. A shared Updating flag stops the grid's own programmatic writes from
 * echoing back through cell and fee-schedule events.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.CareCalc
{
    public class StdFeeGrid : UserControl
    {
        private ICareCalcView MyPatCareCalc;
        private IStdCareCalcView MyStdCareCalc;
        private PopupMenu PopupMenu;
        private IContainer components;
        private UltraDataSource GridDataSource;
        private UltraGrid MyGrid;

        public event EventHandler<TextEventArgs> RemoveItem;
        public event EventHandler<DecimalEventArgs> TotalChanged;
        public event EventHandler<GridRowEventArgs> ActivateRow;
        public event EventHandler Loaded;

        public StdFeeGrid()
        {
            InitializeComponent();
            // Deleted gathers the positive IDs of deleted rows, and Removed gathers the CPT codes
            // of deleted rows; only the private Initialize clears them.
            Deleted = new List<int>();
            Removed = new List<string>();
        }

        public List<int> Deleted { get; private set; }
        public List<string> Removed { get; private set; }

        /// <summary>
        /// Runs in a fixed order: reset the deletion lists, build the layout, load rows, then
        /// attach the fee-schedule and row-activation handlers. The view fields must already be
        /// set, because InitializeGrid reads ForPatient. Each call attaches the handlers again.
        /// </summary>
        private void Initialize(List<CarePlanStd> stdList)
        {
            Deleted.Clear();
            Removed.Clear();
            InitializeGrid();
            LoadData(stdList);
            TheUser.OnFeeSchedItemUpdated += new EventHandler<IdAndDecimalEventArgs>(TheUser_OnFeeSchedItemUpdated);
            MyGrid.AfterRowActivate += new EventHandler(MyGrid_AfterRowActivate);
        }

        /// <summary>
        /// Patient-view setup. If any step throws, the message is shown and the method returns
        /// without raising Loaded, so listeners hear of only a completed load.
        /// </summary>
        public void Initialize(ICareCalcView careCalc, List<CarePlanStd> stdList)
        {
            try
            {
                MyPatCareCalc = careCalc;
                MyPatCareCalc.ResetStdPrices += CareCalc_OnResetPrices;
                MyPatCareCalc.ResetStdQty += CareCalc_OnResetQty;
                MyPatCareCalc.ActivateRow += CareCalc_ActivateRow;
                Initialize(stdList);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CareCalcStdFeeGrid.Init", ex.Message, false);
                return;
            }
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// DmpoLabel is assigned before the shared Initialize because InitializeGrid uses it as the
        /// caption of the ChusaAmount column in non-patient mode.
        /// </summary>
        public void Initialize(IStdCareCalcView careCalc, List<CarePlanStd> stdList, string dmpoLabel)
        {
            try
            {
                MyStdCareCalc = careCalc;
                MyStdCareCalc.ResetPrices += CareCalc_OnResetPrices;
                MyStdCareCalc.ResetQty += CareCalc_OnResetQty;
                DmpoLabel = dmpoLabel;
                Initialize(stdList);
            }
            catch (Exception e)
            {
                Methods.DisplayEx("CareCalcStdFeeGrid.Init", e.Message, false);
                return;
            }
            Loaded?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Recomputed on each read by adding up every grid row's GTotal; it gives 0 for an empty
        /// grid.
        /// </summary>
        public decimal Total
        {
            get
            {
                decimal nTotal = 0;
                foreach (UltraGridRow dRow in StdGrid.Rows)
                {
                    nTotal += dRow.GTotal();
                }
                return nTotal;
            }
        }

        public UltraGrid StdGrid { get { return MyGrid; } }

        private IUserInfo TheUser => Constants.TheUser;

        private ILocationData MyLoc => TheUser.Location;

        private bool DescriptionVisible { get; set; }
        private string DmpoLabel { get; set; }
        /// <summary>
        /// Patient mode holds when a patient view was supplied, or when a standard view was
        /// supplied and reports ForPatient itself.
        /// </summary>
        private bool ForPatient => MyPatCareCalc != null || (MyStdCareCalc != null && MyStdCareCalc.ForPatient);
        /// <summary>
        /// Set around programmatic cell writes and fee-schedule saves so that
        /// MyGrid_AfterCellUpdate and TheUser_OnFeeSchedItemUpdated ignore the events those writes
        /// cause.
        /// </summary>
        private bool Updating { get; set; }

        public void SetItemDescriptionsVisible(bool value)
        {
            DescriptionVisible = value;
            ResizeGrid();
        }

        public List<CarePlanStd> GetData()
        {
            return Helpers.GetCarePlanStdFromGrid(MyGrid);
        }

        /// <summary>
        /// Adds only items whose Item value matches no existing row, so duplicates within the grid
        /// are skipped; bAdd is true when a match was found. Ordinals are then renumbered to follow
        /// row order.
        /// </summary>
        public void AddItems(List<CarePlanStd> Items)
        {
            foreach (var item in Items)
            {
                bool bAdd = false;
                foreach (UltraGridRow dRow in MyGrid.Rows)
                {
                    if (dRow.GItem() == item.Item)
                    {
                        bAdd = true;
                    }
                }
                if (!bAdd)
                {
                    AddGridRow(item);
                }
            }
            SetCashCareCostOrdinals();
            ResizeGrid();
        }

        public void ActivateLastItem()
        {
            // Does nothing on an empty grid.
            if (StdGrid.Rows.Count > 0)
            {
                StdGrid.Rows[StdGrid.Rows.Count - 1].Activate();
            }
        }

        #region Private Methods

        /// <summary>
        /// Rows are added in ascending Ordinal order and then renumbered from 1. For example,
        /// ordinals 5, 2, 9 load as 2, 5, 9 and are stored as 1, 2, 3.
        /// </summary>
        private void LoadData(List<CarePlanStd> stdList)
        {
            //clear the grid first
            GridDataSource.Rows.Clear();

            //get the costs to show
            var query = stdList.OrderBy(x => x.Ordinal);
            foreach (CarePlanStd r in query.ToList())
            {
                AddGridRow(r);
            }

            ResizeGrid();
            SetCashCareCostOrdinals();
        }

        /// <summary>
        /// Values must follow the column order built in InitializeComponent. Both totals are
        /// computed here: Quantity 2, Amount 40 and ChusaAmount 35 give Total 80 and ChusaTotal 70.
        /// </summary>
        private void AddGridRow(CarePlanStd r)
        {
            //create new record
            GridDataSource.Rows.Add(new object[] {
                    r.ID,
                    r.FeeSchedItemID,
                    r.Quantity,
                    Helpers.GetItemDesc(r),
                    r.Item,
                    r.CptCode,
                    r.Description,
                    r.Amount,
                    r.Quantity * r.Amount,
                    r.Ordinal,
                    r.ChusaFeeSchedItemID,
                    r.ChusaAmount,
                    r.Quantity * r.ChusaAmount,
                    r.ChusaExc
                    });
        }

        /// <summary>
        /// Patient mode shows an editable spin quantity, an editable Amount and a Total column with
        /// a money summary. The other mode hides Quantity, Display and Total, and shows Item, CPT
        /// code, description and both editable prices captioned CASH and DmpoLabel.
        /// </summary>
        private void InitializeGrid()
        {
            try
            {
                UltraGridLayout gridLayout = MyGrid.DisplayLayout;
                UltraGridBand gridBand = gridLayout.Bands[0];

                gridLayout.Override.SelectTypeRow = SelectType.Extended;
                if (ForPatient)
                {
                    Ultra.FormatIntColumn(gridBand.Columns["Quantity"], "Qty", ColumnStyle.IntegerPositiveWithSpin, false, HAlign.Right);
                    gridBand.Columns["Quantity"].MinWidth = 50;
                    // The quantity cap comes from the CareCalcMaxQty facility setting when it is
                    // non-empty and numeric; otherwise it is 999.
                    String MaxQty = MyLoc.GetFacilitySetting("CareCalcMaxQty");
                    if (MaxQty.Length > 0 && MaxQty.IsNumeric())
                    {
                        gridBand.Columns["Quantity"].MaxValue = Convert.ToInt32(MaxQty);
                    }
                    else
                    {
                        gridBand.Columns["Quantity"].MaxValue = 999;
                    }
                    Ultra.FormatCurrencyColumn(gridBand.Columns["Amount"], "", ColumnStyle.CurrencyNonNegative, true);
                    gridBand.Columns["Amount"].CellActivation = Activation.AllowEdit;
                    Ultra.FormatCurrencyColumn(gridBand.Columns["Total"], "", ColumnStyle.CurrencyNonNegative, true);
                    gridBand.Columns["Total"].MinWidth = 80;
                    Ultra.AddSummaryMoney("Total", gridBand, true, true);
                }
                else
                {
                    Ultra.HideGridCol(gridBand, "Quantity", "Display", "Total");
                    Ultra.ShowGridCols(gridBand, "Item", "CPTCode", "Description", "ChusaAmount");
                    Ultra.FormatCurrencyColumn(gridBand.Columns["Amount"], "CASH", ColumnStyle.CurrencyNonNegative, true);
                    Ultra.FormatCurrencyColumn(gridBand.Columns["ChusaAmount"], DmpoLabel, ColumnStyle.CurrencyNonNegative, true);
                    gridBand.Columns["Amount"].CellActivation = Activation.AllowEdit;
                    gridBand.Columns["ChusaAmount"].CellActivation = Activation.AllowEdit;
                    gridBand.Columns["Amount"].MinWidth = 60;
                    gridBand.Columns["ChusaAmount"].MinWidth = 60;
                }
                // Whatever the mode, the identifying columns and the computed Total stay
                // read-only.
                gridBand.Columns["Display"].CellActivation = Activation.NoEdit;
                gridBand.Columns["Item"].CellActivation = Activation.NoEdit;
                gridBand.Columns["CPTCode"].CellActivation = Activation.NoEdit;
                gridBand.Columns["Description"].CellActivation = Activation.NoEdit;
                gridBand.Columns["Total"].CellActivation = Activation.NoEdit;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("CareCalcStdFeeGrid.InitLayout", ex.ToString(), false);
                return;
            }
        }

        /// <summary>
        /// In patient mode, Description is hidden unless SetItemDescriptionsVisible turned it on,
        /// and whichever text column is visible is the one auto-sized.
        /// </summary>
        private void ResizeGrid()
        {
            Ultra.SizeUltraGrid(MyGrid, false, true, true, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
            if (ForPatient)
            {
                MyGrid.DisplayLayout.Bands[0].Columns["Description"].Hidden = !DescriptionVisible;
                if (DescriptionVisible)
                {
                    Ultra.SizeCols(MyGrid, "Description", 0);
                }
                else
                {
                    Ultra.SizeCols(MyGrid, "Display", 0);
                }
            }
            else
            {
                Ultra.SizeCols(MyGrid, "Description", 0);
            }
        }

        private void CalcRow(UltraGridRow dRow)
        {
            // Quantity 3 and Amount 12.50 give Total 37.50.
            dRow.Cells["Total"].Value = dRow.GQuantity() * dRow.GAmount();
        }

        private void SetCashCareCostOrdinals()
        {
            foreach (UltraGridRow r in MyGrid.Rows)
            {
                // Row index 0 becomes ordinal 1, so ordinals always match the current row order
                // after adds and deletes.
                r.Cells["Ordinal"].Value = r.Index + 1;
            }
            MyGrid.UpdateData();
        }

        /// <summary>
        /// Returns a new list of the entries matching the given FeeSchedItemID; the list is empty
        /// when none match.
        /// </summary>
        public List<CarePlanStd> GetStdItemFromList(List<CarePlanStd> list, int FeeSchedItemID)
        {
            List<CarePlanStd> stdList = new List<CarePlanStd>();
            foreach (var item in list)
            {
                if (item.FeeSchedItemID == FeeSchedItemID)
                {
                    stdList.Add(item);
                }
            }
            return stdList;
        }

        /// <summary>
        /// Replaces any earlier menu. The row's ID and its index are both stored, because unsaved
        /// rows (ID 0) can only be found again by index when Delete is clicked.
        /// </summary>
        private void LoadRowFunc(UltraGridRow dRow)
        {
            try
            {
                if (PopupMenu != null)
                {
                    PopupMenu.Dispose();
                    PopupMenu = null;
                }
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("Options", Font);
                PopupMenu.ToolClick += new ToolClickEventHandler(PopupMenu_ToolClick);

                PopupMenu.ID = dRow.GId();
                PopupMenu.SetValue("Index", dRow.Index);
                PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage(Images.Fa.TrashAlt));
                PopupMenu.ShowMenu(MyGrid);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A row can match through its cash item, its DMPO item or both, and each matching price is
        /// set separately. Updating keeps these writes from being saved back to the fee schedule by
        /// MyGrid_AfterCellUpdate.
        /// </summary>
        private void FeeSchedUpdated(int feeSchedItemId, decimal amount)
        {
            Updating = true;
            foreach (UltraGridRow dRow in MyGrid.Rows)
            {
                if (dRow.GFeeSchedItemID() == feeSchedItemId)
                {
                    dRow.SetCellValue("Amount", amount);
                    dRow.Update();
                }
                if (dRow.GInt("ChusaFeeSchedItemID") == feeSchedItemId)
                {
                    dRow.SetCellValue("ChusaAmount", amount);
                    dRow.Update();
                }
            }
            Updating = false;
        }

        #endregion

        #region Grid Events
        private void MyGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            //add a tooltip even though this is hidden, if the column width is set too short you won't be able to see the whole item to tell what it is
            e.Row.Cells["Display"].ToolTipText = e.Row.GDescription();
        }


        /// <summary>
        /// Fires when the money summary changes, which only patient mode sets up, so the new total
        /// is passed on to listeners.
        /// </summary>
        private void MyGrid_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {
            ResizeGrid();
            TotalChanged?.Invoke(this, new DecimalEventArgs(Total));
        }

        private void MyGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // In patient mode, any edit to quantity, price or total recomputes the row and
            // notifies listeners; other columns are ignored.
            if (Updating) return;
            if (ForPatient)
            {
                if (e.Cell.Column.Key == "Quantity" || e.Cell.Column.Key == "Amount" || e.Cell.Column.Key == "Total")
                {
                    CalcRow(e.Cell.Row);
                    //user changed the cash cost, sync the DMPO cost
                    if (e.Cell.Column.Key == "Amount" && e.Cell.Row.GBool("ChusaExc"))
                    {
                        e.Cell.Row.Cells["ChusaAmount"].Value = e.Cell.Value;
                        Updating = true;
                        e.Cell.Row.Update();
                        Updating = false;
                    }
                    MyGrid.UpdateData();
                    ResizeGrid();
                    ActivateRow?.Invoke(this, new GridRowEventArgs(e.Cell.Row, "cash"));
                    TotalChanged?.Invoke(this, new DecimalEventArgs(Total));
                }
                return;
            }
            //the manage fee grid saves price changes to the fee schedule
            if (e.Cell.Column.Key == "Amount" || e.Cell.Column.Key == "ChusaAmount")
            {
                Updating = true;
                TheUser.InventoryData.UpdateFeeSchedItemField((e.Cell.Column.Key == "Amount" ? e.Cell.Row.GFeeSchedItemID() : e.Cell.Row.GInt("ChusaFeeSchedItemID")), "UnitPrice", e.Cell.Value);
                Updating = false;
            }
        }

        private void MyGrid_CellChange(object sender, CellEventArgs e)
        {
            // Underscores are stripped before the numeric check so a partly typed quantity can be
            // committed. Committing raises AfterCellUpdate, which refreshes the total while the
            // user types.
            if (e.Cell.Column.Key == "Quantity" && e.Cell.Text.Replace("_", "").IsNumeric())
            {
                //dont save to database here, just save in Save if Care Calc is finished
                e.Cell.Row.Update();
            }
        }

        private void MyGrid_AfterRowActivate(object sender, EventArgs e)
        {
            ActivateRow?.Invoke(this, new GridRowEventArgs(MyGrid.ActiveRow, "cash"));
        }

        private void MyGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Selecting the whole price on entry lets a typed value replace it.
            if (MyGrid.ActiveCell.Column.Key == "Amount")
            {
                MyGrid.ActiveCell.SelectAll();
            }
        }

        private void MyGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Only with a patient view: double-clicking the item text fills Quantity with the
            // view's scheduled visit count.
            if ((MyPatCareCalc != null) && (e.Cell.Column.Key == "Display" || e.Cell.Column.Key == "Item"))
            {
                e.Cell.Row.SetCellValue("Quantity", MyPatCareCalc.SchedTotalVisits);
            }
        }

        private void MyGrid_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a right click over a row opens the menu. Points over headers or empty space
            // give no row context, so nothing is shown.
            if (e.Button != MouseButtons.Right)
            {
                return;
            }
            try
            {
                //Use the UIElement to get the itemlist or column header that is right clicked on
                UIElement dUIElement = MyGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (dUIElement != null)
                {
                    //when user clicks on a new item we want to pop up a menu
                    Object dGridRow = dUIElement.GetContext(typeof(UltraGridRow));
                    if (dGridRow != null)
                    {
                        LoadRowFunc((UltraGridRow)dGridRow);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs after BeforeRowsDeleted has filled Removed. Because Removed is kept until the next
        /// Initialize, RemoveItem is raised for every code collected since then, not only for this
        /// deletion.
        /// </summary>
        private void MyGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            SetCashCareCostOrdinals();
            foreach (String r in Removed)
            {
                RemoveItem?.Invoke(this, new TextEventArgs(r));
            }
        }

        private void MyGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            foreach (UltraGridRow r in e.Rows)
            {
                // Rows with ID 0 or less have never been saved, so only their CPT code is
                // recorded.
                if (r.GId() > 0)
                {
                    Deleted.Add(r.GId());
                }
                Removed.Add(r.GCptCode());
            }
        }

        #endregion

        #region PopupMenu Events

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if (e.Tool.Key == "delete")
            {
                // Saved rows are matched by ID and unsaved rows by the stored index. Deleting a
                // row also runs BeforeRowsDeleted and AfterRowsDeleted, which renumber ordinals
                // and raise RemoveItem.
                if (PopupMenu.ID > 0)
                {
                    Deleted.Add(PopupMenu.ID);
                }
                //need to delete grid items
                foreach (UltraGridRow r in MyGrid.Rows)
                {
                    if (PopupMenu.ID > 0 && r.GId() == PopupMenu.ID)
                    {
                        r.Delete(false);
                        break;
                    }
                    if (PopupMenu.ID == 0 && r.Index == (int)PopupMenu.GetValue("Index"))
                    {
                        r.Delete(false);
                        break;
                    }
                }
            }
            this.ShowDefaultCursor();
        }

        #endregion

        #region Care Calc Events

        /// <summary>
        /// Reacts only to activations from the "ins" source. This grid raises its own with "cash",
        /// so its own events don't loop back into it. The first row with the same Item is
        /// activated.
        /// </summary>
        private void CareCalc_ActivateRow(object sender, GridRowEventArgs e)
        {
            if (e.Source != "ins")
            {
                return;
            }
            foreach (UltraGridRow r in MyGrid.Rows)
            {
                if (r.GItem() == e.Row.GItem())
                {
                    r.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Every row's cash and DMPO fee-schedule IDs are sent in one lookup. Each row whose
        /// FeeSchedItemID is found takes the first match's cash and DMPO prices; rows with no match
        /// keep their values.
        /// </summary>
        private void CareCalc_OnResetPrices(object sender, EventArgs e)
        {
            List<Tuple<int, int>> ids = new List<Tuple<int, int>>();
            foreach (UltraGridRow r in MyGrid.Rows)
            {
                ids.Add(new Tuple<int, int>(r.GFeeSchedItemID(), r.GInt("ChusaFeeSchedItemID")));
            }
            var gridPricingList = MyLoc.GetCashPricingListForFeeSched(ids);

            foreach (UltraGridRow dRow in MyGrid.Rows)
            {
                var query = gridPricingList.Where(x => x.FeeSchedItemID == dRow.GFeeSchedItemID());
                if (query.Any())
                {
                    dRow.Cells["Amount"].Value = query.First().Amount;
                    dRow.Cells["CHUSAAmount"].Value = query.First().DmpoAmount;
                    dRow.Update();
                }
            }
        }

        /// <summary>
        /// Each row's commit raises AfterCellUpdate, so in patient mode the totals drop to zero and
        /// listeners are notified row by row.
        /// </summary>
        private void CareCalc_OnResetQty(object sender, EventArgs e)
        {
            foreach (UltraGridRow dRow in MyGrid.Rows)
            {
                dRow.Cells["Quantity"].Value = 0;
                dRow.Update();
            }
        }

        private void TheUser_OnFeeSchedItemUpdated(object sender, IdAndDecimalEventArgs e)
        {
            // Changes this grid is saving itself, or notices arriving after the grid is disposed,
            // are ignored.
            if (!Updating && !MyGrid.IsDisposed) FeeSchedUpdated(e.ID, e.Value);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The handler is detached from the shared user object so it no longer calls into a
                // disposed control.
                TheUser.OnFeeSchedItemUpdated -= new EventHandler<IdAndDecimalEventArgs>(TheUser_OnFeeSchedItemUpdated);
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the fourteen data columns and grid columns in one fixed order. AddGridRow's value
        /// array depends on that order, and column keys used in code must match these names.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FeeSchedItemID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Quantity");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Item");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CPTCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Amount");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChusaFeeSchedItemID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChusaAmount");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChusaTotal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChusaExc");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeSchedItemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quantity");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Display");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CPTCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChusaFeeSchedItemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChusaAmount");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChusaTotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChusaExc");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // GridDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(int);
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataColumn14.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // MyGrid
            // 
            this.MyGrid.DataSource = this.GridDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.MyGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 22;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 55;
            ultraGridColumn3.Header.Caption = "Qty";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 35;
            ultraGridColumn4.Header.Caption = "Item";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 47;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 47;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 47;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 47;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 38;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.MinWidth = 50;
            ultraGridColumn9.Width = 50;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 32;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.MyGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.MyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.FontData.BoldAsString = "True";
            this.MyGrid.DisplayLayout.CaptionAppearance = appearance2;
            this.MyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            this.MyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MyGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.MyGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.MyGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.MyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MyGrid.DisplayLayout.Override.CellPadding = 0;
            this.MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.MyGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.MyGrid.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.FontData.BoldAsString = "True";
            this.MyGrid.DisplayLayout.Override.SummaryValueAppearance = appearance3;
            this.MyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.MyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.MyGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.Location = new System.Drawing.Point(0, 0);
            this.MyGrid.Margin = new System.Windows.Forms.Padding(0);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(448, 377);
            this.MyGrid.TabIndex = 13;
            this.MyGrid.Text = "Clinic Fees (Cash)";
            this.MyGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.MyGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.MyGrid_AfterCellUpdate);
            this.MyGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.MyGrid_InitializeRow);
            this.MyGrid.AfterEnterEditMode += new System.EventHandler(this.MyGrid_AfterEnterEditMode);
            this.MyGrid.AfterRowsDeleted += new System.EventHandler(this.MyGrid_AfterRowsDeleted);
            this.MyGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.MyGrid_CellChange);
            this.MyGrid.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.MyGrid_BeforeRowsDeleted);
            this.MyGrid.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.MyGrid_SummaryValueChanged);
            this.MyGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.MyGrid_DoubleClickCell);
            this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MyGrid_MouseUp);
            // 
            // StdFeeGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Name = "StdFeeGrid";
            this.Size = new System.Drawing.Size(448, 377);
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
