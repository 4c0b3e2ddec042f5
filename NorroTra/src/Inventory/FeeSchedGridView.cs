/*
 * Shows fee schedules as parent rows and the items on each schedule as child rows in an
 * Infragistics grid, filled from the current location's inventory data and written back to it as
 * cells are edited. Initialize should run before LoadData: it sets the ShowInactive and IsReadOnly
 * flags that loading, layout and the context menu read, creates the search box, and subscribes to
 * item price updates. Cell edits go through CellChange and AfterCellUpdate to the data layer.
 * Right-click menus send schedule and item actions through PopupMenu_ToolClick, and several of
 * those actions end with LoadData rebuilding the grid and reselecting a row. The shared Updating
 * flag stops writes this control makes into its own cells from being saved a second time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;

using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;
using UltraWinToolbars = Infragistics.Win.UltraWinToolbars;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Inventory
{
    /// <summary>
    /// Grid of fee schedules (band 0), each with its schedule items as child rows (band 1); edits
    /// in the grid are written straight through to the inventory data layer.
    /// </summary>
    public class FeeSchedGridView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Only builds the child controls and grid bands. The toolbar search box, the data
        /// subscription and the rows themselves come from Initialize and LoadData.
        /// </summary>
        public FeeSchedGridView()
        {
            InitializeComponent();
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Raised from an item row's menu with the item's ItemID, not the fee schedule item's own
        /// ID, so a host can show that item on a charges report.
        /// </summary>
        public event EventHandler<IdEventArgs> OnShowChargesReport;

        #endregion

        #region Interface Implementations

        /// <summary>
        /// Stores the flags the rest of the control reads. ShowInactive filters child rows in
        /// LoadData, and IsReadOnly locks columns in InitializeLayout and blocks the context menu
        /// in MouseUp. SearchBox1 is created here, so LoadData's search fallback depends on
        /// Initialize having run.
        /// </summary>
        public void Initialize(bool showInactive, bool readOnly)
        {
            ShowInactive = showInactive;
            IsReadOnly = readOnly;
            Ultra.FormatToolbarManager(TbmMain, 5);
            SearchBox1 = new SearchBox { Width = 220 };
            SearchBox1.OnSearch += SearchBox1_OnSearch;
            SearchBox1.OnClear += SearchBox1_OnClear;
            SearchBox1.ShowSearchButton();
            // The search box sits on the toolbar under the key "search". HandleToolClick reacts
            // only to "add", so this container triggers nothing there.
            Ultra.AddToolbarControlContainer(TbmMain, "search", SearchBox1);
            // Without this button in read-only mode, the "add" branch of HandleToolClick cannot be
            // reached.
            if (!readOnly) Ultra.AddToolbarButton(TbmMain, "add", "New Fee Schedule", Properties.Resources.plus);
            // Removed again in Dispose. Prices changed elsewhere reach the grid through
            // InvData_OnFeeSchedItemUpdated.
            InvData.OnFeeSchedItemUpdated += InvData_OnFeeSchedItemUpdated;
            // Return ends cell editing in any state; AfterPerformAction then moves editing on to
            // the next row.
            DataGrid.KeyActionMappings.Add(new GridKeyActionMapping(Keys.Return, UltraGridAction.ExitEditMode, 0, UltraGridState.InEdit, SpecialKeys.All, 0));
        }

        #endregion

        #region Private Properties

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        /// <summary>
        /// Each access goes through Constants.TheUser, so the data layer used is always the one for
        /// the current user's location at the moment of the call.
        /// </summary>
        private IInventoryData InvData { get { return MyLoc.InventoryData; } }
        /// <summary>
        /// Key of the last activated cell. AfterCellActivate sets it, and AfterPerformAction uses
        /// it to resume editing in the same column.
        /// </summary>
        private string CurrentColumn { get; set; }
        private bool IsReadOnly { get; set; }
        /// <summary>
        /// Re-entrancy guard shared by CellChange, AfterCellUpdate and
        /// InvData_OnFeeSchedItemUpdated. While it is true, cell updates and data events raised by
        /// this control's own writes are ignored.
        /// </summary>
        private bool Updating { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Rebuilds both bands from the data layer, then puts the selection back. With no IDs
        /// given, it reuses the active row: for a schedule row, its ID and expanded state; for an
        /// item row, its parent schedule and ItemID. A nonzero argument always takes priority.
        /// </summary>
        public void LoadData(int FeeSchedID = 0, int ItemID = 0)
        {
            // A nonzero FeeSchedID skips the active-row block below. expand then stays false, so a
            // schedule reloaded by ID alone is activated collapsed.
            bool expand = false;
            // Captured before the rows are cleared. The final check restores it only when it is
            // above -1.
            int scrollPos = Ultra.GetGridScrollPos(DataGrid);
            if (FeeSchedID == 0 && DataGrid.ActiveRow != null)
            {
                if (DataGrid.ActiveRow.Band.Index == 0)
                {
                    FeeSchedID = DataGrid.ActiveRow.GId();
                    expand = DataGrid.ActiveRow.Expanded;
                }
                else
                {
                    // An item row's schedule is its parent, and that schedule must be expanded for
                    // the item to be visible again.
                    FeeSchedID = DataGrid.ActiveRow.ParentRow.GId();
                    expand = true;
                }
            }

            // An active item row supplies ItemID even when FeeSchedID was passed in, and it then
            // overrides FeeSchedID with its own parent.
            if (ItemID == 0 && DataGrid.ActiveRow != null && DataGrid.ActiveRow.Band.Index == 1)
            {
                FeeSchedID = DataGrid.ActiveRow.ParentRow.GId();
                ItemID = DataGrid.ActiveRow.GItemID();
            }

            // The old rows are cleared before reloading, so rows are never duplicated, but any
            // hidden state from a search is lost. That is why the search is rerun below.
            GridDataSource.Rows.Clear();
            foreach (var feeSched in InvData.GetFeeSchedList().OrderBy(x => x.Code))
            {
                // Values are positional and must follow the band 0 column order declared in
                // InitializeComponent: ID, Code, Description, Locked, Products, Services, FinCats,
                // PatientFinCats, DMPO, StdCarePlan.
                var row = GridDataSource.Rows.Add(
                    feeSched.ID,
                    feeSched.Code,
                    feeSched.Description,
                    feeSched.Locked,
                    feeSched.Products,
                    feeSched.Services,
                    feeSched.FinCats,
                    feeSched.PatientFinCats,
                    feeSched.DMPO,
                    feeSched.StdCarePlan
                    );
                // Inactive items are loaded only when ShowInactive is set. Both bands are sorted
                // by Code.
                foreach (var feeSchedItem in InvData.GetFeeSchedItemList().Where(x => x.FeeSchedID == feeSched.ID
                                                                                      && (ShowInactive || (!ShowInactive && x.ItemActive))).OrderBy(o => o.Code))
                    row.GetChildRows("FeeSchedItem").Add(
                        feeSchedItem.ID,
                        feeSchedItem.ItemID,
                        feeSchedItem.Code,
                        feeSchedItem.Description,
                        feeSchedItem.ItemTypeID,
                        feeSchedItem.CategoryID,
                        feeSchedItem.UnitPrice,
                        feeSchedItem.ExpPrice,
                        feeSchedItem.TypeOfServiceID,
                        feeSchedItem.CptCode,
                        feeSchedItem.Modifier1ID,
                        feeSchedItem.Modifier2ID,
                        feeSchedItem.Modifier3ID,
                        feeSchedItem.Modifier4ID,
                        feeSchedItem.Ins,
                        feeSchedItem.ItemActive
                    );
            }

            // When an item is found, the method returns before the scroll position is restored, so
            // activation decides what is visible. The same applies to the schedule-only branch.
            if (FeeSchedID > 0 && ItemID > 0)
            {
                // Schedules are matched by their ID, and their children are then matched by
                // ItemID, not by the fee schedule item ID. Callers must therefore pass an item's
                // ItemID here.
                foreach (var row in DataGrid.Rows)
                    if (row.GId() == FeeSchedID)
                    {
                        // The schedule is expanded before its children are searched. If no child
                        // has that ItemID, it stays expanded, the loop goes on, and control falls
                        // through to the scroll restore.
                        row.ExpandAll();
                        foreach (var childRow in row.ChildBands[0].Rows)
                            if (childRow.GItemID() == ItemID)
                            {
                                childRow.Activate();
                                return;
                            }
                    }
            }
            else if (FeeSchedID > 0)
            {
                // When no schedule row has FeeSchedID, for example because it no longer exists,
                // nothing is activated and only the scroll position is restored.
                foreach (var row in DataGrid.Rows)
                    if (row.GId() == FeeSchedID)
                    {
                        if (expand) row.ExpandAll();
                        row.Activate();
                        return;
                    }
            }
            else if (SearchBox1.DisplayText.Length > 0)
                RunSearch(SearchBox1.DisplayText);

            // Reached only when no row was activated above.
            if (scrollPos > -1)
                Ultra.SetGridScrollPos(DataGrid, scrollPos);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shows the code and description dialog until it is cancelled, which returns 0, or until
        /// the Code is non-empty, the Description is non-empty and the Code is not already used.
        /// Returns the new schedule ID.
        /// </summary>
        private int AddFeeSched()
        {
            // Both the form and the view are disposed when the method leaves, including the early
            // return of 0 on cancel.
            using (var frm = new ControlForm())
            using (var view = new CodeAndDescriptionView(false, true))
            {
                frm.InitializeForm(view, "New Fee Schedule");
                view.Initialize("", "", true);
                // The same view is shown again after each message, rather than a new one.
                while (true)
                {
                    frm.ShowDialog();
                    if (!view.Saved) return 0;
                    if (view.Code.Length == 0)
                    {
                        Methods.DisplayMsg("Please specify a Code for the new fee schedule.", Constants.ProductsandServices);
                        continue;
                    }

                    if (view.Description.Length == 0)
                    {
                        Methods.DisplayMsg("Please specify a Description for the new fee schedule.", Constants.ProductsandServices);
                        continue;
                    }

                    // The duplicate check asks the data layer, not the grid, so schedules hidden
                    // by a search still count.
                    if (InvData.FeeSchedExists(view.Code))
                    {
                        Methods.DisplayMsg($"{view.Code} already exists as a fee schedule code.", Constants.ProductsandServices);
                        continue;
                    }

                    break;
                }

                // HandleToolClick reloads and selects the schedule only when this ID is above
                // zero.
                return InvData.InsertFeeSched(view.Code, view.Description);
            }
        }

        /// <summary>
        /// Toolbar clicks arrive here inside a wait cursor. Only the "add" key does anything.
        /// </summary>
        private void HandleToolClick(string key)
        {
            if (key == "add")
            {
                var id = AddFeeSched();
                if (id > 0)
                    LoadData(id);
            }
        }

        /// <summary>
        /// Wraps the data-layer write so a failure shows a message instead of throwing out of a
        /// grid event. Nothing here reverts the cell, so the grid keeps the edited value either
        /// way.
        /// </summary>
        private void UpdateFeeSchedItemField(int id, string field, object value, int itemId, bool applyAll)
        {
            try
            {
                InvData.UpdateFeeSchedItemField(id, field, value, itemId, applyAll);
            }
            catch (Exception e)
            {
                Methods.DisplayEx("FeeSchedGridView.UpdateFeeSchedItemField", e.Message);
            }
        }

        /// <summary>
        /// Hides every item whose visible columns do not contain searchText (case-sensitive), and
        /// hides a schedule when none of its items match. Schedule columns themselves are never
        /// searched, so a schedule with no matching items is hidden even if its own code matches.
        /// </summary>
        private void RunSearch(string searchText)
        {
            // Example: schedule S holds items "ABC1" and "XYZ". Searching "AB" leaves ABC1 shown
            // and XYZ hidden, and S stays visible and expanded. Searching "Q" hides both items and
            // S.
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                var rowHidden = true;
                foreach (UltraGridRow subRow in row.ChildBands[0].Rows)
                {
                    var subRowHidden = true;
                    // The columns come from band 1's layout, so which columns are searched follows
                    // the Shiitake column choice made in InitializeLayout.
                    foreach (UltraGridColumn col in DataGrid.DisplayLayout.Bands[1].Columns)
                    {
                        // The cell's displayed Text is compared, not its Value.
                        if (!col.Hidden && subRow.Cells[col.Key].Text.Contains(searchText))
                        {
                            subRowHidden = false;
                            break;
                        }
                    }

                    subRow.Hidden = subRowHidden;
                    if (!subRowHidden) rowHidden = false;
                }

                // A schedule with no items at all stays hidden, because rowHidden starts true and
                // no child clears it.
                row.Hidden = rowHidden;
                if (!rowHidden) row.ExpandAll();
            }
        }


        /// <summary>
        /// Handles keys from a schedule row's menu. PopupMenu.ID and PopupMenu.Code were set from
        /// that row in ShowPopupMenu before the click.
        /// </summary>
        private void HandleFeeToolClick(string key)
        {
            if (key == "service" || key == "product")
            {
                var items = new List<Item>();
                // The query asks for type 1 for products and 2 for services. It then keeps only
                // active items of that type that are not already on this schedule.
                foreach (var curItem in InvData.GetItemList(key == "product" ? 1 : 2, false))
                    if (curItem.Active
                        && curItem.ItemType.ToLower() == key
                        && !InvData.GetFeeSchedItemList().Where(x => x.ItemID == curItem.ID
                                                                     && x.FeeSchedID == PopupMenu.ID).Any())
                        items.Add(curItem);
                // Empty when every active item of that type is already on this schedule, or when
                // there are none at all.
                if (items.Count == 0)
                {
                    Methods.DisplayMsg($"No {key}s could be found to add to the fee schedule.", Constants.ProductsandServices);
                    return;
                }

                var ids = new List<int>();
                // The second OrderBy replaces the first as the primary key, so the list is sorted
                // by Category and then by Code within each category.
                using (var presenter = new SearchPresenter("Select " + Formatting.TitleCase(key), Methods.ObjListToDt(items.OrderBy(o => o.Code).OrderBy(x => x.Category).ToList()), $"Select the {key} you would like to add to {PopupMenu.Code}:", null, new List<Cf>
                       {
                           new Cf("Category"),
                           new Cf("Code"),
                           new Cf("Description")
                       }, true, false, true, true, false, false, 0, "", null, true, false, false, false, true, 600, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                {
                    // Start shows the picker. A null SelectedRows is treated as cancel, and
                    // nothing is inserted.
                    presenter.Start();
                    if (presenter.SelectedRows == null) return;
                    foreach (DataRow row in presenter.SelectedRows.Rows)
                        ids.Add(row.RId());
                }

                if (ids.Count <= 0) return;
                {
                    var id = 0;
                    // Only the last inserted item is remembered, and that item is the one selected
                    // after the reload.
                    foreach (var itemId in ids)
                    {
                        // Each selected item is inserted with its own call, in the order the
                        // picker returned them.
                        InvData.InsertFeeSchedItem(PopupMenu.ID, itemId);
                        id = itemId;
                    }

                    if (id <= 0) return;
                    // LoadData receives the ItemID, which is what its child lookup compares
                    // against, so the last inserted item ends up active.
                    LoadData(PopupMenu.ID, id);
                }

                return;
            }

            if (key == "copy")
            {
                // Only empty schedules (Items == 0) can be copy targets. The extra row with ID -1
                // stands for "create new"; choosing it opens the new fee schedule dialog.
                var feeSchedList = InvData.GetFeeSchedList().Where(x => x.Items == 0).ToList();
                int feeSchedID;
                if (feeSchedList.Count > 0)
                {
                    // ID is typed as int so the -1 row and SelectedID compare as numbers.
                    var dt = new DataTable();
                    dt.Columns.Add("ID", typeof(int));
                    dt.Columns.Add("Code");
                    dt.Columns.Add("Description");

                    // Candidates are ordered by Description here, while the grid orders schedules
                    // by Code.
                    foreach (var feeSched in feeSchedList.OrderBy(x => x.Description))
                        dt.Rows.Add(feeSched.ID, feeSched.Code, feeSched.Description);
                    dt.Rows.Add(-1, "", "New Fee Schedule");
                    using (var presenter = new SearchPresenter("Copy Fee Schedule", dt, "Select an existing empty fee schedule or choose New Fee Schedule", new List<string>
                           {
                               "ID"
                           }, null, true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 400, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                    {
                        presenter.Start();
                        // A SelectedID of 0 means the picker was closed without a choice.
                        if (presenter.SelectedID == 0) return;
                        feeSchedID = presenter.SelectedID;
                    }
                }
                else
                {
                    // With no empty schedule available, a new one is created directly; cancelling
                    // leaves feeSchedID at 0.
                    feeSchedID = AddFeeSched();
                }

                // Only the -1 row reaches AddFeeSched here; an existing empty schedule's ID goes
                // straight to the copy. Example: choosing New Fee Schedule gives -1, AddFeeSched
                // returns 7, and this schedule is copied into 7. Cancelling that dialog gives 0,
                // and the next line stops.
                if (feeSchedID < 0) feeSchedID = AddFeeSched();
                if (feeSchedID == 0) return;
                // The source is the right-clicked schedule, and the target is the chosen or newly
                // created one.
                InvData.CopyFeeSched(PopupMenu.ID, feeSchedID);
                // An explicit ID is passed, so the target is activated collapsed.
                LoadData(feeSchedID);
                return;
            }

            if (key == "delete")
            {
                // Stays 0 for a schedule that no financial class uses, and 0 is then passed to
                // DeleteFeeSched.
                var updateId = 0;
                // A schedule used by financial classes needs a replacement schedule before it can
                // be deleted. With exactly two schedules the other one is picked automatically.
                // Otherwise the user chooses, and cancelling (ID 0) stops the delete.
                if (InvData.GetFeeSchedList().Where(x => x.ID == PopupMenu.ID && (x.FinCats > 0 || x.PatientFinCats > 0)).Any())
                {
                    // The count includes the schedule being deleted, so 2 means exactly one other
                    // schedule exists.
                    if (InvData.GetFeeSchedList().Count == 2)
                        updateId = InvData.GetFeeSchedList().Where(x => x.ID != PopupMenu.ID).First().ID;
                    if (updateId == 0)
                        using (var presenter = new SearchPresenter("Select Fee Schedule",
                                   Methods.ObjListToDt(InvData.GetFeeSchedList().Where(x => x.ID != PopupMenu.ID).ToList()),
                                   "Select the fee schedule to update existing financial classes:", null, new List<Cf> { new Cf("Code"), new Cf("Description"), new Cf("Products", "", ColType.Int), new Cf("Services", "", ColType.Int), new Cf("FinCats", "Fin. Classes", ColType.Int), new Cf("PatientFinCats", "Patient Fin. Classes", ColType.Int) },
                                   true, false, true, false, false, false, 0, "", null, false, false, false, false, true, 0, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", ""))
                        {
                            presenter.Start();
                            updateId = presenter.SelectedID;
                        }

                    if (updateId == 0) return;
                }

                // updateId is the schedule the existing financial classes are moved to, or 0 when
                // none use this one.
                InvData.DeleteFeeSched(PopupMenu.ID, updateId);
                // No ID is passed, so LoadData falls back to whatever row is active. If that is
                // the deleted schedule, nothing matches and only the scroll position is restored.
                LoadData();
                return;
            }

            if (key == "dmpo")
            {
                // The reload lets InitializeRow redraw the DMPO tooltip and image on every
                // schedule, not just this one.
                InvData.UpdateDmpoFeeSched(PopupMenu.ID);
                LoadData(PopupMenu.ID);
                return;
            }

            if (key == "stdcareplan")
            {
                // As with DMPO, the reload refreshes the cash care plan marker on every schedule
                // row.
                InvData.UpdateStdCarePlanFeeSched(PopupMenu.ID);
                LoadData(PopupMenu.ID);
            }
        }

        /// <summary>
        /// Handles keys from an item row's menu. PopupMenu.ID is the fee schedule item's own ID,
        /// while ItemID, both codes and the parent schedule are stored as named values.
        /// </summary>
        private void HandleItemToolClick(string key)
        {
            if (key == "remove")
            {
                if (!Methods.GetYesNo($"Are you certain you want to remove item '{PopupMenu.GetValue("Code")}' from the fee schedule '{PopupMenu.GetValue("FeeSched")}'?", Properties.Resources.ProductsandServices))
                    return;
                // Removes just this row in place rather than reloading, so expansion and scroll
                // position are kept.
                InvData.DeleteFeeSchedItem(PopupMenu.ID);
                // Matched by the fee schedule item ID, so only this one row is removed and the
                // same item stays on other schedules.
                foreach (var row in DataGrid.Rows)
                    foreach (var itemRow in row.ChildBands[0].Rows)
                        if (itemRow.GId() == PopupMenu.ID)
                        {
                            // Passing false skips the grid's own delete prompt, because the yes/no
                            // question was already asked above.
                            itemRow.Delete(false);
                            return;
                        }

                return;
            }

            if (key == "report")
            {
                // The cast expects ItemID to have been stored as an int in ShowPopupMenu.
                OnShowChargesReport?.Invoke(this, new IdEventArgs((int)PopupMenu.GetValue("ItemID")));
                return;
            }

            if (key == "delete")
            {
                // Deletes the item itself, not just its link to this schedule, so every schedule
                // row carrying that ItemID is removed. Nothing is removed when the data layer
                // reports failure.
                if (!InvData.DeleteItem((int)PopupMenu.GetValue("ItemID")))
                    return;
                // Every item row whose ItemID matches is deleted, across all schedules, and the
                // loop keeps going after each match.
                foreach (var row in DataGrid.Rows)
                    foreach (var itemRow in row.ChildBands[0].Rows)
                        if (itemRow.GItemID() == (int)PopupMenu.GetValue("ItemID"))
                            itemRow.Delete(false);

                return;
            }
        }

        /// <summary>
        /// A fresh menu is built on every right-click. SourceKey tells PopupMenu_ToolClick whether
        /// the keys belong to a schedule or to an item.
        /// </summary>
        private void ShowPopupMenu(UltraGridRow row)
        {
            // The previous menu was disposed and set to null in PopupMenu_ToolClick, so a new
            // instance is created here.
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.ToolClick += PopupMenu_ToolClick;
            // Band 0 rows get schedule actions, keyed by the schedule's own ID, Code and
            // Description.
            if (row.Band.Index == 0)
            {
                PopupMenu.ID = row.GId();
                PopupMenu.SourceKey = "Fee";
                PopupMenu.Description = row.GDescription();
                PopupMenu.Code = row.GCode();
                PopupMenu.AddButton("service", "Add Service to Fee Schedule", Properties.Resources.plus);
                PopupMenu.AddButton("product", "Add Product to Fee Schedule", Properties.Resources.plus);
                PopupMenu.AddButton("copy", "Copy Fee Schedule", Properties.Resources.copy);
                // Schedule ID 1 and below are never offered for deletion.
                if (row.GId() > 1)
                    PopupMenu.AddButton("delete", "Delete Fee Schedule", Properties.Resources.trash_alt);
                // The DMPO and cash care plan buttons appear only for a schedule not already
                // marked. Each default can be set from this menu but not cleared.
                if (!row.GDmpo())
                    PopupMenu.AddButton("dmpo", $"Set as {Constants.TheUser.Location.DmpoLabel} (DMPO) Fee Schedule", Properties.Resources.circle_dollar_to_slot);
                if (!row.GStdCarePlan())
                    PopupMenu.AddButton("stdcareplan", "Set as Cash Care Plan Fee Schedule", Properties.Resources.circle_dollar);
            }
            else
            {
                // remove works on this fee schedule item ID, while report and delete use the
                // ItemID stored next.
                PopupMenu.ID = row.GId();
                PopupMenu.SourceKey = "Item";
                PopupMenu.SetValue("ItemID", row.GItemID());
                PopupMenu.SetValue("FeeSchedID", row.ParentRow.GId());
                PopupMenu.SetValue("FeeSched", row.ParentRow.GCode());
                PopupMenu.SetValue("Code", row.GCode());
                PopupMenu.AddButton("remove", "Remove Item from Fee Schedule", Properties.Resources.minus);
                PopupMenu.AddButton("report", "View on Charges Report", Properties.Resources.flag_alt_blue);
                PopupMenu.AddButton("delete", "Delete Item", Properties.Resources.trash_alt);
            }

            // The menu is shown over the grid that owns the row.
            PopupMenu.ShowMenu(row.Band.Layout.Grid);
        }


        #endregion

        #region Event Handling

        #region DataGrid Events

        /// <summary>
        /// Bands are addressed by index, so band 0 must stay the schedule band and band 1 the item
        /// band for this layout and every handler to work.
        /// </summary>
        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var feeSchedBand = layout.Bands[0];
            var itemBand = layout.Bands[1];
            // With active and selected appearances off, a row activated by LoadData is not drawn
            // highlighted.
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.ColumnAutoSizeMode = ColumnAutoSizeMode.AllRowsInBand;
            layout.Override.ColumnSizingArea = ColumnSizingArea.EntireColumn;
            layout.AutoFitStyle = AutoFitStyle.None;
            layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
            // Replaces the OutlookGroupBy view style set in InitializeComponent.
            layout.ViewStyleBand = ViewStyleBand.Vertical;
            layout.Override.AllowColSizing = AllowColSizing.Free;
            // All band 0 columns are hidden first and then only the listed ones shown. ID, Locked,
            // FinCats, DMPO and StdCarePlan stay hidden but can still be read in code.
            Ultra.HideGridCols(feeSchedBand);
            Ultra.ShowGridCols(feeSchedBand, new[] { "Code", "Description", "Products", "Services", "PatientFinCats" });
            Ultra.SetColHeader(feeSchedBand.Columns["Code"], "Fee Sched");
            Ultra.FormatIntColumn(feeSchedBand.Columns["Products"], "Products");
            // The count columns are display-only. Code and Description are the only schedule cells
            // that can be edited, and AfterCellUpdate saves just those two.
            feeSchedBand.Columns["Products"].CellActivation = Activation.NoEdit;
            Ultra.FormatIntColumn(feeSchedBand.Columns["Services"], "Services");
            feeSchedBand.Columns["Services"].CellActivation = Activation.NoEdit;
            Ultra.FormatIntColumn(feeSchedBand.Columns["PatientFinCats"], "Fin. Classes");
            feeSchedBand.Columns["PatientFinCats"].CellActivation = Activation.NoEdit;
            if (IsReadOnly)
            {
                feeSchedBand.Columns["Code"].CellActivation = Activation.NoEdit;
                feeSchedBand.Columns["Description"].CellActivation = Activation.NoEdit;
            }

            feeSchedBand.Columns["Code"].Width = 125;
            feeSchedBand.Columns["Description"].Width = 300;
            feeSchedBand.Columns["Products"].Width = 100;
            feeSchedBand.Columns["Services"].Width = 100;
            feeSchedBand.Columns["PatientFinCats"].Width = 100;

            Ultra.HideGridCols(itemBand);
            // Shiitake locations show only the basic item columns, so the allowed price, billing
            // codes, modifiers and insurance columns are never formatted or sized.
            if (MyLoc.Shiitake)
                Ultra.ShowGridCols(itemBand, new[] { "Code", "Description", "ItemTypeID", "CategoryID", "UnitPrice" });
            else
                Ultra.ShowGridCols(itemBand, new[] { "Code", "Description", "ItemTypeID", "CategoryID", "UnitPrice", "ExpPrice", "TypeOfServiceID", "CptCode", "Modifier1ID", "Modifier2ID", "Modifier3ID", "Modifier4ID", "Ins" });
            Ultra.SetColHeader(itemBand.Columns["Code"], "Item");
            // The item's identity columns are always locked, so in band 1 only the price and
            // billing columns can be edited.
            itemBand.Columns["Code"].CellActivation = Activation.NoEdit;
            itemBand.Columns["Description"].CellActivation = Activation.NoEdit;
            itemBand.Columns["ItemTypeID"].CellActivation = Activation.NoEdit;
            itemBand.Columns["CategoryID"].CellActivation = Activation.NoEdit;
            // The lookup lists are fetched from the data layer each time the layout is built.
            Ultra.FormatItemTypeColumn(itemBand.Columns["ItemTypeID"], InvData.GetItemTypeList(), "Item Type");
            Ultra.FormatCategoryColumn(itemBand.Columns["CategoryID"], InvData.GetCategoryList(), "Category");
            Ultra.FormatCurrencyColumn(itemBand.Columns["UnitPrice"], "Unit Price", ColumnStyle.CurrencyNonNegative, true);
            if (!MyLoc.Shiitake)
            {
                Ultra.FormatCurrencyColumn(itemBand.Columns["ExpPrice"], "Allowed", ColumnStyle.CurrencyNonNegative, true);
                Ultra.FormatTypeOfServiceColumn(itemBand.Columns["TypeOfServiceID"], InvData.GetTypeOfServiceList(), "Type Of Service", true);
                Ultra.SetColHeader(itemBand.Columns["CptCode"], "CPT Code");
                for (var i = 1; i <= 4; i++)
                    Ultra.FormatModifierColumn(itemBand.Columns[$"Modifier{i}ID"], InvData.GetModifierList(), $"Mod{i}", !IsReadOnly);
                Ultra.SetColHeader(itemBand.Columns["Ins"], "Bill to Ins.");
            }

            if (IsReadOnly)
            {
                // All of these keys exist in the band even when they are hidden, so locking them
                // is harmless under Shiitake.
                foreach (var col in new[] { "UnitPrice", "ExpPrice", "TypeOfServiceID", "CptCode", "Modifier1ID", "Modifier2ID", "Modifier3ID", "Modifier4ID", "Ins" })
                    itemBand.Columns[col].CellActivation = Activation.NoEdit;
            }

            itemBand.Columns["Code"].Width = 125;
            itemBand.Columns["Description"].Width = 300;
            itemBand.Columns["ItemTypeID"].Width = 125;
            itemBand.Columns["CategoryID"].Width = 125;
            itemBand.Columns["UnitPrice"].Width = 85;
            if (!MyLoc.Shiitake)
            {
                itemBand.Columns["ExpPrice"].Width = 85;
                itemBand.Columns["TypeOfServiceID"].Width = 149;
                itemBand.Columns["CptCode"].Width = 85;

                for (var i = 1; i <= 4; i++)
                    itemBand.Columns[$"Modifier{i}ID"].Width = 60;
                itemBand.Columns["Ins"].Width = 80;
            }
        }

        /// <summary>
        /// Runs for each row as the grid creates it, so the markers follow the row's loaded DMPO,
        /// StdCarePlan and ItemActive values.
        /// </summary>
        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Inactive items can only appear here when ShowInactive is set. They are greyed out to
            // set them apart.
            if (e.Row.Band.Index == 1 && !e.Row.GBool("ItemActive"))
                e.Row.CellAppearance.BackColor = Color.LightGray;
            if (e.Row.Band.Index == 0 && e.Row.GDmpo())
            {
                e.Row.ToolTipText = $"Current {Constants.TheUser.Location.DmpoLabel} Fee Schedule";
                e.Row.SetCellImage("Description", Properties.Resources.circle_dollar_to_slot);
            }

            // If a schedule is both the DMPO and the cash plan default, this tooltip and image
            // replace the DMPO ones.
            if (e.Row.Band.Index == 0 && e.Row.GStdCarePlan())
            {
                e.Row.ToolTipText = $"Current Cash Care Plan Fee Schedule";
                e.Row.SetCellImage("Description", Properties.Resources.circle_dollar);
            }
        }

        /// <summary>
        /// Searches only the rows already loaded; it does not reload from the data layer.
        /// </summary>
        private void SearchBox1_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            RunSearch(e.Value);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Every row is unhidden and every schedule collapsed, so expansion from before the search
        /// is not restored.
        /// </summary>
        private void SearchBox1_OnClear(object sender, EventArgs e)
        {
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                row.Hidden = false;
                foreach (var childRow in row.ChildBands[0].Rows)
                    childRow.Hidden = false;
                row.CollapseAll();
            }
        }

        /// <summary>
        /// The Ins checkbox is saved on CellChange, as soon as it is toggled, not when the edit is
        /// committed. AfterCellUpdate skips Ins so it is not saved twice.
        /// </summary>
        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            // Band 0 changes are ignored here; Code and Description are saved in AfterCellUpdate.
            if (e.Cell.Band.Index == 1)
            {
                if (e.Cell.Column.Key != "Ins")
                    return;
                // Updating blocks the AfterCellUpdate and OnFeeSchedItemUpdated handlers while
                // this write runs.
                Updating = true;
                // Text is converted instead of Value, because during CellChange the grid has not
                // yet committed the toggled value to Value. applyAll is false, so other schedules
                // are not requested from here.
                UpdateFeeSchedItemField(e.Cell.Row.GId(), e.Cell.Column.Key, Convert.ToBoolean(e.Cell.Text), 0, false);
                Updating = false;
            }
        }

        /// <summary>
        /// Writes band 0 Code/Description edits and band 1 price, service, CPT and modifier edits
        /// to the data layer. Returns at once while Updating is set, so values this control writes
        /// into cells itself are not saved a second time.
        /// </summary>
        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Updating)
                return;
            if (e.Cell.Band.Index == 0)
            {
                // Any other band 0 column, such as the locked counts, is ignored.
                if (!new[] { "Code", "Description" }.Contains(e.Cell.Column.Key))
                    return;
                try
                {
                    InvData.UpdateFeeSchedField(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value);
                }
                catch (Exception ex)
                {
                    Methods.DisplayEx("FeeSchedGridView.AfterCellUpdate", ex.Message);
                }

                return;
            }

            if (e.Cell.Band.Index == 1)
            {
                if (e.Cell.Column.Key == "Ins")
                    return;
                // Only these four columns can be applied to every schedule. Modifier edits below
                // change only this fee schedule item.
                if (new[] { "UnitPrice", "ExpPrice", "TypeOfServiceID", "CptCode" }.Contains(e.Cell.Column.Key))
                {
                    var applyAll = false;
                    // The apply-to-all prompt only appears when the item sits on more than one fee
                    // schedule; with one schedule there is nothing else to update.
                    if (InvData.GetItemFeeCount(e.Cell.Row.GItemID()) > 1)
                        applyAll = Methods.GetYesNo("Would you like to apply this item change to all fee schedules?", "Apply All");
                    // Updating must be set before the sibling rows are rewritten below, because
                    // each of those cell writes raises AfterCellUpdate again and would otherwise
                    // prompt and save once per row.
                    Updating = true;
                    // The row's ItemID and the applyAll answer go to the data layer together with
                    // this fee schedule item's ID.
                    UpdateFeeSchedItemField(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value, e.Cell.Row.GItemID(), applyAll);
                    if (applyAll)
                        try
                        {
                            // Mirrors the new value into the same item on every other schedule so
                            // the grid matches what applyAll wrote, without a full reload that
                            // would lose expansion and scroll position.
                            foreach (UltraGridRow row in DataGrid.Rows)
                                if (row.GId() != e.Cell.Row.ParentRow.GId())
                                    foreach (UltraGridRow itemRow in row.ChildBands[0].Rows)
                                        if (itemRow.GItemID() == e.Cell.Row.GItemID())
                                            itemRow.Cells[e.Cell.Column.Key].Value = e.Cell.Value;
                            // Any failure while mirroring values is swallowed; Updating is still
                            // cleared below, so later edits are saved normally.
                            DataGrid.UpdateData();
                        }
                        catch
                        {
                        }

                    Updating = false;
                    return;
                }

                // Modifier saves do not set Updating, because they write no other cells.
                if (e.Cell.Column.Key.StartsWith("Modifier"))
                    try
                    {
                        // The modifier slot comes from the column key: "Modifier3ID".Substring(8,
                        // 1) is "3". This only works while the slot number stays a single digit at
                        // index 8.
                        InvData.UpdateFeeSchedItemModifier(e.Cell.Row.GId(), (int)e.Cell.Value, Convert.ToInt32(e.Cell.Column.Key.Substring(8, 1)));
                    }
                    catch (Exception ex)
                    {
                        Methods.DisplayEx("FeeSchedGridView.AfterCellUpdate", ex.Message);
                    }
            }
        }

        /// <summary>
        /// Stores the key so AfterPerformAction can return to this column after Return leaves edit
        /// mode.
        /// </summary>
        private void DataGrid_AfterCellActivate(object sender, EventArgs e)
        {
            CurrentColumn = DataGrid.ActiveCell.Column.Key;
        }

        private void DataGrid_AfterPerformAction(object sender, AfterUltraGridPerformActionEventArgs e)
        {
            // After Return ends an edit (mapped in Initialize), editing resumes in the same column
            // of the newly active row, which lets users enter values quickly down a column.
            if (e.UltraGridAction == UltraGridAction.ExitEditMode && DataGrid.ActiveRow.CheckCol(CurrentColumn))
            {
                // The column found on the newly active row is activated before edit mode is
                // entered, because entering edit mode acts on the active cell.
                DataGrid.ActiveRow.Cells[CurrentColumn].Activate();
                DataGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
        }

        /// <summary>
        /// ExpandAll and CollapseAll act on the row and all its descendants; for a schedule row,
        /// that means its items.
        /// </summary>
        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
                e.Row.CollapseAll();
            else
                e.Row.ExpandAll();
        }

        /// <summary>
        /// No context menu appears in read-only mode, so every schedule and item action is
        /// unavailable there.
        /// </summary>
        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (IsReadOnly)
                return;
            if (e.Button != MouseButtons.Right) return;
            // Hit-testing finds the UI element under the pointer, and GetContext climbs to the row
            // it belongs to. Points with no row context give null and are ignored.
            var element = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element == null) return;
            var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
            if (row == null) return;
            ShowPopupMenu(row);
        }

        #endregion

        #region TbmMain Events

        /// <summary>
        /// The wait cursor covers the whole action, including any dialog AddFeeSched opens.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        #endregion

        #region PopupMenu Event

        /// <summary>
        /// The menu is unhooked and disposed after a single click, so it never keeps handlers from
        /// one use to the next.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys are dispatched on SourceKey because both menus use the key "delete" for
            // different actions: deleting a schedule or deleting an item.
            switch (PopupMenu.SourceKey)
            {
                case "Fee":
                    HandleFeeToolClick(e.Tool.Key);
                    break;
                case "Item":
                    HandleItemToolClick(e.Tool.Key);
                    break;
            }

            // The menu is released after the action runs, because the handlers read PopupMenu.ID
            // and its stored values while they run.
            PopupMenu.ToolClick -= PopupMenu_ToolClick;
            PopupMenu.Dispose();
            PopupMenu = null;
        }

        #endregion

        #region User Control Events

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // The unsubscribe is inside the components check; without it the shared
                    // inventory data would keep this control alive and keep calling it.
                    InvData.OnFeeSchedItemUpdated -= InvData_OnFeeSchedItemUpdated;
                    components.Dispose();
                }
            }

            // Runs whether or not components was set, so the base control is always disposed.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Keeps UnitPrice in step when an item price changes elsewhere. The Updating guard skips
        /// updates this control caused, and stops SetCellValue from triggering another save through
        /// AfterCellUpdate.
        /// </summary>
        private void InvData_OnFeeSchedItemUpdated(object sender, IdAndDecimalEventArgs e)
        {
            // e.ID is compared with the fee schedule item ID (GId), not ItemID, so only rows with
            // that exact ID get the new price.
            if (Updating)
                return;
            Updating = true;
            foreach (UltraGridRow row in DataGrid.Rows)
                foreach (var itemRow in row.ChildBands[0].Rows)
                    if (itemRow.GId() == e.ID)
                        itemRow.SetCellValue("UnitPrice", e.Value);
            Updating = false;
        }

        #endregion

        #endregion

        /// <summary>
        /// Created in Initialize rather than in InitializeComponent, so it is null until Initialize
        /// runs.
        /// </summary>
        private NorroTra.Modules.Common.SearchBox SearchBox1;
        /// <summary>
        /// Null except while a context menu is open. The Fee and Item handlers read its ID, Code
        /// and stored values.
        /// </summary>
        private NorroTra.Modules.Common.PopupMenu PopupMenu;
        /// <summary>
        /// Read by LoadData each time it runs, so a change takes effect on the next reload.
        /// </summary>
        public bool ShowInactive { get; set; }
        /// <summary>
        /// Owns the toolbar manager and the data source; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private System.Windows.Forms.Panel FillPanel;
        /// <summary>
        /// Holds the rows LoadData builds; the grid is bound to it, so rows added or deleted here
        /// appear in the grid.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Top;

        /// <summary>
        /// Declares band 0 columns for schedules and a FeeSchedItem child band for items, with data
        /// types set on the numeric, price and flag columns. It also binds DataGrid to
        /// GridDataSource and hooks the grid and toolbar events handled above. The column order
        /// here must match the positional values LoadData passes to Rows.Add, and the child band
        /// name must match the "FeeSchedItem" key LoadData uses.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Locked");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Products");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Services");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinCats");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatientFinCats");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DMPO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StdCarePlan");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FeeSchedItem");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FeeSchedItem", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemTypeID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CategoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpPrice");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeOfServiceID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CptCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modifier1ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modifier2ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modifier3ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Modifier4ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ins");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemActive");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("FeeSchedItem");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ItemID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ItemTypeID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CategoryID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UnitPrice");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ExpPrice");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TypeOfServiceID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CptCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modifier1ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modifier2ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modifier3ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Modifier4ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ins");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ItemActive");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Locked");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Products");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Services");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FinCats");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientFinCats");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DMPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StdCarePlan");
            this.TopPanel = new System.Windows.Forms.Panel();
            this._TopPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TopPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TopPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TopPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FillPanel = new System.Windows.Forms.Panel();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.FillPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TopPanel.Controls.Add(this._TopPanel_Toolbars_Dock_Area_Left);
            this.TopPanel.Controls.Add(this._TopPanel_Toolbars_Dock_Area_Right);
            this.TopPanel.Controls.Add(this._TopPanel_Toolbars_Dock_Area_Bottom);
            this.TopPanel.Controls.Add(this._TopPanel_Toolbars_Dock_Area_Top);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1024, 32);
            this.TopPanel.TabIndex = 6;
            // 
            // _TopPanel_Toolbars_Dock_Area_Left
            // 
            this._TopPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TopPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._TopPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TopPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TopPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._TopPanel_Toolbars_Dock_Area_Left.Name = "_TopPanel_Toolbars_Dock_Area_Left";
            this._TopPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 9);
            this._TopPanel_Toolbars_Dock_Area_Left.StyleSetName = "SubToolbar";
            this._TopPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.TopPanel;
            this.TbmMain.StyleSetName = "SubToolbar";
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _TopPanel_Toolbars_Dock_Area_Right
            // 
            this._TopPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TopPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._TopPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TopPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TopPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 23);
            this._TopPanel_Toolbars_Dock_Area_Right.Name = "_TopPanel_Toolbars_Dock_Area_Right";
            this._TopPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 9);
            this._TopPanel_Toolbars_Dock_Area_Right.StyleSetName = "SubToolbar";
            this._TopPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _TopPanel_Toolbars_Dock_Area_Bottom
            // 
            this._TopPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TopPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._TopPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TopPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TopPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 32);
            this._TopPanel_Toolbars_Dock_Area_Bottom.Name = "_TopPanel_Toolbars_Dock_Area_Bottom";
            this._TopPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
            this._TopPanel_Toolbars_Dock_Area_Bottom.StyleSetName = "SubToolbar";
            this._TopPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _TopPanel_Toolbars_Dock_Area_Top
            // 
            this._TopPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TopPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._TopPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TopPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TopPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TopPanel_Toolbars_Dock_Area_Top.Name = "_TopPanel_Toolbars_Dock_Area_Top";
            this._TopPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 23);
            this._TopPanel_Toolbars_Dock_Area_Top.StyleSetName = "SubToolbar";
            this._TopPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // DataGrid
            // 
            this.DataGrid.DataSource = this.GridDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn3.CellAppearance = appearance2;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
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
            ultraGridColumn11});
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridColumn15.Header.VisiblePosition = 3;
            ultraGridColumn16.Header.VisiblePosition = 4;
            ultraGridColumn17.Header.VisiblePosition = 5;
            ultraGridColumn18.Header.VisiblePosition = 6;
            ultraGridColumn19.Header.VisiblePosition = 7;
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn21.Header.VisiblePosition = 9;
            ultraGridColumn22.Header.VisiblePosition = 10;
            ultraGridColumn23.Header.VisiblePosition = 11;
            ultraGridColumn24.Header.VisiblePosition = 12;
            ultraGridColumn25.Header.VisiblePosition = 13;
            ultraGridColumn26.Header.VisiblePosition = 14;
            ultraGridColumn27.Header.VisiblePosition = 15;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27});
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance13;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Inset;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance14.BackColor = System.Drawing.SystemColors.Highlight;
            appearance14.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance14;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance6;
            appearance7.BorderColor = System.Drawing.Color.Silver;
            appearance7.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance7;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            this.DataGrid.DisplayLayout.Override.RowAppearance = appearance10;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.Location = new System.Drawing.Point(0, 0);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(1024, 736);
            this.DataGrid.TabIndex = 1;
            this.DataGrid.Text = "Fee Schedules";
            this.DataGrid.AfterCellActivate += new System.EventHandler(this.DataGrid_AfterCellActivate);
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_CellChange);
            this.DataGrid.AfterPerformAction += new Infragistics.Win.UltraWinGrid.AfterUltraGridPerformActionEventHandler(this.DataGrid_AfterPerformAction);
            this.DataGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
            this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // GridDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(int);
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn14.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(bool);
            ultraDataColumn16.DataType = typeof(bool);
            ultraDataBand1.Columns.AddRange(new object[] {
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
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
            this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn17.DataType = typeof(int);
            ultraDataColumn20.DataType = typeof(bool);
            ultraDataColumn21.DataType = typeof(int);
            ultraDataColumn22.DataType = typeof(int);
            ultraDataColumn23.DataType = typeof(int);
            ultraDataColumn24.DataType = typeof(int);
            ultraDataColumn25.DataType = typeof(bool);
            ultraDataColumn26.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26});
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.DataGrid);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 32);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(1024, 736);
            this.FillPanel.TabIndex = 7;
            // 
            // FeeSchedGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FeeSchedGridView";
            this.Size = new System.Drawing.Size(1024, 768);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.FillPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
