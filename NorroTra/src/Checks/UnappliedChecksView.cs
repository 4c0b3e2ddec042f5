/*
 * Shows unapplied checks in a grid and reports the user's choices to a host through events,
 * without changing any data itself. The host calls Initialize first, to fill the "pm" value list
 * that turns PmtMethodID numbers into method codes, then LoadData with the rows to show. The
 * Select button, a double-click or the right-click menu build a CheckSearchEventArgs from a row
 * and raise OnSelect, OnVoid or OnDelete. The host can then drop a row with DeleteCheckID or
 * DeleteGroupCheckID.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using ZendeTor;
using System.Windows.Forms;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Checks
{
	public partial class UnappliedChecksView : UserControl
	{
		/// <summary>
		/// A new menu is created on every right-click in ShowMenu, and this field holds the latest
		/// one.
		/// </summary>
		private PopupMenu popupMenu;

		public UnappliedChecksView()
		{
			this.InitializeComponent();
		}

		public event EventHandler<CheckSearchEventArgs> OnSelect;

		public event EventHandler OnNew;

		public event EventHandler OnRefresh;

		public event EventHandler<CheckSearchEventArgs> OnVoid;

		public event EventHandler<CheckSearchEventArgs> OnDelete;

		/// <summary>
		/// LoadData sets this, and it is passed as the last argument of every CheckSearchEventArgs
		/// the control raises.
		/// </summary>
		public int FormCarrierID { get; set; }

		/// <summary>
		/// Adds one value-list entry per payment method, keyed by ID and shown as Code;
		/// DataGrid_InitializeLayout binds the PmtMethodID column to this list.
		/// </summary>
		public void Initialize(List<PmtMethod> PmtMethodList)
		{
			this.TbmMain.FormatToolbarManager();
			((ButtonTool)this.TbmMain.Tools["close"]).SharedProps.AppearancesSmall.Appearance.Image = Resources.sign_out_alt;
			((ButtonTool)this.TbmMain.Tools["new"]).SharedProps.AppearancesSmall.Appearance.Image = Resources.file;
			((ButtonTool)this.TbmMain.Tools["refresh"]).SharedProps.AppearancesSmall.Appearance.Image = Resources.sync_alt;
			UltraGridLayout layout = this.DataGrid.DisplayLayout;
			foreach (PmtMethod pmtMethod in PmtMethodList)
			{
				layout.ValueLists["pm"].ValueListItems.Add(pmtMethod.ID, pmtMethod.Code);
			}
			this.Search.ShowSearchButton();
		}

		public void LoadData(int CarrierID, List<UnappliedCheckViewModel> list)
		{
			this.FormCarrierID = CarrierID;
			// Saves the active row's IDs so the same check can be reactivated after the reload; 0
			// means "nothing to restore".
			var checkId = 0;
			var groupCheckId = 0;
			if (DataGrid.ActiveRow != null)
			{
				checkId = DataGrid.ActiveRow.GInt("CheckID");
				groupCheckId = DataGrid.ActiveRow.GInt("GroupCheckID");
			}

			GridDataSource.Rows.Clear();
			// The second OrderByDescending makes EntryDate the primary key, and because LINQ
			// ordering is stable, rows with equal EntryDate keep the Amount-descending order; e.g.
			// two checks entered at the same time for 50 and 200 list 200 first.
			foreach (UnappliedCheckViewModel viewModel in list
				.OrderByDescending((UnappliedCheckViewModel o) => o.Amount)
				.OrderByDescending((UnappliedCheckViewModel x) => x.EntryDate))
			{
				// Values must follow the column order declared on GridDataSource, since rows are
				// added by position.
				GridDataSource.Rows.Add(viewModel.GroupCheckID, viewModel.CheckID, viewModel.Identity, viewModel.CarrierGroupID, viewModel.CarrierID, viewModel.Carrier, viewModel.CheckDate, viewModel.PmtMethodID, viewModel.CheckNo, viewModel.Amount, viewModel.Posted, viewModel.Unapplied, viewModel.Notes, viewModel.EntryDate);
			}

			// Sizes each column to its visible rows, then stretches the last column to fill any
			// remaining width.
			foreach (UltraGridColumn allColumn in DataGrid.DisplayLayout.Bands[0].Columns)
				allColumn.PerformAutoResize(PerformAutoSizeType.VisibleRows, AutoResizeColumnWidthOptions.All);
			DataGrid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			if (checkId > 0 || groupCheckId > 0)
			{
				// A row matches on either saved nonzero ID, and the first match in grid order is
				// activated; if the check is gone, no row is activated.
				var row = DataGrid.Rows.Where(x => (checkId > 0 && x.GInt("CheckID") == checkId) || (groupCheckId > 0 && x.GInt("GroupCheckID") == groupCheckId));
				if (row.Any())
					row.First().Activate();
			}
		}

		/// <summary>
		/// Removes only the first row with this CheckID, and Delete(false) skips the grid's
		/// confirmation prompt.
		/// </summary>
		public void DeleteCheckID(int CheckID)
		{
			foreach (var row in DataGrid.Rows)
			{
				if (row.GInt("CheckID") == CheckID)
				{
					row.Delete(false);
					break;
				}

			}
		}

		public void DeleteGroupCheckID(int GroupCheckID)
		{
			foreach (var row in DataGrid.Rows)
			{
				if (row.GInt("GroupCheckID") == GroupCheckID)
				{
					row.Delete(false);
					break;
				}

			}
		}

		/// <summary>
		/// These read the active row; ShowMenu activates the clicked row first, so the popup
		/// handlers refer to that row.
		/// </summary>
		private UltraGridRow Active => this.DataGrid.ActiveRow;

		private string Identity => this.Active.GString("Identity");

		private int CheckID => this.Active.GInt("CheckID");

		private int GroupCheckID => this.Active.GInt("GroupCheckID");

		private int CarrierID => this.Active.GInt("CarrierID");

		private int CarrierGroupID => this.Active.GInt("CarrierGroupID");

		private void SelectItem(UltraGridRow dRow)
		{
			this.OnSelect?.Invoke(this, new CheckSearchEventArgs(dRow.GString("Identity"), dRow.GInt("CheckID"), dRow.GInt("GroupCheckID"), dRow.GInt("CarrierID"), dRow.GInt("CarrierGroupID"), this.FormCarrierID));
		}

		/// <summary>
		/// "close" closes the hosting form, while "new" and "refresh" only raise events for the
		/// host; unknown keys are ignored.
		/// </summary>
		private void HandleToolClick(string key)
		{
			switch (key)
			{
				case "close":
					this.ParentForm.Close();
					break;
				case "new":
					EventHandler onNew = this.OnNew;
					if (onNew == null)
						break;
					onNew(this, EventArgs.Empty);
					break;
				case "refresh":
					this.OnRefresh?.Invoke(this, EventArgs.Empty);
					break;
				default:
					break;
			}
		}

		private void DataGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			// Every cell is made read-only, so clicks select rows instead of editing values.
			var layout = e.Layout;
			UltraGridBand band = layout.Bands[0];
			foreach (UltraGridColumn allColumn in band.Columns)
				allColumn.CellActivation = Activation.NoEdit;
			band.Columns["PmtMethodID"].ValueList = layout.ValueLists["pm"];
			band.Columns["Amount"].FormatCurrencyColumn("", ColumnStyle.Currency, true);
			band.Columns["Posted"].FormatCurrencyColumn("", ColumnStyle.Currency, true);
			band.Columns["Unapplied"].FormatCurrencyColumn("", ColumnStyle.Currency, true);
		}

		private void DataGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			this.ShowWaitCursor();
			this.SelectItem(e.Row);
			this.ShowDefaultCursor();
		}

		private void SelectButton_Click(object sender, EventArgs e)
		{
			if (this.DataGrid.ActiveRow != null)
				this.SelectItem(this.DataGrid.ActiveRow);
		}

		private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			this.HandleToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		private void Search_OnSearchTextChanged(object sender, TextEventArgs e) => this.DataGrid.FilterGrid(e.Value);

		private void Search_OnClear(object sender, EventArgs e) => this.DataGrid.FilterGrid("");

		private void DataGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button != MouseButtons.Right)
				return;
			// Hit-tests the click point to find the row under it; a right-click on a header or
			// empty space shows no menu.
			var row = this.DataGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location).GetContext(typeof(UltraGridRow)) as UltraGridRow;
			if (row == null)
				return;
			this.ShowMenu(row);
		}

		private void ShowMenu(UltraGridRow row)
		{
			this.popupMenu = new PopupMenu();
			this.popupMenu.Initialize("", this.Font);
			this.popupMenu.ToolClick += this.PopupMenu_ToolClick;
			row.Activate();
			this.popupMenu.AddButton("select", "Open Check", null);
			// Void is offered only within 72 hours of entry, and Delete only if nothing has been
			// applied yet; e.g. Amount 500 with Unapplied 500 shows Delete, but with Unapplied 300
			// only Void appears.
			if (DateTime.Now.Subtract(row.GEntryDate()).TotalHours < 72.0)
			{
				this.popupMenu.AddButton("void", "Void Check", Resources.trash_alt);
				if (row.GDec("Unapplied") == row.GDec("Amount"))
					this.popupMenu.AddButton("delete", "Delete", Resources.times);
			}
			this.popupMenu.ShowMenu(row.Band.Layout.Grid);
		}

		private void HandlePopupMenuToolClick(string key)
		{
			switch (key)
			{
				case "select":
					this.SelectItem(this.DataGrid.ActiveRow);
					break;
				case "void":
					EventHandler<CheckSearchEventArgs> onVoid = this.OnVoid;
					if (onVoid == null)
						break;
					onVoid(this, new CheckSearchEventArgs(this.Identity, this.CheckID, this.GroupCheckID, this.CarrierID, this.CarrierGroupID, this.FormCarrierID));
					break;
				case "delete":
					this.OnDelete?.Invoke(this, new CheckSearchEventArgs(this.Identity, this.CheckID, this.GroupCheckID, this.CarrierID, this.CarrierGroupID, this.FormCarrierID));
					break;
				default:
					return;
			}
		}

		private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			this.HandlePopupMenuToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}
	}
}
