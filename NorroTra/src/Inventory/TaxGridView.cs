/*
 * Shows taxes in a two-level grid where each tax row holds the items it is linked to, and lets the
 * user add taxes, attach them to items, and remove or delete them from a toolbar and a right-click
 * menu. Initialize must run first, because it builds the toolbar, search box and inactive toggle
 * that LoadData reads. LoadData rebuilds the data source from the inventory data, then restores
 * expanded rows and the active row. Adding, attaching and deleting taxes all end by reloading
 * through it. A right click builds a PopupMenu whose ID, SourceKey and stored values carry the
 * clicked row into the handlers, and the menu is disposed after a handler has run.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using NorroTra.Modules.Common;
using CydeVo;
using CydeVo.Model;
using NorroTra.Model;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.Inventory
{
    public partial class TaxGridView : UserControl
    {
        public TaxGridView()
        {
            InitializeComponent();
        }

        public event EventHandler<IdEventArgs> OnShowChargesReport;

        /// <summary>
        /// Must run before LoadData, because LoadData reads InactiveButton.Checked and that button
        /// is only created here. showInactive decides whether inactive items appear under each tax.
        /// readOnly removes the New Tax button, blocks the right-click menu and is passed on to the
        /// grid formatting.
        /// </summary>
        public void Initialize(bool showInactive, bool readOnly)
        {
            ShowInactive = showInactive;
            IsReadOnly = readOnly;

            Ultra.FormatToolbarManager(TbmMain, 5);  // Medium text

            SearchBox1 = new SearchBox { Width = 220 };
            SearchBox1.OnSearchTextChanged += SearchBox1_OnSearchTextChanged;
            SearchBox1.OnClear += SearchBox1_OnClear;
            SearchBox1.ShowSearchButton();
            Ultra.AddToolbarControlContainer(TbmMain, "search", SearchBox1);

            if (!readOnly) { Ultra.AddToolbarButton(TbmMain, "add", "New Tax", Properties.Resources.plus); }

            InactiveButton = Ultra.AddToolbarStateButton(TbmMain, "inactive", "Show Inactive", Properties.Resources.eye, Properties.Resources.eye_slash, "");
        }

        /// <summary>
        /// Only filters the child item rows; which tax rows appear is decided by the inactive
        /// toolbar button.
        /// </summary>
        public bool ShowInactive { get; set; } = false;

        /// <summary>
        /// Read from the current user on every access rather than kept in a field.
        /// </summary>
        private IInventoryData InvData => Constants.TheUser.InventoryData;
        private bool IsReadOnly { get; set; }
        private SearchBox SearchBox1;
        private StateButtonTool InactiveButton;
        /// <summary>
        /// Holds the open right-click menu; it is set in ShowPopupMenu and cleared once one of its
        /// tools has been handled.
        /// </summary>
        private PopupMenu popupMenu = null;

        /// <summary>
        /// Rebuilds every row from scratch, so expansion and selection are captured first and
        /// restored afterwards. A zero argument is taken from the active row: a tax row (band 0)
        /// supplies TaxID and an item row (band 1) supplies ItemID. Reselecting an item needs both
        /// IDs, so with no arguments and an item row active, no row is reactivated.
        /// </summary>
        public void LoadData(int TaxID = 0, int ItemID = 0)
        {
            #region "Get Screen selection to refresh the grid expansions"

            // Keyed by the ID of each top-level tax row, since the clear below discards all rows.
            var expanded = new List<int>();
            foreach (UltraGridRow row in DataGrid.Rows)
            {
                if (row.Expanded) { expanded.Add(row.GId()); }
            }

            if (TaxID == 0 && DataGrid.ActiveRow?.Band.Index == 0)
            {
                TaxID = DataGrid.ActiveRow.GId();
            }

            if (ItemID == 0 && DataGrid.ActiveRow?.Band.Index == 1)
            {
                ItemID = DataGrid.ActiveRow.GInt("ItemID");
            }
            #endregion

            GridDataSource.Rows.Clear();

            // Tax rows follow the toolbar toggle, while the child rows below follow ShowInactive,
            // so the two filters can differ.
            var data = InactiveButton.Checked ? InvData.GetTaxList() : InvData.GetTaxList().Where(x => x.Active).ToList();

            foreach (var tax in data.OrderBy(x => x.Code))
            {
                // The value order must match the root band's columns: ID, Code, Description, Rate,
                // ItemCount, Active.
                var row = GridDataSource.Rows.Add(new object[] { tax.ID, tax.Code, tax.Description, tax.Rate, tax.ItemCount, tax.Active });

                // Populate the child row collection with the charges linked to this tax
                foreach (var item in InvData.GetItemTaxList().Where(x => x.TaxID == tax.ID && (ShowInactive || (!ShowInactive && x.ItemActive))))
                {
                    // The value order must match the child band's columns: ItemID, TaxID, Code,
                    // Description, Tax, TaxDescription, Rate, ItemActive. item.Item fills the Code
                    // column.
                    row.GetChildRows("Item").Add(new object[] { item.ItemID, item.TaxID, item.Item, item.Description, item.Tax, item.TaxDescription, item.Rate, item.ItemActive });
                }
            }

            #region "Re-expand any rows that were previously expanded"

            if (expanded.Count > 0)
            {
                foreach (UltraGridRow row in DataGrid.Rows)
                {
                    if (expanded.Contains(row.GId()))
                    {
                        row.Expanded = true;
                    }
                }
            }
            #endregion

            // Example: LoadData(3, 12) expands tax 3 and activates its child with ItemID 12. If
            // that item is no longer there, no row is activated at all.
            if (TaxID > 0 && ItemID > 0)
            {
                foreach (UltraGridRow taxRow in DataGrid.Rows)
                {
                    if (taxRow.GId() == TaxID)
                    {
                        taxRow.ExpandAll();

                        foreach (UltraGridRow itemRow in taxRow.ChildBands[0].Rows)
                        {
                            if (itemRow.GInt("ItemID") == ItemID)
                            {
                                itemRow.Activate();
                                // Returning ends the search as soon as the item row is active.
                                return;
                            }
                        }
                    }
                }
            }
            else if (TaxID > 0)
            {
                foreach (UltraGridRow taxRow in DataGrid.Rows)
                {
                    if (taxRow.GId() == TaxID)
                    {
                        taxRow.Activate();
                        return;
                    }
                }
            }
        }

        #region "Event Handling"

        /// <summary>
        /// Acts on the add and inactive keys; any other tool key does nothing.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "add":
                    {
                        // The host form and the editor are both disposed when the block ends,
                        // after their values have been read.
                        using (var f = new ControlForm())
                        using (var editor = new TaxView())
                        {
                            Methods.InitializeForm(f, editor, "New Tax");
                            editor.Initialize("", "", 0.0M);
                            f.ShowDialog();

                            // The checks run only after the dialog has closed; any failure shows a
                            // message and returns without inserting.
                            if (editor.Saved)
                            {
                                if (editor.Code.Length == 0)
                                {
                                    Methods.DisplayMsg("Please specify a Code for the new tax.", Properties.Resources.ProductsandServices);
                                    return;
                                }

                                if (editor.Description.Length == 0)
                                {
                                    Methods.DisplayMsg("Please specify a Description for the new tax.", Properties.Resources.ProductsandServices);
                                    return;
                                }

                                // Duplicate codes are checked through the data layer rather than
                                // against the grid rows.
                                if (InvData.TaxExists(editor.Code))
                                {
                                    Methods.DisplayMsg($"{editor.Code} already exists as a tax code.", Properties.Resources.ProductsandServices);
                                    return;
                                }

                                var id = InvData.InsertTax(new Tax(editor.Code, editor.Description, editor.Rate));
                                // A positive ID reloads with that tax as TaxID and no item, so the
                                // new tax row becomes the active row.
                                if (id > 0) { LoadData(id); }
                            }
                        }
                    }
                    break;
                    
                case "inactive":
                    {
                        // Checked means inactive taxes are shown, so the caption offers the
                        // opposite action, and the Active column is visible only while checked.
                        TbmMain.Tools["inactive"].SharedProps.Caption = ((StateButtonTool)TbmMain.Tools["inactive"]).Checked ? "Hide Inactive" : "Show Inactive";

                        DataGrid.DisplayLayout.Bands[0].Columns["Active"].Hidden = !((StateButtonTool)TbmMain.Tools["inactive"]).Checked;

                        LoadData(0, 0);
                    }
                    break;
            }
        }

        private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs when the grid lays out its bands; the read-only flag is passed on to the shared
            // tax-grid formatting.
            Ultra.FormatTaxGrid(e.Layout, IsReadOnly);
        }

        private void DataGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band.Index == 1)
            {
                // Inactive items stay in the grid when ShowInactive is set, but are shaded light
                // gray.
                if (!e.Row.GBool("ItemActive"))
                {
                    e.Row.CellAppearance.BackColor = Color.LightGray;
                }
            }
        }

        private void DataGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Only tax rows are written back; edits to item rows in band 1 change the grid only.
            // The column key is passed as the field name.
            if (e.Cell.Band.Index == 0)
            {
                InvData.UpdateTaxField(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value);
            }
        }

        private void DataGrid_CellChange(object sender, CellEventArgs e)
        {
            // Calls Update on the row as soon as the Active checkbox changes, so the change does
            // not wait for the user to leave the row.
            if (e.Cell.Column.Key == "Active") { e.Cell.Row.Update(); }
        }

        private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Toggles the whole subtree of the clicked row.
            if (e.Row.Expanded) { e.Row.CollapseAll(); }
            else { e.Row.ExpandAll(); }
        }

        private void DataGrid_MouseUp(object sender, MouseEventArgs e)
        {
            // Opens the menu only for a right click on a row; a click on a header or an empty area
            // finds no row context and returns.
            if (IsReadOnly) { return; }

            if (e.Button != MouseButtons.Right) { return; }

            var elem = DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (elem == null) { return; }

            var row = (UltraGridRow)elem.GetContext(typeof(UltraGridRow));
            if (row == null) { return; }

            ShowPopupMenu(row);
        }

        private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // Filters while the text is typed, matching values that contain the text.
            Ultra.FilterGrid(DataGrid, e.Value, FilterComparisionOperator.Contains, false);
        }

        private void SearchBox1_OnClear(object sender, EventArgs e)
        {
            // Reapplies the filter with an empty value when the search box is cleared.
            Ultra.FilterGrid(DataGrid, "", FilterComparisionOperator.StartsWith, false);
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Wraps each toolbar action in a wait cursor, since some of them reload the whole
            // grid.
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The handlers read popupMenu's ID, Description and stored values, so they must run
            // before the menu is unhooked, disposed and cleared below.
            switch (popupMenu.SourceKey)
            {
                case "Tax": HandleTaxToolClick(e.Tool.Key); break;
                case "Item": HandleItemToolClick(e.Tool.Key); break;
            }

            popupMenu.ToolClick -= PopupMenu_ToolClick;
            popupMenu.Dispose();
            popupMenu = null;
        }

        private void HandleTaxToolClick(string key)
        {
            // The keys service and product also serve as item types. An item qualifies when its
            // lower-cased ItemType equals the key, it is active, and it is not already linked to
            // this tax.
            switch (key)
            {
                case "service":
                case "product":
                    {
                        // If the selected tax to add is already on each item of this type, dont add it again
                        var charges = new List<Item>();
                        foreach (var item in InvData.GetItemList())
                        {
                            if (item.Active && item.ItemType.ToLower() == key && !InvData.GetItemTaxList().Where(x => x.ItemID == item.ID && x.TaxID == popupMenu.ID).Any())
                            {
                                charges.Add(item);
                            }
                        }

                        if (charges.Count == 0)
                        {
                            // The key is made plural in the message, for example "No services
                            // could be found".
                            Methods.DisplayMsg($"No {key}s could be found to add the tax to.", Properties.Resources.ProductsandServices);
                            return;
                        }

                        var selections = new List<int>();

                        // The second OrderBy becomes the main sort key, and LINQ ordering is
                        // stable, so items end up grouped by Category and ordered by Code within
                        // each category.
                        using (var search = new SearchPresenter("Select " + Formatting.TitleCase(key + "s"), Methods.ObjListToDt(charges.OrderBy(o => o.Code).OrderBy(x => x.Category).ToList()), $"Select the {key}s you would like to add {popupMenu.Description} to:", null, new List<Cf>
                        {
                            new Cf("Category"),
                            new Cf("Code"),
                            new Cf("Description"),
                        }))
                        {
                            search.Start();

                            // Cancelling or selecting nothing returns without changes; otherwise
                            // the RId of each selected row is collected.
                            if (search.SelectedRows == null || search.SelectedRows.Rows.Count == 0) { return; } else { foreach (DataRow row in search.SelectedRows.Rows) { selections.Add(row.RId()); } }
                        }
                        if (selections.Count > 0)
                        {
                            // Each selected item is linked one at a time. The reload then opens
                            // this tax and activates the last item picked.
                            foreach (var id in selections) { InvData.AddItemTax(id, popupMenu.ID); }
                            LoadData(popupMenu.ID, selections[selections.Count - 1]);
                        }
                    }
                    break;

                case "delete":
                    {
                        if (!Methods.GetYesNo($"Are you certain you would like to delete the tax '{popupMenu.Description}'?", Properties.Resources.ProductsandServices)) { return; }

                        // The result carries a success flag and a reason. Only a reason that
                        // starts with "Tax is in use" leads to the offer to deactivate the tax
                        // instead.
                        var result = InvData.DeleteTax(popupMenu.ID);

                        if (!result.Value)
                        {
                            if (result.Reason.StartsWith("Tax is in use"))
                            {
                                if (!Methods.GetYesNo($"{result.Reason}\r\nWould you like to deactivate the tax '{popupMenu.Description}' instead?", Properties.Resources.ProductsandServices)) { return; }

                                // Deactivation sets the Active field to false through the same
                                // call that tax cell edits use.
                                InvData.UpdateTaxField(popupMenu.ID, "Active", false);
                            }
                        }

                        // Reached after a successful delete, after a deactivation, or after a
                        // failure with any other reason.
                        LoadData();
                    }
                    break;
            }
        }

        private void HandleItemToolClick(string key)
        {
            switch (key)
            {
                case "remove":
                    {
                        if (!Methods.GetYesNo($"Are you certain you want to remove the tax '{popupMenu.GetValue("Tax")}' from '{popupMenu.GetValue("Code")}'?", Properties.Resources.ProductsandServices)) { return; }

                        // ShowPopupMenu stored these values as ints, so the casts unbox them
                        // directly.
                        InvData.RemoveItemTax((int)popupMenu.GetValue("ItemID"), (int)popupMenu.GetValue("TaxID"));

                        // The matching child row is removed from the grid directly instead of
                        // reloading. Delete(false) skips the grid's own prompt, since the user was
                        // already asked.
                        foreach (UltraGridRow row in DataGrid.Rows)
                        {
                            if (row.GId() == (int)popupMenu.GetValue("TaxID"))
                            {
                                foreach (UltraGridRow childRow in row.ChildBands[0].Rows)
                                {
                                    if (childRow.GInt("ItemID") == (int)popupMenu.GetValue("ItemID"))
                                    {
                                        childRow.Delete(false);
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    break;

                case "report":
                    {
                        // Only the item ID is passed on; showing the report is left to the event's
                        // subscribers.
                        OnShowChargesReport?.Invoke(this, new IdEventArgs((int)popupMenu.GetValue("ItemID")));
                    }
                    break;
            }
        }

        private void ShowPopupMenu(UltraGridRow row)
        {
            // Band 0 rows fill ID, SourceKey and Description, which HandleTaxToolClick reads.
            // Child rows store ItemID, TaxID and both codes as named values for
            // HandleItemToolClick, and the tax data comes from the parent row.
            popupMenu = new PopupMenu();
            popupMenu.Initialize("", Font);
            popupMenu.ToolClick += PopupMenu_ToolClick;

            if (row.Band.Index == 0)  // Top level, so we are dealing with a tax at this point
            {
                popupMenu.ID = row.GId();
                popupMenu.SourceKey = "Tax";
                popupMenu.Description = row.GCode();

                popupMenu.AddButton("service", "Add Service Tax", Properties.Resources.plus);
                popupMenu.AddButton("product", "Add Product Tax", Properties.Resources.plus);
                popupMenu.AddButton("delete", "Delete Tax", Properties.Resources.trash_alt);
            }
            else  // child row, so this Product is associated with a tax
            {
                popupMenu.SourceKey = "Item";

                popupMenu.SetValue("ItemID", row.GInt("ItemID"));
                popupMenu.SetValue("TaxID", row.ParentRow.GId());
                popupMenu.SetValue("Tax", row.ParentRow.GCode());
                popupMenu.SetValue("Code", row.GCode());

                popupMenu.AddButton("remove", "Remove Tax From Item", Properties.Resources.minus);
                popupMenu.AddButton("report", "View on Charges Report", Properties.Resources.flag_alt_blue);
            }

            // Opens over the grid that owns the row. The menu stays referenced in popupMenu until
            // one of its tools is clicked.
            popupMenu.ShowMenu(row.Band.Layout.Grid);
        }
        #endregion
    }
}
