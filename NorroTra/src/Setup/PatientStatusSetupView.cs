/*
 * Maintains the location's patient status list (code and description pairs) as a grid beside two
 * editors. Constructing the control builds the toolbar, and Initialize then loads the rows.
 * Activating a row fills the editors. Leaving an editor, or closing the parent form, writes the
 * text back to the row. It then inserts the record if the row has ID 0, or updates it otherwise.
 * An "add" creates one pending ID 0 row, shown in yellow, which lasts until it is saved or
 * cancelled.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Setup
{
    public partial class PatientStatusSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Add mode shows only this button, while add and delete are hidden; AddMode switches
        /// between the two sets.
        /// </summary>
        private readonly ButtonTool cancel_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;

        public PatientStatusSetupView()
        {
            InitializeComponent();

            Ultra.FormatToolbarManager(TbmMain, 0);
            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Properties.Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Patient Status", Properties.Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Properties.Resources.trash_alt);
            // Starts outside add mode, so cancel is hidden until a pending row exists.
            cancel_button.SharedProps.Visible = false;

            searchBox1.ShowSearchButton();
        }

        public string Key { get; private set; }

        #region I . . .

        private ZendeTor.IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Falls back to "Patient" when the location's PatientDesc is empty, so captions never read
        /// "Add  Status".
        /// </summary>
        private string PatientDesc => MyLoc.PatientDesc.Length > 0 ? MyLoc.PatientDesc : "Patient";

        private string Code
        {
            // Reads from the active row, not the editor, and gives "" when no row is active. The
            // setter assumes an active row, and callers check for one first.
            get => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GCode() : "";
            set => ListGrid.ActiveRow.Cells["Code"].Value = value;
        }

        private string Description
        {
            get => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GDescription() : "";
            set => ListGrid.ActiveRow.Cells["Description"].Value = value;
        }

        /// <summary>
        /// Is 0 both with no active row and with the pending new row, so UpdateFields and GetRec
        /// treat both as "not an existing record".
        /// </summary>
        private int ID => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GId() : 0;
        /// <summary>
        /// Set by LoadRec each time an existing row is shown, so LoadData can reselect it after a
        /// reload.
        /// </summary>
        private int LastID { get; set; }
        private IdAndDesc NewRec { get; set; }

        #endregion

        #region M . . .

        private void AddRow(IdAndDesc r)
        {
            GridDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Description });
        }

        /// <summary>
        /// Rebuilds the grid from the location's list, skipping IDs of 0 or less. It then
        /// reactivates row id if given, otherwise the LastID row. Activating a row raises
        /// AfterRowActivate, which refills the editors through LoadRec.
        /// </summary>
        private void LoadData(int id = -1)
        {
            GridDataSource.Rows.Clear();

            var items = TheUser.Location.GetPatientStatusList().Where(x => x.ID > 0);
            foreach (var f in items) AddRow(f);

            if (id > 0)
                foreach (var r in ListGrid.Rows)
                    if (r.GId() == id)
                    {
                        r.Activate();
                        return;
                    }

            if (LastID > 0)
                foreach (var r in ListGrid.Rows)
                    if (r.GId() == LastID)
                    {
                        r.Activate();
                        return;
                    }
        }

        #endregion

        #region M . . .

        /// <summary>
        /// Must be called once after construction. It stores the key, hooks the form's closing so
        /// pending edits are saved, and does the first load.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            parentForm.FormClosing += ParentForm_FormClosing;

            add_button.SharedProps.Caption = "Add " + PatientDesc + " Status";

            LoadData();
        }

        #endregion

        #region M . . .

        /// <summary>
        /// Rejects a missing row, empty text, or the placeholder text left untouched. It also
        /// rejects a code matching an existing one case-insensitively. For example, "adm" fails
        /// when "ADM" exists.
        /// </summary>
        private bool Verify()
        {
            if (ListGrid.ActiveRow == null) return false;
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") return false;
            if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Patient Status>") return false;

            // Compares against Code, the active row's cell, which the Leave handlers set from
            // CodeEditor before calling UpdateFields.
            if (TheUser.Location.GetPatientStatusList().Where(x => x.Code.ToLower() == Code.ToLower()).Any())
            {
                Methods.DisplayMsg($"'{Code}' already exists as a patient status code.", "Add Patient Status");
                return false;
            }

            return true;
        }

        private void AddMode(bool value)
        {
            cancel_button.SharedProps.Visible = value;
            add_button.SharedProps.Visible = del_button.SharedProps.Visible = !value;
        }

        /// <summary>
        /// For ID 0, the record is inserted only if Verify passes, and the grid reloads with the
        /// new ID active. Otherwise the existing row is sent to UpdatePatientStatus with the editor
        /// text.
        /// </summary>
        private void UpdateFields()
        {
            if (ID == 0)
            {
                // if add, then insert
                if (Verify())
                {
                    var id = TheUser.Location.InsertPatientStatus(CodeEditor.Text, DescriptionEditor.Text);
                    LoadData(id);
                }
            }
            else
                // if edit, then update
                TheUser.Location.UpdatePatientStatus(ID, CodeEditor.Text, DescriptionEditor.Text);
        }

        #endregion

        #region M . . .

        private IdAndDesc GetRec()
        {
            // The pending row has no stored record, so the in-memory placeholder is returned
            // instead.
            if (ID == 0) return NewRec;

            var items = TheUser.Location.GetPatientStatusList().Where(x => x.ID == ID);
            if (items.Any())
                return items.First();
            return null;
        }

        /// <summary>
        /// Returns early when the ID is not found in the list, leaving the editors and mode as they
        /// were.
        /// </summary>
        private void LoadRec()
        {
            var r = GetRec();
            if (r == null)
                return;

            CodeEditor.Text = r.Code;
            DescriptionEditor.Text = r.Description;

            // Only real records become LastID; showing the pending row switches to add mode
            // instead.
            if (ID > 0)
            {
                LastID = ID;
                AddMode(false);
            }
            else
                AddMode(true);
        }

        /// <summary>
        /// Reloads only after a successful delete. A thrown error is shown as a message, and the
        /// grid stays as it was.
        /// </summary>
        private void Delete()
        {
            if (Methods.GetYesNo($"Are you certain you want to delete '{Description}'?", "Delete Patient Status") == false) return;

            try
            {
                TheUser.Location.DeletePatientStatus(ID);
                LoadData();
            }
            catch (Exception ex)
            {
                Methods.DisplayMsg(ex.Message, "Delete Patient Status");
            }
        }

        private void HandleToolClick(string key)
        {
            if (key == "cancel")
            {
                // Removes the pending row without a prompt. The reload then reselects LastID.
                ListGrid.ActiveRow.Delete(false);
                AddMode(false);
                LoadData();
                return;
            }

            // add button and delete button
            if (key == "add")
            {
                // If a pending ID 0 row already exists, it is reactivated instead of adding a
                // second one.
                foreach (var r in ListGrid.Rows)
                    if (r.GId() == 0)
                    {
                        r.Activate();
                        return;
                    }

                // These placeholder texts are the same strings Verify rejects. Leaving the editors
                // untouched therefore never inserts them.
                NewRec = new IdAndDesc(0, "<New>", "<New Patient Status>");
                AddRow(NewRec);
                // The new row is appended last, so the final index is the one to activate.
                ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
                AddMode(true);
            }
            else if (key == "delete") Delete();
        }

        #endregion

        #region E . . .

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void searchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
        {
            ListGrid.FilterGrid(e.Value);
        }

        private void searchBox1_OnClear(object sender, EventArgs e)
        {
            ListGrid.FilterGrid("");
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadRec();
        }

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            UpdateFields();
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var layout = e.Layout;
            // Turns off the grid's own highlighting of active and selected rows in the layout, so
            // only row-level styling like the yellow pending row remains.
            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Marks the pending, not yet saved row in yellow.
            if (e.Row.GId() == 0) e.Row.CellAppearance.BackColor = Color.Yellow;
        }

        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow != null)
            {
                // Copies the text into the grid cell and commits it before UpdateFields, because
                // Verify reads the code from the row.
                Code = CodeEditor.Text;
                ListGrid.UpdateData();
            }

            UpdateFields();
        }

        private void DescriptionEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow != null)
            {
                Description = DescriptionEditor.Text;
                ListGrid.UpdateData();
            }

            UpdateFields();
        }

        #endregion
    }
}
