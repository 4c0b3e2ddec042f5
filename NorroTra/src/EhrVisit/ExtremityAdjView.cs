/*
 * Splits the extremity list across two button grids, lets the user mark left and right adjustments
 * on each row, and reports the selected rows through OnValueChanged. Initialize must run first,
 * because it fills both grids and hooks the row-paint and button-click handlers. LoadData restores
 * saved values into the rows. Each button click edits a row and then calls Save, which gathers the
 * selected rows from both grids.
 */
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorroTra.Modules.Common;
using CydeVo;

namespace NorroTra.Modules.EhrVisit {
	public partial class ExtremityAdjView : System.Windows.Forms.UserControl {

		/// <summary>
		/// Raised by Save with the whole current selection, not just the row that changed.
		/// </summary>
		public event EventHandler<NameAndLeftRightEventArgs> OnValueChanged;

		private IVisitData Vd { get; set; }
		private List<RenvatecImage> Image_list { get; set; }

		public bool Saved { get; private set; }

		public void Initialize(IVisitData vd) {
			Vd = vd;
			// Rows with Column 1 go to dgData1 and all others to dgData2; each row starts
			// unselected with empty Left and Right.
			foreach (Extremity row in vd.Db.GetExtremityList()) {
				if (row.Column == 1) {
					DataSource1.Rows.Add(new object[] { false, row.Name, "", "", row.Choices });
				} else {
					DataSource2.Rows.Add(new object[] { false, row.Name, "", "", row.Choices });
				}
			}

			dgData1.Width = Ultra.GetColWidth(dgData1) + 20;

			// Copies dgData1's visible column widths onto dgData2 by key so the two grids line up.
			foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in dgData2.DisplayLayout.Bands[0].Columns) {
				if (!column.Hidden) {
					column.Width = dgData1.DisplayLayout.Bands[0].Columns[column.Key].Width;
				}
			}

			dgData1.InitializeRow += DataGrid_InitializeRow;
			dgData2.InitializeRow += DataGrid_InitializeRow;

			dgData1.ClickCellButton += DataGrid_ClickCellButton;
			dgData2.ClickCellButton += DataGrid_ClickCellButton;
		}

		public bool LoadData(string Value) {
			bool done = true;

			var Extremities = Value.GetExtremityList();

			// A null list clears every row in both grids and returns false.
			if (Extremities == null) {
				var dgList = new List<Infragistics.Win.UltraWinGrid.UltraGrid>() { dgData1, dgData2 };
				foreach (var dg in dgList) {
					foreach (var row in dg.Rows) {
						row.Cells["Selected"].Value = false;
						row.Cells["Left"].Value = "";
						row.Cells["Right"].Value = "";
					}
				}
				return false;
			}

			// Each entry is matched by name, ignoring case, against dgData1 first and then
			// dgData2, and only the first match is set. Rows not named in the list keep their
			// current values.
			foreach (var aal in Extremities) {
				var dgList = new List<Infragistics.Win.UltraWinGrid.UltraGrid>() { dgData1, dgData2 };
				foreach (var dg in dgList) {
					bool found = false;
					foreach (var row in dg.Rows) {
						if (row.GName().ToLower() == aal.Name.ToLower()) {
							done = true;
							found = true;
							row.Cells["Selected"].Value = true;
							row.Cells["Left"].Value = aal.Left;
							row.Cells["Right"].Value = aal.Right;
							break;
						}
					}
					if (found) break;
				}
			}
			return done;
		}

		void ButtonClick(Infragistics.Win.UltraWinGrid.UltraGridRow dRow, Infragistics.Win.UltraWinGrid.UltraGridCell dCell) {
			// The Name button only clears a row that is already selected; on an unselected row it
			// does nothing.
			if (dCell.Column.Key == "Name") {
				if (!dRow.GSelected()) return;
				dRow.Cells["Left"].Value = "";
				dRow.Cells["Right"].Value = "";
				dRow.Cells["Selected"].Value = false;
				Save();
				return;
			}

			// With no Choices, the cell toggles "x". Setting it selects the row, but clearing it
			// does not deselect the row.
			if (dRow.GString("Choices").Length == 0) {
				if (dCell.Value.ToString() == "x") {
					dCell.Value = "";
				} else {
					dCell.Value = "x";
					dRow.Cells["Selected"].Value = true;
				}

			} else {

				var list = dRow.GString("Choices").RemovePipes();
				bool cancelled;
				List<string> ret;

				using (ControlForm parentForm = new ControlForm())
				using (var form = new MultiChoiceView()) {
					Methods.InitializeForm(parentForm, form, "Extremity Adjustment");

					form.Initialize(Vd.GetPatient(), "Select the type of adjustment for " + dCell.Column.Key + " " + dRow.GName(), list,
						dCell.Value.ToString(), "Finished", "");

					parentForm.ShowDialog();

					cancelled = form.Cancelled;
					ret = form.SelectedValues.RemoveCommas();
				}

				// Cancelling returns before Save and leaves the cell unchanged.
				if (cancelled) {
					return;
				}

				dCell.Value = ret.AddCommas(true);
				// For example, Left "a" and Right "" give length 1, so the row stays selected; if
				// both are empty, it is deselected.
				dRow.Cells["Selected"].Value = ((dCell.Row.GLeft() + dCell.Row.GRight()).Length > 0);
			}

			// A deselected row must not keep stale Left or Right values.
			if (!dRow.GSelected()) {
				dRow.Cells["Left"].Value = "";
				dRow.Cells["Right"].Value = "";
			}

			Save();
		}

		void Save() {
			List<NameAndLeftRight> list = new List<NameAndLeftRight>();

			// The list holds dgData1's rows first, then dgData2's, in grid order.
			foreach (var dg in new List<Infragistics.Win.UltraWinGrid.UltraGrid>() { dgData1, dgData2 }) {
				foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in dg.Rows) {
					if (row.GSelected()) list.Add(new NameAndLeftRight(row.GName(), row.GLeft(), row.GRight()));
				}
			}

			OnValueChanged?.Invoke(this, new NameAndLeftRightEventArgs(list));
		}

		private void DataGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e) {
			// Selected rows get a yellow "selected" image on the Name cell; other rows get a
			// gainsboro one.
			if (e.Row.GSelected()) {
				Ultra.SetRenvatecCellImage(Image_list, e.Row.Cells["Name"], "selected", System.Drawing.Color.Yellow);
			} else {
				Ultra.SetRenvatecCellImage(Image_list, e.Row.Cells["Name"], "", System.Drawing.Color.Gainsboro);
			}
		}

		private void DataGrid_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e) {
			ButtonClick(e.Cell.Row, e.Cell);
		}

	}
}
