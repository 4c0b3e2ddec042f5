/*
 * Shows the inventory items of one item type in a three-level grid: each item row, with its
 * fee-schedule rows and its tax rows as children. Initialize must run first, because it stores the
 * item type and read-only flag that later calls read, builds the toolbar and subscribes to InvData
 * change events. LoadData rebuilds the bound UltraDataSource from InvData lists and reselects a
 * row. Grid events then write user edits back through InvData: checkbox columns on CellChange,
 * other values on AfterCellUpdate. The Updating flag stops AfterCellUpdate from saving values that
 * the code writes into the grid itself. A right-click builds a one-shot PopupMenu whose clicks are
 * routed by the band of the clicked row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using ZendeTor;
using Methods = NorroTra.Methods;

namespace NorroTra.Modules.Inventory
{
    public partial class ItemGridView : UserControl
    {
        /// <summary>
        /// Created in Initialize and hosted in the toolbar; its text drives the grid filter.
        /// </summary>
        private SearchBox SearchBox1;
        /// <summary>
        /// Exists only from a right-click until one of its tools is clicked; PopupMenu_ToolClick
        /// disposes it and sets it back to null.
        /// </summary>
        private PopupMenu PopupMenu;
        /// <summary>
        /// Stays null unless the UseNDC facility setting was on during Initialize, so the "ndc"
        /// tool can only be clicked when it exists.
        /// </summary>
        private StateButtonTool NdcButton;
        /// <summary>
        /// The four dock areas are built and attached to TbmMain inside InitializeComponent.
        /// </summary>
        private UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Top;

        /// <summary>
        /// Builds the controls only; Initialize must follow before any data is loaded.
        /// </summary>
        public ItemGridView()
        {
            InitializeComponent();
            // While a cell is in edit mode, Return commits the row. DataGrid_AfterPerformAction
            // then returns focus to the edited column and tabs one cell on.
            DataGrid.KeyActionMappings.Add(new GridKeyActionMapping(Keys.Return, UltraGridAction.CommitRow, 0, UltraGridState.InEdit, SpecialKeys.All, 0));
        }

        /// <summary>
        /// Must be called once before LoadData, because LoadData and GetDescription read
        /// ItemTypeID.
        /// </summary>
        public void Initialize(bool showInactive, int itemTypeId, bool readOnly)
        {
            ShowInactive = showInactive;
            ItemTypeID = itemTypeId;
            IsReadOnly = readOnly;

            Ultra.FormatToolbarManager(TbmMain);
            SearchBox1 = new SearchBox { Width = 220 };
            SearchBox1.OnSearchTextChanged += SearchBox1_OnSearchTextChanged;
            SearchBox1.OnClear += SearchBox1_OnClear;
            SearchBox1.ShowSearchButton();
            Ultra.AddToolbarControlContainer(TbmMain, "search", SearchBox1);
            // Read-only views get no add button, so HandleToolClick never receives "add" for them.
            if (!readOnly) Ultra.AddToolbarButton(TbmMain, "add", "New " + GetDescription(), Resources.plus);
            if (MyLoc.CheckFacilitySetting("UseNDC")) NdcButton = Ultra.AddToolbarStateButton(TbmMain, "ndc", "Show NDC", Resources.barcode, Resources.barcode, "Show National Drug Code (NDC) settings");
            // These subscriptions last until Dispose removes them.
            InvData.OnFeeSchedItemUpdated += InvData_OnFeeSchedItemUpdated;
            InvData.OnItemUpdated += InvData_OnItemUpdated;
        }

        /// <summary>
        /// Pushes a new unit price from InvData into any fee-schedule child row whose ID matches
        /// e.ID.
        /// </summary>
        private void InvData_OnFeeSchedItemUpdated(object sender, IdAndDecimalEventArgs e)
        {
            // ChildBands[0] is the FeeSched band, because that band was added to the data source
            // before Tax; every parent row is scanned, with no early exit on a match.
            foreach (var parentRow in DataGrid.Rows)
            {
                foreach (var gridRow in parentRow.ChildBands[0].Rows)
                {
                    if (gridRow.GId() == e.ID)
                    {
                        try
                        {
                            // Set before the write so that the AfterCellUpdate raised by this
                            // value change returns at once and does not save the price back to
                            // InvData.
                            Updating = true;
                            gridRow.SetGridRowValue("UnitPrice", e.Value);
                        }
                        catch
                        {
                            // do nothing
                        }
                        finally
                        {
                            // Cleared here so that an exception cannot leave later user edits in
                            // AfterCellUpdate skipped.
                            Updating = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the fee-schedule handler, but it matches only top-level item rows and
        /// writes the DmpoFee column.
        /// </summary>
        private void InvData_OnItemUpdated(object sender, IdAndDecimalEventArgs e)
        {
            foreach (var gridRow in DataGrid.Rows)
            {
                if (gridRow.GId() == e.ID)
                {
                    try
                    {
                        // Keeps AfterCellUpdate from sending this incoming value back through
                        // UpdateItemField.
                        Updating = true;
                        gridRow.SetGridRowValue("DmpoFee", e.Value);
                    }
                    catch
                    {
                        // do nothing
                    }
                    finally
                    {
                        // Cleared in finally so that a failed write cannot leave user edits
                        // ignored.
                        Updating = false;
                    }
                }
            }
        }

        /// <summary>
        /// Raised from the item context menu so the host can open the charges report for that item
        /// ID.
        /// </summary>
        public event EventHandler<IdEventArgs> OnShowChargesReport;
        public event EventHandler<IntEventArgs> OnReceiveItem;
        /// <summary>
        /// Raised when the view turns ShowInactive on by itself, so the host can bring its own
        /// inactive toggle in line.
        /// </summary>
        public event EventHandler OnShowingInactive;

        /// <summary>
        /// LoadData reads this to choose which items to fetch and whether the Active column is
        /// shown; SaveItem and the "move1" menu action may switch it on.
        /// </summary>
        public bool ShowInactive { get; set; }

        /// <summary>
        /// These three properties are read anew on each access, so they follow the current user's
        /// location.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;

        private ILocationData MyLoc => TheUser.Location;

        private IInventoryData InvData => MyLoc.InventoryData;

        /// <summary>
        /// Item type used to fetch the list and to pick context-menu options; 1, 2 and 3 match the
        /// product, service and fee moves.
        /// </summary>
        private int ItemTypeID { get; set; }

        /// <summary>
        /// Key of the last activated column, used after a Return commit to put the cursor back in
        /// the same column.
        /// </summary>
        private string CurrentColumn { get; set; }

        private bool IsReadOnly { get; set; }

        /// <summary>
        /// True while code, not the user, is changing cell values; AfterCellUpdate does nothing
        /// while it is set.
        /// </summary>
        private bool Updating { get; set; }

        /// <summary>
        /// Read from the facility setting on each access, not cached.
        /// </summary>
        private bool ProductRequest => MyLoc.CheckFacilitySetting("ProductRequest");

        /// <summary>
        /// Example: ItemTypeID 2 gives "Service"; 1 gives "Product"; 3 or any other value gives
        /// "Fee".
        /// </summary>
        private string GetDescription()
        {
            return ItemTypeID == 1 ? "Product" : ItemTypeID == 2 ? "Service" : "Fee";
        }

        /// <summary>
        /// Rebuilds the whole grid from InvData. With the default ItemID of 0 it keeps the current
        /// selection, so callers can refresh without tracking the selected item.
        /// </summary>
        public void LoadData(int ItemID = 0, bool expand = true)
        {
            // Captured before the rows are cleared, because clearing resets the scroll position.
            var scrollPos = DataGrid.GetGridScrollPos();
            if (ItemID == 0 && DataGrid.ActiveRow != null)
            {
                // A child row maps to its parent item. Example: a Tax row under item 42 is active,
                // so ItemID becomes 42 and expand becomes true, and the item reopens expanded
                // after the reload.
                ItemID = DataGrid.ActiveRow.Band.Index == 0 ? DataGrid.ActiveRow.GId() : DataGrid.ActiveRow.ParentRow.GId();
                expand = (DataGrid.ActiveRow.Band.Index == 0 && DataGrid.ActiveRow.Expanded) || DataGrid.ActiveRow.Band.Index > 0;
            }

            GridDataSource.Rows.Clear();

            // Locked items sort first, because true orders after false and this is descending;
            // ties are ordered by Code.
            foreach (var item in InvData.GetItemList(ItemTypeID, ShowInactive).OrderByDescending(x => x.Locked).ThenBy(x => x.Code))
            {
                // The values are positional and must follow the order of the Item band columns in
                // the data source, from ID through NDC_Qty.
                var parentRow = GridDataSource.Rows.Add(item.ID, item.Code, item.Description, item.ItemTypeID, item.ItemType, item.CategoryID, item.Category, item.EncPrint, item.Cost, item.DefUnitPrice, item.DefUnits, item.Active, item.CanEditPrice, item.CanEditDesc, item.Locked, item.PCP, item.DmpoFee, item.DmpoDiscPerc, item.DmpoExcCap, item.NDC, item.NDC_Unit, item.NDC_Qty);

                // Fee-schedule rows with FeeSchedID 0 or below are left out; the rest are sorted
                // by schedule name.
                foreach (var schedItem in InvData.GetFeeSchedItemList().Where(x => x.ItemID == item.ID && x.FeeSchedID > 0).OrderBy(o => o.FeeSched))
                    parentRow.GetChildRows("FeeSched").Add(schedItem.ID, schedItem.FeeSchedID, schedItem.FeeSched, schedItem.ItemID, schedItem.UnitPrice, schedItem.ExpPrice, schedItem.TypeOfServiceID, schedItem.CptCode, schedItem.Modifier1ID, schedItem.Modifier2ID, schedItem.Modifier3ID, schedItem.Modifier4ID, schedItem.Mod1, schedItem.Mod2, schedItem.Mod3, schedItem.Mod4, schedItem.Ins);

                // Taxes are listed with the highest rate first.
                foreach (var tax in InvData.GetItemTaxList().Where(x => x.ItemID == item.ID).OrderByDescending(o => o.Rate))
                    parentRow.GetChildRows("Tax").Add(tax.ItemID, tax.TaxID, tax.Item, tax.Description, tax.Tax, tax.TaxDescription, tax.Rate);
            }

            // The Active column is shown only when inactive items are part of the list.
            DataGrid.DisplayLayout.Bands[0].Columns["Active"].Hidden = !ShowInactive;
            // A position of 0 is already where a fresh grid starts, so only positive values are
            // restored.
            if (scrollPos > 0) DataGrid.SetGridScrollPos(scrollPos);

            // When no row was active and no ID was passed, nothing is selected after the reload.
            if (ItemID > 0)
            {
                foreach (var row in DataGrid.Rows)
                {
                    if (row.GId() == ItemID)
                    {
                        row.Activate();

                        if (expand)
                        {
                            // Returning here and breaking below both end the search at the first
                            // row with a matching ID.
                            row.ExpandAll();
                            return;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Applies the Dmpo facility setting to the item band after load, relabelling the fee
        /// header. Example: a DmpoLabel of "Plan" gives the header "Plan Fee".
        /// </summary>
        public void RefreshGrid()
        {
            if (MyLoc.CheckFacilitySetting("Dmpo"))
            {
                DataGrid.DisplayLayout.Bands[0].SetColHeader("DmpoFee", MyLoc.DmpoLabel + " Fee");
                DataGrid.DisplayLayout.Bands[0].ShowGridCols("DmpoFee", "DmpoDiscPerc", "DmpoExcCap");
            }
            else DataGrid.DisplayLayout.Bands[0].HideGridCol("DmpoFee", "DmpoDiscPerc", "DmpoExcCap");
        }

        /// <summary>
        /// Forwards to InvData unchanged. itemId and applyAll matter only when the change is to be
        /// copied to the item's other fee schedules.
        /// </summary>
        private void UpdateFeeSchedItemField(int id, string field, object value, int itemId, bool applyAll)
        {
            InvData.UpdateFeeSchedItemField(id, field, value, itemId, applyAll);
        }

        /// <summary>
        /// band0, band1 and band2 are the Item, FeeSched and Tax bands, in the order they are
        /// defined in InitializeComponent.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var band0 = layout.Bands[0];
            var band1 = layout.Bands[1];
            var band2 = layout.Bands[2];

            // Turns off active and selected highlighting, so row colour comes only from
            // InitializeRow.
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            layout.AutoFitStyle = AutoFitStyle.None;
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            layout.ViewStyleBand = ViewStyleBand.Vertical;
            layout.Override.AllowColSizing = AllowColSizing.Free;

            // Hides every column first, then shows only the listed ones, so a column newly added
            // to the data source stays hidden until it is named here.
            band0.HideGridCols();
            // Under the Shiitake location flag, EncPrint and PCP are left out of the visible set.
            if (MyLoc.Shiitake) band0.ShowGridCols("Code", "Description", "CategoryID", "Cost", "DefUnitPrice", "DefUnits", "Active", "CanEditPrice", "CanEditDesc");
            else band0.ShowGridCols("Code", "Description", "CategoryID", "EncPrint", "Cost", "DefUnitPrice", "DefUnits", "Active", "CanEditPrice", "CanEditDesc", "PCP");
            if (MyLoc.CheckFacilitySetting("Dmpo")) band0.ShowGridCols("DmpoFee", "DmpoDiscPerc", "DmpoExcCap");
            band0.SetColHeader("Code", "Item");
            // CategoryID is shown through the category list and is editable only when the view is
            // not read-only.
            band0.Columns["CategoryID"].FormatCategoryColumn(InvData.GetCategoryList(), "Category", !IsReadOnly);
            band0.SetColHeader("EncPrint", "Enc.");
            band0.FormatCurrencyColumn("Cost");
            band0.FormatCurrencyColumn("DefUnitPrice", "Price");
            band0.FormatIntColumn("DefUnits", "Units");
            band0.SetColHeader("DefUnits", "Units");
            band0.SetColHeader("CanEditPrice", "Can Edit Price");
            band0.SetColHeader("CanEditDesc", "Can Edit Desc");

            if (IsReadOnly)
            {
                // Read-only turns off editing in every item column, including the checkboxes that
                // CellChange would otherwise save at once.
                foreach (var column in band0.Columns) column.CellActivation = Activation.NoEdit;
            }

            band0.SetColWidth("Code", 125);
            band0.SetColMaxLength("Code", 10);
            band0.SetColWidth("Description", 300);
            band0.SetColMaxLength("Description", 200);
            band0.SetColWidth("Cost", 85);
            band0.SetColWidth("DefUnitPrice", 85);
            band0.SetColWidth("DefUnits", 47);
            band0.SetColWidth("EncPrint", 42);
            band0.SetColWidth("Active", 54);
            band0.SetColWidth("CanEditPrice", 110);
            band0.SetColWidth("CanEditDesc", 110);
            band0.SetColWidth("PCP", 45);
            // The DmpoFee header is set here as well as in RefreshGrid, so it carries the label
            // whether or not RefreshGrid runs.
            band0.FormatCurrencyColumn("DmpoFee", MyLoc.DmpoLabel + " Fee");
            band0.SetColWidth("DmpoFee", 100);
            band0.SetColHeader("DmpoDiscPerc", "Disc %");
            band0.SetColWidth("DmpoDiscPerc", 65);
            band0.SetColHeader("DmpoExcCap", "Exc. Cap");
            band0.SetColWidth("DmpoExcCap", 75);
            band0.SetColWidth("NDC", 150);
            band0.SetColHeader("NDC_Unit", "Unit");
            band0.SetColWidth("NDC_Unit", 80);
            band0.SetColHeader("NDC_Qty", "Quantity");
            band0.SetColWidth("NDC_Qty", 80);
            band0.SetColMaxLength(100, Constants.NdcFields);

            band1.HideGridCols();
            // Under Shiitake only the schedule name and unit price are visible, and the formatting
            // blocks below are skipped.
            if (MyLoc.Shiitake) band1.ShowGridCols("FeeSched", "UnitPrice");
            else band1.ShowGridCols("FeeSched", "UnitPrice", "ExpPrice", "TypeOfServiceID", "CptCode", "Modifier1ID", "Modifier2ID", "Modifier3ID", "Modifier4ID", "Ins");
            band1.SetColHeader("FeeSched", "Fee Sched");
            band1.FormatCurrencyColumn("UnitPrice", "Unit Price");

            if (!MyLoc.Shiitake)
            {
                band1.FormatCurrencyColumn("ExpPrice", "Allowed");
                band1.Columns["TypeOfServiceID"].FormatTypeOfServiceColumn(InvData.GetTypeOfServiceList(), "Type Of Service", !IsReadOnly);
                band1.SetColHeader("CptCode", "CPT Code");
                band1.SetColHeader("Ins", "Bill to Ins.");

                // Example: i = 3 formats column "Modifier3ID" with the header "Mod3".
                for (var i = 1; i <= 4; i++)
                    band1.Columns["Modifier" + i + "ID"].FormatModifierColumn(InvData.GetModifierList(), "Mod" + i, !IsReadOnly);
            }

            band1.Columns["FeeSched"].Width = 125;
            band1.Columns["UnitPrice"].Width = 85;

            if (!MyLoc.Shiitake)
            {
                band1.Columns["ExpPrice"].Width = 85;
                band1.Columns["TypeOfServiceID"].Width = 149;
                band1.Columns["CptCode"].Width = 85;

                for (var i = 1; i <= 4; i++)
                    band1.Columns["Modifier" + i + "ID"].Width = 60;

                band1.Columns["Ins"].Width = 80;
            }

            // The schedule name can never be edited, even in an editable view; schedules are added
            // or removed only through the context menu.
            band1.Columns["FeeSched"].CellActivation = Activation.NoEdit;

            if (IsReadOnly)
            {
                foreach (var column in band1.Columns) column.CellActivation = Activation.NoEdit;
            }

            band2.HideGridCols();
            band2.ShowGridCols("Tax", "TaxDescription", "Rate");
            band2.SetColHeader("TaxDescription", "Description");
            band2.Columns["Rate"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Percent;
            band2.Columns["Tax"].Width = 125;
            band2.Columns["TaxDescription"].Width = 300;
            band2.Columns["Rate"].Width = 85;

            // Tax rows are always read-only; taxes change only through the "add_tax" and tax
            // "remove" menu actions.
            foreach (var column in band2.Columns) column.CellActivation = Activation.NoEdit;
        }

        /// <summary>
        /// Runs for each row as it is bound and again on a FireInitializeRow refresh, so colours
        /// follow the current Active and Locked values.
        /// </summary>
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 0)
            {
                if (e.Row.GLocked())
                {
                    // Locked items are coloured coral, carry the pending-request message as a
                    // tooltip, and have Active, Code and Description locked against edits.
                    e.Row.CellAppearance.BackColor = Color.Coral;
                    e.Row.ToolTipText = MyLoc.GetFacilitySetting("ProductRequestPendingMessage");
                    e.Row.SetCellActivation(Activation.NoEdit, "Active", "Code", "Description");
                }
                else e.Row.SetRowColor(e.Row.GActive() ? Color.White : Color.LightGray);
            }
            else if (e.Row.Band.Index == 1)
            {
                // Each modifier cell's tooltip shows the description for the modifier ID it
                // stores.
                for (var i = 1; i <= 4; i++)
                    e.Row.Cells["Modifier" + i + "ID"].ToolTipText = InvData.GetModifierDescription(e.Row.GInt("Modifier" + i + "ID"));
            }
        }

        /// <summary>
        /// Saves checkbox columns as soon as they are toggled rather than waiting for the cell to
        /// be committed.
        /// </summary>
        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Band.Index == 0)
            {
                // Only these keys are saved here; any other item column is saved in
                // AfterCellUpdate.
                if (!new[] { "Active", "EncPrint", "CanEditPrice", "CanEditDesc", "UsePrevVisitPrice", "PCP", "DmpoDiscPerc", "DmpoExcCap" }.Contains(e.Cell.Column.Key)) return;
                // The value comes from the cell's current text, so a freshly ticked box reads
                // "True" and converts to true.
                InvData.UpdateItemField(e.Cell.Row.GId(), e.Cell.Column.Key, Convert.ToBoolean(e.Cell.Text));
                // Commits the row and refreshes it, so InitializeRow recolours it; for example,
                // unticking Active turns the row light gray.
                e.Cell.Row.Update();
                e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
                if (e.Cell.Column.Key == "PCP") TheUser.PushNotification(MessageType.AdminLite);
            }
            else if (e.Cell.Band.Index == 1)
            {
                // In fee-schedule rows only the Ins checkbox is saved here, with itemId 0 and
                // applyAll false so only this one row changes.
                if (e.Cell.Column.Key != "Ins") return;
                UpdateFeeSchedItemField(e.Cell.Row.GId(), e.Cell.Column.Key, Convert.ToBoolean(e.Cell.Text), 0, false);
            }
        }

        /// <summary>
        /// Runs before a value is committed and can cancel it.
        /// </summary>
        private void DataGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            // For product rows when the ProductRequest setting is on, an Active update on a locked
            // row is cancelled and the pending-request message shown, if the cell's current value
            // reads true.
            if (ItemTypeID == 1 && e.Cell.Column.Key == "Active" && (bool)e.Cell.Value && ProductRequest && e.Cell.Row.GLocked())
            {
                e.Cancel = true;
                Methods.DisplayMsg(MyLoc.GetFacilitySetting("ProductRequestPendingMessage") + "\r\n\r\nIt cannot be activated at this time.", "Product Request Pending");
            }
            else if (e.Cell.Band.Index == 0 && e.Cell.Column.Key == "NDC" && e.NewValue.ToString().Length > 0 && !e.NewValue.ToString().IsMatch(@"^\d{5}-\d{4}-\d{2}$"))
            {
                if (!Methods.GetYesNo("The NDC must be in the format nnnnn-nnnn-nn.\r\nAre you sure you want to continue?", "National Drug Code"))
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Saves committed edits that CellChange did not already handle.
        /// </summary>
        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Updating) return;
            this.ShowWaitCursor();

            try
            {
                if (e.Cell.Band.Index == 0)
                {
                    // These checkbox keys were saved in CellChange, so the handler leaves without
                    // writing them again.
                    if (new[] { "Active", "EncPrint", "CanEditPrice", "CanEditDesc", "UsePrevVisitPrice", "PCP" }.Contains(e.Cell.Column.Key))
                    {
                        this.ShowDefaultCursor();
                        return;
                    }

                    // A cleared cell is replaced with a default for its type and not saved as
                    // null. Example: clearing Cost, a decimal column, sets 0.00M; clearing
                    // DefUnits, an Int32 column, sets 0.
                    if (e.Cell.Value == DBNull.Value)
                    {
                        if (e.Cell.Column.DataType.Name.IsEqual("Decimal")) e.Cell.Value = 0.00M;
                        else if (e.Cell.Column.DataType.Name.IsEqual("Int32")) e.Cell.Value = 0;
                        else if (e.Cell.Column.DataType.Name.IsEqual("String")) e.Cell.Value = "";
                        return;
                    }

                    InvData.UpdateItemField(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value);
                    this.ShowDefaultCursor();
                }
                else if (e.Cell.Band.Index == 1)
                {
                    // Ins was saved in CellChange.
                    if (e.Cell.Column.Key == "Ins") return;

                    if (new[] { "UnitPrice", "ExpPrice", "TypeOfServiceID", "CptCode" }.Contains(e.Cell.Column.Key))
                    {
                        var yesno = false;
                        // The apply-to-all prompt appears only when the schedule is not a Dmpo
                        // schedule and the item is on more than one schedule. With a single
                        // schedule, yesno stays false.
                        if (!InvData.IsDmpoFeeSched(e.Cell.Row.GFeeSchedID()) && InvData.GetItemFeeCount(e.Cell.Row.GItemID()) > 1)
                            yesno = Methods.GetYesNo("Would you like to apply this item change to all fee schedules?", "Apply All");
                        // Set before the CptCode null is replaced with "", so that this assignment
                        // does not re-enter the save path.
                        Updating = true;
                        if (e.Cell.Column.Key.IsEqual("CptCode") && e.Cell.Value.IsDbNull()) e.Cell.Value = "";
                        UpdateFeeSchedItemField(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value, e.Cell.Row.GItemID(), yesno);
                        Updating = false;
                        // When the change was copied to every schedule, a reload shows the new
                        // values in the sibling rows.
                        if (yesno) LoadData(e.Cell.Row.GItemID());
                    }
                    else if (e.Cell.Column.Key.StartsWith("Modifier"))
                    {
                        if (e.Cell.Value.IsDbNull()) e.Cell.Value = 0;
                        // Substring(8, 1) takes the character after "Modifier"; for example,
                        // "Modifier3ID" gives "3", so the modifier in slot 3 is updated.
                        InvData.UpdateFeeSchedItemModifier(e.Cell.Row.GId(), (int)e.Cell.Value, Convert.ToInt32(e.Cell.Column.Key.Substring(8, 1)));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged under the handler's name and not rethrown, so the grid stays
                // usable and the cursor is reset below.
                ex.WriteEx("ItemGridView.DataGrid_AfterCellUpdate");
            }

            this.ShowDefaultCursor();
        }

        private void DataGrid_AfterCellActivate(object sender, EventArgs e)
        {
            // Records the column so that DataGrid_AfterPerformAction can return to it after a
            // Return commit.
            CurrentColumn = DataGrid.ActiveCell.Column.Key;
        }

        private void DataGrid_AfterPerformAction(object sender, AfterUltraGridPerformActionEventArgs e)
        {
            // Acts only on commits, such as the one the Return key mapping set up in the
            // constructor performs.
            if (e.UltraGridAction != UltraGridAction.CommitRow) return;
            DataGrid.ActiveRow.Cells[CurrentColumn].Activate();
            DataGrid.PerformAction(UltraGridAction.NextCellByTab);
        }

        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a row toggles it and all of its descendants open or closed.
            if (e.Row.Expanded) e.Row.CollapseAll();
            else e.Row.ExpandAll();
        }

        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Read-only views never show the context menu.
            if (IsReadOnly) return;
            if (e.Button != MouseButtons.Right) return;
            // Hit-tests the click point; GetContext returns the row under the pointer, and it is
            // null over headers or empty space, in which case no menu appears.
            var element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null) return;
            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (row == null) return;
            ShowPopupMenu(row);
        }

        private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // Filters the grid to values containing the typed text.
            DataGrid.FilterGrid(e.Value, FilterComparisionOperator.Contains);
        }

        private void SearchBox1_OnClear(object sender, EventArgs e)
        {
            // An empty StartsWith filter matches every row.
            DataGrid.FilterGrid("", FilterComparisionOperator.StartsWith);
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                // Opens a modal item editor. The using blocks dispose the form and control once
                // ShowDialog returns, whether the item was saved or cancelled.
                case "add":
                    using (var frm = new ControlForm())
                    using (var ctrl = new ItemView())
                    {
                        frm.InitializeForm(ctrl, "New " + GetDescription());
                        ctrl.Initialize("", InvData.GetCategoryList(), InvData.GetItemTypeList(), InvData.GetTaxList(), ProductRequest);
                        ctrl.SetItemType(ItemTypeID);
                        // The new item takes the category of the selected item, or of the parent
                        // of a selected child row.
                        if (DataGrid.ActiveRow != null) ctrl.CategoryID = DataGrid.ActiveRow.Band.Index == 0 ? DataGrid.ActiveRow.GInt("CategoryID") : DataGrid.ActiveRow.ParentRow.GInt("CategoryID");
                        ctrl.DefUnits = 1;
                        ctrl.OnSave += Item_OnSave;
                        ctrl.OnCancel += Item_OnCancel;
                        // Item_OnSave and Item_OnCancel close this form; SaveItem leaves it open
                        // when validation fails.
                        frm.ShowDialog();
                    }

                    break;
                case "ndc":
                    var band = DataGrid.DisplayLayout.Bands[0];
                    // The state button's Checked value has already been toggled by the click, so
                    // Checked means the NDC columns should now be shown.
                    if (NdcButton.Checked)
                    {
                        NdcButton.SharedProps.Caption = "Hide NDC";
                        band.ShowGridCols("NDC", "NDC_Unit", "NDC_Qty");
                        // The Dmpo columns are always hidden here, but are restored below only
                        // when the Dmpo setting is on.
                        band.HideGridCol("EncPrint", "Cost", "DefUnitPrice", "DefUnits", "Active", "CanEditPrice", "CanEditDesc", "PCP", "DmpoFee", "DmpoDiscPerc", "DmpoExcCap");
                    }
                    else
                    {
                        NdcButton.SharedProps.Caption = "Show NDC";
                        band.HideGridCol("NDC", "NDC_Unit", "NDC_Qty");
                        band.ShowGridCols("EncPrint", "Cost", "DefUnitPrice", "DefUnits", "Active", "CanEditPrice", "CanEditDesc", "PCP");
                        if (MyLoc.CheckFacilitySetting("Dmpo")) band.ShowGridCols("DmpoFee", "DmpoDiscPerc", "DmpoExcCap");
                    }

                    break;
            }
        }

        /// <summary>
        /// Asks for the notification addresses, prefilled with the user's email and limited to 200
        /// characters. It returns "" when the prompt is cancelled or no address is valid, and every
        /// caller treats "" as a reason to stop.
        /// </summary>
        private string GetProductRequestEmail()
        {
            var txt = Methods.GetValueSaved("Product Request Email", "Please verify the email(s) for product request notifications.", TheUser.Email, 200);
            if (!txt.Value) return "";
            // Splits on commas and then on spaces, so "a, b" and "a b" both give two entries;
            // invalid entries are dropped and the rest joined with commas.
            var emails = txt.Data.RemoveCommas();
            var validEmails = new List<string>();

            foreach (var email in emails)
            {
                foreach (var em in email.RemoveSpaces())
                {
                    if (Methods.EmailIsValid(em)) validEmails.Add(em);
                }
            }

            return validEmails.AddCommas();
        }

        /// <summary>
        /// Validates the editor's values, inserts the item, and on success reloads the grid on the
        /// new item and closes the editor.
        /// </summary>
        private void SaveItem(ItemView ctrl)
        {
            // Each failed check shows a message and returns with the form still open, so the user
            // can correct the entry.
            if (ctrl.Code.Length == 0)
            {
                Methods.DisplayMsg("Please specify a Code for the item.", Resources.ProductsandServices);
                return;
            }

            if (ctrl.Description.Length == 0)
            {
                Methods.DisplayMsg("Please specify a Description for the item.", Resources.ProductsandServices);
                return;
            }

            // ctrl.ID goes with the code so the duplicate check can tell which item is being
            // saved.
            if (InvData.ItemExists(ctrl.ID, ctrl.Code))
            {
                Methods.DisplayMsg($"{ctrl.Code} already exists as an item code.", Resources.ProductsandServices);
                return;
            }

            var msg = "";
            // New products under ProductRequest need a notification address; cancelling the prompt
            // aborts the save without a message.
            if (ProductRequest && ctrl.ItemTypeID == 1)
            {
                msg = GetProductRequestEmail();
                if (msg.Length == 0) return;
            }

            var success = InvData.InsertItem(ctrl.GetItem(), ctrl.GetTaxIDs(), msg);
            // Any reason text from the insert is shown, whether or not an ID came back.
            if (success.Reason.Length > 0) Methods.DisplayMsg(success.Reason, "New " + InvData.GetItemType(ctrl.ItemTypeID));

            if (success.ID > 0)
            {
                // A new item saved as inactive would be filtered out of the reload, so inactive
                // items are turned on first and the host is told.
                if (!InvData.GetItem(success.ID).Active && !ShowInactive)
                {
                    ShowInactive = true;
                    OnShowingInactive?.Invoke(this, EventArgs.Empty);
                }

                LoadData(success.ID);
                ctrl.ParentForm.Close();
            }
        }

        /// <summary>
        /// Shows the wait cursor for the whole tool action, including any modal dialog it opens.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void Item_OnSave(object sender, EventArgs e)
        {
            SaveItem((ItemView)sender);
        }

        private void Item_OnCancel(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
        }

        /// <summary>
        /// Routes the click by the band that built the menu, then throws the menu away; the next
        /// right-click builds a new one.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (PopupMenu.SourceKey)
            {
                case "Item":
                    HandleItemToolClick(e.Tool.Key);
                    break;
                case "Fee":
                    HandleFeeToolClick(e.Tool.Key);
                    break;
                case "Tax":
                    HandleTaxToolClick(e.Tool.Key);
                    break;
            }

            // Disposal comes after dispatch because the handlers read the menu's ID and stored
            // values; early returns inside the handlers still reach this code.
            PopupMenu.ToolClick -= PopupMenu_ToolClick;
            PopupMenu.Dispose();
            PopupMenu = null;
        }

        private void HandleItemToolClick(string key)
        {
            switch (key)
            {
                case "fee":
                    // Collects the fee schedules that do not yet contain this item, so the picker
                    // offers only new ones.
                    var fee = new List<FeeSched>();

                    foreach (var x in InvData.GetFeeSchedList())
                    {
                        if (!InvData.GetFeeSchedItemList().Where(y => y.FeeSchedID == x.ID && y.ItemID == PopupMenu.ID).Any()) fee.Add(x);
                    }

                    if (fee.Count == 0)
                    {
                        Methods.DisplayMsg($"{PopupMenu.Description} already belongs to every available fee schedule.", Resources.ProductsandServices);
                        return;
                    }

                    var ids = new List<int>();

                    using (var search = new SearchPresenter("Select Fee Schedule", fee.ObjListToDt("", true), $"Select the fee schedule you would like to add {PopupMenu.Description} to:", null, new List<Cf> { new Cf("Code", "Fee Sched"), new Cf("Description") }, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 500))
                    {
                        search.Start();
                        // Leaving without a selection skips the insert and the reload.
                        if (search.SelectedRows == null || search.SelectedRows.Rows.Count == 0) break;

                        foreach (DataRow row in search.SelectedRows.Rows)
                        {
                            ids.Add(row.RId());
                        }
                    }

                    if (ids.Count > 0)
                    {
                        // Each selected schedule gets its own insert; the grid is reloaded once
                        // afterwards.
                        foreach (var id in ids)
                        {
                            InvData.InsertFeeSchedItem(id, PopupMenu.ID);
                        }

                        LoadData(PopupMenu.ID);
                    }

                    break;

                case "remove":
                    if (Methods.GetYesNo($"Are you certain you want to remove {PopupMenu.Description} from all fee schedules?", "Remove Item From Fee Schedules"))
                    {
                        InvData.DeleteFeeSchedItems(PopupMenu.ID);
                        LoadData(PopupMenu.ID);
                    }

                    break;

                case "report":
                    OnShowChargesReport?.Invoke(this, new IdEventArgs(PopupMenu.ID));
                    break;

                case "add_tax":
                    // Lists the active taxes not already on the item. Rate is shown as text, for
                    // example 7.5 becomes "7.5 %".
                    var dt = new DataTable();
                    dt.Columns.Add("ID", typeof(int));
                    dt.Columns.Add("Code");
                    dt.Columns.Add("Description");
                    dt.Columns.Add("Rate");
                    var it = InvData.GetItemTaxes(PopupMenu.ID);

                    foreach (var x in InvData.GetTaxList().Where(x => x.Active))
                    {
                        if (!it.Where(y => y.TaxID == x.ID).Any()) dt.Rows.Add(x.ID, x.Code, x.Description, x.Rate + " %");
                    }

                    if (dt.Rows.Count == 0)
                    {
                        Methods.DisplayMsg(PopupMenu.Description + " already has every available tax.", Resources.ProductsandServices);
                        return;
                    }

                    using (var search = new SearchPresenter("Add Item Tax", dt, "", null, new List<Cf> { new Cf("Code"), new Cf("Description"), new Cf("Rate") }, true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 600))
                    {
                        search.Start();
                        // A SelectedID of 0 means nothing was picked.
                        if (search.SelectedID == 0) break;
                        InvData.AddItemTax(PopupMenu.ID, search.SelectedID);
                        LoadData(PopupMenu.ID);
                    }

                    break;

                case "move1":
                    // Under ProductRequest, moving an item to products first deactivates and locks
                    // it and records a request. Cancelling the prompt or the email step returns
                    // before any of that happens.
                    if (ProductRequest)
                    {
                        var item = InvData.GetItem(PopupMenu.ID);
                        if (item == null || !Methods.GetYesNo("To change " + item.Code + " to a product, approval is first required.  Do you want to continue?", "Product Request")) return;
                        var msg = GetProductRequestEmail();
                        if (msg.Length == 0) return;
                        InvData.UpdateItemField(PopupMenu.ID, "Active", false);
                        InvData.UpdateItemField(PopupMenu.ID, "Locked", true);
                        
                        // Inactive items are shown so the locked, deactivated item stays visible
                        // after the reload.
                        if (!ShowInactive)
                        {
                            ShowInactive = true;
                            OnShowingInactive?.Invoke(this, EventArgs.Empty);
                        }

                        try
                        {
                            using (var bp = new InventoryBp(TheUser.ConnectionString))
                            {
                                bp.InsertProductRequest(item.Code, item.Description, msg);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed request is logged, but the type change below still goes
                            // ahead.
                            Methods.LogError("ItemGridView.InsertProductRequest", ex, msg);
                        }
                    }

                    InvData.UpdateItemField(PopupMenu.ID, "ItemTypeID", 1);
                    LoadData(PopupMenu.ID);
                    break;

                case "move2":
                    InvData.UpdateItemField(PopupMenu.ID, "ItemTypeID", 2);
                    // With no ID passed, LoadData keeps whatever row is currently active.
                    LoadData();
                    break;

                case "move3":
                    InvData.UpdateItemField(PopupMenu.ID, "ItemTypeID", 3);
                    LoadData();
                    break;

                case "receive":
                    OnReceiveItem?.Invoke(this, new IntEventArgs(PopupMenu.ID));
                    break;

                // This option is offered only while inactive items are hidden, which is why the
                // row is just hidden here and not reloaded.
                case "inactive":
                    if (Methods.GetYesNo($"Are you certain you would like to deactive '{PopupMenu.Description}'?", "Deactivate " + PopupMenu.Description))
                    {
                        InvData.UpdateItemField(PopupMenu.ID, "Active", false);

                        foreach (var row in DataGrid.Rows)
                        {
                            if (row.GId() == PopupMenu.ID)
                            {
                                row.Hidden = true;
                                break;
                            }
                        }
                    }

                    break;

                case "delete":
                    // DeleteItem returns false when the user declines, or when the item has
                    // charges, even if it was deactivated there; in either case the row stays.
                    if (!DeleteItem(PopupMenu.ID)) return;

                    foreach (var row in DataGrid.Rows)
                    {
                        if (row.GId() == PopupMenu.ID)
                        {
                            // Removes the row from the grid without a confirmation prompt; the
                            // record was already deleted through InvData.
                            row.Delete(false);
                            break;
                        }
                    }

                    break;
            }
        }

        private void HandleFeeToolClick(string key)
        {
            switch (key)
            {
                case "remove":
                    if (!Methods.GetYesNo($"Are you certain you want to remove item '{PopupMenu.GetValue("Code")}' from the fee schedule '{PopupMenu.GetValue("FeeSched")}'?", Resources.ProductsandServices)) break;
                    InvData.DeleteFeeSchedItem(PopupMenu.ID);

                    // Searches the FeeSched children of every item; the break ends only the inner
                    // loop, so the outer loop goes on through the remaining items.
                    foreach (var row in DataGrid.Rows)
                    {
                        foreach (var childRow in row.ChildBands[0].Rows)
                        {
                            if (childRow.GId() == PopupMenu.ID)
                            {
                                childRow.Delete(false);
                                break;
                            }
                        }
                    }

                    break;
            }
        }

        private void HandleTaxToolClick(string key)
        {
            switch (key)
            {
                case "remove":
                    // Tax rows have no ID of their own, so the row is identified by its stored
                    // ItemID and TaxID pair.
                    if (!Methods.GetYesNo($"Are you certain you want to remove the tax '{PopupMenu.GetValue("Tax")}' from '{PopupMenu.GetValue("Item")}'?", Resources.ProductsandServices)) return;
                    InvData.RemoveItemTax((int)PopupMenu.GetValue("ItemID"), (int)PopupMenu.GetValue("TaxID"));

                    foreach (var row in DataGrid.Rows)
                    {
                        if (row.GId() == (int)PopupMenu.GetValue("ItemID"))
                        {
                            // Removes only the first tax row under that item whose TaxID matches,
                            // then stops scanning items.
                            foreach (var tax in row.ChildBands["Tax"].Rows)
                            {
                                if (tax.GInt("TaxID") == (int)PopupMenu.GetValue("TaxID"))
                                {
                                    tax.Delete(false);
                                    break;
                                }
                            }

                            break;
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Builds a new menu for the clicked row's band and stores on it what the matching handler
        /// needs: the ID and code for items, the ID and names for fee rows, and the ID values for
        /// tax rows.
        /// </summary>
        private void ShowPopupMenu(UltraGridRow row)
        {
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.ToolClick += PopupMenu_ToolClick;

            if (row.Band.Index == 0)
            {
                PopupMenu.ID = row.GId();
                PopupMenu.SourceKey = "Item";
                PopupMenu.Description = row.GCode();

                // Active, unlocked items get the editing actions; the charges report and delete
                // are always offered.
                if (row.GActive() && !row.GLocked())
                {
                    PopupMenu.AddButton("fee", "Add to Fee Schedule", Resources.plus);

                    // Offered only when the item sits in at least one fee schedule.
                    if (InvData.GetFeeSchedItemList().Where(x=>x.ItemID == PopupMenu.ID).Count() > 0)
                    {
                        PopupMenu.AddButton("remove", "Remove from All Fee Schedules", Resources.plus);
                    }

                    // Each item type is offered moves to the other two types; only products can
                    // have inventory received.
                    if (ItemTypeID == 1)
                    {
                        if (InvData.TaxExists()) PopupMenu.AddButton("add_tax", "Add Tax", Resources.plus);
                        if (!row.GLocked()) PopupMenu.AddButton("move2", "Move to Services", Resources.truck_moving);
                        if (!row.GLocked()) PopupMenu.AddButton("move3", "Move to Fees", Resources.truck_moving);
                        PopupMenu.AddButton("receive", "Receive Inventory", Resources.truck_ramp);

                    }
                    else if (ItemTypeID == 2)
                    {
                        if (InvData.TaxExists()) PopupMenu.AddButton("add_tax", "Add Tax", Resources.plus);
                        if (!row.GLocked()) PopupMenu.AddButton("move1", "Move to Products", Resources.truck_moving);
                        if (!row.GLocked()) PopupMenu.AddButton("move3", "Move to Fees", Resources.truck_moving);
                    }
                    else if (ItemTypeID == 3 && !row.GLocked())
                    {
                        PopupMenu.AddButton("move1", "Move to Products", Resources.truck_moving);
                        PopupMenu.AddButton("move2", "Move to Services", Resources.truck_moving);
                    }

                    if (!ShowInactive) PopupMenu.AddButton("inactive", "Deactivate Item", Resources.times);
                }

                PopupMenu.AddButton("report", "View on Charges Report", Resources.flag_alt_blue);
                PopupMenu.AddButton("delete", "Delete Item", Resources.trash_alt);
            }
            else if (row.Band.Index == 1)
            {
                PopupMenu.SourceKey = "Fee";
                PopupMenu.ID = row.GId();
                PopupMenu.SetValue("FeeSched", row.GString("FeeSched"));
                PopupMenu.SetValue("Code", row.ParentRow.GCode());
                PopupMenu.AddButton("remove", "Remove Item from Fee Schedule", Resources.minus);
            }
            else if (row.Band.Index == 2)
            {
                PopupMenu.SourceKey = "Tax";
                PopupMenu.SetValue("ItemID", row.GItemID());
                PopupMenu.SetValue("TaxID", row.GInt("TaxID"));
                PopupMenu.SetValue("Item", row.GString("Item"));
                PopupMenu.SetValue("Tax", row.GString("Tax"));
                PopupMenu.AddButton("remove", "Remove Tax from Item", Resources.minus);
            }

            // The menu shows at the grid that owns the row.
            PopupMenu.ShowMenu(row.Band.Layout.Grid);
        }

        /// <summary>
        /// Returns true only when the item was actually deleted, so the caller removes the grid row
        /// only then.
        /// </summary>
        private bool DeleteItem(int ID)
        {
            var item = InvData.GetItem(ID);

            // Items already used in charges cannot be deleted. An active one may be deactivated
            // instead, but the result is still false, so its row stays in the grid.
            if (InvData.GetItemChargeCount(ID) > 0)
            {
                var txt = "Charges were previously billed using item '" + item.Code + "'.  It cannot be deleted.";

                if (item.Active)
                {
                    txt += "  Would you like to deactivate it?";
                    if (!Methods.GetYesNo(txt, Resources.ProductsandServices)) return false;
                    InvData.UpdateItemField(ID, "Active", false);
                }
                else Methods.DisplayMsg(txt, Resources.ProductsandServices);

                return false;
            }

            if (!Methods.GetYesNo($"Are you certain you want to delete the item '{item.Code}'?", Resources.ProductsandServices)) return false;
            InvData.DeleteItem(ID);
            return true;
        }

        /// <summary>
        /// Detaches from the InvData events subscribed in Initialize, so the location-level data
        /// object stops calling this control once it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                InvData.OnFeeSchedItemUpdated -= InvData_OnFeeSchedItemUpdated;
                InvData.OnItemUpdated -= InvData_OnItemUpdated;
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
