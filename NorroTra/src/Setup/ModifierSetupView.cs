/*
 * Lets the user list, add, edit and delete modifier records, each a code and a description, with a
 * grid on the left and two text editors on the right. Activating a grid row copies its record into
 * the editors through LoadRec. Leaving either editor, or closing the parent form, writes the
 * editors back through UpdateFields, which inserts when the active row has ID 0 and updates
 * otherwise. Initialize must run first, since it stores the key, hooks the form's closing and
 * fills the grid.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using ZendeTor;
using CydeVo;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// View for managing the charge modifiers (code and description).
    /// </summary>
    public partial class ModifierSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// AddMode shows Cancel while the unsaved row is being edited and shows Add and Delete the
        /// rest of the time.
        /// </summary>
        private readonly ButtonTool cancel_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;

        public ModifierSetupView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain, 0);
            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Properties.Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Modifier", Properties.Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Properties.Resources.trash_alt);
            cancel_button.SharedProps.Visible = false;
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
        private IInventoryData InvData => TheUser.InventoryData;
        /// <summary>
        /// A result of 0 means either that no row is active or that the active row is the unsaved
        /// new one.
        /// </summary>
        private int ID => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GId() : 0;
        /// <summary>
        /// LoadRec sets this whenever a stored row becomes active, and Delete clears it, so a
        /// reload with no id reselects the last stored row the user viewed.
        /// </summary>
        private int LastID { get; set; }
        /// <summary>
        /// This is the placeholder record behind the unsaved row, and GetRec returns it while ID is
        /// 0.
        /// </summary>
        private IdAndDesc NewRec { get; set; }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateFields();
        }

        private void AddRow(IdAndDesc r)
        {
            GridDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Description });
        }

        /// <summary>
        /// The given id, else the last saved one, is selected after the reload.
        /// </summary>
        private void LoadData(int id = -1)
        {
            GridDataSource.Rows.Clear();
            foreach (IdAndDesc m in InvData.GetModifierList().OrderBy(x => x.Code))
            {
                AddRow(m);
            }
            // For example, LoadData(12) after an insert selects row 12, while LoadData() with
            // LastID 5 selects row 5, and with LastID 0 nothing is activated.
            int select = id > 0 ? id : LastID;
            foreach (UltraGridRow r in ListGrid.Rows)
            {
                if (select > 0 && r.GId() == select)
                {
                    r.Activate();
                    return;
                }
            }
        }

        private bool Verify()
        {
            if (ListGrid.ActiveRow == null) return false;
            // Placeholder text counts as empty, so a new row the user never typed into is not
            // inserted.
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") return false;
            if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Modifier>") return false;
            // The match ignores case, so "ab" is rejected when "AB" already exists.
            if (InvData.GetModifierList().Any(x => x.Code.ToLower() == CodeEditor.Text.ToLower()))
            {
                Methods.DisplayMsg($"'{CodeEditor.Text}' already exists as a modifier code.", "Add Modifier");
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
            // On a successful insert, the reload rebuilds the grid from stored records only, which
            // drops the ID 0 row and activates the new one; that activation runs LoadRec, which
            // leaves add mode.
            if (ID == 0)
            {
                if (Verify()) LoadData(InvData.InsertModifier(CodeEditor.Text, DescriptionEditor.Text));
                return;
            }
            // A stored row is written on every leave, even when nothing changed. Its cells are
            // then set in place instead of reloading, so the row keeps its position and selection.
            InvData.UpdateModifier(ID, CodeEditor.Text, DescriptionEditor.Text);
            ListGrid.ActiveRow.Cells["Code"].Value = CodeEditor.Text;
            ListGrid.ActiveRow.Cells["Description"].Value = DescriptionEditor.Text;
        }

        private IdAndDesc GetRec()
        {
            if (ID == 0) return NewRec;
            return InvData.GetModifierList().FirstOrDefault(x => x.ID == ID);
        }

        private void LoadRec()
        {
            IdAndDesc r = GetRec();
            // When no record is found, the editors keep their previous text and the toolbar mode
            // is left as it was.
            if (r == null) return;
            CodeEditor.Text = r.Code;
            DescriptionEditor.Text = r.Description;
            if (ID > 0) LastID = ID;
            AddMode(ID == 0);
        }

        private void Delete()
        {
            if (ID == 0) return;
            if (!Methods.GetYesNo($"Are you certain you want to delete '{DescriptionEditor.Text}'?", "Delete Modifier")) return;
            try
            {
                InvData.DeleteModifier(ID);
                // After a delete, the reload has nothing to reselect.
                LastID = 0;
                LoadData();
            }
            catch (Exception e)
            {
                Methods.DisplayMsg(e.Message, "Delete Modifier");
            }
        }

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // The row is removed without a prompt, and the reload rebuilds the grid from
                    // the stored records.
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
                    NewRec = new IdAndDesc(0, "<New>", "<New Modifier>");
                    AddRow(NewRec);
                    // The new row was appended last, so activating the last grid row selects it,
                    // and LoadRec fills the editors with the placeholder text.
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
                // Yellow marks the unsaved row.
                e.Row.CellAppearance.BackColor = Color.Yellow;
            }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            UpdateFields();
        }
    }
}
