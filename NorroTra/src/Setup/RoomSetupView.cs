/*
 * Edits the location's rooms in a grid with side editors and saves each change straight to the
 * location. Activating a row loads it into the editors through LoadRec. Leaving an editor, ticking
 * Therapy or closing the parent form writes the editors back through UpdateFields, which inserts
 * the single unsaved row (ID 0) or updates an existing room. Add puts that unsaved row in the
 * grid, and dragging rows rewrites the saved rooms' ordinals.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// View for managing the rooms of the location. Rows are reordered by dragging; the order is
    /// saved as the room ordinals.
    /// </summary>
    public partial class RoomSetupView : UserControl, ISetupView
    {
        private readonly ButtonTool cancel_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;
        private readonly UltraGridDragDropHandler GridDragDropHandler;

        public RoomSetupView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain, 0);
            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Properties.Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Room", Properties.Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Properties.Resources.trash_alt);
            // The cancel button starts hidden; AddMode shows it only while the unsaved row is
            // active.
            cancel_button.SharedProps.Visible = false;

            // A drop only reorders the grid rows; the handler's UpdateOrdinals event is where this
            // view saves the new order.
            GridDragDropHandler = new UltraGridDragDropHandler(ListGrid, "Description");
            GridDragDropHandler.SetCursor += (s, e) => { Cursor.Current = e.Cursor; };
            GridDragDropHandler.ShowWaitCursor += (s, e) => { this.ShowWaitCursor(); };
            GridDragDropHandler.ShowDefaultCursor += (s, e) => { this.ShowDefaultCursor(); };
            GridDragDropHandler.UpdateOrdinals += (s, e) => { UpdateOrdinals(); };
        }

        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            // Closing the window saves whatever is in the editors, the same as leaving a field.
            parentForm.FormClosing += ParentForm_FormClosing;
            LoadData();
        }

        public string Key { get; private set; }

        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// This is 0 both when no row is active and when the active row is the unsaved one, so
        /// callers check ActiveRow first when they must tell these apart.
        /// </summary>
        private int ID => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GId() : 0;
        private int LastID { get; set; }
        private Room NewRec { get; set; }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateFields();
        }

        private void AddRow(Room r)
        {
            GridDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Description, r.Therapy });
        }

        /// <summary>
        /// Rows come in ordinal order; the given id, else the last saved one, is selected.
        /// </summary>
        private void LoadData(int id = -1)
        {
            GridDataSource.Rows.Clear();
            foreach (Room r in TheUser.Location.GetRooms().OrderBy(x => x.Ordinal))
            {
                AddRow(r);
            }
            // With id left at -1 the last saved selection is restored; if neither value is
            // positive, no row is activated.
            int select = id > 0 ? id : LastID;
            foreach (UltraGridRow r in ListGrid.Rows)
            {
                if (select > 0 && r.GId() == select)
                {
                    // Activation raises AfterRowActivate, so LoadRec fills the editors and records
                    // LastID.
                    r.Activate();
                    return;
                }
            }
        }

        private bool Verify()
        {
            if (ListGrid.ActiveRow == null) return false;
            // The placeholder texts from Add count as empty, so a new row is saved only after both
            // fields are changed.
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") return false;
            if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Room>") return false;
            // Codes are compared case-insensitively, so 'R1' is rejected when 'r1' already exists.
            if (TheUser.Location.GetRooms().Any(x => x.Code.ToLower() == CodeEditor.Text.ToLower()))
            {
                Methods.DisplayMsg($"'{CodeEditor.Text}' already exists as a room code.", "Add Room");
                return false;
            }
            return true;
        }

        private void AddMode(bool value)
        {
            cancel_button.SharedProps.Visible = value;
            add_button.SharedProps.Visible = del_button.SharedProps.Visible = !value;
        }

        private void UpdateFields()
        {
            if (ListGrid.ActiveRow == null) return;
            // The unsaved row is inserted only when Verify passes; otherwise nothing is saved and
            // the row stays in the grid.
            if (ID == 0)
            {
                if (Verify())
                {
                    // Ordinal is the row count including the unsaved row. With three saved rooms
                    // the new one gets 4, which follows the 1-based ordinals that UpdateOrdinals
                    // writes.
                    var r = new Room { Code = CodeEditor.Text, Description = DescriptionEditor.Text, Therapy = TherapyEditor.Checked, Ordinal = ListGrid.Rows.Count };
                    // Reloading with the returned ID replaces the unsaved row with the stored room
                    // and selects it.
                    LoadData(TheUser.Location.InsertRoom(r));
                }
                return;
            }
            var rec = GetRec();
            if (rec == null) return;
            // The stored ordinal is kept so editing a field does not move the room; the grid cells
            // are then set directly instead of reloading.
            TheUser.Location.UpdateRoom(new Room { ID = ID, Code = CodeEditor.Text, Description = DescriptionEditor.Text, Therapy = TherapyEditor.Checked, Ordinal = rec.Ordinal });
            ListGrid.ActiveRow.Cells["Code"].Value = CodeEditor.Text;
            ListGrid.ActiveRow.Cells["Description"].Value = DescriptionEditor.Text;
            ListGrid.ActiveRow.Cells["Therapy"].Value = TherapyEditor.Checked;
        }

        private Room GetRec()
        {
            // The unsaved row has no stored record, so the Room built by Add supplies its
            // placeholder values.
            if (ID == 0) return NewRec;
            return TheUser.Location.GetRooms().FirstOrDefault(x => x.ID == ID);
        }

        private void LoadRec()
        {
            Room r = GetRec();
            if (r == null) return;
            CodeEditor.Text = r.Code;
            DescriptionEditor.Text = r.Description;
            TherapyEditor.Checked = r.Therapy;
            // LastID tracks only saved rooms; AddMode then shows Cancel alone while the unsaved
            // row is active.
            if (ID > 0) LastID = ID;
            AddMode(ID == 0);
        }

        private void UpdateOrdinals()
        {
            var list = new List<IdAndInt>();
            foreach (UltraGridRow row in ListGrid.Rows)
            {
                // Ordinals follow grid position from 1 and skip the unsaved row, so rows with IDs
                // 4, 9 and 2 get ordinals 1, 2 and 3.
                if (row.GId() > 0) list.Add(new IdAndInt(row.GId(), row.Index + 1));
            }
            if (list.Count > 0) TheUser.Location.UpdateRoomOrdinals(list);
        }

        private void Delete()
        {
            if (ID == 0) return;
            if (!Methods.GetYesNo($"Are you certain you want to delete '{DescriptionEditor.Text}'?", "Delete Room")) return;
            try
            {
                TheUser.Location.DeleteRoom(ID);
                // Clearing LastID keeps the reload from trying to select the deleted room; a
                // failed delete shows the exception message and leaves the grid as it was.
                LastID = 0;
                LoadData();
            }
            catch (Exception e)
            {
                Methods.DisplayMsg(e.Message, "Delete Room");
            }
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // Removes the active row without a prompt, then reloads from the store so the
                    // previous selection returns through LastID.
                    ListGrid.ActiveRow?.Delete(false);
                    AddMode(false);
                    LoadData();
                    break;

                case "add":
                    // Only one unsaved row (ID 0) may exist; a second add selects it.
                    foreach (UltraGridRow r in ListGrid.Rows)
                    {
                        if (r.GId() == 0)
                        {
                            r.Activate();
                            return;
                        }
                    }
                    NewRec = new Room { Code = "<New>", Description = "<New Room>" };
                    AddRow(NewRec);
                    // The new row is appended last, so activating the final row selects it and
                    // loads NewRec into the editors.
                    ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
                    AddMode(true);
                    break;

                case "delete":
                    Delete();
                    break;
            }
        }

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadRec();
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.GId() == 0)
            {
                e.Row.CellAppearance.BackColor = Color.Yellow;
            }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            UpdateFields();
        }

        private void TherapyEditor_CheckedChanged(object sender, EventArgs e)
        {
            // LoadRec sets Checked itself when a row is activated; requiring focus means only a
            // user's click saves, and only for a saved room.
            if (ListGrid.ActiveRow != null && ID > 0 && TherapyEditor.Focused) UpdateFields();
        }
    }
}
