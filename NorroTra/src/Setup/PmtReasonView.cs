/*
 * Shows payment reason types as parent rows, with their reasons as child rows, in a two-band grid,
 * and lets the user add, edit, delete and filter reasons through the current user's location data.
 * LoadData fills GridDataSource from MyLoc and locks every child Description cell. The edit
 * button, a double-click or the add tool unlock a cell, and a row update or the Enter key then
 * calls UpdateRec. UpdateRec inserts when the row ID is 0, updates otherwise, and locks the cell
 * again. DeleteRec checks whether the reason is in use and may ask for a replacement. Initialize
 * must be called with the hosting form so data loads and rows still editable are committed when
 * the form closes.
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
using Infragistics.Win.UltraWinDataSource;
using ZendeTor;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.Setup
{
    public partial class PmtReasonView : UserControl
    {
        /// <summary>
        /// Kept so the add tool's caption can name the type of the active row.
        /// </summary>
        ButtonTool AddButton;
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc { get { return TheUser.Location; } }
        /// <summary>
        /// Band index of the active row: 0 for a reason type, 1 for a reason, -1 when no row is
        /// active. The add and refresh tools branch on this value.
        /// </summary>
        private int Band
        {
            get
            {
                if (ListGrid.ActiveRow!=null)
                {
                    return ListGrid.ActiveRow.Band.Index;
                }
                return -1;
            }
        }
        /// <summary>
        /// Set to the type of the active row whenever a row is activated. The add tool works out
        /// its own target type instead of reading this value.
        /// </summary>
        private int LastPmtReasonTypeID { get; set; }

        public PmtReasonView()
        {
            InitializeComponent();

            // Adds a refresh tool and an add tool; the add tool's caption is changed later on row
            // activation.
            TbmMain.FormatToolbarManager(5);
            TbmMain.AddButtonTool("refresh", "", Properties.Resources.sync_alt);
            AddButton = TbmMain.AddButtonTool("add", "Add Reason", Properties.Resources.plus);

            searchBox1.ShowSearchButton();

            LastPmtReasonTypeID = 1;
        }
        /// <summary>
        /// Call once after construction: it hooks form closing so open edits are saved, then fills
        /// the grid.
        /// </summary>
        public void Initialize(Form parentForm)
        {
            parentForm.FormClosing += ParentForm_FormClosing;
            LoadData();
        }
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CheckUpdate();
        }
        /// <summary>
        /// Raised after a reason of type ID 4 is updated or deleted, but not after an insert.
        /// </summary>
        public event EventHandler OnAdjReasonUpdated;

        /// <summary>
        /// Matches against top-level rows, so ID is a reason type ID. The first match is expanded
        /// and activated; with no match nothing happens.
        /// </summary>
        public void SetActiveID(int ID)
        {
            var rows = ListGrid.Rows.Where(x => x.GId() == ID);
            if (rows.Any())
            {
                rows.First().Expanded = true;
                rows.First().Activate();
            }
        }

        /// <summary>
        /// A Description cell that is still AllowEdit marks a row being edited and not yet
        /// committed. Update pushes the grid edit through, which can fire AfterRowUpdate and save
        /// the row.
        /// </summary>
        private void CheckUpdate()
        {
            foreach (var tpr in ListGrid.Rows)
            {
                foreach (var pr in tpr.ChildBands[0].Rows)
                {
                    if (pr.Cells["Description"].Activation == Activation.AllowEdit)
                    {
                        pr.Update();
                    }
                }
            }
        }
        /// <summary>
        /// Types are ordered by ID and each type's reasons by description. For example, "Refund"
        /// and "Adjust" under type 2 appear as "Adjust", then "Refund". Reasons whose type ID
        /// matches no type are not shown.
        /// </summary>
        private void LoadData(int id = 0)
        {
            GridDataSource.Rows.Clear();
            foreach (var x in MyLoc.GetPmtReasonTypes().OrderBy(x => x.ID))
            {
                var parentRow = GridDataSource.Rows.Add(x.ID, x.Description);
                foreach (var y in MyLoc.GetPmtReasons().Where(r => r.PmtReasonTypeID == x.ID).OrderBy(y => y.Description))
                {
                    parentRow.GetChildRows(0).Add(y.ID, y.Description, y.PmtReasonTypeID);
                }
            }
            // Loaded rows start read-only; editing is enabled only per row by the edit,
            // double-click or add paths.
            foreach (var row in ListGrid.Rows)
            {
                foreach (var x in row.ChildBands[0].Rows)
                {
                    x.SetCellActivation(Activation.NoEdit, "Description");
                }
            }
            // Refresh passes the active reason's ID here so the user keeps their place. An ID that
            // is no longer present leaves nothing activated.
            if (id > 0)
            {
                foreach (var row in ListGrid.Rows)
                {
                    foreach (var x in row.ChildBands[0].Rows)
                    {
                        if (x.GId() == id)
                        {
                            row.Expanded = true;
                            x.Activate();
                            return;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// ID 0 marks a row created by the add tool that has not yet been inserted.
        /// </summary>
        private void UpdateRec(UltraGridRow dRow)
        {
            try
            {
                if (dRow.GId() == 0)
                {
                    // Duplicate check within the same type, ignoring case. "Cash" against an
                    // existing "cash" blocks the insert, and the row stays editable with ID 0.
                    if (MyLoc.GetPmtReasons().Where(x => x.PmtReasonTypeID == dRow.GPmtReasonTypeID() && x.Description.ToLower() == dRow.GDescription().ToLower()).Any())
                    {
                        Methods.DisplayMsg($"'{dRow.GDescription()}' already exists as a {dRow.ParentRow.GDescription()} reason.", "Add Reason", false);
                        return;
                    }
                    // Storing the returned ID means later saves of this row take the update
                    // branch.
                    dRow.SetGridRowValue("ID", MyLoc.InsertPmtReason(dRow.GDescription(), dRow.GPmtReasonTypeID()));
                    dRow.SetCellActivation(Activation.NoEdit, "Description");
                    ListGrid.PerformAction(UltraGridAction.EnterEditMode);
                    dRow.ResetCellBackColor("Description");
                }
                else
                {
                    MyLoc.UpdatePmtReason(new CydeVo.Model.PmtReason(dRow.GId(), dRow.GDescription(), dRow.GPmtReasonTypeID()));
                    dRow.SetCellActivation(Activation.NoEdit, "Description");
                    ListGrid.PerformAction(UltraGridAction.EnterEditMode);
                    // Only changes to type 4 reasons notify listeners.
                    if (dRow.GPmtReasonTypeID() == 4)
                    {
                        OnAdjReasonUpdated?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, and the row keeps its current activation.
                ex.DisplayEx("AdjReasonSetupView.UpdateRec()");
            }
        }
        /// <summary>
        /// An unsaved row with ID 0 exists only in the grid, so it is removed without asking.
        /// </summary>
        private void DeleteRec(UltraGridRow dRow)
        {
            if (dRow.GId() == 0)
            {
                dRow.Delete(false);
                return;
            }
            // A count above 0 is treated as "in use". Such a reason needs either a replacement
            // reason of the same type or explicit consent to delete it anyway.
            var count = MyLoc.CheckPmtReason(dRow.GId());
            var id = 0;
            if (count>0)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("ID", typeof(Int32));
                dt.Columns.Add("Description");

                foreach (var reason in MyLoc.GetPmtReasons().Where(x => x.ID != dRow.GId() && x.PmtReasonTypeID == dRow.GPmtReasonTypeID()).OrderBy(y => y.Description))
                {
                    dt.Rows.Add(new object[] { reason.ID, reason.Description });
                }
                // No other reason of this type exists, so the user confirms deleting without a
                // replacement and id stays 0.
                if (dt.Rows.Count == 0)
                {
                    if (!Methods.GetYesNo($"The reason '{dRow.GDescription()}' is in use and no other {dRow.ParentRow.GDescription()} Reasons are available.  Are you certain you want to delete it?", "Delete Reason", false))
                    {
                        return;
                    }
                }
                else
                {
                    // Highlights the row being deleted while the replacement dialog is open.
                    dRow.SetCellBackColor(Color.Yellow, "Description");
                    var search = new SearchPresenter("Replace Reason", dt, $"The reason '{dRow.GDescription()}' is in use.  Please choose a replacement reason:", new List<string>() { "ID" }, null, true, false, true, false, false, false, 0, "", new List<string>() { "Delete Anyway" }, true, false, false, false, true, 500, 0, 0, false, false, 0, "", true, UIElementBorderStyle.None, "", "");
                    try
                    {
                        search.OnFunction += Search_OnFunction;
                        search.Start(""); //empty starting search 
                        // Stops unless a reason was chosen or "Delete Anyway" was clicked. That
                        // function closes the dialog through Search_OnFunction with SelectedID 0,
                        // so the delete proceeds with id 0.
                        if (search.SelectedID == 0 && (search.Cancelled || !search.FuncClicked))
                        {
                            dRow.ResetCellBackColor("Description");
                            return;
                        }
                        id = search.SelectedID;
                    }
                    finally
                    {
                        search?.Dispose();
                    }
                }
            }
            else
            {
                if (!Methods.GetYesNo($"Are you certain you want to delete the reason '{dRow.GDescription()}'?", "Delete Reason", false))
                {
                    return;
                }
            }
            // id holds the chosen replacement, or 0. The grid row is removed only when
            // DeletePmtReason returns true.
            try
            {
                if (MyLoc.DeletePmtReason(dRow.GId(), id))
                {
                    if (dRow.GPmtReasonTypeID() == 4)
                    {
                        OnAdjReasonUpdated?.Invoke(this, EventArgs.Empty);
                    }
                    dRow.Delete(false);
                }
            }
            catch(Exception e) { e.DisplayEx("Delete Reason"); }
        }
        /// <summary>
        /// Handles the dialog's only extra function, "Delete Anyway", by closing it without a
        /// selection.
        /// </summary>
        private void Search_OnFunction(object sender, TextEventArgs e)
        {
            ((SearchPresenter)sender).Close();
        }
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "refresh":
                    // Reloads reasons into MyLoc, then rebuilds the grid. The active reason is
                    // reselected when a child row was active.
                    MyLoc.LoadPmtReasons();
                    LoadData(Band == 1 ? ListGrid.ActiveRow.GId() : 0);
                    break;
                case "add":
                    // Target type is the active type row's ID, or the active reason's type, or 1
                    // when no row is active. An active reason under type 3 adds the new row under
                    // type 3.
                    int lastPmtReasonTypeID;
                    if (Band == 0)
                    {
                        lastPmtReasonTypeID = ListGrid.ActiveRow.GId();
                    }
                    else if (Band > 0)
                    {
                        lastPmtReasonTypeID = ListGrid.ActiveRow.GPmtReasonTypeID();
                    }
                    else
                    {
                        lastPmtReasonTypeID = 1;
                    }
                    // Grid rows are looked up by the data source row's index, so both collections
                    // are expected to be in the same order. The new child gets ID 0, so
                    // InitializeRow colours it and UpdateRec inserts it. If no type matches,
                    // nothing is added.
                    foreach (UltraDataRow row in GridDataSource.Rows)
                    {
                        if ((int)row.GetCellValue("ID") == lastPmtReasonTypeID)
                        {
                            var newRow = row.GetChildRows(0).Add(0, "", lastPmtReasonTypeID);
                            ListGrid.Rows[row.Index].Expanded = true;
                            ListGrid.Rows[row.Index].ChildBands[0].Rows[newRow.Index].Cells["Description"].Activate();
                            ListGrid.Rows[row.Index].ChildBands[0].Rows[newRow.Index].SetCellActivation(Activation.AllowEdit, "Description");
                            break;
                        }
                    }
                    break;
            }
        }
        private void SearchBox_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            // Filters with a starts-with match; clearing applies an empty filter.
            Ultra.FilterGrid(ListGrid, e.Value, FilterComparisionOperator.StartsWith, false);
        }
        private void SearchBox_OnClear(object sender, EventArgs e)
        {
            Ultra.FilterGrid(ListGrid, "", FilterComparisionOperator.StartsWith, false);
        }
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (Band == 0)
            {
                AddButton.SharedProps.Caption = $"Add {ListGrid.ActiveRow.GDescription()} Reason";
                LastPmtReasonTypeID = ListGrid.ActiveRow.GId();
            }
            else
            {
                AddButton.SharedProps.Caption = $"Add {ListGrid.ActiveRow.ParentRow.GDescription()} Reason";
                LastPmtReasonTypeID = ListGrid.ActiveRow.GPmtReasonTypeID();
            }
        }
        /// <summary>
        /// Turns the child band's edit and delete columns into button columns, which
        /// ListGrid_ClickCellButton handles.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            var parentBand = layout.Bands[0];
            var childBand = layout.Bands[1];
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

            childBand.FormatFuncCol("edit", "", Properties.Resources.edit, true);
            childBand.FormatFuncCol("delete", "", Properties.Resources.trash_alt, true);
        }
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Unsaved rows show yellow cells until UpdateRec inserts them and resets the colour.
            if (e.Row.GId() == 0)
            {
                e.Row.CellAppearance.BackColor = Color.Yellow;
            }
        }
        private void ListGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Edit unlocks Description and enters edit mode; delete goes through DeleteRec.
            if (e.Cell.Column.Key=="edit")
            {
                e.Cell.Row.Cells["Description"].Activation = Activation.AllowEdit;
                e.Cell.Row.Cells["Description"].Activate();
                ListGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            else if (e.Cell.Column.Key == "delete")
            {
                DeleteRec(e.Cell.Row);
            }
        }
        private void ListGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Rows with an empty description are not saved and keep their current state.
            if (e.Row.GDescription().Length>0)
            {
                UpdateRec(e.Row);
            }
        }
        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-clicking a type row toggles it open or closed; double-clicking a reason row
            // opens it for editing.
            if (e.Row.Band.Index == 0)
            {
                e.Row.Expanded = !e.Row.Expanded;
            }
            else
            {
                e.Row.Cells["Description"].Activation = Activation.AllowEdit;
                e.Row.Cells["Description"].Activate();
                ListGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
        }
        private void ListGrid_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in a non-empty Description cell saves the row at once, without waiting for the
            // grid's own row update.
            if (e.KeyCode == Keys.Return && ListGrid.ActiveCell != null && ListGrid.ActiveCell.Column.Key == "Description" && ListGrid.ActiveCell.Row.GDescription().Length > 0)
            {
                UpdateRec(ListGrid.ActiveCell.Row);
            }
        }
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Shows a wait cursor while a tool, such as refresh, is being handled.
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
    }
}
