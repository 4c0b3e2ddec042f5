/*
 * Shows ortho findings in a grid bound to a data source with Selected, Positive and Finding
 * columns, with the select and pos button columns toggling the two hidden bool columns. Initialize
 * loads the rows and hides Save, which reappears once the user edits a finding, adds a row or
 * deselects one. Save commits pending edits, copies every selected row into Results, sets Saved
 * and then the parent form is closed. A right-click opens a popup menu that stores the row index
 * and cell values, and its clicks are routed through PopupMenuClickHandler. Saved, Results and
 * Deletes are public so the host can read the outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorroTra.Modules.Common;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DialogResult = System.Windows.Forms.DialogResult;
using ZendeTor.Images;
using NorroTra.Model;

namespace NorroTra.Modules.EhrVisit
{
	public partial class VisitOrthoFindingView : UserControl
	{
		public VisitOrthoFindingView()
		{
			InitializeComponent();
			// Both lists exist from construction, so after a cancel they are empty rather than
			// null and Saved stays false.
			Deletes = new List<int>();
			Results = new List<CydeVo.Model.OrthoFinding>();
		}

		public void Initialize(List<OrthoFindingViewModel> list)
		{
			SaveButton.Visible = false;
			// Rows are rebuilt from scratch, and values go in the data-source column order
			// Selected, Positive, Finding.
			GridDataSource.Rows.Clear();
			foreach(OrthoFindingViewModel f in list)
			{
                GridDataSource.Rows.Add(f.Selected, f.Positive, f.Finding);
			}
		}

		public bool Saved { get; private set; }
		public List<int> Deletes { get; private set; }
		public List<CydeVo.Model.OrthoFinding> Results { get; private set; }

		private void Save()
		{
			// UpdateData commits a cell still in edit mode, so text being typed into Finding is
			// included.
			FindingGrid.UpdateData();
			if (Results == null)
			{
				Results = new List<CydeVo.Model.OrthoFinding>();
			}
			else
			{
                // Results is cleared and refilled, so each save replaces the previous result. For
                // example, three rows with only the second selected give one OrthoFinding.
                Results.Clear();
			}

			foreach (UltraGridRow row in FindingGrid.Rows)
			{
				if (row.GSelected())
				{
					Results.Add(new CydeVo.Model.OrthoFinding(row.GString("Finding"), row.GBool("Positive")));
				}
			}

			Saved = true;
		}

		private void ShowFindingFunc(UltraGridRow dRow)
		{
			try
			{
				// The menu and its ToolClick handler are created once. Later calls clear and
				// re-initialize the tools so the handler is not attached twice.
				if (PopupMenu == null)
				{
					PopupMenu = new PopupMenu();
					PopupMenu.Initialize("", this.Font);
					PopupMenu.ToolClick += PopupMenu_ToolClick;
				}
				else
				{
					PopupMenu.ClearTools();
					PopupMenu.Initialize("", this.Font);
				}

				// The row index is stored so the click handler can find the row after the menu
				// closes. Only one of Select or Deselect is offered, chosen by the row's current
				// Selected value.
				PopupMenu.SetValue("index", dRow.Index);
				foreach (UltraGridColumn col in dRow.Band.Columns)
				{
					PopupMenu.SetValue(col.Key, dRow.Cells[col.Key].Value);
				}
				PopupMenu.Caption = "Finding";
				if (dRow.GSelected())
				{
					PopupMenu.AddButton("deselect", "Deselect", Methods.GetAppImage(Img.Uncheck));
				}
				else
				{
					PopupMenu.AddButton("select", "Select", Methods.GetAppImage(Fa.check));
                }
				PopupMenu.ShowMenu(FindingGrid);
			}
			catch (Exception ex)
			{
				Methods.LogError("ShowFindingFunc", ex.Message);
			}
		}

		private void PopupMenuClickHandler(string key)
		{
			try
			{
				switch (key)
				{
					case "delete":
						// Matches the row whose id equals the menu ID, records that id in Deletes
						// and removes the row without a confirmation prompt.
						foreach (UltraGridRow row in FindingGrid.Rows)
						{
							if (row.GId() == PopupMenu.ID)
							{
                                Deletes.Add(row.GId());
								row.Delete(false);
								FindingGrid.UpdateData();
								break;
							}
						}

						break;
					case "deselect":
						// The index saved in ShowFindingFunc comes back as an object, so it is
						// converted to int before indexing Rows.
						FindingGrid.Rows[Convert.ToInt32(PopupMenu.GetValue("index"))].SetCellValue("Selected", false);
						break;
					case "select":
						FindingGrid.Rows[Convert.ToInt32(PopupMenu.GetValue("index"))].SetCellValue("Selected", true);
                        break;
                }

				FindingGrid.UpdateData();

			}
			catch (Exception ex)
			{
				Methods.LogError("VisitOrthoFindingView.FuncClick", ex.Message);
			}

			this.ShowDefaultCursor();
		}

		private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			PopupMenuClickHandler(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		private void FindingGrid_CellChange(object sender, CellEventArgs e)
		{
			// Only edits to Finding show Save. Toggling pos does not.
			if (e.Cell.Column.Key == "Finding")
			{
				SaveButton.Visible = true;
			}
		}

		private void FindingGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			switch (e.Cell.Column.Key)
			{
				case "select":
					// Selecting a row finishes the dialog in one click: an empty finding is first
					// prompted for, then Save runs and the form closes. Deselecting only swaps the
					// image and shows Save.
					e.Cell.Row.SetCellValue("Selected", !e.Cell.Row.GSelected());
					if (e.Cell.Row.GSelected())
					{
						e.Cell.Row.Cells["select"].ButtonAppearance.Image = Methods.GetAppImage(Img.Selected); 
                        if(e.Cell.Row.GFinding().Length == 0)
                        {
							e.Cell.Row.SetCellValue("Finding", Methods.GetValue("Enter Finding", $"Enter finding for {Text}", "", 500));
                        }

						this.ShowWaitCursor();
						Save();
						ParentForm.Close();
					}
					else
					{
						e.Cell.Row.Cells["select"].ButtonAppearance.Image = Methods.GetAppImage(Img.BlankCheck);
						SaveButton.Visible = true;
                    }
					
					break;
				case "pos":
					// pos flips Positive and swaps its image, and it neither shows Save nor saves.
					e.Cell.Row.SetCellValue("Positive", !e.Cell.Row.GPositive());
					if (e.Cell.Row.GPositive())
					{
						e.Cell.Row.Cells["pos"].ButtonAppearance.Image = Methods.GetAppImage(Img.Selected);
					}
					else
					{
						e.Cell.Row.Cells["pos"].ButtonAppearance.Image = Methods.GetAppImage(Img.BlankCheck);
					}
					break;
			}
		}

		private void FindingGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{

			UltraGridLayout layout = e.Layout;
			UltraGridBand band = layout.Bands[0];

			band.FormatFuncCol("select", "", Methods.GetAppImage(Img.BlankCheck), true);
			band.Columns["select"].Header.Appearance.TextHAlign = HAlign.Center;

			band.FormatButtonCol("pos", "Pos.", Methods.GetAppImage(Img.BlankCheck), HAlign.Default);
			band.Columns["pos"].Header.Appearance.TextHAlign = HAlign.Center;

			// SizeUltraGrid runs first, then ExtendLastColumn widens Finding, the last visible
			// column, to take the spare width.
			FindingGrid.SizeUltraGrid(false, true, false, true, false, false, true, false, false, false, AutoFitStyle.None, 1);
			layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

			band.Columns["pos"].Width = 65;


        }

		private void FindingGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// The select image follows the Selected value. Unchecked pos cells keep the blank
			// image set in InitializeLayout.
			if (e.Row.GSelected())
			{
				e.Row.Cells["select"].ButtonAppearance.Image = Methods.GetAppImage(Img.Selected);
			}
			else
			{
				e.Row.Cells["select"].ButtonAppearance.Image = Methods.GetAppImage(Img.BlankCheck);
			}

			if (e.Row.GBool("Positive"))
			{
				e.Row.Cells["pos"].ButtonAppearance.Image = Methods.GetAppImage(Img.Selected);
			}

		}

		private void FindingGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{

				// Nothing happens if the click hits no element or an element without a row.
				UIElement element = FindingGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);

				if ((element == null))
				{
                    return;
				}

                UltraGridRow row = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
				if (row != null)
				{
					ShowFindingFunc(row);
				}
			}
		}



		private void CancelledButton_Click(object sender, EventArgs e)
		{
			ParentForm.Close();
		}

		private void AddButton_Click(object sender, EventArgs e)
		{
			// The new row starts selected and positive with empty text. Refresh re-runs
			// InitializeRow so both buttons show the checked image, and Activate moves to that
			// last row.
			GridDataSource.Rows.Add(true, true, "");
            SaveButton.Visible = true;
			FindingGrid.Rows[FindingGrid.Rows.Count - 1].Refresh(RefreshRow.FireInitializeRow);
			FindingGrid.Rows[FindingGrid.Rows.Count - 1].Activate();

		}


		private void SaveButton_Click(object sender, EventArgs e)
		{
			// Follows the same commit, collect and close path as selecting a row.
			this.ShowWaitCursor();
            Save();
			ParentForm.Close();
		}
	}
}
