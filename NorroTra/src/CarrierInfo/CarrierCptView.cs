/*
 * Lets the user edit a carrier's list of CPT code rows, each with an allowed amount, a paid
 * amount, an adjustment and a payment percentage, held in a DataTable bound to the grid.
 * Initialize sets the carrier and the default percentage, then LoadItems fills the table through
 * CarrierBp. AutoPop, the add action and both imports put new rows in the table with ID -1;
 * SaveNew then inserts every row with a negative ID and writes the returned ID back into it.
 * Edited rows are written by SaveRec. The Saving flag stops the cell-update handler from
 * recalculating and saving while code writes cells itself.
 */
using System;
using System.Collections.Generic;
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
using ZendeTor.Images;
using NorroTra.Model;
using NorroTra.Modules.Search;
using NorroTra.Properties;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.CarrierInfo
{
	public partial class CarrierCptView : UserControl
	{
		private IUserInfo TheUser => Constants.TheUser;

		private ILocationData MyLoc => TheUser.Location;

		private int CarrierID { get; set; }

		private DataTable GridDt { get; set; }

		/// <summary>
		/// Read fresh from the editor on each use, so every calculation uses the value shown at
		/// that moment; a null editor value converts to 0.
		/// </summary>
		private decimal Perc => Convert.ToDecimal(PercEditor.Value);

		/// <summary>
		/// True only while code writes Amount, Adjust or PmtPerc itself, so CptGrid_AfterCellUpdate
		/// skips its recalculation and per-row save.
		/// </summary>
		private bool Saving { get; set; }

		/// <summary>
		/// The tool keys "add", "carrier", "feesched" and "clear" given here must match the cases
		/// in TbmGrid_ToolClick.
		/// </summary>
		public CarrierCptView()
		{
			InitializeComponent();
			ApplyButton.Appearance.Image = Methods.GetAppImage(Img.checkmark);
			Ultra.AddToolbarButton(TbmGrid, "add", "Add", Resources.plus);
			Ultra.AddToolbarButton(TbmGrid, "carrier", "Import From Another Carrier", Resources.users_class);
			Ultra.AddToolbarButton(TbmGrid, "feesched", "Import From a Fee Schedule", Resources.file_import);
			Ultra.AddToolbarButton(TbmGrid, "clear", "Clear All", Resources.times_circle);
			CptGrid.StyleSetName = "WhiteGrid";
		}

		/// <summary>
		/// Must run before any other action, because every load and save uses CarrierID. A numeric
		/// carrier setting wins over the user setting; if neither is numeric, the editor keeps its
		/// current value.
		/// </summary>
		public void Initialize(int carrierId)
		{
			CarrierID = carrierId;
			string carrierSetting = MyLoc.GetCarrierSetting(CarrierID, "CptPerc");
			if (!carrierSetting.IsNumeric())
			{
				carrierSetting = TheUser.GetUserSetting("CarrierCptPerc");
			}
			if (carrierSetting.IsNumeric())
			{
				PercEditor.Value = Convert.ToDouble(carrierSetting);
			}
			LoadItems();
		}

		/// <summary>
		/// The schema is built only on the first call; later calls clear and refill the same table.
		/// Every Rows.Add in this class passes values in this column order: ID, CptCode, Allowed,
		/// Amount, Adjust, PmtPerc. A load failure is only logged, so the grid can stay empty.
		/// </summary>
		public void LoadItems()
		{
			if (GridDt == null)
			{
				GridDt = new DataTable();
				GridDt.AddIdColumn();
				GridDt.AddStringColumn("CptCode");
				GridDt.AddDecColumn("Allowed");
				GridDt.AddDecColumn("Amount");
				GridDt.AddDecColumn("Adjust");
				GridDt.AddDecColumn("PmtPerc");
			}
			else
			{
				GridDt.Rows.Clear();
			}
			try
			{
				using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
				{
					foreach (CarrierCptCode item in carrierBp.GetCarrierCptCodeList(CarrierID))
					{
						GridDt.Rows.Add(item.ID, item.CPTCode, item.Allowed, item.Amount, item.Adjust, item.PmtPerc);
					}
				}
				Ultra.SetGridDt(CptGrid, GridDt);
			}
			catch (Exception ex)
			{
				Methods.LogError("CarrierCptView.LoadItems", ex);
			}
		}

		public void AutoPop()
		{
			bool inGrid;
			bool rowsAdded = false;
			try
			{
				// Commits any pending cell edit, so the comparisons below see the value being
				// typed.
				CptGrid.UpdateData();
				using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
				{
					foreach (CarrierEobValue eobValue in carrierBp.GetEobValues(CarrierID))
					{
						inGrid = false;
						foreach (UltraGridRow row in CptGrid.Rows)
						{
							// An exact string comparison. Every grid row with the same code is
							// checked, so duplicates are each updated.
							if (row.GCptCode() != eobValue.CPTCode)
							{
								continue;
							}
							inGrid = true;
							if (!CompareRows(row, eobValue))
							{
								// Only the three amounts are replaced; the row keeps its PmtPerc.
								row.SetCellValue("Allowed", Math.Round(eobValue.Allowed, 2));
								row.SetCellValue("Amount", Math.Round(eobValue.Amount, 2));
								row.SetCellValue("Adjust", Math.Round(eobValue.Adjust, 2));
								SaveRec(row);
							}
						}
						if (!inGrid)
						{
							// Unmatched codes take the current default percentage and the EOB
							// amounts without rounding.
							GridDt.Rows.Add(-1, eobValue.CPTCode, eobValue.Allowed, eobValue.Amount, eobValue.Adjust, Perc);
							rowsAdded = true;
						}
					}
				}
				if (rowsAdded)
				{
					SaveNew();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("CarrierCptView.AutoPop", ex);
			}
		}

		private void FormatDataGrid()
		{
			// Only the four numeric columns are made editable; CptCode stays read-only apart from
			// its delete button.
			Ultra.SizeUltraGrid(CptGrid, ColSortable: true);
			CptGrid.DisplayLayout.Bands[0].SetCellActivation(Activation.AllowEdit, "Allowed", "Amount", "Adjust", "PmtPerc");
		}

		/// <summary>
		/// Returns true only when Allowed, Amount and Adjust all equal the EOB values. PmtPerc is
		/// not compared.
		/// </summary>
		private bool CompareRows(UltraGridRow dRow, CarrierEobValue r)
		{
			if (dRow.GDec("Allowed") != r.Allowed)
			{
				return false;
			}
			if (dRow.GDec("Amount") != r.Amount)
			{
				return false;
			}
			if (dRow.GDec("Adjust") != r.Adjust)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// A row is inserted only if its ID is negative and its code is not empty. Writing the new
		/// ID back stops a later SaveNew from inserting the row again and lets SaveRec and delete
		/// find it. If an insert fails, the rows already inserted keep their IDs and the rest stay
		/// at -1 for the next call.
		/// </summary>
		private void SaveNew()
		{
			try
			{
				using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
				{
					foreach (UltraGridRow row in CptGrid.Rows)
					{
						if (row.GId() < 0 && row.GCptCode().Length > 0)
						{
							int id = carrierBp.InsertCarrierCptCode(CarrierID, row.GCptCode(), row.GDec("Allowed"), row.GAmount(), row.GDec("Adjust"), row.GDec("PmtPerc"));
							row.SetGridRowValue("ID", id);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("CarrierCptView.SaveRec", ex.Message);
			}
		}

		/// <summary>
		/// Updates the database record by the row's ID. Errors are shown to the user, not rethrown.
		/// </summary>
		private void SaveRec(UltraGridRow dRow)
		{
			try
			{
				using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
				{
					carrierBp.UpdateCarrierCptCode(dRow.GId(), dRow.GCptCode(), dRow.GDec("Allowed"), dRow.GAmount(), dRow.GDec("Adjust"), dRow.GDec("PmtPerc"));
				}
			}
			catch (Exception ex)
			{
				Methods.DisplayEx("CarrierCptView.SaveRec", ex.Message);
			}
		}

		/// <summary>
		/// Rounds to two places with Math.Round's default midpoint rule. Example: allowed 57.33 at
		/// 85% gives 48.7305, which becomes 48.73, and CalcAdj gives 8.60.
		/// </summary>
		private decimal CalcPaid(decimal allowed)
		{
			return Math.Round(allowed * (Perc / 100m), 2);
		}

		private decimal CalcPaid(decimal allowed, decimal perc)
		{
			return Math.Round(allowed * (perc / 100m), 2);
		}

		private decimal CalcAdj(decimal allowed)
		{
			return allowed - CalcPaid(allowed);
		}

		private decimal CalcAdj(decimal allowed, decimal perc)
		{
			return allowed - CalcPaid(allowed, perc);
		}

		/// <summary>
		/// Codes already in the grid are skipped. New rows use AvgAllowed as the allowed amount and
		/// split it with the current default percentage.
		/// </summary>
		private void AddCpt()
		{
			try
			{
				bool rowsAdded = false;
				using (SearchPresenter searchPresenter = new SearchPresenter("Add CPT Codes", Methods.ObjListToDt(TheUser.Location.InventoryData.GetCptList()), "", null, new List<Cf>
				{
					new Cf("CPTCode", "CPT Code"),
					new Cf("MinAllowed", "Min Allowed", ColType.Money),
					new Cf("AvgAllowed", "Avg Allowed", ColType.Money),
					new Cf("MaxAllowed", "Max Allowed", ColType.Money)
				}))
				{
					searchPresenter.Start();
					// A null selection means the search was closed without choosing rows.
					if (searchPresenter.SelectedRows == null)
					{
						return;
					}
					foreach (DataRow selectedRow in searchPresenter.SelectedRows.Rows)
					{
						bool inGrid = false;
						foreach (UltraGridRow row in CptGrid.Rows)
						{
							if (row.GCptCode().IsEqual(selectedRow.RCptCode()))
							{
								inGrid = true;
								break;
							}
						}
						if (!inGrid)
						{
							decimal avgAllowed = selectedRow.RDec("AvgAllowed");
							GridDt.Rows.Add(-1, selectedRow.RCptCode(), avgAllowed, CalcPaid(avgAllowed), CalcAdj(avgAllowed), Perc);
							rowsAdded = true;
						}
					}
				}
				if (rowsAdded)
				{
					FormatDataGrid();
					SaveNew();
				}
			}
			catch (Exception ex)
			{
				Methods.LogError("CarrierCptView.AddCpt", ex);
			}
		}

		/// <summary>
		/// The picker returns SelectedID 0 when no carrier is chosen, and nothing is imported.
		/// </summary>
		private void ImportFromCarrier()
		{
			int carrierId = 0;
			using (ControlForm controlForm = new ControlForm())
			{
				using (CarrierSearchView carrierSearchView = new CarrierSearchView())
				{
					Methods.InitializeForm(controlForm, carrierSearchView, "Select Carrier");
					carrierSearchView.Initialize(false, true);
					controlForm.WindowState = FormWindowState.Maximized;
					controlForm.ShowDialog();
					carrierId = carrierSearchView.SelectedID;
				}
			}
			if (carrierId == 0)
			{
				return;
			}
			bool rowsAdded = false;
			List<CarrierCptCode> list = null;
			using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
			{
				list = carrierBp.GetCarrierCptCodeList(carrierId);
			}
			foreach (CarrierCptCode item in from x in list
											orderby x.CPTCode
											select x)
			{
				if (!CptGrid.Rows.Any((UltraGridRow x) => x.GCptCode().IsEqual(item.CPTCode)))
				{
					// Copies the source carrier's amounts and percentage as they are, without
					// recalculating them.
					GridDt.Rows.Add(-1, item.CPTCode, item.Allowed, item.Amount, item.Adjust, item.PmtPerc);
					rowsAdded = true;
				}
			}
			if (rowsAdded)
			{
				FormatDataGrid();
				SaveNew();
			}
		}

		/// <summary>
		/// Only fee schedule items with ItemTypeID 2, a five-character code and an ExpPrice above
		/// zero are imported, in code order. ExpPrice becomes the allowed amount.
		/// </summary>
		private void ImportFromFeeSchedule()
		{
			int feeSchedId = 0;
			using (SearchPresenter searchPresenter = new SearchPresenter("Select Fee Schedule", Methods.ObjListToDt(TheUser.Location.InventoryData.GetFeeSchedList()), "", null, new List<Cf>
			{
				new Cf("Code"),
				new Cf("Description")
			}))
			{
				searchPresenter.Start();
				feeSchedId = searchPresenter.SelectedID;
			}
			if (feeSchedId == 0)
			{
				return;
			}
			bool rowsAdded = false;
			foreach (FeeSchedItem item in (from x in TheUser.Location.InventoryData.GetFeeSchedItemList(feeSchedId)
										   where x.ItemTypeID == 2 && x.CptCode.Length == 5 && x.ExpPrice > 0m
										   orderby x.CptCode
										   select x).ToList())
			{
				if (!CptGrid.Rows.Any((UltraGridRow x) => x.GCptCode().IsEqual(item.CptCode)))
				{
					decimal expPrice = item.ExpPrice;
					GridDt.Rows.Add(-1, item.CptCode, expPrice, CalcPaid(expPrice), CalcAdj(expPrice), Perc);
					rowsAdded = true;
				}
			}
			if (rowsAdded)
			{
				FormatDataGrid();
				SaveNew();
			}
		}

		private void PercEditor_Leave(object sender, EventArgs e)
		{
			// Stores the percentage both for this carrier and as the user's fallback, which
			// Initialize reads when another carrier has no numeric setting of its own.
			MyLoc.UpdateCarrierSetting(CarrierID, "CptPerc", Perc.ToString());
			TheUser.UpdateUserSetting("CarrierCptPerc", Perc.ToString());
		}

		private void CptGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridLayout layout = e.Layout;
			UltraGridBand ultraGridBand = layout.Bands[0];
			layout.RemoveActiveAndSelectedAppearances();
			Ultra.HideGridCol(ultraGridBand, "ID");
			// The CptCode column gets an always-visible button whose clicks go to
			// CptGrid_ClickCellButton and so to the delete in HandleCellButtonClick.
			ultraGridBand.FormatFuncColumn("CptCode", Resources.trash_alt, "CPT Code", ButtonDisplayStyle.Always, Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton, HAlign.Left);
			Ultra.FormatCurrencyColumn(ultraGridBand.Columns["Allowed"], "", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency);
			Ultra.FormatCurrencyColumn(ultraGridBand.Columns["Amount"], "Paid", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency);
			Ultra.FormatCurrencyColumn(ultraGridBand.Columns["Adjust"], "Adj.", Infragistics.Win.UltraWinGrid.ColumnStyle.Currency);
			Ultra.FormatPercColumn(ultraGridBand.Columns["PmtPerc"], "Percentage");
			FormatDataGrid();
		}

		/// <summary>
		/// Return and Down move to the same column one row down, wrapping from the last row to the
		/// first. Up moves one row up, wrapping from the first row to the last. Setting Handled
		/// keeps the grid from also handling the key itself.
		/// </summary>
		private void CptGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.Handled = true;
				CptGrid.PerformAction(UltraGridAction.ExitEditMode);
				if (CptGrid.ActiveCell == null)
				{
					return;
				}
				if (CptGrid.ActiveRow.Index < CptGrid.Rows.Count - 1)
				{
					int index = CptGrid.ActiveRow.Index;
					CptGrid.ActiveCell = CptGrid.Rows[index + 1].Cells[CptGrid.ActiveCell.Column.Index];
				}
				else
				{
					CptGrid.ActiveCell = CptGrid.Rows[0].Cells[CptGrid.ActiveCell.Column.Index];
				}
				CptGrid.PerformAction(UltraGridAction.EnterEditMode);
				return;
			}
			if (e.KeyCode == Keys.Up)
			{
				e.Handled = true;
				CptGrid.PerformAction(UltraGridAction.ExitEditMode);
				if (CptGrid.ActiveCell == null)
				{
					return;
				}
				int index2 = CptGrid.ActiveRow.Index;
				if (index2 > 0)
				{
					CptGrid.ActiveCell = CptGrid.Rows[index2 - 1].Cells[CptGrid.ActiveCell.Column.Index];
				}
				else
				{
					CptGrid.ActiveCell = CptGrid.Rows[CptGrid.Rows.Count - 1].Cells[CptGrid.ActiveCell.Column.Index];
				}
				// After entering edit mode, the Up branch assigns the target cell its own value
				// back, with a null value treated as 0.
				decimal cellValue = 0m;
				if (!CptGrid.ActiveCell.IsCellDbNull())
				{
					cellValue = (decimal)CptGrid.ActiveCell.Value;
				}
				CptGrid.PerformAction(UltraGridAction.EnterEditMode);
				CptGrid.ActiveCell.Value = cellValue;
			}
			else if (e.KeyCode == Keys.Down)
			{
				e.Handled = true;
				CptGrid.PerformAction(UltraGridAction.ExitEditMode);
				if (CptGrid.ActiveCell == null)
				{
					return;
				}
				int index3 = CptGrid.ActiveRow.Index;
				if (index3 < CptGrid.Rows.Count - 1)
				{
					CptGrid.ActiveCell = CptGrid.Rows[index3 + 1].Cells[CptGrid.ActiveCell.Column.Index];
				}
				else
				{
					CptGrid.ActiveCell = CptGrid.Rows[0].Cells[CptGrid.ActiveCell.Column.Index];
				}
				CptGrid.PerformAction(UltraGridAction.EnterEditMode);
			}
		}

		private void CptGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (!Saving)
			{
				// Replaces an emptied cell with 0 before the row is saved.
				if (e.Cell.IsCellDbNull())
				{
					e.Cell.Value = 0;
				}
				// Only a percentage edit recalculates; editing Allowed leaves Paid and Adj as they
				// are. Example: Allowed 200 with PmtPerc set to 75 gives Amount 150 and Adjust 50.
				if (e.Cell.Column.Key.IsEqual("PmtPerc"))
				{
					decimal allowed = e.Cell.Row.GAllowed();
					decimal perc = e.Cell.Row.GDec("PmtPerc");
					Saving = true;
					e.Cell.Row.SetGridRowValue("Amount", CalcPaid(allowed, perc));
					e.Cell.Row.SetGridRowValue("Adjust", CalcAdj(allowed, perc));
					Saving = false;
				}
				SaveRec(e.Cell.Row);
			}
		}

		private void CptGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			this.ShowWaitCursor();
			HandleCellButtonClick(e.Cell);
			this.ShowDefaultCursor();
		}

		private void HandleCellButtonClick(UltraGridCell cell)
		{
			if (cell.Column.Key == "CptCode")
			{
				try
				{
					// A saved row (ID above 0) needs confirmation and a database delete first. An
					// unsaved row is removed without asking. If the database delete throws, the
					// row stays in the grid.
					if (cell.Row.GId() > 0)
					{
						if (!Methods.GetYesNo($"Are you certain you want to delete {cell.Row.GCptCode()}?", "EOB Settings"))
						{
							return;
						}
						using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
						{
							carrierBp.DeleteCarrierCptCode(cell.Row.GId());
						}
					}
					cell.Row.Delete(displayPrompt: false);
				}
				catch (Exception ex)
				{
					Methods.DisplayEx(ex, "CarrierCptView.Delete");
				}
			}
		}

		/// <summary>
		/// Applies the editor's percentage to every row, recalculating Paid and Adj from each row's
		/// Allowed. Saved rows are updated one by one; rows still at -1 are inserted by the SaveNew
		/// call after the loop.
		/// </summary>
		private void ApplyButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			Saving = true;
			foreach (UltraGridRow row in CptGrid.Rows)
			{
				decimal allowed = row.GAllowed();
				row.SetGridRowValue("Amount", CalcPaid(allowed));
				row.SetGridRowValue("Adjust", CalcAdj(allowed));
				row.SetGridRowValue("PmtPerc", Perc);
				if (row.GId() > 0)
				{
					SaveRec(row);
				}
			}
			Saving = false;
			FormatDataGrid();
			SaveNew();
			this.ShowDefaultCursor();
		}

		private void TbmGrid_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			switch (e.Tool.Key)
			{
				case "add":
					AddCpt();
					break;
				case "carrier":
					ImportFromCarrier();
					break;
				case "feesched":
					ImportFromFeeSchedule();
					break;
				// The grid is emptied only after the database clear succeeds; on failure the rows
				// stay and the error is shown.
				case "clear":
					if (Methods.GetYesNo("Are you certain you want to clear all CPT Codes from this list?", "Clear CPT Codes"))
					{
						try
						{
							using (CarrierBp carrierBp = new CarrierBp(TheUser.ConnectionString))
							{
								carrierBp.ClearCarrierCptCode(CarrierID);
							}
							GridDt.Rows.Clear();
							CptGrid.Rows.Refresh(RefreshRow.ReloadData);
						}
						catch (Exception ex)
						{
							Methods.DisplayEx("CarrierCptView.Clear", ex.Message);
						}
					}
					break;
			}
			this.ShowDefaultCursor();
		}
	}
}
