/*
 * A user control that shows scoreboard setup on two tabs: a goals grid, and a users tab where a
 * group list sits beside a grid of per-stat checkboxes for the active group. Public methods let
 * the caller fill and refresh the grids. User edits, row changes and toolbar or menu clicks are
 * raised as events carrying IDs and values. While code writes cell values, the shared Loading flag
 * is set, so the cell-update handlers do not report those writes back. A right-click popup menu on
 * the group list holds a delete button plus one "Apply" button for each group with no user, and
 * only the buttons that fit the clicked row are shown.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Scoreboard
{
    public partial class ScoreboardSetupView : UserControl
    {
        /// <summary>
        /// Created in the constructor rather than by the designer. Its tools are "popup", "delete"
        /// and one button per UserID-0 group, each keyed by that group's ID.
        /// </summary>
        private readonly UltraToolbarsManager PopupToolbarManager;
        private readonly PopupMenuTool PopupMenu;
        /// <summary>
        /// True only while code writes cell values, so GoalGrid_AfterCellUpdate and
        /// GroupStatGrid_AfterCellUpdate return without raising events.
        /// </summary>
        private bool Loading { get; set; }

        public event EventHandler<IdEventArgs>? OnGroupActivate;
        public event EventHandler<ScoreboardGroupStatEventArgs>? OnGroupStatUpdate;
        public event EventHandler<ScoreboardStatGoalEventArgs>? OnGoalUpdate;
        public event EventHandler<ValueEventArgs>? OnAddGroup;
        public event EventHandler<IdEventArgs>? OnDeleteGroup;
        public event EventHandler<ApplyScoreboardGroupEventArgs>? OnApplyGroup;

        /// <summary>
        /// Each button is registered with its manager before the popup menu refers to it by key.
        /// The Apply buttons are added later, by AddGroup.
        /// </summary>
        public ScoreboardSetupView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(GroupToolbarManager);
            Ultra.AddToolbarButton(GroupToolbarManager, "add", "", "plus", "");

            PopupToolbarManager = new();
            Ultra.FormatToolbarManager(PopupToolbarManager);
            PopupMenu = new("popup");
            PopupToolbarManager.Tools.Add(PopupMenu);
            var deleteTool = Ultra.CreateToolbarButton("delete", "Delete", "trash-alt");
            PopupToolbarManager.Tools.Add(deleteTool);
            PopupMenu.Tools.AddTool(deleteTool.Key);
            PopupToolbarManager.ToolClick += PopupToolbarManager_ToolClick;
        }

        /// <summary>
        /// These read the active group row and yield 0 or "" when no row is active.
        /// GroupStatGrid_AfterCellUpdate passes those values on unchanged.
        /// </summary>
        public int GroupID => GroupGrid.ActiveRow is null ? 0 : GroupGrid.ActiveRow.GId();
        public int UserID => GroupGrid.ActiveRow is null ? 0 : GroupGrid.ActiveRow.GUserID();
        public string Description => GroupGrid.ActiveRow is null ? "" : GroupGrid.ActiveRow.GDescription();

        public void ClearGoals() => GoalDataSource.Rows.Clear();

        public void AddGoal(int ID, string Description) => GoalDataSource.Rows.Add(ID, Description);

        /// <summary>
        /// TimeRange is a column key such as "Day" or "Mtd". If no row has the ID, nothing changes,
        /// but UpdateData still runs.
        /// </summary>
        public void UpdateGoal(int ID, string TimeRange, string Value)
        {
            Loading = true;
            foreach (UltraGridRow r in GoalGrid.Rows) if (r.GId() == ID)
            {
                r.Cells[TimeRange].Value = Value;
                break;
            }
            GoalGrid.UpdateData();
            Loading = false;
        }

        public void ClearGroups() => GroupDataSource.Rows.Clear();

        /// <summary>
        /// Groups with UserID 0 also get a popup button. For example, ID 7, "Billing" and UserID 0
        /// give key "7" and text "Apply Billing". ClearGroups leaves these tools in place, so the
        /// Exists check prevents adding a duplicate key when groups are reloaded.
        /// </summary>
        public void AddGroup(int ID, string Description, string UserLogin, int UserID)
        {
            GroupDataSource.Rows.Add(ID, Description, UserLogin, UserID);
            if (UserID == 0 && !PopupToolbarManager.Tools.Exists(ID.ToString()))
            {
                var tool = Ultra.CreateToolbarButton(ID.ToString(), $"Apply {Description}", "arrow-down");
                PopupToolbarManager.Tools.Add(tool);
                PopupMenu.Tools.AddTool(tool.Key);
            }
        }

        /// <summary>
        /// Sets all five checkbox columns to false on every row, with events suppressed.
        /// </summary>
        public void ClearGroupStats()
        {
            Loading = true;
            foreach (UltraGridRow r in GroupStatGrid.Rows) foreach (string cName in new List<string> { "Day", "Wtd", "Mtd", "Tma", "Now" })
            {
                r.Cells[cName].Value = false;
            }
            Loading = false;
        }

        /// <summary>
        /// A second call with the same ID is ignored. A new row's checkbox columns start at the
        /// false default that the designer set.
        /// </summary>
        public void AddGroupStat(int ID, string Description)
        {
            foreach (UltraGridRow r in GroupStatGrid.Rows) if (r.GId() == ID) return;
            GroupStatDataSource.Rows.Add(ID, Description);
        }

        /// <summary>
        /// True makes that cell editable and false makes it read-only, per stat row and time range.
        /// </summary>
        public void UpdateGroupStatPerm(int ID, string TimeRange, bool Value)
        {
            foreach (UltraGridRow r in GroupStatGrid.Rows) if (r.GId() == ID) 
            {
                r.Cells[TimeRange].Activation = Value ? Activation.AllowEdit : Activation.NoEdit;
                break;
            }
        }

        public void UpdateGroupStat(int ID, string TimeRange, bool Value)
        {
            Loading = true;
            foreach (UltraGridRow r in GroupStatGrid.Rows) if (r.GId() == ID)
            {
                r.Cells[TimeRange].Value = Value;
                break;
            }
            GroupStatGrid.UpdateData();
            Loading = false;
        }

        /// <summary>
        /// Activating a different row fires GroupGrid_AfterRowActivate, which raises
        /// OnGroupActivate. Loading does not guard this.
        /// </summary>
        public void SelectGroup(int ID)
        {
            foreach (UltraGridRow r in GroupGrid.Rows) if (r.GId() == ID)
            {
                r.Activate();
                break;
            }
        }

        private void GroupGrid_AfterRowActivate(object sender, EventArgs e) => OnGroupActivate?.Invoke(this, new(GroupGrid.ActiveRow.GId()));

        /// <summary>
        /// Column captions are upper-cased, so "Wtd" becomes "WTD". The exceptions are "Tma", shown
        /// as "3 Mo Avg", and "Description", shown as "Stat". Disabling Description leaves only the
        /// time-range cells editable.
        /// </summary>
        private void GoalGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCol(e.Layout, "ID");
            var band = e.Layout.Bands[0];
            foreach (var col in band.Columns)
            {
                if (col.Key == "Tma") Ultra.SetColHeader(col, "3 Mo Avg");
                else if (col.Key == "Description") Ultra.SetColHeader(col, "Stat");
                else Ultra.SetColHeader(col, col.Header.Caption.ToUpper());
            }
            band.Columns["Description"].CellActivation = Activation.Disabled;
        }

        private void GroupGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCols(e.Layout);
            Ultra.ShowGridCols(e.Layout, "Description");
            Ultra.ReadOnlyGrid(GroupGrid);
        }

        /// <summary>
        /// Bold marks the UserID-0 groups, the same rows that AddGroup gives Apply buttons.
        /// </summary>
        private void GroupGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.ToolTipText = e.Row.GString("UserLogin");
            if (e.Row.GUserID() == 0) e.Row.Cells["Description"].Appearance.FontData.Bold = DefaultableBoolean.True;
        }

        private void GroupStatGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            Ultra.HideGridCol(e.Layout, "ID");
            var band = e.Layout.Bands[0];
            foreach (var col in band.Columns)
            {
                if (col.Key == "Tma") Ultra.SetColHeader(col, "3 Mo Avg");
                else if (col.Key == "Description") Ultra.SetColHeader(col, "Stat");
                else Ultra.SetColHeader(col, col.Header.Caption.ToUpper());
            }
            band.Columns["Description"].CellActivation = Activation.Disabled;
        }

        public void SizeAllGrids()
        {
            SizeGoalGrid();
            SizeGroupGrid();
            SizeGroupStatGrid();
        }

        /// <summary>
        /// After general sizing, each time-range column is widened to at least 50 pixels.
        /// </summary>
        public void SizeGoalGrid()
        {
            Ultra.SizeGrid(GoalGrid, DefaultableBoolean.False, false, true);
            var band = GoalGrid.DisplayLayout.Bands[0];
            foreach (string colName in new List<string>{"Day", "Wtd", "Mtd", "Tma", "Now"})
            {
                if (band.Columns[colName].Width < 50) band.Columns[colName].Width = 50;
            }
        }

        public void SizeGroupGrid()
        {
            Ultra.SizeGrid(GroupGrid, DefaultableBoolean.True, false, false, AutoFitStyle.ExtendLastColumn);
        }

        public void SizeGroupStatGrid()
        {
            Ultra.SizeGrid(GroupStatGrid, DefaultableBoolean.False, false, true);
        }

        /// <summary>
        /// The cell value is sent as text, and the grid is resized to fit the new value.
        /// </summary>
        private void GoalGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Loading) return;
            OnGoalUpdate?.Invoke(this, new(e.Cell.Row.GId(), e.Cell.Column.Key, e.Cell.Value.ToString()));
            SizeGoalGrid();
        }

        /// <summary>
        /// The hit test finds no row for clicks on headers or empty space. The row is activated
        /// before the menu opens, so the menu handlers that read ActiveRow act on the clicked row.
        /// </summary>
        private void GroupGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var element = GroupGrid.DisplayLayout.UIElement.ElementFromPoint(e.Location);
            if (element.GetContext(typeof(UltraGridRow)) is not UltraGridRow t) return;
            t.Activate();
            ShowGroupMenu(t);
        }

        /// <summary>
        /// The cast relies on the checkbox columns being typed bool in GroupStatDataSource. Group
        /// ID, user and description come from the active GroupGrid row.
        /// </summary>
        private void GroupStatGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (Loading) return;
            OnGroupStatUpdate?.Invoke(this, new(GroupID, UserID, Description, e.Cell.Row.GId(), e.Cell.Column.Key, (bool)e.Cell.Value));
        }

        /// <summary>
        /// Case-insensitive, so "billing" matches an existing "Billing".
        /// </summary>
        private bool CheckGroupDescription(string input)
        {
            foreach (UltraGridRow r in GroupGrid.Rows) if (r.GDescription().ToLower() == input.ToLower()) return true;
            return false;
        }

        /// <summary>
        /// Only suggested names not yet used are offered. An empty entry raises no event.
        /// </summary>
        private void GroupToolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key == "add")
            {
                var sampleList = new List<string>();
                if (!CheckGroupDescription("Front Desk")) sampleList.Add("Front Desk");
                if (!CheckGroupDescription("Therapy")) sampleList.Add("Therapy");
                if (!CheckGroupDescription("Billing")) sampleList.Add("Billing");
                if (!CheckGroupDescription("Associate Doctor")) sampleList.Add("Associate Doctor");
                string s = Methods.GetValue("Enter Description", "Enter description for new Scoreboard profile", sampleList, Font);
                if (s.Length > 0) OnAddGroup?.Invoke(this, new(s));
            }
        }

        private void PopupToolbarManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Menu actions work on the grid's active row. The menu opens from a right-click on a
            // row, and that row is made the active one first.
            if (e.Tool.Key == "delete")
            {
                OnDeleteGroup?.Invoke(this, new(GroupGrid.ActiveRow.GId()));
            }
            else if (Methods.IsNumeric(e.Tool.Key))
            {
                // The numeric key is the source group's ID, set in AddGroup. The event carries the
                // target row's ID and user along with that ID.
                var row = GroupGrid.ActiveRow;
                OnApplyGroup?.Invoke(this, new(row.GId(), row.GUserID(), int.Parse(e.Tool.Key)));
            }
        }

        /// <summary>
        /// Shows the tool and returns true only if the key exists.
        /// </summary>
        private bool PopupToolVisible(string key)
        {
            if (PopupToolbarManager.Tools.Exists(key))
            {
                PopupToolbarManager.Tools[key].SharedProps.Visible = true;
                return true;
            }
            return false;
        }

        /// <summary>
        /// All tools except the menu itself are hidden first. A UserID-0 row other than "Default"
        /// shows delete and the Apply button keyed "1", which exists only if a UserID-0 group with
        /// ID 1 was added. A row with a user shows every group's Apply button that exists. For
        /// example, with groups 1 and 2 at UserID 0 and group 5 owned by a user, right-clicking 5
        /// shows buttons "1" and "2".
        /// </summary>
        private void ShowGroupMenu(UltraGridRow dRow)
        {
            bool show = false;
            foreach (var t in PopupToolbarManager.Tools)
            {
                if (t.Key != "popup") t.SharedProps.Visible = false;
            }

            if (dRow.GString("Description") != "Default" && dRow.GUserID() == 0)
            {
                PopupToolVisible("delete");
                PopupToolVisible("1");
                show = true;
            }
            else if (dRow.GUserID() > 0) 
            {
                foreach (UltraGridRow r in GroupGrid.Rows)
                {
                    if (PopupToolVisible(r.GId().ToString())) show = true;
                }
            }
            // If nothing became visible, such as on the "Default" row, no menu opens.
            if (show) PopupToolbarManager.ShowPopup("popup", GroupGrid);
        }
    }
}
