/*
 * Shows inventory categories in an Infragistics grid and lets the user add categories, edit them
 * in place, filter them and delete them. A host calls Initialize to set the inactive and read-only
 * flags and build the toolbar, then calls LoadData to fill GridDataSource from InvData. The grid's
 * InitializeLayout handler reads IsReadOnly to lock columns. Toolbar clicks go through
 * TbmMain_ToolClick to HandleToolClick, a right-click on a row goes through ShowPopupMenu to
 * HandlePopupMenuToolClick, and cell edits are written back by DataGrid_AfterCellUpdate. The
 * handlers share the grid rows and the ID and Description stored on PopupMenu when the menu opens.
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
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Inventory
{
	// -------------------------------------------------------------------------------------------------
	// Initial View for Category Browser
	// -------------------------------------------------------------------------------------------------
	public class CategoryView : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Created in Initialize rather than in the constructor, so it stays null until Initialize
		/// has run.
		/// </summary>
		private NorroTra.Modules.Common.SearchBox SearchBox1;
		/// <summary>
		/// Built once in the constructor; it carries the ID and Description of the row last
		/// right-clicked, which the delete handler reads.
		/// </summary>
		private readonly NorroTra.Modules.Common.PopupMenu PopupMenu;
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopPanel_Toolbars_Dock_Area_Top;
		private System.Windows.Forms.Panel TopPanel;
		private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
		private System.Windows.Forms.Panel FillPanel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
		/// <summary>
		/// Its nine columns, in order ID, Code, Description, three all-item counts and three active
		/// counts, must match the object arrays added in LoadData; every column except Code and
		/// Description is typed int.
		/// </summary>
		private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;

		// --------------------------------------------------------------------
		public CategoryView()
		{
			// InitializeComponent must run first, because PopupMenu.Initialize below reads
			// this.Font, which InitializeComponent sets to Arial 11.25.
			InitializeComponent();

			// create popup menu
			this.PopupMenu = new PopupMenu();
			this.PopupMenu.Initialize("", this.Font);
			this.PopupMenu.ToolClick += this.PopupMenu_ToolClick;
			// The "delete" key must match the key tested in HandlePopupMenuToolClick.
			this.PopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
		}

		/// <summary>
		/// Read only by LoadData when it picks which count columns to show, so a change takes
		/// effect on the next LoadData call.
		/// </summary>
		public bool ShowInactive { get; set; }

		// --------------------------------------------------------------------
		public void Initialize(bool showInactive, bool readOnly)
		{
			this.ShowInactive = showInactive;
			this.IsReadOnly = readOnly;

			// Format toolbars
			Ultra.FormatToolbarManager(this.TbmMain, 5);

			// add search box control to toolbars
			this.SearchBox1 = new SearchBox() { Width = 220 };
			// Each change of search text re-filters the grid; clearing the box passes an empty
			// filter, which shows all rows again.
			this.SearchBox1.OnSearchTextChanged += this.SearchBox1_OnSearchTextChanged;
			this.SearchBox1.OnClear += this.SearchBox1_OnClear;
			this.SearchBox1.ShowSearchButton();
			Ultra.AddToolbarControlContainer(this.TbmMain, "search", this.SearchBox1);

			// add buttons to toolbars
			if (!readOnly)
			{
				// The add button is only created when editing is allowed, so HandleToolClick never
				// sees "add" in read-only mode.
				Ultra.AddToolbarButton(this.TbmMain, "add", "New Category", Resources.plus);
			}
		}

		// -------------------------------------------------------------------------------------------------
		private IInventoryData InvData => Constants.TheUser.InventoryData;
		/// <summary>
		/// Set by Initialize. DataGrid_InitializeLayout reads it to lock Code and Description, and
		/// DataGrid_MouseUp reads it to suppress the popup menu, so a read-only view offers neither
		/// editing nor delete.
		/// </summary>
		bool IsReadOnly { get; set; }

		// --------------------------------------------------------------------
		// Load categories list
		public void LoadData(int id = 0)
		{
			// get current category ID and code
			if (id == 0 && this.DataGrid.ActiveRow != null)
				id = this.DataGrid.ActiveRow.GId();

			// load categories into grid
			this.GridDataSource.Rows.Clear();
			// The active row's ID was captured above, before Clear removed the rows. For example,
			// if category 7 was active, a plain LoadData() reactivates row 7 after the reload. An
			// empty category list leaves the grid empty.
			foreach (Category c in this.InvData.GetCategoryList())
			{
				// The values must follow the GridDataSource column order: ID, Code, Description,
				// the three all-item counts, then the three active counts.
				this.GridDataSource.Rows.Add(new object[] { c.ID, c.Code, c.Description,
					c.Products, c.Services, c.Fees, c.ActiveProducts, c.ActiveServices, c.ActiveFees });
			}

			// show count columns for all or active items
			UltraGridBand b = this.DataGrid.DisplayLayout.Bands[0];
			// All six count columns are hidden first and then one set of three is shown, so
			// switching ShowInactive never leaves both sets visible.
			Ultra.HideGridCol(b, "Products", "Services", "Fees", "ActiveProducts", "ActiveServices", "ActiveFees");
			// For a category with Products 3 and ActiveProducts 1, the visible Products column
			// reads 3 when ShowInactive is true and 1 when it is false.
			if (this.ShowInactive)
				Ultra.ShowGridCols(b, "Products", "Services", "Fees");
			else
				Ultra.ShowGridCols(b, "ActiveProducts", "ActiveServices", "ActiveFees");

			// size grid
			Ultra.SizeGrid(this.DataGrid, DefaultableBoolean.False);

			// activate previous category
			if (id > 0)
			{
				// Every matching row is activated; with unique IDs that is at most one row, and if
				// the ID is no longer listed nothing is activated.
				foreach (UltraGridRow r in this.DataGrid.Rows)
				{
					if (r.GId() == id)
						r.Activate();
				}
			}
		}

		// --------------------------------------------------------------------
		private void HandleToolClick(string key)
		{
			// call appropriate function for tool chosen
			if (key == "add")
			{
				// Both the form and the view are disposed on leaving these blocks, including the
				// early returns below. Nothing is inserted unless view.Saved is true.
				using (var cfm = new ControlForm())
				using (var view = new CodeAndDescriptionView(false, true))
				{
					Methods.InitializeForm(cfm, view, "New Category");
					view.Initialize("", "");
					cfm.ShowDialog();
					if (view.Saved)
					{
						// test required fields
						if (view.Code.Length == 0)
						{
							// After a failed check the dialog is already closed and disposed, so
							// the user must click the add button again and re-enter both fields.
							Methods.DisplayMsg("Please specify a Code for the new category.", Constants.ProductsandServices);
							return;
						}
						if (view.Description.Length == 0)
						{
							Methods.DisplayMsg("Please specify a Description for the new category.", Constants.ProductsandServices);
							return;
						}

						// check for existing category with same code
						if (this.InvData.CategoryExists(view.Code))
						{
							// The duplicate check runs before InsertCategory, so a Code that
							// CategoryExists reports is never inserted.
							Methods.DisplayMsg(string.Format("{0} already exists as a category code.", view.Code), Constants.ProductsandServices);
							return;
						}

						// insert new category
						int id = this.InvData.InsertCategory(view.Code, view.Description);
						// An id of 0 or less from InsertCategory is taken as a failed insert, and
						// the grid is not reloaded.
						if (id > 0)
							this.LoadData(id);
					}
				}
				// Any key other than "add" passes through HandleToolClick with no effect.
				return;
			}
		}

		// --------------------------------------------------------------------
		private void DataGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			UltraGridLayout layout = e.Layout;
			UltraGridBand band = layout.Bands[0];
			// Turning these off means the active-row and active-cell colours set in
			// InitializeComponent are not drawn.
			layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
			layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
			layout.Override.ColumnAutoSizeMode = Infragistics.Win.UltraWinGrid.ColumnAutoSizeMode.AllRowsInBand;
			layout.Override.ColumnSizingArea = Infragistics.Win.UltraWinGrid.ColumnSizingArea.EntireColumn;
			layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.None;
			layout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
			// Replaces the OutlookGroupBy value set in InitializeComponent, so the grid shows no
			// group-by rows.
			layout.ViewStyleBand = ViewStyleBand.Vertical;
			layout.Override.AllowColSizing = AllowColSizing.Free;

			// item count columns
			band.FormatIntColumn("Products", "", ColumnStyle.Integer, false, HAlign.Right);
			band.FormatIntColumn("Services", "", ColumnStyle.Integer, false, HAlign.Right);
			band.FormatIntColumn("Fees", "", ColumnStyle.Integer, false, HAlign.Right);
			// The Active columns take the plain captions, so whichever set is shown reads as
			// Products, Services and Fees.
			band.FormatIntColumn("ActiveProducts", "Products", ColumnStyle.Integer, false, HAlign.Right);
			band.FormatIntColumn("ActiveServices", "Services", ColumnStyle.Integer, false, HAlign.Right);
			band.FormatIntColumn("ActiveFees", "Fees", ColumnStyle.Integer, false, HAlign.Right);

			// hidden and read-only columns
			Ultra.HideGridCol(band, "ID", "Products", "Services", "Fees", "ActiveProducts", "ActiveServices", "ActiveFees");
			// Initialize must set IsReadOnly before the layout is first built, or Code and
			// Description stay editable.
			if (this.IsReadOnly)
			{
				band.Columns["Code"].CellActivation = Activation.NoEdit;
				band.Columns["Description"].CellActivation = Activation.NoEdit;
			}
			// The six count columns are locked whether or not the view is read-only, because they
			// hold counts loaded from the category list.
			band.Columns["Products"].CellActivation = Activation.NoEdit;
			band.Columns["Services"].CellActivation = Activation.NoEdit;
			band.Columns["Fees"].CellActivation = Activation.NoEdit;
			band.Columns["ActiveProducts"].CellActivation = Activation.NoEdit;
			band.Columns["ActiveServices"].CellActivation = Activation.NoEdit;
			band.Columns["ActiveFees"].CellActivation = Activation.NoEdit;
		}

		// --------------------------------------------------------------------
		private void DataGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			// Band 0 is the only band defined for this grid, so every edited cell takes this path.
			// The row ID, the column key (Code or Description) and the new value as text go to
			// UpdateCategoryField, and the grid is not reloaded afterwards.
			if (e.Cell.Band.Index == 0)
			{
				// category field
				this.InvData.UpdateCategoryField(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value.ToString());
				return;
			}
		}

		// --------------------------------------------------------------------
		private void DataGrid_MouseUp(object sender, MouseEventArgs e)
		{
			// exit if read-only
			if (this.IsReadOnly)
				return;

			// bring up context menu for right-click
			if (e.Button != MouseButtons.Right)
				return;

			// get Ultra element 
			var element = this.DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
			// No UI element at the click point means there is nothing to act on.
			if (element == null)
				return;

			// get UltraGridRow from element
			var row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
			// A click outside any row yields no row context, and no menu is shown.
			if (row == null)
				return;

			// bring up popup menu
			ShowPopupMenu(row);
		}

		// --------------------------------------------------------------------
		private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
		{
			Ultra.FilterGrid(this.DataGrid, e.Value, Infragistics.Win.UltraWinGrid.FilterComparisionOperator.Contains);
		}

		// --------------------------------------------------------------------
		private void SearchBox1_OnClear(object sender, EventArgs e)
		{
			// Clearing filters with an empty StartsWith value, which every cell matches, so all
			// rows show again.
			Ultra.FilterGrid(this.DataGrid, "", Infragistics.Win.UltraWinGrid.FilterComparisionOperator.StartsWith);
		}

		// --------------------------------------------------------------------
		private void TbmMain_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// The default cursor is restored only if HandleToolClick returns normally; an
			// exception leaves the wait cursor showing.
			this.ShowWaitCursor();
			// Keys are those given when the tools were added, so "add" comes from Initialize.
			HandleToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		// --------------------------------------------------------------------
		// Handle any popup menu item clicked
		private void PopupMenu_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			// Menu keys come from PopupMenu.AddButton in the constructor.
			HandlePopupMenuToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		// --------------------------------------------------------------------
		// Handle any popup menu item clicked
		private void HandlePopupMenuToolClick(string key)
		{
			// The order is: confirm, check the row's counts, pick a target category if it holds
			// items, call DeleteCategory, then remove the grid row. When there are no items, id
			// stays 0, and 0 is what DeleteCategory receives as the target.
			if (key == "delete")
			{
				// verify deletion
				if (!Methods.GetYesNo($"Are you certain you would like to delete the category '{this.PopupMenu.Description}'?", Constants.ProductsandServices))
					return;

				// find if this category has any items associated with it
				var hasItems = false;
				int id = 0;
				// For example, a row with Products 0, Services 2 and Fees 0 sums to 2, which sets
				// hasItems.
				foreach (UltraGridRow r in this.DataGrid.Rows)
				{
					// The delete check sums all-item counts, not the Active columns, so a category
					// holding only inactive items still needs a target before it can be deleted;
					// the result does not depend on ShowInactive.
					if (r.GId() == this.PopupMenu.ID && (r.GInt("Products") + r.GInt("Services") + r.GInt("Fees")) > 0)
					{
						hasItems = true;
						break;
					}
				}
				if (hasItems)
				{
					// build list for selection
					var dt = new DataTable();
					// The target list shows Products and Services counts but not Fees, even though
					// Fees counts toward hasItems.
					dt.Columns.Add("ID", typeof(int));
					dt.Columns.Add("Code");
					dt.Columns.Add("Description");
					dt.Columns.Add("Products");
					dt.Columns.Add("Services");
					foreach (UltraGridRow r in this.DataGrid.Rows)
					{
						// The category being deleted is left out of the target list so its items
						// cannot be moved back into it.
						if (r.GId() != this.PopupMenu.ID)
						{
							// ID goes in as an int to match its typed column; the other values
							// fill the untyped columns.
							dt.Rows.Add(r.GId(), r.GCode(), r.GDescription(), r.GInt("Products"), r.GInt("Services"));
						}
					}

					// prepare inputbox
					var def = "Select Category";
					var lbl = $"Items belong to the category '{this.PopupMenu.Description}'.  Select the category you would like to add the items to:";
					var searchKeys = new List<string> { "ID" };

					// bring up selection form
					SearchPresenter lookupResults = new SearchPresenter(def, dt, lbl, searchKeys, null, true, false, true);
					using (lookupResults)
					{
						// Start runs the selection form. SelectedID is read afterwards, still
						// inside the using block, before the presenter is disposed.
						lookupResults.Start("");
						// A SelectedID of 0 means no selection was made, and the delete is
						// abandoned with nothing changed.
						if (lookupResults.SelectedID == 0)
							return;
						// If the user picks category 12, then 12 is passed to DeleteCategory as
						// the category that takes the items.
						id = lookupResults.SelectedID;
					}
				}

				// delete category
				if (!this.InvData.DeleteCategory(this.PopupMenu.ID, id))
					return;

				// remove row from grid
				foreach (UltraGridRow r in this.DataGrid.Rows)
				{
					// The row is removed only after DeleteCategory returned true. The grid is not
					// reloaded, so the target category's counts stay stale until the next
					// LoadData.
					if (r.GId() == this.PopupMenu.ID)
					{
						// Passing false removes the row without the grid's own confirmation
						// prompt, since the user already confirmed above.
						r.Delete(false);
						return;
					}
				}

				return;
			}
		}

		// --------------------------------------------------------------------
		// Show CategoryView popup menu
		private void ShowPopupMenu(UltraGridRow row)
		{
			// The menu keeps the clicked row's ID and Description so the delete handler acts on
			// that row even if another row is active when a menu item is clicked.
			this.PopupMenu.ID = row.GId();
			this.PopupMenu.Description = row.GDescription();
			// The menu is shown over the grid that owns the clicked row.
			this.PopupMenu.ShowMenu(row.Band.Layout.Grid);
		}

		// -------------------------------------------------------------------
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			// The components container holds TbmMain and GridDataSource, which were created with
			// it in InitializeComponent.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a single grid band and a data source with the same nine column keys; LoadData,
		/// DataGrid_InitializeLayout and the delete handler all look columns up by these keys.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Products");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Services");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Fees");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActiveProducts");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActiveServices");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActiveFees");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Products");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Services");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Fees");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ActiveProducts");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ActiveServices");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ActiveFees");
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
			this.TopPanel.AutoSize = true;
			this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.TopPanel.Controls.Add(this._TopPanel_Toolbars_Dock_Area_Left);
			this.TopPanel.Controls.Add(this._TopPanel_Toolbars_Dock_Area_Right);
			this.TopPanel.Controls.Add(this._TopPanel_Toolbars_Dock_Area_Bottom);
			this.TopPanel.Controls.Add(this._TopPanel_Toolbars_Dock_Area_Top);
			this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.TopPanel.Location = new System.Drawing.Point(0, 0);
			this.TopPanel.Name = "TopPanel";
			this.TopPanel.Size = new System.Drawing.Size(1024, 23);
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
			this._TopPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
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
			this._TopPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			this._TopPanel_Toolbars_Dock_Area_Right.StyleSetName = "SubToolbar";
			this._TopPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
			// 
			// _TopPanel_Toolbars_Dock_Area_Bottom
			// 
			this._TopPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TopPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
			this._TopPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._TopPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TopPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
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
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.DataGrid.DisplayLayout.Appearance = appearance14;
			ultraGridColumn7.Header.VisiblePosition = 0;
			ultraGridColumn8.Header.VisiblePosition = 1;
			ultraGridColumn9.Header.VisiblePosition = 2;
			ultraGridColumn1.Header.VisiblePosition = 3;
			ultraGridColumn2.Header.VisiblePosition = 4;
			ultraGridColumn3.Header.VisiblePosition = 5;
			ultraGridColumn4.Header.VisiblePosition = 6;
			ultraGridColumn5.Header.VisiblePosition = 7;
			ultraGridColumn6.Header.VisiblePosition = 8;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance16.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
			appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
			this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance28.BackColor2 = System.Drawing.SystemColors.Control;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
			this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance29.BackColor = System.Drawing.SystemColors.Window;
			appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
			this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
			appearance20.BackColor = System.Drawing.SystemColors.Highlight;
			appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
			this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance22.BackColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
			appearance25.BorderColor = System.Drawing.Color.Silver;
			appearance25.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.DataGrid.DisplayLayout.Override.CellAppearance = appearance25;
			this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.DataGrid.DisplayLayout.Override.CellPadding = 0;
			appearance26.BackColor = System.Drawing.SystemColors.Control;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance26.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance26;
			appearance23.TextHAlignAsString = "Left";
			this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance27.BackColor = System.Drawing.SystemColors.Window;
			appearance27.BorderColor = System.Drawing.Color.Silver;
			this.DataGrid.DisplayLayout.Override.RowAppearance = appearance27;
			this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
			this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
			this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DataGrid.Location = new System.Drawing.Point(0, 0);
			this.DataGrid.Name = "DataGrid";
			this.DataGrid.Size = new System.Drawing.Size(1024, 745);
			this.DataGrid.TabIndex = 1;
			this.DataGrid.Text = "ultraGrid1";
			this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
			this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
			this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
			// 
			// GridDataSource
			// 
			ultraDataColumn7.DataType = typeof(int);
			ultraDataColumn1.DataType = typeof(int);
			ultraDataColumn2.DataType = typeof(int);
			ultraDataColumn3.DataType = typeof(int);
			ultraDataColumn4.DataType = typeof(int);
			ultraDataColumn5.DataType = typeof(int);
			ultraDataColumn6.DataType = typeof(int);
			this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
			// 
			// FillPanel
			// 
			this.FillPanel.Controls.Add(this.DataGrid);
			this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FillPanel.Location = new System.Drawing.Point(0, 23);
			this.FillPanel.Name = "FillPanel";
			this.FillPanel.Size = new System.Drawing.Size(1024, 745);
			this.FillPanel.TabIndex = 7;
			// 
			// CategoryView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.FillPanel);
			this.Controls.Add(this.TopPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F);
			this.Name = "CategoryView";
			this.Size = new System.Drawing.Size(1024, 768);
			this.TopPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
			this.FillPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
