/*
 * Shows carrier coverage types as parent rows in ListGrid, with their default CPT code records as
 * child rows, and edits the active child record in ControlPanel. Initialize fills the type combo
 * and calls LoadData, which rebuilds the grid from the location's cached lists and activates a
 * child row. Activating a child sets ID, and LoadRec copies that record into the editors. Editor
 * Leave and close-up events call UpdateField, which saves a pending new record once Verify passes
 * or writes one field of an existing record. ID is the shared state that decides which path each
 * call takes.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;

namespace NorroTra.Modules.Setup
{
    public partial class CarrierCoverageDefaultView : UserControl, ISetupView
    {
        private readonly ButtonTool cancel_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;

        /// <summary>
        /// InitializeComponent must run first, because TbmMain and searchBox1 are created there;
        /// the cancel button starts hidden until AddMode(true) shows it.
        /// </summary>
        public CarrierCoverageDefaultView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain);
            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add CPT Code", Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Resources.trash_alt);
            cancel_button.SharedProps.Visible = false;
            searchBox1.ShowSearchButton();

            ListGrid.StyleSetName = "WhiteGrid";
        }

        /// <summary>
        /// -1 means no record is loaded, so GetRec returns null and UpdateField does nothing. 0
        /// means the unsaved NewRec. A positive value is a CarrierCoverageDefaultID, taken from the
        /// active child row in ListGrid_AfterRowActivate.
        /// </summary>
        private int ID { get; set; } = -1;

        /// <summary>
        /// The type combo is filled before LoadData, so it already holds its items when LoadData
        /// activates a row and LoadRec sets TypeEditor.Value.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            parentForm.FormClosing += ParentForm_FormClosing;
            foreach (var item in TheUser.Location.GetCarrierCoverageTypeCptList().OrderBy(x => x.Ordinal))
                TypeDataSource.Rows.Add(new object[] { item.ID, item.Description });
            AddHandlers();
            LoadData();
        }

        /// <summary>
        /// Leave handlers save only when focus moves, so the value in whichever ControlPanel editor
        /// still has focus is saved here before the form closes.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
           CheckUpdate(ControlPanel);
        }

        public string Key { get; private set; }
        /// <summary>
        /// True while LoadRec fills the editors, so DefaultEditor_CheckedChanged does not write the
        /// loaded value straight back.
        /// </summary>
        private bool Loading { get; set; }
        private IUserInfo TheUser => Constants.TheUser;

        #region Visual methods

        /// <summary>
        /// 0 for a coverage type row, 1 for a CPT default row, -1 when no row is active.
        /// </summary>
        private int Band => ListGrid.ActiveRow?.Band.Index ?? -1;
        /// <summary>
        /// Gives the coverage type of the active row: the parent's ID for a child row, the row's
        /// own ID for a parent row, and 0 with no active row. For example, a child under type 7
        /// gives 7.
        /// </summary>
        private int TypeID => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.Band.Index == 1 ? ListGrid.ActiveRow.ParentRow.GId() : ListGrid.ActiveRow.GId() : 0;
        /// <summary>
        /// Writes into the active row's cell, so it needs an active row; callers check Band == 1
        /// first.
        /// </summary>
        private string Code
        {
            set => ListGrid.ActiveRow.Cells["Code"].Value = value;
        }
        private string Description
        {
            set => ListGrid.ActiveRow.Cells["Description"].Value = value;
        }

        #endregion

        /// <summary>
        /// The last saved record shown in the editors; LoadData re-activates it after a rebuild
        /// when no id is passed.
        /// </summary>
        private int LastID { get; set; }
        /// <summary>
        /// The record being added while ID is 0; the "add" tool creates it and UpdateField fills it
        /// from the editors.
        /// </summary>
        private CarrierCoverageDefault NewRec { get; set; }

        /// <summary>
        /// The matching Methods.RemoveControlEvents call runs in Dispose. CodeEditor and
        /// DescriptionEditor also get a second Leave handler that copies their text into the grid
        /// cells.
        /// </summary>
        private void AddHandlers()
        {
            Methods.AddControlEvents(ControlPanel, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp);

            CodeEditor.Leave += CodeEditor_Leave;
            DescriptionEditor.Leave += NameEditor_Leave;
            DefaultEditor.CheckedChanged += DefaultEditor_CheckedChanged;
        }

        /// <summary>
        /// Only exact Panel and FlowLayoutPanel types are searched, because GetType() is compared
        /// rather than using "is". Only the control that contains focus is saved, and text editors
        /// pass their text untrimmed.
        /// </summary>
        private void CheckUpdate(Control container)
        {
            foreach (Control item in container.Controls)
                if (item.GetType() == typeof(Panel) || item.GetType() == typeof(FlowLayoutPanel))
                    CheckUpdate(item);
                else if (item.ContainsFocus)
                {
                    if (item.GetType() == typeof(UltraTextEditor))
                        UpdateField(item.Tag.ToString(), item.Text);
                    else if (item.GetType() == typeof(UltraComboEditor))
                        UpdateField(item.Tag.ToString(), item.Text);
                    else if (item.GetType() == typeof(UltraCombo))
                        UpdateField(item.Tag.ToString(), ((UltraCombo)item).Value);
                }
        }

        /// <summary>
        /// Activates the first child row whose ID matches, which raises AfterRowActivate and loads
        /// the editors. If no row matches, nothing changes.
        /// </summary>
        private void ActivateRow(int ID)
        {
            foreach (var band0 in ListGrid.Rows)
                foreach (var band1 in band0.ChildBands[0].Rows)
                    if (band1.GId() == ID)
                    {
                        band0.ExpandAll();
                        band1.Activate();
                        return;
                    }
        }

        /// <summary>
        /// Rebuilding the grid discards any placeholder row, so a pending new record disappears
        /// unless it has been saved.
        /// </summary>
        private void LoadData(int id = -1)
        {
            GridDataSource.Rows.Clear();
            foreach (var cov in TheUser.Location.GetCarrierCoverageTypeCptList().OrderBy(x => x.Ordinal))
            {
                var row = GridDataSource.Rows.Add(new object[] { cov.ID, cov.Description, cov.Display });
                // Children are sorted by Code, not by Ordinal, so the order set by a drag is not
                // how the list appears after a reload.
                foreach (var ccp in TheUser.Location.GetCarrierCoverageDefaultCptList().Where(x => x.CarrierCoverageTypeID == cov.ID).OrderBy(x=>x.Code))
                    row.GetChildRows("Code").Add(new object[] { ccp.CarrierCoverageDefaultID, ccp.CarrierCoverageTypeID, ccp.Ordinal, ccp.Code, ccp.Description, ccp.DefaultValue });
            }
            foreach (var item in ListGrid.Rows)
                item.ExpandAll();
            // Picks the row to activate: the given id (for example, LoadData(15) after a save),
            // otherwise LastID, otherwise the first child of the first type that has children.
            if (id > 0)
                ActivateRow(id);
            else if (LastID > 0)
                ActivateRow(LastID);
            else foreach (var item in ListGrid.Rows)
                    foreach (var child in item.ChildBands[0].Rows)
                    {
                        child.Activate();
                        return;
                    }
        }

        /// <summary>
        /// For a positive ID, returns the first cached record with that ID, or null if none is
        /// cached.
        /// </summary>
        private CarrierCoverageDefault GetRec()
        {
            if (ID == -1) return null;
            if (ID == 0) return NewRec;

            var recs = TheUser.Location.GetCarrierCoverageDefaultCptList().Where(x => x.CarrierCoverageDefaultID == ID);
            return recs.Any() ? recs.First() : null;
        }

        /// <summary>
        /// DefaultValue is compared to "true" without regard to case, so a new record's empty
        /// DefaultValue shows as unchecked. LastID only follows saved records.
        /// </summary>
        private void LoadRec()
        {
            var rec = GetRec();
            if (rec == null) return;
            Loading = true;
            TypeEditor.Value = rec.CarrierCoverageTypeID;
            CodeEditor.Text = rec.Code;
            DescriptionEditor.Text = rec.Description;
            DefaultEditor.Checked = rec.DefaultValue.ToLower() == "true";
            if (ID > 0)
            {
                LastID = ID;
                AddMode(false);
            }
            else if (ID == 0) AddMode(true);
            Loading = false;
        }

        /// <summary>
        /// Rejects empty or placeholder text, so a new record stays unsaved until both its code and
        /// description are replaced.
        /// </summary>
        private bool Verify()
        {
            if (ListGrid.ActiveRow == null) return false;
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") return false;
            if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New CPT Code>") return false;
            return true;
        }

        private void AddMode(bool value)
        {
            cancel_button.SharedProps.Visible = value;
            add_button.SharedProps.Visible = del_button.SharedProps.Visible = !value;
        }

        /// <summary>
        /// Any exception, including a failed cast of TypeEditor.Value to int, is shown through
        /// Methods.DisplayEx and not rethrown.
        /// </summary>
        private void UpdateField(string Field, object Value)
        {
            try
            {
               // The new-record path refills all of NewRec from the editors, whatever Field names.
               if (ID == 0)
                { 
                    NewRec.CarrierCoverageTypeID = (int)TypeEditor.Value;
                    // The ordinal goes after every cached default: 12 cached records give 13.
                    NewRec.Ordinal = TheUser.Location.GetCarrierCoverageDefaultCptList().Count + 1;
                    NewRec.Code = CodeEditor.Text;
                    // The description is prefixed with the code unless it already starts with it.
                    // For example, code "99213" with "Office visit" gives "99213 - Office visit".
                    NewRec.Description = DescriptionEditor.Text.StartsWith(CodeEditor.Text) ? DescriptionEditor.Text : $"{CodeEditor.Text.Trim()} - {DescriptionEditor.Text.Trim()}";
                    NewRec.DefaultValue = DefaultEditor.Checked.ToString();
                    if (Verify())
                    {
                        // The value returned by the save is passed as the id, so the saved row is
                        // activated and LoadRec then switches off add mode.
                        LoadData(TheUser.Location.UpdateCarrierCoverageDefaultCpt(NewRec));
                        AddMode(false);
                    }
                    return;
                }

                // Existing records update the cached object's properties but send only the one
                // named field to the store.
                var rec = GetRec();
                if (rec == null) return;

                rec.CarrierCoverageTypeID = (int)TypeEditor.Value;
                rec.Ordinal = TheUser.Location.GetCarrierCoverageDefaultCptList().Count + 1;
                rec.Code = CodeEditor.Text;
                rec.Description = DescriptionEditor.Text;
                rec.DefaultValue = DefaultEditor.Checked.ToString();
                TheUser.Location.UpdateCarrierCoverageDefaultField(ID, Field, Value);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, Name + ".UpdateField");
            }
        }

        private void Delete()
        {
            try
            {
                // Only saved records are deleted; a placeholder row with ID 0 is removed by the
                // "cancel" tool instead.
                if (ID > 0)
                {
                    TheUser.Location.DeleteCarrierCoverageDefault(ID);
                    LoadData();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg("There was an issue deleting this record:\r\n\r\n" + ex.Message, "Delete Coverage CPT Code", false);
            }
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // Deletes the active row without a prompt, then rebuilds the grid.
                    ListGrid.ActiveRow.Delete(false);
                    AddMode(false);
                    LoadData();
                    break;
                case "add":
                    // If a placeholder row with ID 0 already exists, it is activated instead of
                    // adding a second one.
                    foreach (var band0 in ListGrid.Rows)
                        foreach (var band1 in band0.ChildBands[0].Rows)
                            if (band1.GId() == 0)
                            {
                                band1.Activate();
                                return;
                            }

                    // The new record takes the active row's type, or the first combo entry when no
                    // row is active.
                    NewRec = new CarrierCoverageDefault
                    {
                        CarrierCoverageTypeID = TypeID > 0 ? TypeID : TypeEditor.Rows[0].GId(),
                        Code = "<New>",
                        Description = "<New CPT Code>",
                        DefaultValue = ""
                       
                    };
                    foreach (UltraDataRow row in GridDataSource.Rows)
                        if ((int)row.GetCellValue("ID") == NewRec.CarrierCoverageTypeID)
                        {
                            row.GetChildRows("Code").Add(new object[]
                            {
                                NewRec.CarrierCoverageDefaultID,
                                NewRec.CarrierCoverageTypeID,
                                NewRec.Ordinal,
                                NewRec.Code,
                                NewRec.Description,
                                NewRec.DefaultValue,

                            });
                            break;
                        }

                    // Finds the placeholder by ID 0, the same value the check above looks for.
                    // Activating it sets ID to 0, so GetRec returns NewRec.
                    ActivateRow(0);
                    AddMode(true);
                    break;
                case "delete":
                    Delete();
                    break;
            }
        }

        #region Event handlers

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Only child rows load the editors; activating a type row leaves ID and the editors
            // unchanged.
            if (Band == 1)
            {
                ControlPanel.Visible = true;
                ID = ListGrid.ActiveRow.GId();
                LoadRec();
            }
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Type rows whose Display is false are shown grey, and the unsaved placeholder child
            // is shown yellow.
            if (e.Row.Band.Index == 0)
                e.Row.CellAppearance.BackColor = e.Row.GDisplay() ? Color.White : Color.LightGray;
            else if (e.Row.Band.Index == 1 && e.Row.GId() == 0)
                e.Row.CellAppearance.BackColor = Color.Yellow;
        }

        private void ListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Expanded)
                e.Row.CollapseAll();
            else
                e.Row.ExpandAll();
        }

        private void ListGrid_CellChange(object sender, CellEventArgs e)
        {
            // Commits the row as soon as Display is toggled, which raises AfterRowUpdate and saves
            // at once instead of waiting for the row to change.
            if (e.Cell.Column.Key.IsEqual("Display"))
                e.Cell.Row.Update();
        }

        private void ListGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            // Only type rows are saved here; on success the cached type list is reloaded.
            if (e.Row.Band.Index > 0) return;
            this.ShowWaitCursor();
            try
            {
                using (var carrier = new CydeVo.CarrierBp(TheUser.ConnectionString))
                    if (carrier.InsertUpdateCarrierCoverageType(e.Row.GId(), e.Row.GDescription(), true, e.Row.GDisplay()))
                        TheUser.Location.LoadCarrierCoverageTypeCptList();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "InsertUpdateCarrierCoverageType");
            }
            this.ShowDefaultCursor();
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void searchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            Ultra.FilterGrid(ListGrid, e.Value);
        }

        private void searchBox1_OnClear(object sender, EventArgs e)
        {
            Ultra.FilterGrid(ListGrid, "");
        }

        private void TextEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control) sender).Tag.ToString(), ((Control) sender).Text.Trim());
        }

        /// <summary>
        /// The combo saves both on close-up and on Leave, so the same value can be sent twice.
        /// </summary>
        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateField(((Control) sender).Tag.ToString(), ((UltraCombo) sender).Value);
        }

        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        private void DefaultEditor_CheckedChanged(object sender, EventArgs e)
        {
            // Skipped while LoadRec sets Checked; the value is sent as "True" or "False".
            if (Loading) return;
            UpdateField("DefaultValue", ((UltraCheckEditor) sender).Checked.ToString());
        }

        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            // The Band check keeps the Code setter from running without an active child row.
            if (Band != 1) return;
            Code = CodeEditor.Text;
            ListGrid.UpdateData();
        }

        private void NameEditor_Leave(object sender, EventArgs e)
        {
            if (Band != 1) return;
            Description = DescriptionEditor.Text;
            ListGrid.UpdateData();
        }

        private void ListGrid_SelectionDrag(object sender, CancelEventArgs e)
        {
            // Starts a move drag. DragDrop then moves ListGrid.ActiveRow rather than reading the
            // dragged data.
            ListGrid.DoDragDrop(ListGrid.Selected.Rows, DragDropEffects.Move);
        }

        private void ListGrid_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            var grid = sender as UltraGrid;
            var gridLoc = grid.PointToClient(new Point(e.X, e.Y));
            // Scrolls one line when the pointer is within 20 pixels of the grid's top or bottom
            // edge.
            if (gridLoc.Y < 20)
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineUp);
            else if (gridLoc.Y > grid.Height - 20)
                ListGrid.ActiveRowScrollRegion.Scroll(RowScrollAction.LineDown);
        }

        private void ListGrid_DragDrop(object sender, DragEventArgs e)
        {
            var element = ListGrid.DisplayLayout.UIElement.ElementFromPoint(ListGrid.PointToClient(new Point(e.X, e.Y)));
            UltraGridRow destRow = null;
            // Row context overrides cell context, and a drop that hits neither is ignored.
            if (element.GetContext(typeof(UltraGridCell), true) is UltraGridCell cell) destRow = cell.Row;
            if (element.GetContext(typeof(UltraGridRow), true) is UltraGridRow row) destRow = row;
            if (destRow == null) return;
            if (ListGrid.ActiveRow == null) return;
            // Only CPT rows are moved, and only among rows under the same coverage type.
            if (ListGrid.ActiveRow.Band.Index == 0) return;
            if (ListGrid.ActiveRow.Band.Index != destRow.Band.Index) return;
            if (ListGrid.ActiveRow.ParentRow != destRow.ParentRow) return;
            var rows = ListGrid.ActiveRow.ParentCollection;
            rows.Move(ListGrid.ActiveRow, destRow.Index);
            this.ShowWaitCursor();
            try
            {
                // Renumbers every sibling from 1 in the new order. For example, dropping C onto A
                // in A, B, C gives C=1, A=2, B=3.
                var ordinal = 0;
                foreach (UltraGridRow r in rows)
                {
                    ordinal++;
                    // The placeholder is skipped but still counted, so its position takes up an
                    // ordinal.
                    if (r.GId() <= 0) continue;
                    // The update also sets the cached record's Ordinal.
                    TheUser.Location.UpdateCarrierCoverageDefaultField(r.GId(), "Ordinal", ordinal);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, Name + ".ListGrid_DragDrop");
            }
            this.ShowDefaultCursor();
        }

        #endregion

    }
}
