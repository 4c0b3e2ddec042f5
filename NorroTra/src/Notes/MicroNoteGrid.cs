/*
 * Shows a list of notes in a grid and reports what the user does through events; the control
 * itself saves nothing. Rows come from LoadMicroNoteList or LoadMicroNote. Clicking a Description
 * cell, double-clicking a Value cell or choosing Select in the popup menu raises OnAddText. The
 * expand button switches between a narrow view docked right and a full view that shows the Value
 * column. The edit button turns on list edit mode, where changed rows are collected in UpdatedIds
 * and moves set OrdinalChanged; pressing it again ends the mode and raises the ordinal and update
 * events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Notes
{
	public partial class MicroNoteGrid : UserControl
	{
		/// <summary>
		/// Built on the first right-click by ShowMenu, then reused, so its ToolClick handler is
		/// attached only once.
		/// </summary>
		private PopupMenu PopupMenu;

		#region Constructor
		public MicroNoteGrid()
		{
			InitializeComponent();

			Tbm.FormatToolbarManager(5);

			Tbm.SetToolImage("add", Resources.plus);
			Tbm.SetToolCaption("add", "");

			// The move buttons stay hidden until list edit mode turns them on.
			MoveUpButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_up;
			MoveUpButton.SharedProps.Caption = "";
			MoveUpButton.SharedProps.Visible = false;

			MoveDownButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_down;
			MoveDownButton.SharedProps.Caption = "";
			MoveDownButton.SharedProps.Visible = false;

			// The edit button is shown only while the control is expanded.
			EditButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.edit;
			EditButton.SharedProps.Caption = "";
			EditButton.SharedProps.Visible = false;

			FillTool.SharedProps.Caption = "";
			ExpandButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_alt_from_right;
			ExpandButton.SharedProps.Caption = "";

			UpdatedIds = [];
		}
		#endregion

		#region Events
		/// <summary>
		/// Owners must handle these events to add, change, delete, reorder or reload notes.
		/// </summary>
		public event EventHandler<TextEventArgs> OnAddText;
		public event EventHandler OnAddMicroNote;
		public event EventHandler<MicroNoteEventArgs> OnEditMicroNote;
		public event EventHandler<IdEventArgs> OnDeleteMicroNote;
		public event EventHandler OnToggleExpansion;
		public event EventHandler<IdAndIntEventArgs> OnUpdateOrdinals;
		public event EventHandler<IdAndValueEventArgs> OnUpdateMicroNote;
		public event EventHandler OnReloadMicroNotes;
		#endregion

		#region Properties
		/// <summary>
		/// True while the Value column is shown and the control is docked Fill; only
		/// ToggleExpansion changes it.
		/// </summary>
		public bool Expanded { get; set; }
		/// <summary>
		/// Gates AfterCellUpdate and AfterRowActivate, so edits and move-button states are tracked
		/// only in this mode.
		/// </summary>
		public bool ListEditMode { get; set; }
		/// <summary>
		/// One ID is added per changed cell, so a row can appear more than once. When edit mode
		/// ends, OnUpdateMicroNote is raised once per entry, so editing both cells of a row raises
		/// it twice.
		/// </summary>
		public List<int> UpdatedIds { get; set; }

		public int Count { get { return ListGrid.Rows.Count; } }

		/// <summary>
		/// Row index saved by a right-click and read by PopupMenu_ToolClick.
		/// </summary>
		private int CurrentIndex { get; set; }
		/// <summary>
		/// Width from before expanding, restored on collapse.
		/// </summary>
		private int GridPanelWidth { get; set; }
		/// <summary>
		/// Set by each move and cleared on entering edit mode; decides whether UpdateOrdinals runs
		/// on Finished.
		/// </summary>
		private bool OrdinalChanged { get; set; }
		#endregion

		#region Grid Tools
		/// <summary>
		/// Tools are looked up by key on every access, so these keys must match the designer's tool
		/// keys.
		/// </summary>
		private ButtonTool ExpandButton { get { return (ButtonTool)Tbm.Tools["expand"]; } }
		private ButtonTool EditButton { get { return (ButtonTool)Tbm.Tools["edit"]; } }
		private ButtonTool MoveUpButton { get { return (ButtonTool)Tbm.Tools["moveup"]; } }
		private ButtonTool MoveDownButton { get { return (ButtonTool)Tbm.Tools["movedown"]; } }
		private LabelTool FillTool { get { return (LabelTool)Tbm.Tools["filler"]; } }
		#endregion

		#region Grid Columns
		private UltraGridColumn DescriptionColumn { get { return ListGrid.DisplayLayout.Bands[0].Columns["Description"]; } }
		private UltraGridColumn ValueColumn { get { return ListGrid.DisplayLayout.Bands[0].Columns["Value"]; } }
		#endregion

		#region Public Methods
		/// <summary>
		/// Replaces every row, adding them in Ordinal order. The values follow the data source
		/// column order ID, Description, Value, Ordinal, IsHtml. While collapsed, the width is the
		/// sized grid width plus 17, capped at 225: a width of 180 gives 197, and 220 gives 225.
		/// Expanded, the width is left alone.
		/// </summary>
		public void LoadMicroNoteList(List<MicroNote> list)
		{
			this.GridDataSource.Rows.Clear();
			foreach (MicroNote lItem in list.OrderBy(x => x.Ordinal))
			{
				GridDataSource.Rows.Add(new object[] { lItem.ID, lItem.Description, lItem.Value, lItem.Ordinal, lItem.IsHtml });
			}

			int lWidth = Ultra.SizeGrid(ListGrid, DefaultableBoolean.False, false, false, AutoFitStyle.ExtendLastColumn);

			if (!Expanded)
			{
				if (lWidth + 17 > 225)
				{
					this.Width = 225;
				}
				else
				{
					this.Width = lWidth + 17;
				}
			}
		}

		/// <summary>
		/// Compares each row's Value ignoring case by lowering both sides.
		/// </summary>
		public bool ValueExists(string value)
		{
			foreach (UltraGridRow lRow in ListGrid.Rows)
			{
				if (lRow.GValue().ToLower() == value.ToLower()) { return true; }
			}
			return false;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// A positive ID that matches a row updates only Description and Value, leaving Ordinal and
		/// IsHtml, and skips the refresh. An ID of zero or less, or a positive ID with no matching
		/// row, appends a new row and reloads the grid rows.
		/// </summary>
		public void LoadMicroNote(MicroNote value)
		{
			if (value.ID > 0)
			{
				foreach (UltraGridRow lRow in ListGrid.Rows)
				{
					if (lRow.GId() == value.ID)
					{
						lRow.Cells["Description"].Value = value.Description;
						lRow.Cells["Value"].Value = value.Value;
						return;
					}
				}
			}
			GridDataSource.Rows.Add(new object[] { value.ID, value.Description, value.Value, value.Ordinal, value.IsHtml });
			ListGrid.Rows.Refresh(RefreshRow.ReloadData);
		}
		#endregion

		#region Private Methods
		private void AddText(string value, bool isHtml)
		{
			this.OnAddText?.Invoke(this, new TextEventArgs(value, isHtml));
		}

		/// <summary>
		/// OnToggleExpansion is raised before Expanded flips, so handlers still read the old state.
		/// </summary>
		private void ToggleExpansion()
		{
			if (Expanded)
			{
				ListGrid.DisplayLayout.Bands[0].HideGridCol("Value");

				this.Dock = DockStyle.Right;
				this.Width = GridPanelWidth;
				this.EditButton.SharedProps.Visible = false;
				this.FillTool.SharedProps.Visible = true;
				this.ExpandButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_alt_from_right;

				OnToggleExpansion?.Invoke(this, new System.EventArgs());
				Expanded = false;
			}
			else
			{
				ListGrid.DisplayLayout.Bands[0].ShowGridCols("Value");

				// Saved before docking Fill changes the width, so the collapse can restore it.
				GridPanelWidth = this.Width;

				this.Dock = DockStyle.Fill;
				this.EditButton.SharedProps.Visible = true;
				this.FillTool.SharedProps.Visible = false;
				this.ExpandButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_alt_from_left;

				OnToggleExpansion?.Invoke(this, new System.EventArgs());
				Expanded = true;
			}
		}

		/// <summary>
		/// Numbers every row 1..n in its current grid order and sends all of them, not just the
		/// moved rows.
		/// </summary>
		private void UpdateOrdinals()
		{
			List<IdAndInt> lIds = new List<IdAndInt>();
			int lOrdinal = 0;
			foreach (UltraGridRow lRow in ListGrid.Rows)
			{
				lOrdinal += 1;
				lIds.Add(new IdAndInt(lRow.GId(), lOrdinal));
			}

			OnUpdateOrdinals?.Invoke(this, new IdAndIntEventArgs(lIds));
		}
		#endregion

		#region Private Methods
		private void HandleToolbarToolClick(string key)
		{
			switch (key)
			{
				case "add":
					OnAddMicroNote?.Invoke(this, EventArgs.Empty);
					break;
				case "moveup":
					if (ListGrid.ActiveRow == null) { break; }
					// Moving the first row up or the last row down is prevented only by
					// AfterRowActivate disabling the button, which is also re-run after each move;
					// this call does not check the bounds itself.
					this.ListGrid.Rows.Move(ListGrid.ActiveRow, (ListGrid.ActiveRow.Index - 1));
					if (this.ListGrid.ActiveRow.Index == 0)
					{
						this.ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
					}
					OrdinalChanged = true;
					// Updates the enabled state of the move buttons for the row's new position.
					ListGrid_AfterRowActivate(ListGrid, EventArgs.Empty);
					break;
				case "movedown":
					if (ListGrid.ActiveRow == null) { break; }
					this.ListGrid.Rows.Move(ListGrid.ActiveRow, (ListGrid.ActiveRow.Index + 1));
					if (this.ListGrid.ActiveRow.Index == (this.ListGrid.Rows.Count - 1))
					{
						this.ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
					}
					OrdinalChanged = true;
					ListGrid_AfterRowActivate(ListGrid, EventArgs.Empty);
					break;
				case "edit":
					// Commits any pending cell edit while ListEditMode is still true, so
					// AfterCellUpdate can still record it.
					ListGrid.UpdateData();
					ListEditMode = !ListEditMode;

					if (ListEditMode)
					{
						this.ExpandButton.SharedProps.Visible = false;
						this.EditButton.SharedProps.AppearancesSmall.Appearance.Image = null;
						this.EditButton.SharedProps.Caption = "Finished";
						this.ListGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;

						DescriptionColumn.Style = ColumnStyle.Edit;
						DescriptionColumn.CellActivation = Activation.AllowEdit;
						ValueColumn.CellActivation = Activation.AllowEdit;

						MoveUpButton.SharedProps.Visible = true;
						MoveDownButton.SharedProps.Visible = true;

						// Each edit session starts with an empty change list.
						if (UpdatedIds == null)
						{
							UpdatedIds = [];
						}
						else
						{
							UpdatedIds.Clear();
						}

						OrdinalChanged = false;
					}
					else
					{
						bool lContinue = true;
						// The duplicate check runs only when some cell changed, so a session with
						// moves only skips it.
						if (UpdatedIds.Count > 0)
						{
							List<CodeAndDesc> lList = [];
							List<string> lFlagged = [];
							foreach (UltraGridRow lRow in ListGrid.Rows)
							{
								// Descriptions are compared in lower case. The first one is kept
								// and each later repeat is flagged in its original text: "Note"
								// then "note" flags "note".
								if (!lList.Where(x => x.Code == lRow.GDescription().ToLower()).Any())
								{
									lList.Add(new CodeAndDesc(lRow.GDescription().ToLower(), lRow.GDescription()));
								}
								else
								{
									lFlagged.Add(lRow.GDescription());
								}
							}

							if (lFlagged.Count > 0)
							{
								// Choosing "Make Changes" turns edit mode back on and returns, so the
								// user can fix the duplicates and press Finished again.
								if (Methods.GetYesNo("The following descriptions are duplicated and must be corrected before continuing:" + Environment.NewLine + lFlagged.AddLineFeed() + Formatting.Lf + "Do you want to make the changes or abandon this operation?", "Duplicate Description", "Make Changes", "Abandon", false, true, false, 0) == 1) { ListEditMode = true; return; }
								// Abandon sends no ordinal or update events, leaves edit mode and
								// raises OnReloadMicroNotes below.
								lContinue = false;
							}
						}

						if (lContinue)
						{
							// Ordinals are sent before the per-row value updates.
							if (OrdinalChanged)
							{
								UpdateOrdinals();
							}

							foreach (int lId in UpdatedIds)
							{
								foreach (UltraGridRow lRow in ListGrid.Rows)
								{
									if (lRow.GId() == lId)
									{
										OnUpdateMicroNote?.Invoke(this, new IdAndValueEventArgs(lId, lRow.GDescription(), lRow.GValue()));
									}
								}
							}
						}

						// Leaving edit mode makes the cells read-only again and hides the move
						// buttons.
						this.ExpandButton.SharedProps.Visible = true;
						this.EditButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.edit;
						this.EditButton.SharedProps.Caption = "";
						this.ListGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;

						DescriptionColumn.Style = ColumnStyle.Button;
						DescriptionColumn.CellActivation = Activation.NoEdit;
						ValueColumn.CellActivation = Activation.NoEdit;

						MoveUpButton.SharedProps.Visible = false;
						MoveDownButton.SharedProps.Visible = false;

						if (!lContinue) { OnReloadMicroNotes?.Invoke(this, System.EventArgs.Empty); }
					}

					break;
				case "expand":
					ToggleExpansion();
					break;
			}
		}

		/// <summary>
		/// Saves the clicked row index for PopupMenu_ToolClick, then opens the menu over the grid.
		/// </summary>
		private void ShowMenu(int index)
		{
			CurrentIndex = index;

			// if this is the first time, create the menu
			if (PopupMenu == null)
			{
				PopupMenu = new PopupMenu();

				PopupMenu.Initialize("", this.Font);

				PopupMenu.AddButton("select", "Select", Resources.check_square);
				PopupMenu.AddButton("edit", "Edit", Resources.edit);
				PopupMenu.AddButton("delete", "Delete", Resources.trash_alt);

				PopupMenu.ToolClick += PopupMenu_ToolClick;
			}

			PopupMenu.ShowMenu(this.ListGrid);
		}
		#endregion

		#region Events
		/// <summary>
		/// Cell changes made outside edit mode are not recorded.
		/// </summary>
		private void ListGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (!ListEditMode) { return; }
			UpdatedIds.Add(e.Cell.Row.GId());
		}

		/// <summary>
		/// With three rows and index 0 active, up is disabled and down is enabled; at index 2 it is
		/// the reverse.
		/// </summary>
		private void ListGrid_AfterRowActivate(object sender, EventArgs e)
		{
			if (!ListEditMode) { return; }
			this.MoveUpButton.SharedProps.Enabled = ListGrid.ActiveRow.Index > 0;
			this.MoveDownButton.SharedProps.Enabled = (ListGrid.ActiveRow.Index < ListGrid.Rows.Count - 1);
		}

		/// <summary>
		/// Active and selected rows are drawn like any other row.
		/// </summary>
		private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridLayout lLayout = e.Layout;
			lLayout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
			lLayout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
		}

		/// <summary>
		/// The tooltip shows the description and, unless the note is HTML, a line feed and the
		/// value.
		/// </summary>
		private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			e.Row.Cells["Description"].ToolTipText = e.Row.GDescription() + (e.Row.GIsHtml() ? "" : Formatting.Lf + e.Row.GValue());
		}

		/// <summary>
		/// In expanded mode this sends the value as text and collapses the view.
		/// </summary>
		private void ListGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
			if (Expanded && e.Cell.Column.Key == "Value")
			{
				AddText(e.Cell.Row.GValue(), e.Cell.Row.GIsHtml());
				ToggleExpansion();
			}
		}

		/// <summary>
		/// Hit-tests the mouse point. A left click counts only on a Description cell, and also
		/// collapses an expanded view. A right click anywhere on a row opens the menu. Exceptions
		/// are logged, not rethrown.
		/// </summary>
		private void ListGrid_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				UIElement lElement = this.ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				if (lElement == null) { return; }

				UltraGridRow lRow = (UltraGridRow)lElement.GetContext(typeof(UltraGridRow));
				UltraGridCell lCell = (UltraGridCell)lElement.GetContext(typeof(UltraGridCell));
				if (lRow == null) { return; }

				if (e.Button == MouseButtons.Left)
				{
					if (lCell == null || lCell.Column.Key != "Description") { return; }

					AddText(lRow.GValue(), lRow.GIsHtml());
					if (Expanded) { ToggleExpansion(); }
				}
				else if (e.Button == MouseButtons.Right)
				{
					ShowMenu(lRow.Index);
				}
			}
			catch (Exception e2)
			{
				Methods.WriteEx(e2, "NotesView.ListGrid_MouseUp");
			}
		}
		#endregion

		/// <summary>
		/// Acts on the row at CurrentIndex. Delete raises OnDeleteMicroNote first, then removes the
		/// row from the grid without a second prompt.
		/// </summary>
		private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			UltraGridRow lRow = this.ListGrid.Rows[CurrentIndex];

			if (e.Tool.Key == "select")
			{
				this.AddText(lRow.GValue(), lRow.GIsHtml());
			}
			else if (e.Tool.Key == "edit")
			{
				this.OnEditMicroNote?.Invoke(this, new MicroNoteEventArgs(lRow.GId(), lRow.GDescription(), lRow.GIsHtml(), lRow.GValue()));
			}
			else if (e.Tool.Key == "delete")
			{
				if (Methods.GetYesNo(String.Format("Are you certain you would like to delete '{0}'?", lRow.GDescription()), "Delete Micro Note", false))
				{
					this.OnDeleteMicroNote?.Invoke(this, new IdEventArgs(lRow.GId()));

					//remove selected row
					lRow.Delete(false);
				}
			}
			this.ShowDefaultCursor();
		}

		/// <summary>
		/// Shows the wait cursor while the toolbar action runs.
		/// </summary>
		private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			this.HandleToolbarToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}
	}
}
