/*
 * Shows a list of findings in a grid and works in one of two modes chosen in Initialize: edit
 * mode, where rows can be added, reordered, deleted and flagged positive, and selection mode,
 * where rows are picked. The grid's layout and row handlers branch on EditMode, so Initialize must
 * run before the control is used. A right-click on a row builds a popup menu whose clicks return
 * through PopupMenu_ToolClick to PopupMenuClickHandler. Save copies the grid into Results and sets
 * Saved; Deletes gathers ids removed from the menu; both save paths then close the parent form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Modules.Common;
using CydeVo.Model;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle;

namespace NorroTra.Modules.Setup
{
    public partial class OrthoFindingView : UserControl
    {
        public OrthoFindingView()
        {
            InitializeComponent();
            // Created here so Deletes and Results are never null, even when Save never runs.
            Deletes = new List<int>();
            Results = new List<OrthoFinding>();
        }

        public void Initialize(DataTable dt, bool editMode)
        {
            // Assigned before SetGridDt binds the table, because the grid event handlers read
            // EditMode.
            EditMode = editMode;
            UpButton.Appearance.Image = Methods.GetAppImage(Fa.CaretLeft);
            DownButton.Appearance.Image = Methods.GetAppImage(Fa.CaretRight);
            // Up/down reordering is offered only in edit mode.
            TopPanel.Visible = editMode;
            // The "pos" column exists in both modes; "select" exists only in selection mode, where
            // Save stays hidden until a row is deselected.
            dt.AddFuncCol("pos", true);
            if (!editMode)
            {
                dt.AddFuncCol("select", true);
                SaveButton.Visible = false;
            }
            ListGrid.SetGridDt(dt);
        }

        /// <summary>
        /// At most one menu is kept: ShowFindingFunc disposes the previous one, and Dispose
        /// releases the last.
        /// </summary>
        private PopupMenu PopupMenu = null;
        /// <summary>
        /// Set only by Save, so it stays false when Cancel closes the form.
        /// </summary>
        public bool Saved { get; private set; }
        public List<int> Deletes { get; private set; }
        public List<OrthoFinding> Results { get; private set; }
        private bool EditMode { get; set; }

        private void Save()
        {
            // Commits pending cell edits to the data source before the rows are read.
            ListGrid.UpdateData();
            Results.Clear();
            // Results is rebuilt in current grid order, so reordering with the up/down buttons is
            // reflected; edit mode takes every row with its id, selection mode only selected rows
            // and no id.
            foreach (UltraGridRow dRow in ListGrid.Rows)
            {
                if (EditMode)
                {
                    Results.Add(new OrthoFinding(dRow.GId(), dRow.GString("Finding"), dRow.GBool("Positive")));
                }
                else
                {
                    if (dRow.GSelected())
                    {
                        Results.Add(new OrthoFinding(dRow.GString("Finding"), dRow.GBool("Positive")));
                    }
                }
            }
            Saved = true;
        }

        private void ShowFindingFunc(UltraGridRow dRow)
        {
            try
            {
                if (PopupMenu != null)
                {
                    PopupMenu.Dispose();
                    PopupMenu = null;
                }

                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", Font);
                // Edit mode finds the row again by id; selection mode by row index, which must
                // still match when the menu is clicked.
                if (EditMode)
                {
                    PopupMenu.ID = dRow.GId();
                }
                else
                {
                    PopupMenu.SetValue("index", dRow.Index);
                }
                // Every cell value of the row is copied into the menu.
                foreach (UltraGridColumn dCol in dRow.Band.Columns)
                {
                    PopupMenu.SetValue(dCol.Key, dRow.Cells[dCol.Key].Value);
                }
                PopupMenu.Caption = "Finding";
                if (EditMode)
                {
                    PopupMenu.AddButton("delete", "Delete", Methods.GetAppImage(Img.Flag16));
                }
                else
                {
                    if (dRow.GSelected())
                    {
                        PopupMenu.AddButton("deselect", "Deselect", Methods.GetAppImage(Img.Ok16));
                    }
                    else
                    {
                        PopupMenu.AddButton("select", "Select", Methods.GetAppImage(Fa.Arrow));
                    }
                }
                 
                PopupMenu.ToolClick += PopupMenu_ToolClick;
                PopupMenu.ShowMenu(ListGrid);
            }
            catch (Exception e)
            {
                Methods.LogError("ShowFindingFunc", e);
            }
        }

        private void PopupMenuClickHandler(string key)
        {
            try
            {
                switch (key)
                {
                    case "delete":
                        foreach (UltraGridRow row in ListGrid.Rows)
                        {
                            // Only the first row with a matching id is recorded and deleted;
                            // Delete(false) removes it without a prompt.
                            if (row.GId() == PopupMenu.ID)
                            {
                                Deletes.Add(row.GId());
                                row.Delete(false);
                                ListGrid.UpdateData();
                                break;
                            }
                        }
                        break;
                    case "deselect":
                        ListGrid.Rows[Convert.ToInt32(PopupMenu.GetValue("index"))].SetGridRowValue("Selected", false);
                        break;
                    case "select":
                        ListGrid.Rows[Convert.ToInt32(PopupMenu.GetValue("index"))].SetGridRowValue("Selected", true);
                        break;
                }
                // Runs for every key so the grid's changes reach the data source; any exception is
                // logged and the cursor is still restored.
                ListGrid.UpdateData();
            }
            catch (Exception e)
            {
                Methods.LogError("frmOrthoFinding.FuncClick", e);
            }
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Example with three rows: active index 0 enables only Down, index 2 only Up, index 1
        /// both; one row or no active row leaves both disabled.
        /// </summary>
        private void SetMoveState()
        {
            UpButton.Enabled = false;
            DownButton.Enabled = false;
            if (ListGrid.ActiveRow != null)
            {
                if (ListGrid.ActiveRow.Index > 0)
                {
                    UpButton.Enabled = true;
                }
                if (ListGrid.ActiveRow.Index < ListGrid.Rows.Count - 1)
                {
                    DownButton.Enabled = true;
                }
            }
        }

        #region Ultra Grid Events
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];
            layout.RemoveActiveAndSelectedAppearances();
            // All columns are hidden first, then only Finding and pos are shown.
            band.HideGridCols();
            band.ShowGridCols("Finding", "pos");
            Ultra.AllowGridMultiLine((UltraGrid)sender, 4);
            if (EditMode)
            {
                ((UltraGrid)sender).SizeUltraGrid(false, true, false, true, false, false, true);
            }
            else
            {
                ((UltraGrid)sender).SizeUltraGrid(true, true, false, true, false, false, true);
            }
            // Finding is the only column made editable here.
            band.SetCellActivation(Activation.AllowEdit, "Finding");
            if (!EditMode)
            {
                band.FormatFuncColumn("select", Methods.GetAppImage(Img.Message16), "Select", ButtonDisplayStyle.Always, ColumnStyle.EditButton, HAlign.Left);
                band.SetColWidth("select", 65);
            }
            band.FormatFuncCol("pos", "Positive", Methods.GetAppImage(Img.Message16));
            band.SetColWidth("pos", 68);
            band.LockColWidth("pos");
        }

        /// <summary>
        /// Rows that are selected or positive get the checked image; others keep the image set by
        /// the column format.
        /// </summary>
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (!EditMode)
            {
                if (e.Row.GSelected())
                {
                    e.Row.SetCellButtonImage("select", Methods.GetAppImage(Img.GroupChecked16));
                }
            }
            if (e.Row.GBool("Positive"))
            {
                e.Row.SetCellButtonImage("pos", Methods.GetAppImage(Img.GroupChecked16));
            }
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (EditMode)
            {
                SetMoveState();
            }
        }

        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "select":
                    // Toggles Selected; selecting a row finishes the dialog at once.
                    e.Cell.Row.SetGridRowValue("Selected", !e.Cell.Row.GSelected());
                    if (e.Cell.Row.GSelected())
                    {
                        e.Cell.Row.SetCellButtonImage("select", Methods.GetAppImage(Img.GroupChecked16));
                        // An empty finding is filled by prompting the user before saving.
                        if (e.Cell.Row.GFinding().Length == 0)
                        {
                            e.Cell.Row.SetGridRowValue("Finding", Methods.GetValue("Enter Finding", "Enter finding for " + Text, "", 500));
                        }
                        this.ShowWaitCursor();
                        Save();
                        ParentForm.Close();
                    }
                    else
                    {
                        e.Cell.Row.SetCellButtonImage("select", Methods.GetAppImage(Img.Message16));
                        if (!EditMode)
                        {
                            // After a deselect the Save button appears so the user can keep the
                            // remaining choices.
                            SaveButton.Visible = true;
                        }
                    }
                    break;
                case "pos":
                    // Toggles Positive and swaps the image to match the new value.
                    e.Cell.Row.SetGridRowValue("Positive", !e.Cell.Row.GBool("Positive"));
                    if (e.Cell.Row.GBool("Positive"))
                    {
                        e.Cell.Row.SetCellButtonImage("pos", Methods.GetAppImage(Img.GroupChecked16));
                    }
                    else
                    {
                        e.Cell.Row.SetCellButtonImage("pos", Methods.GetAppImage(Img.Message16));
                    }
                    break;
            }
        }

        private void ListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Hit-tests the click point; clicks on headers or empty space give no row and show
                // no menu.
                UIElement element = ListGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                if (element != null)
                {
                    UltraGridRow dRow = (UltraGridRow)element.GetContext(typeof(UltraGridRow));
                    if (dRow != null)
                    {
                        ShowFindingFunc(dRow);
                    }
                }
            }
        }
        #endregion Ultra Grid Events

        #region Control Events
        private void UpButton_Click(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow != null)
            {
                // Same bounds as SetMoveState: the first row cannot move up.
                if (ListGrid.ActiveRow.Index > 0)
                {
                    ListGrid.Rows.Move(ListGrid.ActiveRow, ListGrid.ActiveRow.Index - 1);
                }
            }
        }

        private void DownButton_Click(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow != null)
            {
                // The last row cannot move down; e.g. with 3 rows only indexes 0 and 1 move.
                if (ListGrid.ActiveRow.Index < ListGrid.Rows.Count - 1)
                {
                    ListGrid.Rows.Move(ListGrid.ActiveRow, ListGrid.ActiveRow.Index + 1);
                }
            }
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            // Wait cursor covers Save before the parent form closes.
            this.ShowWaitCursor();
            Save();
            ParentForm.Close();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // The new row is added to the bound table, not to the grid directly.
            DataRow dRow = Methods.AddNewRow((DataTable)ListGrid.DataSource);
            if (!EditMode)
            {
                // In selection mode a new row starts selected; in both modes it starts positive.
                dRow["Selected"] = true;
            }
            dRow["Positive"] = true;
            // Reloads and activates the last grid row, taken to be the new one; activation fires
            // AfterRowActivate, which updates the move buttons in edit mode.
            ListGrid.Rows[ListGrid.Rows.Count - 1].Refresh(RefreshRow.ReloadData);
            ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Closes without Save, so Saved stays false and Results keeps its earlier contents.
            ParentForm.Close();
        }
        #endregion Control Events

        #region Pulldown Events
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            // The tool key names the action chosen in the menu built by ShowFindingFunc.
            PopupMenuClickHandler(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        #endregion Pulldown Events

    }
}
