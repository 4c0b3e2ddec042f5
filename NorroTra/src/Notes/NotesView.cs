/*
 * A WinForms user control that pairs a multiline note editor with a side grid of MicroNote
 * snippets, and reports what the user does through events instead of storing anything itself. The
 * host fills the grid with LoadMicroNoteList or LoadMicroNote. Clicking a snippet raises
 * OnAddText, and list edit mode gathers changed row IDs and order changes, which are raised as
 * OnUpdateMicroNote and OnUpdateOrdinals when editing is finished. UseEvents picks between dialog
 * mode, where Save and Cancel close the parent form, and embedded mode, where OnSave fires on
 * leave, clear, append and spelling corrections. Events from the AI recorder are passed on to the
 * host.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSpellChecker;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Properties;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;

namespace NorroTra.Modules.Notes
{
	public partial class NotesView : UserControl
	{
		#region Delegates

		/// <summary>
		/// Lets SetValue re-invoke itself on the UI thread when it is called from another thread.
		/// </summary>
		private delegate void SetValueDelegate(string value);

		#endregion


		#region Event Handlers

		/// <summary>
		/// The Save button always raises this. When UseEvents is true it is also raised on editor
		/// leave, Clear, AppendText and each spelling correction.
		/// </summary>
		public event EventHandler OnSave;
		public event EventHandler OnAddMicroNote;
		public event EventHandler<MicroNoteEventArgs> OnEditMicroNote;
		public event EventHandler<IdEventArgs> OnDeleteMicroNote;
		/// <summary>
		/// Raised by AddText for a chosen snippet. This control does not itself put the text into
		/// the editor.
		/// </summary>
		public event EventHandler<TextEventArgs> OnAddText;
		/// <summary>
		/// Carries 1-based positions in the grid's current row order, built by UpdateOrdinals.
		/// </summary>
		public event EventHandler<IdAndIntEventArgs> OnUpdateOrdinals;
		public event EventHandler<IdAndValueEventArgs> OnUpdateMicroNote;
		public event EventHandler OnReloadMicroNotes;
		public event EventHandler<TextEventArgs> OnPromptChanged;
		public event EventHandler OnAudioCaptured;
		public event EventHandler<TextEventArgs> OnGenerate;


		#endregion


		#region Properties

		public string Prompt
		{
			set { PromptLabel.Text = value; }
			get { return PromptLabel.Text; }
		}

		public string Value { get { return ValueEditor.Text; } }

		public int MaxLength
		{
			get { return ValueEditor.MaxLength; }
			set { ValueEditor.MaxLength = value; }
		}

		private bool Use_Events { get; set; }
		/// <summary>
		/// Setting this to true hides Save and Cancel, so the parent form is never closed from
		/// here. DisplayControl also skips swapping the form caption in that mode.
		/// </summary>
		public bool UseEvents { set { Use_Events = value; SaveButton.Visible = CancelButton.Visible = !Use_Events; } get { return Use_Events; } }
		public string SelectedText { get { return ValueEditor.SelectedText; } }
		/// <summary>
		/// Row index captured by ShowMenu and read by ToolbarsManager_ToolClick to find the row the
		/// popup menu acts on.
		/// </summary>
		private int CurrentIndex { get; set; }
		/// <summary>
		/// Parent form caption saved by DisplayControl and restored by DisplayNotesControl. It
		/// stays null until a caption has been swapped.
		/// </summary>
		private string DefaultTitle { get; set; }
		private bool Expanded { get; set; }
		/// <summary>
		/// Grid panel width saved when expanding, so collapsing can restore it.
		/// </summary>
		private int GridPanelWidth { get; set; }
		private bool ListEditMode { get; set; }
		/// <summary>
		/// Set by moveup and movedown and reset when edit mode starts. It decides whether finishing
		/// edit mode sends new ordinals.
		/// </summary>
		private bool OrdinalChanged { get; set; }

		/// <summary>
		/// The right-click popup menu on grid rows. ShowMenu creates it on first use and reuses it
		/// after that.
		/// </summary>
		private PopupMenu ToolbarsManager;

		/// <summary>
		/// These look tools up by key, so the keys must match those defined in InitializeComponent.
		/// </summary>
		private ButtonTool ExpandButton { get { return (ButtonTool)TbmList.Tools["expand"]; } }
		private ButtonTool EditButton { get { return (ButtonTool)TbmList.Tools["edit"]; } }
		private ButtonTool MoveUpButton { get { return (ButtonTool)TbmList.Tools["moveup"]; } }
		private ButtonTool MoveDownButton { get { return (ButtonTool)TbmList.Tools["movedown"]; } }
		private LabelTool FillTool { get { return (LabelTool)TbmList.Tools["filler"]; } }
		private UltraGridColumn DescriptionColumn { get { return ListGrid.DisplayLayout.Bands[0].Columns["Description"]; } }
		private UltraGridColumn ValueColumn { get { return ListGrid.DisplayLayout.Bands[0].Columns["Value"]; } }
		/// <summary>
		/// IDs of rows whose cells changed during edit mode. An ID is added once for each cell
		/// update, so it can appear more than once. The list is created the first time edit mode
		/// starts.
		/// </summary>
		private List<int> UpdatedIds { get; set; }


		#endregion


		#region Constructor

		/// <summary>
		/// The move and edit buttons start hidden. Edit mode shows the move buttons and expanding
		/// shows the edit button, while captions are cleared so only the images show.
		/// </summary>
		public NotesView()
		{
			InitializeComponent();

			Ultra.FormatToolbarManager(TbmList, 0);
			TbmList.Tools["add"].SharedProps.AppearancesSmall.Appearance.Image = Resources.plus;
			TbmList.Tools["add"].SharedProps.Caption = "";

			MoveUpButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_up;
			MoveUpButton.SharedProps.Caption = "";
			MoveUpButton.SharedProps.Visible = false;

			MoveDownButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_down;
			MoveDownButton.SharedProps.Caption = "";
			MoveDownButton.SharedProps.Visible = false;

			EditButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.edit;
			EditButton.SharedProps.Caption = "";
			EditButton.SharedProps.Visible = false;

			FillTool.SharedProps.Caption = "";
			ExpandButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_alt_from_right;
			ExpandButton.SharedProps.Caption = "";
		}


		#endregion


		#region Functions

		/// <summary>
		/// If called off the UI thread, it calls itself again through Invoke and waits for that
		/// call to finish. Unlike AppendText, it never raises OnSave.
		/// </summary>
		public void SetValue(string value)
		{
			if (ValueEditor.InvokeRequired)
			{
				SetValueDelegate d = SetValue;
				ValueEditor.Invoke(d, new object[] { value });
			}
			else
				ValueEditor.Text = value;
		}


		public void RemoveBorder()
		{
			MainPanel.BorderStyle = UIElementBorderStyle.None;
		}


		/// <summary>
		/// The AI recorder is hidden in the designer. It becomes visible only here, before it is
		/// initialized with the given visit, module and prompt.
		/// </summary>
		public void EnableAi(int visitId, string module, string prompt)
		{
			AiEditor.Visible = true;
			AiEditor.Initialize(visitId, module, prompt);
		}


		public void AllowAiGenerate(bool allow, bool showPatientData)
		{
			AiEditor.AllowGenerate(allow, showPatientData);
		}

		public string GetAiModel()
		{
			return AiEditor.GetModel();
		}

		public string GetAiPrompt()
		{
			return AiEditor.GetPrompt();
		}

		public string GetAiFileName()
		{
			return AiEditor.GetFileName();
		}

		public void SetAiStatus(string status)
		{
			AiEditor.SetStatus(status);
		}


		public void ConfigureSave(string label, Image img)
		{
			SaveButton.Text = label;
			SaveButton.Appearance.Image = img;
		}


		/// <summary>
		/// Adds value after the existing text, then raises OnSave in UseEvents mode so the host can
		/// store the result.
		/// </summary>
		public void AppendText(string value)
		{
			ValueEditor.Text += value;
			if (UseEvents)
				OnSave?.Invoke(this, EventArgs.Empty);
		}


		public void AddText(string value, bool isHtml)
		{
			OnAddText?.Invoke(this, new TextEventArgs(value, isHtml));
		}


		public void HideMicroNoteList()
		{
			GridPanel.Visible = false;
		}


		/// <summary>
		/// Rebuilds every grid row in ascending Ordinal order, then sizes the panel to the grid's
		/// minimum width plus 17, capped at 225. For example, a min_width of 150 gives 167 and a
		/// min_width of 240 gives 225. While expanded the width is left alone, because the panel
		/// then fills the control.
		/// </summary>
		public void LoadMicroNoteList(List<MicroNote> list)
		{
			GridDataSource.Rows.Clear();

			foreach (MicroNote x in list.OrderBy(x => x.Ordinal))
				GridDataSource.Rows.Add(x.ID, x.Description, x.Value, x.Ordinal, x.IsHtml);

			int min_width = Ultra.SizeGrid(ListGrid, DefaultableBoolean.False, fit_style: AutoFitStyle.ExtendLastColumn);
			if (Expanded == false)
			{
				if (min_width + 17 > 225)
					GridPanel.Width = 225;
				else
					GridPanel.Width = min_width + 17;
			}
		}


		/// <summary>
		/// Compares each row's GValue against value with both lowercased, so "Note" matches "note".
		/// Returns false for an empty grid.
		/// </summary>
		public bool ValueExists(string value)
		{
			foreach (UltraGridRow dRow in ListGrid.Rows)
			{
				if (dRow.GValue().ToLower() == value.ToLower())
					return true;
			}
			return false;
		}


		/// <summary>
		/// A positive ID that matches a row updates its Description and Value in place and returns.
		/// A zero or negative ID, or one not found, appends a new row at the end of the grid
		/// whatever its Ordinal.
		/// </summary>
		public void LoadMicroNote(MicroNote value)
		{
			if (value.ID > 0)
			{
				foreach (UltraGridRow dRow in ListGrid.Rows)
				{
					if (dRow.GId() == value.ID)
					{
						dRow.Cells["Description"].Value = value.Description;
						dRow.Cells["Value"].Value = value.Value;
						return;
					}
				}
			}

			GridDataSource.Rows.Add(value.ID, value.Description, value.Value, value.Ordinal, value.IsHtml);
			ListGrid.Rows.Refresh(RefreshRow.ReloadData);
		}


		/// <summary>
		/// Hides the notes panel and lays ctrl over MainPanel with a 3-pixel inset on each side,
		/// which is why 6 is taken off the width and height. The caption swap needs UseEvents off,
		/// a non-empty title and a parent form.
		/// </summary>
		public void DisplayControl(UserControl ctrl, string title = "")
		{
			NotesPanel.Visible = false;
			MainPanel.ClientArea.Controls.Add(ctrl);
			ctrl.Location = new Point(3, 3);
			ctrl.Width = MainPanel.Width - 6;
			ctrl.Height = MainPanel.Height - 6;
			ctrl.Anchor = Formatting.AnchorStyleAll();
			if (UseEvents == false && title.Length > 0)
			{
				DefaultTitle = ParentForm.Text;
				ParentForm.Text = title;
			}
		}


		/// <summary>
		/// Walks backward because each Remove shifts the later indices. Every control other than
		/// NotesPanel is removed and disposed, so controls passed to DisplayControl end their life
		/// here.
		/// </summary>
		public void DisplayNotesControl()
		{
			for (int i = MainPanel.ClientArea.Controls.Count - 1; i >= 0; i--)
			{
				if (MainPanel.ClientArea.Controls[i] != NotesPanel)
				{
					var x = MainPanel.ClientArea.Controls[i];
					MainPanel.ClientArea.Controls.Remove(x);
					x.Dispose();
				}
			}

			NotesPanel.Visible = true;
			if (UseEvents == false && DefaultTitle != null)
				ParentForm.Text = DefaultTitle;
		}


		#endregion


		#region Functions - Shortcut

		/// <summary>
		/// CurrentIndex is set before showing the menu so the click handler acts on the
		/// right-clicked row.
		/// </summary>
		private void ShowMenu(int index)
		{
			CurrentIndex = index;
			if (ToolbarsManager == null)
			{
				ToolbarsManager = new PopupMenu();
				ToolbarsManager.Initialize("", Font);
				ToolbarsManager.AddButton("select", "Select", Resources.check_square);
				ToolbarsManager.AddButton("edit", "Edit", Resources.edit);
				ToolbarsManager.AddButton("delete", "Delete", Resources.trash_alt);
				ToolbarsManager.ToolClick += ToolbarsManager_ToolClick;
			}

			ToolbarsManager.ShowMenu(ListGrid);
		}


		#endregion


		#region Functions - Button

		/// <summary>
		/// Expanding shows the Value column, hides the editor and buttons, and lets the grid fill
		/// the control. Collapsing reverses this and restores the saved width.
		/// </summary>
		private void ToggleExpansion()
		{
			if (Expanded == true) // if expanded, shrink back down
			{
				Ultra.HideGridCol(ListGrid.DisplayLayout.Bands[0], "Value");
				GridPanel.Dock = DockStyle.Right;
				GridPanel.Width = GridPanelWidth;
				ValuePanel.Visible = true;

				EditButton.SharedProps.Visible = false;
				FillTool.SharedProps.Visible = true;
				ExpandButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_alt_from_right;
				NavPanel.Visible = true;
				Expanded = false;
			}
			else // Expand
			{
				Ultra.ShowGridCols(ListGrid.DisplayLayout.Bands[0], "Value");
				GridPanelWidth = GridPanel.Width;
				ValuePanel.Visible = false;
				GridPanel.Dock = DockStyle.Fill;
				EditButton.SharedProps.Visible = true;
				FillTool.SharedProps.Visible = false;
				ExpandButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.arrow_alt_from_left;
				NavPanel.Visible = false;

				Expanded = true;
			}
		}


		private void HandleListToolClick(string key)
		{
			switch (key)
			{
				case "add":
					OnAddMicroNote?.Invoke(this, EventArgs.Empty);
					return;
				case "moveup":
					// The move buttons are only visible in edit mode, and the checks below skip a
					// move with no active row or at the ends, keeping the target index within 0..Count-1.
					if (ListGrid.ActiveRow == null || ListGrid.ActiveRow.Index <= 0)
						break;
					// After the move, ActiveRow.Index is the new position, so reaching 0 scrolls
					// the view to the top.
					ListGrid.Rows.Move(ListGrid.ActiveRow, ListGrid.ActiveRow.Index - 1);
					if (ListGrid.ActiveRow.Index == 0)
						ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.First);

					OrdinalChanged = true;
					break;
				case "movedown":
					if (ListGrid.ActiveRow == null || ListGrid.ActiveRow.Index >= ListGrid.Rows.Count - 1)
						break;
					ListGrid.Rows.Move(ListGrid.ActiveRow, ListGrid.ActiveRow.Index + 1);
					if (ListGrid.ActiveRow.Index == ListGrid.Rows.Count - 1)
						ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.Last);

					OrdinalChanged = true;
					break;
				case "edit":
					// Commits any pending cell edit first, so AfterCellUpdate records it while
					// ListEditMode is still true.
					ListGrid.UpdateData();
					ListEditMode = !ListEditMode;
					if (ListEditMode == true)
					{
						ExpandButton.SharedProps.Visible = false;
						EditButton.SharedProps.AppearancesSmall.Appearance.Image = null;
						EditButton.SharedProps.Caption = "Finished";
						ListGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
						DescriptionColumn.Style = ColumnStyle.Edit;
						DescriptionColumn.CellActivation = Activation.AllowEdit;
						ValueColumn.CellActivation = Activation.AllowEdit;
						MoveUpButton.SharedProps.Visible = true;
						MoveDownButton.SharedProps.Visible = true;
						// Created only once, then emptied each time edit mode starts, so earlier
						// sessions leave no IDs behind.
						UpdatedIds ??= new List<int>();
						UpdatedIds.Clear();
						OrdinalChanged = false;
					}
					else // Turning off
					{
						bool bOk = true;

						// Verify there are no duplicates
						if (UpdatedIds.Count > 0)
						{
							// Code holds the lowercased description, so a row counts as a
							// duplicate when an earlier row matches it ignoring case. For rows
							// "A", "a", "A", errors gets "a" and "A". The check runs only when
							// some cell was edited, not after moves alone.
							List<CodeAndDesc> keys = new List<CodeAndDesc>();
							List<string> errors = new List<string>();
							foreach (UltraGridRow dRow in ListGrid.Rows)
							{
								if (keys.Where(x => x.Code == dRow.GDescription().ToLower()).Any() == false)
									keys.Add(new CodeAndDesc(dRow.GDescription().ToLower(), dRow.GDescription()));
								else
									errors.Add(dRow.GDescription());
							}

							if (errors.Count > 0)
							{
								// A result of 1 puts ListEditMode back to true and returns with
								// the edit-mode layout still in place. Any other result clears
								// bOk, so no updates are sent and the list is reloaded.
								int ret = Methods.GetYesNo("The following descriptions are duplicated and must be corrected before continuing:\r\n" + errors.AddLineFeed() + Formatting.Lf + "Do you want to make the changes or abandon this operation?", "Duplicate Description", "Make Changes", "Abandon", new_ctrl: false);
								if (ret == 1)
								{
									ListEditMode = true;
									return;
								}

								bOk = false;
							}
						}

						if (bOk == true)
						{
							// Update ordinals
							if (OrdinalChanged == true)
								UpdateOrdinals();

							// One OnUpdateMicroNote is raised for each matching row for each entry
							// in UpdatedIds, after ordinals are sent.
							foreach (int id in UpdatedIds)
							{
								foreach (UltraGridRow dRow in ListGrid.Rows)
								{
									if (dRow.GId() == id)
										OnUpdateMicroNote?.Invoke(this, new IdAndValueEventArgs(id, dRow.GDescription(), dRow.GValue()));
								}
							}
						}

						ExpandButton.SharedProps.Visible = true;
						EditButton.SharedProps.AppearancesSmall.Appearance.Image = Resources.edit;
						EditButton.SharedProps.Caption = "";
						ListGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
						DescriptionColumn.Style = ColumnStyle.Button;
						DescriptionColumn.CellActivation = Activation.ActivateOnly;
						ValueColumn.CellActivation = Activation.ActivateOnly;
						MoveUpButton.SharedProps.Visible = false;
						MoveDownButton.SharedProps.Visible = false;
						// After an abandoned edit, the host is asked to reload so the grid drops
						// the rejected changes.
						if (bOk == false)
							OnReloadMicroNotes?.Invoke(this, EventArgs.Empty);
					}
					break;
				case "expand":
					ToggleExpansion();
					break;
			}
		}

		/// <summary>
		/// Numbers every row by its display position, starting at 1. For rows with IDs 7, 3 and 9
		/// in that order, the list is (7,1), (3,2), (9,3), and all rows are sent even if only one
		/// moved.
		/// </summary>
		private void UpdateOrdinals()
		{
			List<IdAndInt> list = new List<IdAndInt>();
			int i = 0;
			foreach (UltraGridRow dRow in ListGrid.Rows)
			{
				i++;
				list.Add(new IdAndInt(dRow.GId(), i));
			}

			OnUpdateOrdinals?.Invoke(this, new IdAndIntEventArgs(list));
		}

		#endregion


		#region Event Handlers

		#region Event Handlers - Toolbar

		private void TbmList_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			HandleListToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}


		/// <summary>
		/// Acts on the row saved by ShowMenu. Delete asks for confirmation, raises
		/// OnDeleteMicroNote, then removes the row locally without the grid's own prompt.
		/// </summary>
		private void ToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			UltraGridRow dRow = ListGrid.Rows[CurrentIndex];

			switch (e.Tool.Key)
			{
				case "select":
					AddText(dRow.GValue(), dRow.GIsHtml());
					break;
				case "edit":
					OnEditMicroNote?.Invoke(this, new MicroNoteEventArgs(dRow.GId(), dRow.GDescription(), dRow.GIsHtml(), dRow.GValue()));
					break;
				case "delete":
					if (Methods.GetYesNo($"Are you certain you would like to delete '{dRow.GDescription()}'?", "Delete Micro Note", new_ctrl: false) == true)
					{
						OnDeleteMicroNote?.Invoke(this, new IdEventArgs(dRow.GId()));

						dRow.Delete(false);
					}
					break;
			}
			this.ShowDefaultCursor();
		}


		#endregion


		#region Event Handlers - Ultrawingrid

		/// <summary>
		/// Only edits made in list edit mode are recorded. Outside it the cells cannot be edited
		/// anyway.
		/// </summary>
		private void ListGrid_AfterCellUpdate(object sender, CellEventArgs e)
		{
			if (ListEditMode == false)
				return;

			UpdatedIds.Add(e.Cell.Row.GId());
		}


		/// <summary>
		/// Disables moveup on the first row and movedown on the last. In a single-row grid, both
		/// are disabled.
		/// </summary>
		private void ListGrid_AfterRowActivate(object sender, EventArgs e)
		{
			if (ListEditMode == false)
				return;

			MoveUpButton.SharedProps.Enabled = (ListGrid.ActiveRow.Index > 0);
			MoveDownButton.SharedProps.Enabled = (ListGrid.ActiveRow.Index < ListGrid.Rows.Count - 1);
		}


		private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			UltraGridLayout layout = e.Layout;
			layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
			layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
		}


		/// <summary>
		/// Tooltip is the description. For non-HTML snippets, a line feed and the value text are
		/// added after it.
		/// </summary>
		private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			e.Row.Cells["Description"].ToolTipText = e.Row.GDescription() + (e.Row.GIsHtml() ? "" : Formatting.Lf + e.Row.GValue());
		}

		/// <summary>
		/// Only a double-click on the Value column, which is visible only when expanded, inserts
		/// the snippet and then collapses the view.
		/// </summary>
		private void ListGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
		{
			if (Expanded == true && e.Cell.Column.Key == "Value")
			{
				AddText(e.Cell.Row.GValue(), e.Cell.Row.GIsHtml());
				ToggleExpansion();
			}
		}


		/// <summary>
		/// Hit-tests the click point. A left click on a Description cell inserts the snippet and
		/// collapses the view if it is expanded, while a right click anywhere on a row opens the
		/// popup menu. Exceptions are logged and not rethrown.
		/// </summary>
		private void ListGrid_MouseUp(object sender, MouseEventArgs e)
		{
			try
			{
				UIElement eMenu = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
				if (eMenu == null)
					return;

				UltraGridRow dRow = (UltraGridRow)eMenu.GetContext(typeof(UltraGridRow));
				UltraGridCell dCell = (UltraGridCell)eMenu.GetContext(typeof(UltraGridCell));
				if (dRow == null)
					return;

				if (e.Button == MouseButtons.Left)
				{
					if (dCell == null)
						return;

					if (dCell.Column.Key != "Description")
						return;

					AddText(dRow.GValue(), dRow.GIsHtml());
					if (Expanded == true)
						ToggleExpansion();
				}
				else if (e.Button == MouseButtons.Right)
				{
					ShowMenu(dRow.Index);
				}
			}
			catch (Exception ex)
			{
				Methods.WriteEx(ex, "NotesView.ListGrid_MouseUp");
			}
		}


		#endregion


		#region Event Handlers - Button

		/// <summary>
		/// Raises OnSave before closing the parent form, so handlers can still read Value.
		/// </summary>
		private void SaveButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			OnSave?.Invoke(this, EventArgs.Empty);
			ParentForm.Close();
			this.ShowDefaultCursor();
		}


		private void CancelButton_Click(object sender, EventArgs e)
		{
			ParentForm.Close();
		}


		/// <summary>
		/// In UseEvents mode the emptied text is reported at once through OnSave.
		/// </summary>
		private void ClearButton_Click(object sender, EventArgs e)
		{
			ValueEditor.Text = "";
			if (UseEvents)
				OnSave?.Invoke(this, EventArgs.Empty);
		}


		private void SpellCheckButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			SpellChecker.ShowSpellCheck(ValueEditor);
			this.ShowDefaultCursor();
		}


		#endregion


		#region Event Handlers - Editor

		/// <summary>
		/// In UseEvents mode, leaving the editor saves it, so text typed in embedded mode is
		/// reported without a Save button.
		/// </summary>
		private void ValueBox_Leave(object sender, EventArgs e)
		{
			if (UseEvents)
				OnSave?.Invoke(this, EventArgs.Empty);
		}


		private void SpellChecker_WordCorrected(object sender, WordCorrectedEventArgs e)
		{
			if (UseEvents)
				OnSave?.Invoke(this, EventArgs.Empty);
		}

		private void AiEditor_OnPromptChanged(object sender, TextEventArgs e)
		{
			OnPromptChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Passes the editor's current text along with the generate request.
		/// </summary>
		private void AiEditor_OnGenerate(object sender, EventArgs e)
		{
			OnGenerate?.Invoke(this, new TextEventArgs(ValueEditor.Text));
		}

		private void AiEditor_OnAudioCaptured(object sender, EventArgs e)
		{
			OnAudioCaptured?.Invoke(this, EventArgs.Empty);
		}


		#endregion


		#endregion
	}
}
