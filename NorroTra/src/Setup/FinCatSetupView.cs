/*
 * Edits financial classes in a master-detail layout: the grid on the left lists classes by code,
 * and the panel on the right shows the fields of the active one. Activating a row sets ID and
 * calls LoadRec to fill the editors. Editor events send a field name, taken from the editor's Tag,
 * and a value to UpdateField. For a saved class UpdateField writes that one field. For the unsaved
 * class (ID 0) it copies every editor into NewRec and inserts it once Verify passes. Initialize
 * must run once after construction, and the toolbar drives add, cancel, delete with optional
 * reassignment, and the show-inactive filter.
 */
namespace NorroTra.Modules.Setup
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Common;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinMaskedEdit;
    using Infragistics.Win.UltraWinToolbars;
    using ZendeTor;
    using Model;
    using CydeVo;
    using CydeVo.Model;
    using Search;
    using PhoneEditor = Common.PhoneEditor;

    /// <summary>
    /// The view cannot be used until Initialize has run, because Initialize fills the grid, the
    /// lookup lists and the editor handlers.
    /// </summary>
    public class FinCatSetupView : UserControl, ISetupView
    {
        /// <summary>
        /// The constructor creates these toolbar tools and keeps them here, so that AddMode and the
        /// show-inactive toggle can later change their visibility, caption and image.
        /// </summary>
        private readonly ButtonTool cancel_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;
        private readonly ButtonTool active_button;
        #region Constructor
        /// <summary>
        /// The tools are added after InitializeComponent, because TbmMain only exists once the
        /// designer code has created it.
        /// </summary>
        public FinCatSetupView()
        {
            InitializeComponent();
            Ultra.FormatToolbarManager(TbmMain, 0);
            cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Properties.Resources.times);
            add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Financial Class", Properties.Resources.plus);
            del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Properties.Resources.trash_alt);
            active_button = Ultra.AddToolbarButton(TbmMain, "active", "Show Inactive", Properties.Resources.eye);
            // Cancel is only shown while an unsaved class is being added, as AddMode controls.
            cancel_button.SharedProps.Visible = false;
        }
        #endregion

        #region Initialization

        /// <summary>
        /// Call this once. Only the facility list is cleared before it is refilled, so a second
        /// call would add duplicate lookup rows and attach the handlers a second time.
        /// </summary>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            parentForm.FormClosing += ParentForm_FormClosing;

            // LoadFacilities clears its own source first, so it can also be called alone to
            // refresh the facility list.
            LoadFacilities();

            // The lookup sources are filled before LoadData. Activating the first row loads its
            // IDs into the combos, which need these rows to show them.
            foreach (FeeSched rec in TheUser.InventoryData.GetFeeSchedList())
            {
                FeeSchedDataSource.Rows.Add(rec.ID, rec.Code, rec.Description);
            }

            foreach(BillType bt in TheUser.Location.GetBillTypes())
            {
                BillTypeDataSource.Rows.Add(bt.ID, bt.Description);
            }

            foreach(IdAndDesc sig in TheUser.Location.GetSignatureSources())
            {
                SigSourceDataSource.Rows.Add(sig.ID, sig.Description);
            }

            foreach(IdAndDesc item in Constants.AccidentTypes)
            {
                AccTypeDataSource.Rows.Add(item.ID, item.Description);
            }

            LoadData();
            // The editor handlers are attached after LoadData, so none of them can run while the
            // grid and the lookups are being filled.
            AddHandlers();
        }

        /// <summary>
        /// Closing the form may not raise Leave on the focused editor. This pushes its pending
        /// value through UpdateField first.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CheckUpdate(ControlPanel);
        }
        #endregion

        #region Properties

        public string Key
        {
            get;
            private set;
        }
        bool Loading { get; set; }

        /// <summary>
        /// Every data call goes through this user object, which is read from Constants on each
        /// access.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;

        /// <summary>
        /// Holds the ID of the active grid row, set in AfterRowActivate and by the add tool. A
        /// value of 0 marks the unsaved new class, and GetRec, UpdateField and Delete all act on
        /// this value.
        /// </summary>
        private int ID { get; set; }

        /// <summary>
        /// The getter returns an empty string when no row is active. The setter does no null check,
        /// so callers must first make sure a row is active, as CodeEditor_Leave does.
        /// </summary>
        private string Code
        {
            get
            {
                if (ListGrid.ActiveRow != null) { return ListGrid.ActiveRow.GCode(); }
                return "";
            }
            set { ListGrid.ActiveRow.Cells["Code"].Value = value; }
        }

        /// <summary>
        /// Follows the same pattern as Code. Delete uses this getter to name the class in its usage
        /// and replacement messages.
        /// </summary>
        private string Description
        {
            get
            {
                if (ListGrid.ActiveRow != null) { return ListGrid.ActiveRow.GDescription(); }
                return "";
            }
            set { ListGrid.ActiveRow.Cells["Description"].Value = value; }
        }

        /// <summary>
        /// Holds the last saved class loaded into the editors. LoadData falls back to it when it is
        /// given no id, for example after cancel, delete or an active-state change.
        /// </summary>
        int LastID { get; set; }

        /// <summary>
        /// Read from the grid row rather than the database, so it shows the state as of the last
        /// LoadData.
        /// </summary>
        bool Active { get { return ListGrid.ActiveRow != null && ListGrid.ActiveRow.GActive(); } }

        /// <summary>
        /// Starts false, so LoadData first asks GetFinCats for active classes only.
        /// </summary>
        bool InactiveVisible { get; set; }

        /// <summary>
        /// Holds the unsaved class from the add tool until the insert succeeds. It is not cleared
        /// afterwards, and UpdateField uses it only while ID is 0.
        /// </summary>
        FinCat NewRec { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Rows are added as ID, Code and Name into the columns ID, Code and Description. The
        /// facility combo displays the Description column, so it shows the name.
        /// </summary>
        public void LoadFacilities()
        {
            FacilityDataSource.Rows.Clear();
            foreach (Facility f in TheUser.Location.GetFacilities())
            {
                FacilityDataSource.Rows.Add(f.ID, f.Code, f.Name);
            }
        }

        /// <summary>
        /// AddControlEvents takes one handler per editor kind and receives null for the kinds this
        /// view does not handle. Code and Description also get their own Leave handlers, which copy
        /// the text into the grid row.
        /// </summary>
        void AddHandlers()
        {
            Methods.AddControlEvents(ControlPanel, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, null);
            CodeEditor.Leave += CodeEditor_Leave;
            DescriptionEditor.Leave += NameEditor_Leave;
        }

        /// <summary>
        /// This recurses only into containers whose exact type is listed. Because it compares with
        /// GetType, subclasses of these types are not matched. Only the control that contains focus
        /// is written.
        /// </summary>
        private void CheckUpdate(Control container)
        {
            foreach (Control control in container.Controls)
            {
                if (control.GetType() == typeof(UltraGroupBox) || control.GetType() == typeof(Panel) || control.GetType() == typeof(FlowLayoutPanel))
                {
                    CheckUpdate(control);
                }
                else
                {
                    // Only the focused editor can still hold a value that has not passed through
                    // its Leave handler.
                    if (!control.ContainsFocus) { continue; }

                    if (control.GetType() == typeof(UltraTextEditor))
                    {
                        // Unlike TextEditor_Leave, this branch sends the text without trimming it.
                        UpdateField(control.Tag.ToString(), control.Text);
                    }
                    else if (control.GetType() == typeof(UltraComboEditor))
                    {
                        UpdateField(control.Tag.ToString(), control.Text);
                    }
                    else if (control.GetType() == typeof(PhoneEditor))
                    {
                        UpdateField(control.Tag.ToString(), ((PhoneEditor)control).GetValue());
                    }
                    else if (control.GetType() == typeof(UltraMaskedEdit))
                    {
                        UpdateField(control.Tag.ToString(), ((UltraMaskedEdit)control).Text);
                    }
                    else if (control.GetType() == typeof(UltraCombo))
                    {
                        // For an UltraCombo, Value is the ID column set as ValueMember, so the int
                        // id is written and not the shown text.
                        UpdateField(control.Tag.ToString(), ((UltraCombo)control).Value);
                    }
                    else if (control.GetType() == typeof(UltraNumericEditor))
                    {
                        // The field name is fixed here rather than taken from Tag, because
                        // HoldDaysEditor has no Tag set in the designer.
                        UpdateField("HoldDays", (int)((UltraNumericEditor)control).Value);
                    }
                }
            }
        }

        /// <summary>
        /// The value order must match the band of GridDataSource: ID, Code, Description, Active.
        /// </summary>
        void AddRow(FinCat r)
        {
            GridDataSource.Rows.Add(r.ID, r.Code, r.Description, r.Active);
        }

        /// <summary>
        /// Does nothing when no row has the id, for example when that class is inactive and hidden.
        /// Activating a match raises AfterRowActivate, which loads the class into the editors.
        /// </summary>
        private void ActivateRow(int ID)
        {
            foreach(UltraGridRow row in ListGrid.Rows)
            {
                if(row.GId() == ID) { row.Activate(); break; }
            }
        }

        /// <summary>
        /// Rebuilds the list from the database, so an unsaved new row is dropped. An id of -1, the
        /// default, means no explicit selection.
        /// </summary>
        void LoadData(int id = -1)
        {
            GridDataSource.Rows.Clear();

            foreach (FinCat fc in TheUser.Location.GetFinCats(!InactiveVisible).OrderBy(x => x.Code))
            {
                AddRow(fc);
            }

            // An explicit id takes priority over LastID. When neither is set, no row is activated.
            if (id > 0) { ActivateRow(id); return; }

            if(LastID > 0) { ActivateRow(LastID); }
        }

        /// <summary>
        /// Reads the full list, inactive classes included, and filters it by ID in memory. Returns
        /// null when the class no longer exists, and LoadRec then leaves the editors unchanged.
        /// </summary>
        private FinCat GetRec()
        {
            // The unsaved new class exists only in NewRec, never in the database.
            if (ID == 0) { return NewRec; }

            IEnumerable<FinCat> recs = TheUser.Location.GetFinCats(false).Where(x => x.ID == ID);
            if (recs.Any()) { return recs.First(); }

            return null;
        }

        private void LoadRec()
        {
            FinCat rec = GetRec();
            if (rec == null)
            {
                return;
            }

            // Loading suppresses the CheckedChanged and ValueChanged handlers, so filling the
            // editors does not write the same values back.
            Loading = true;

            CodeEditor.Text = rec.Code;
            DescriptionEditor.Text = rec.Description;
            FacilityEditor.Value = rec.FacilityID;
            FeeSchedEditor.Value = rec.FeeSchedID;
            BillTypeEditor.Value = rec.BillTypeID;
            SigSourceEditor.Value = rec.SigSourceID;
            AccTypeEditor.Value = rec.AccTypeID;
            EmployRelatedEditor.Checked = rec.EmployRelated;
            LegalRepEditor.Checked = rec.LegalRep;
            HoldDaysEditor.Value = rec.HoldDays;

            // The link offers the opposite of the current state and is hidden for the unsaved
            // class, whose ID is 0.
            ActiveButton.Text = rec.Active ? "Deactivate" : "Activate";
            ActiveButton.Visible = rec.ID > 0;

            // LastID only tracks saved classes, which lets a cancelled add fall back to the
            // previous selection.
            if (ID > 0) { LastID = ID; AddMode(false); }
            else { AddMode(true); }

            Loading = false;
        }

        /// <summary>
        /// Returns false without a message for a missing row, an empty field or a placeholder, so
        /// UpdateField simply waits for the next edit. Only a duplicate code shows a message to the
        /// user.
        /// </summary>
        bool Verify()
        {
            if (ListGrid.ActiveRow == null) { return false; }

            // The placeholder texts set by the add button count as empty, so a new class is only
            // saved after both fields are changed.
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") { return false; }

            if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Financial Class>") { return false; }

            // Codes must be unique regardless of case, and inactive classes count too. For
            // example, "abc" is rejected when "ABC" exists. Code is read from the editor, because
            // the grid row may not be updated yet when this runs.
            if (TheUser.Location.GetFinCats(false).Where(x => x.Code.ToLower() == CodeEditor.Text.ToLower()).Any())
            {
                Methods.DisplayMsg(string.Format("'{0}' already exists as a financial class code.", CodeEditor.Text), "Add Financial Class", false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Passing true leaves only Cancel visible. Passing false brings back Add, Delete, Show
        /// Inactive and the ActiveButton link. It never changes ID or NewRec.
        /// </summary>
        private void AddMode(bool value)
        {
            cancel_button.SharedProps.Visible = value;

            add_button.SharedProps.Visible = !value;
            del_button.SharedProps.Visible = !value;
            active_button.SharedProps.Visible = !value;
            ActiveButton.Visible = !value;
        }

        /// <summary>
        /// For a saved class, code is the field name from the editor's Tag and goes unchanged to
        /// UpdateFinCatField. For the new class it is ignored, because every field is rewritten at
        /// once. When ID is 0 but NewRec is null, the call does nothing.
        /// </summary>
        void UpdateField(string code, object value)
        {
            try
            {
                // ID 0 means the active row is the unsaved new class. Every field change copies
                // all editors into NewRec, and nothing reaches the database until Verify passes.
                // After that the insert runs once, and later edits go through UpdateFinCatField.
                if (ID == 0 && NewRec != null)
                {
                    NewRec.Code = CodeEditor.Text;
                    NewRec.Description = DescriptionEditor.Text;
                    // These are unboxing casts, so each combo must hold an int. An empty selection
                    // throws here, and the catch below reports it.
                    NewRec.FacilityID = (int)FacilityEditor.Value;
                    NewRec.FeeSchedID = (int)FeeSchedEditor.Value;
                    NewRec.BillTypeID = (int)BillTypeEditor.Value;
                    NewRec.SigSourceID = (int)SigSourceEditor.Value;
                    NewRec.AccTypeID = (int)AccTypeEditor.Value;
                    NewRec.EmployRelated = EmployRelatedEditor.Checked;
                    NewRec.LegalRep = LegalRepEditor.Checked;
                    // HoldDaysEditor is limited to 1–365 in the designer, so a saved value stays
                    // in that range.
                    NewRec.HoldDays = (int)HoldDaysEditor.Value;

                    if (Verify())
                    {
                        // The id returned by the insert is passed to LoadData, so the newly saved
                        // row is re-selected once the grid reloads.
                        LoadData(TheUser.Location.InsertFinCat(NewRec));
                        AddMode(false);
                    }
                }
                else if (ID > 0)
                {
                    // Each call writes one field straight away. There is no separate save step.
                    TheUser.Location.UpdateFinCatField(ID, code, value);
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from a cast or from the data layer, is shown to the user,
                // and the edit is not retried.
                Methods.DisplayEx(ex, Name + ".UpdateField");
            }
        }

        /// <summary>
        /// Builds a usage message for the class in ID. If the message is not empty, the user must
        /// pick a replacement class. If it is empty, the user gets a plain yes/no question.
        /// </summary>
        private void Delete()
        {
            string txtMsg = "";
            // The SettingsBp connection is held only for the usage query and is disposed before
            // any dialog opens.
            using (SettingsBp data = new SettingsBp(TheUser.ConnectionString))
            {
                // For each usage entry, ID holds a record count. A count of 1 uses Code as the
                // singular noun, and a larger count uses Description as the plural. Entries with a
                // count of 0 add nothing, so an unused class only gets a plain confirmation.
                IEnumerable<IdAndDesc> list = data.FinCatInUse(ID);
                foreach (IdAndDesc item in list)
                {
                    if (item.ID == 1)
                    {
                        txtMsg += string.Format("There is one {0} with the financial class of '{1}'.\r\n", item.Code,Description);
                    }
                    else if(item.ID > 1)
                    {
                        txtMsg += string.Format("There are {0} {1} with the financial class of '{2}'.\r\n", item.ID, item.Description, Description);
                    }
                }
            }
            // Stays 0, meaning no replacement, unless the user makes a choice in the search
            // dialog.
            int id = 0;
            if (txtMsg.Length > 0)
            {
                if (!Methods.GetYesNo(txtMsg + "\r\nAnother financial class will have to be selected to replace the one you are deleting.  Are you sure this is what you want to do?", "Delete Financial Class", false))
                {
                    return;
                }

                // The choices are built as a DataTable with the columns ID, Code and Description,
                // and this table is the source given to SearchPresenter.
                System.Data.DataTable tbl = new System.Data.DataTable();
                tbl.Columns.Add("ID", typeof(int));
                tbl.Columns.Add("Code");
                tbl.Columns.Add("Description");

                // The class being deleted is excluded from the replacement choices. When it is
                // active, only active classes are offered.
                foreach (FinCat fc in TheUser.Location.GetFinCats(Active).Where(x => x.ID != ID))
                {
                    // When the class being deleted is inactive, GetFinCats receives false, so
                    // inactive classes are also offered as replacements.
                    tbl.Rows.Add(fc.ID, fc.Code, fc.Description);
                }

                string title = "Select Financial Class";
                System.Data.DataTable srcSource = tbl;
                string prompt = string.Format("Select a financial class to replace '{0}'", Description);
                List<string> headers = new List<string>() { "ID" };
                using (SearchPresenter search = new SearchPresenter(title, srcSource, prompt, headers, null, false, false, true, false, false, true, 0,"",null,false,false,false,false,true))
                {
                    search.Start("");
                    // A SelectedID of 0 means the search was closed without a choice, so nothing
                    // is deleted.
                    if (search.SelectedID == 0)
                    {
                        return;
                    }

                    // The chosen class receives the deleted class's records through ReplaceFinCat.
                    id = search.SelectedID;
                }
            }
            else
            {
                // This plain question names the class by its code, while the usage path names it
                // by its description.
                if (!Methods.GetYesNo(string.Format("Are you certain you want to delete the financial class '{0}'?", Code), "Delete Financial Class", false))
                {
                    return;
                }
            }

            try
            {
                // Records are moved to the replacement before the delete, so no rows are left
                // pointing at the removed class. If either call throws, the grid is not reloaded.
                if(id > 0) { TheUser.Location.ReplaceFinCat(ID,id); }
                TheUser.Location.DeleteFinCat(ID);
                // With no id, LoadData falls back to LastID, which still holds the deleted class,
                // so ActivateRow finds no match.
                LoadData();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Delete Financial Class");
            }
        }

        /// <summary>
        /// The keys are the ones given to AddToolbarButton in the constructor.
        /// </summary>
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // This removes the unsaved row without a prompt. LoadData then restores the
                    // selection to LastID.
                    ListGrid.ActiveRow.Delete(false);
                    AddMode(false);
                    LoadData();
                    break;
                case "add":
                    // Any row that gets activated afterwards sets ID again from that row through
                    // AfterRowActivate.
                    ID = 0;
                    // Only one unsaved class can exist at a time. Pressing add again just
                    // re-selects the existing one.
                    foreach(UltraGridRow row in ListGrid.Rows)
                    {
                        if (row.GId() == 0) { row.Activate(); return; }
                    }
                    // The new class starts with placeholder text and copies the values currently
                    // shown in the editors as its defaults.
                    NewRec = new FinCat()
                    {
                        Code = "<New>",
                        Description = "<New Financial Class>",
                        FacilityID = (FacilityEditor.Value as int?).GetValueOrDefault(),
                        FeeSchedID = (FeeSchedEditor.Value as int?).GetValueOrDefault(),
                        BillTypeID = (BillTypeEditor.Value as int?).GetValueOrDefault(),
                        SigSourceID = (SigSourceEditor.Value as int?).GetValueOrDefault(),
                        AccTypeID = (AccTypeEditor.Value as int?).GetValueOrDefault(),
                        EmployRelated = EmployRelatedEditor.Checked,
                        LegalRep = LegalRepEditor.Checked,
                        HoldDays = (HoldDaysEditor.Value as int?).GetValueOrDefault(),
                        Active = true
                    };
                    AddRow(NewRec);
                    // AddRow appends to the data source, so the new row is the last grid row.
                    // Activating it triggers LoadRec, which switches to add mode.
                    ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
                    AddMode(true);
                    break;
                case "delete":
                    Delete();
                    break;
                case "active":
                    // LoadData receives ID so the current class stays selected. If the class is
                    // now hidden, no row is activated.
                    InactiveVisible = !InactiveVisible;
                    // The caption and image describe what the next click will do.
                    active_button.SharedProps.Caption = InactiveVisible ? "Hide Inactive" : "Show Inactive";
                    active_button.SharedProps.AppearancesSmall.Appearance.Image = InactiveVisible ? Properties.Resources.eye_slash : Properties.Resources.eye;
                    LoadData(ID);
                    break;
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Tag supplies the field name, and the text is trimmed before it is saved, so " ABC " is
        /// stored as "ABC".
        /// </summary>
        void TextEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((PhoneEditor)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
        }

        void MaskedEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((UltraMaskedEdit)sender).Tag.ToString(), ((UltraMaskedEdit)sender).Text);
        }

        /// <summary>
        /// Unlike the UltraCombo handlers, this one sends the trimmed display text and not the
        /// selected value.
        /// </summary>
        void ComboEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }

            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        /// <summary>
        /// Sends Value, the ID column named as ValueMember, as soon as the dropdown closes.
        /// </summary>
        void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateField(((UltraCombo)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField(((UltraCombo)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        /// <summary>
        /// Check boxes write on every toggle, without waiting for focus to leave.
        /// </summary>
        private void CheckEditor_CheckedChanged(object sender,EventArgs e)
        {
            if (Loading) { return; }

            UpdateField(((UltraCheckEditor)sender).Tag.ToString(), ((UltraCheckEditor)sender).Checked);
        }

        /// <summary>
        /// Changes only the grid's copy of the code and commits it with UpdateData, so the list
        /// shows the new text. Writing to the database is UpdateField's job.
        /// </summary>
        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) { return; }

            Code = CodeEditor.Text;
            ListGrid.UpdateData();
        }

        private void NameEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) { return; }

            Description = DescriptionEditor.Text;
            ListGrid.UpdateData();
        }

        /// <summary>
        /// The designer attaches this handler, not AddHandlers, and it names the HoldDays field
        /// directly because the editor has no Tag.
        /// </summary>
        private void HoldDaysEditor_Leave(object sender,EventArgs e)
        {
            UpdateField("HoldDays", (int)HoldDaysEditor.Value);
        }
        #endregion

        #region UI Events

        /// <summary>
        /// The wait cursor stays up for the whole tool action, which may include dialogs and
        /// database calls.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The value sent is the opposite of the row's flag: an active row sends false and an
        /// inactive one sends true. LoadData then falls back to LastID, so a class that was just
        /// deactivated is not re-selected while inactive classes are hidden.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The new state is the inverse of the Active flag on the grid row. LoadData then
            // applies the current show-inactive filter.
            UpdateField("Active", !Active);
            LoadData();
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// ID must be set before LoadRec, because GetRec finds the record by ID.
        /// </summary>
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            ID = ListGrid.ActiveRow.GId();
            LoadRec();
        }

        /// <summary>
        /// Turning off the active and selected appearances keeps the row colours set in
        /// InitializeRow visible on the active row.
        /// </summary>
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Inactive rows are grey even when unsaved, because this return skips the yellow
            // marking for new rows.
            if (!e.Row.GActive())
            {
                e.Row.CellAppearance.BackColor = System.Drawing.Color.LightGray;
                return;
            }
            if (e.Row.GId() == 0)
            {
                e.Row.CellAppearance.BackColor = System.Drawing.Color.Yellow;
            }
        }
        #endregion

        #region Dispose

        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // The handlers attached in AddHandlers are detached here with the same arguments,
                // so both lists must be kept in step.
                Methods.RemoveControlEvents(ControlPanel, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, PhoneEditor_Leave, MaskedEditor_Leave, 
                    CheckEditor_CheckedChanged, null);        
                
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn45 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn46 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.HoldDaysEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ActiveButton = new Infragistics.Win.Misc.UltraButton();
            this.EmployRelatedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblBillType = new Infragistics.Win.Misc.UltraLabel();
            this.BillTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.BillTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Label25 = new Infragistics.Win.Misc.UltraLabel();
            this.FeeSchedEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.FeeSchedDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Label31 = new Infragistics.Win.Misc.UltraLabel();
            this.FacilityEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.FacilityDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            this.SigSourceEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.SigSourceDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.AccTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.AccTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.LegalRepEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SplitterBar = new Infragistics.Win.Misc.UltraSplitter();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.ControlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoldDaysEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployRelatedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigSourceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigSourceDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LegalRepEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Margin = new System.Windows.Forms.Padding(4);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1001, 23);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1001, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1001, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1001, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ListGrid
            // 
            this.ListGrid.DataSource = this.GridDataSource;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance36;
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn20.Header.VisiblePosition = 0;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn21.Header.VisiblePosition = 1;
            ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn22.Header.VisiblePosition = 2;
            ultraGridColumn23.Header.VisiblePosition = 3;
            ultraGridColumn23.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance37.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance37;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance38;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance75.BackColor = System.Drawing.SystemColors.Window;
            appearance75.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance75;
            appearance40.BackColor = System.Drawing.SystemColors.Highlight;
            appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance40;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance42;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListGrid.Location = new System.Drawing.Point(0, 23);
            this.ListGrid.Margin = new System.Windows.Forms.Padding(4);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(383, 671);
            this.ListGrid.TabIndex = 0;
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            // 
            // GridDataSource
            // 
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn16.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.HoldDaysEditor);
            this.ControlPanel.Controls.Add(this.ultraLabel1);
            this.ControlPanel.Controls.Add(this.ActiveButton);
            this.ControlPanel.Controls.Add(this.EmployRelatedEditor);
            this.ControlPanel.Controls.Add(this.lblBillType);
            this.ControlPanel.Controls.Add(this.BillTypeEditor);
            this.ControlPanel.Controls.Add(this.Label25);
            this.ControlPanel.Controls.Add(this.FeeSchedEditor);
            this.ControlPanel.Controls.Add(this.Label31);
            this.ControlPanel.Controls.Add(this.FacilityEditor);
            this.ControlPanel.Controls.Add(this.Label11);
            this.ControlPanel.Controls.Add(this.DescriptionEditor);
            this.ControlPanel.Controls.Add(this.CodeEditor);
            this.ControlPanel.Controls.Add(this.Label6);
            this.ControlPanel.Controls.Add(this.UltraLabel31);
            this.ControlPanel.Controls.Add(this.SigSourceEditor);
            this.ControlPanel.Controls.Add(this.AccTypeEditor);
            this.ControlPanel.Controls.Add(this.UltraLabel27);
            this.ControlPanel.Controls.Add(this.LegalRepEditor);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(383, 23);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(618, 671);
            this.ControlPanel.TabIndex = 1;
            // 
            // HoldDaysEditor
            // 
            this.HoldDaysEditor.Location = new System.Drawing.Point(371, 319);
            this.HoldDaysEditor.MaxValue = 365;
            this.HoldDaysEditor.MinValue = 1;
            this.HoldDaysEditor.Name = "HoldDaysEditor";
            this.HoldDaysEditor.PromptChar = ' ';
            this.HoldDaysEditor.Size = new System.Drawing.Size(85, 26);
            this.HoldDaysEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.HoldDaysEditor.TabIndex = 177;
            this.HoldDaysEditor.Leave += new System.EventHandler(this.HoldDaysEditor_Leave);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(159, 309);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(206, 54);
            this.ultraLabel1.TabIndex = 176;
            this.ultraLabel1.Tag = "";
            this.ultraLabel1.Text = "After billing patient, number of days to leave charges on hold";
            // 
            // ActiveButton
            // 
            this.ActiveButton.AutoSize = true;
            this.ActiveButton.Location = new System.Drawing.Point(368, 378);
            this.ActiveButton.Name = "ActiveButton";
            this.ActiveButton.Size = new System.Drawing.Size(88, 29);
            this.ActiveButton.StyleSetName = "ButtonLink";
            this.ActiveButton.TabIndex = 175;
            this.ActiveButton.TabStop = false;
            this.ActiveButton.Text = "Deactivate";
            this.ActiveButton.Visible = false;
            this.ActiveButton.Click += new System.EventHandler(this.ActiveButton_Click);
            // 
            // EmployRelatedEditor
            // 
            this.EmployRelatedEditor.AutoSize = true;
            this.EmployRelatedEditor.BackColor = System.Drawing.Color.Transparent;
            this.EmployRelatedEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.EmployRelatedEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.EmployRelatedEditor.Location = new System.Drawing.Point(159, 249);
            this.EmployRelatedEditor.Name = "EmployRelatedEditor";
            this.EmployRelatedEditor.Size = new System.Drawing.Size(233, 22);
            this.EmployRelatedEditor.TabIndex = 7;
            this.EmployRelatedEditor.Tag = "EmployRelated";
            this.EmployRelatedEditor.Text = "Employment Related (Box10a)";
            // 
            // lblBillType
            // 
            this.lblBillType.AutoSize = true;
            this.lblBillType.Location = new System.Drawing.Point(28, 154);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(85, 19);
            this.lblBillType.TabIndex = 170;
            this.lblBillType.Text = "Billing Type";
            // 
            // BillTypeEditor
            // 
            this.BillTypeEditor.DataSource = this.BillTypeDataSource;
            this.BillTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand10.ColHeadersVisible = false;
            ultraGridColumn58.Header.VisiblePosition = 0;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn58,
            ultraGridColumn63});
            this.BillTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.BillTypeEditor.DisplayMember = "Description";
            this.BillTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.BillTypeEditor.DropDownWidth = 224;
            this.BillTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BillTypeEditor.Location = new System.Drawing.Point(159, 150);
            this.BillTypeEditor.Name = "BillTypeEditor";
            this.BillTypeEditor.Size = new System.Drawing.Size(297, 27);
            this.BillTypeEditor.TabIndex = 4;
            this.BillTypeEditor.Tag = "BillTypeID";
            this.BillTypeEditor.ValueMember = "ID";
            // 
            // BillTypeDataSource
            // 
            ultraDataColumn21.DataType = typeof(int);
            this.BillTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn21,
            ultraDataColumn22});
            // 
            // Label25
            // 
            this.Label25.AutoSize = true;
            this.Label25.Location = new System.Drawing.Point(28, 121);
            this.Label25.Name = "Label25";
            this.Label25.Size = new System.Drawing.Size(101, 19);
            this.Label25.TabIndex = 168;
            this.Label25.Text = "Fee Schedule";
            // 
            // FeeSchedEditor
            // 
            this.FeeSchedEditor.DataSource = this.FeeSchedDataSource;
            this.FeeSchedEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand12.ColHeadersVisible = false;
            ultraGridColumn64.Header.VisiblePosition = 0;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 1;
            ultraGridColumn77.Header.VisiblePosition = 2;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn64,
            ultraGridColumn75,
            ultraGridColumn77});
            this.FeeSchedEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.FeeSchedEditor.DisplayMember = "Description";
            this.FeeSchedEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.FeeSchedEditor.DropDownWidth = 224;
            this.FeeSchedEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FeeSchedEditor.Location = new System.Drawing.Point(159, 117);
            this.FeeSchedEditor.Name = "FeeSchedEditor";
            this.FeeSchedEditor.Size = new System.Drawing.Size(297, 27);
            this.FeeSchedEditor.TabIndex = 3;
            this.FeeSchedEditor.Tag = "FeeSchedID";
            this.FeeSchedEditor.ValueMember = "ID";
            // 
            // FeeSchedDataSource
            // 
            ultraDataColumn23.DataType = typeof(int);
            this.FeeSchedDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25});
            // 
            // Label31
            // 
            this.Label31.AutoSize = true;
            this.Label31.Location = new System.Drawing.Point(28, 88);
            this.Label31.Name = "Label31";
            this.Label31.Size = new System.Drawing.Size(54, 19);
            this.Label31.TabIndex = 166;
            this.Label31.Text = "Facility";
            // 
            // FacilityEditor
            // 
            this.FacilityEditor.DataSource = this.FacilityDataSource;
            this.FacilityEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand14.ColHeadersVisible = false;
            ultraGridColumn78.Header.VisiblePosition = 0;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 1;
            ultraGridColumn95.Header.VisiblePosition = 2;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn78,
            ultraGridColumn93,
            ultraGridColumn95});
            this.FacilityEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.FacilityEditor.DisplayMember = "Description";
            this.FacilityEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.FacilityEditor.DropDownWidth = 224;
            this.FacilityEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FacilityEditor.Location = new System.Drawing.Point(159, 84);
            this.FacilityEditor.Name = "FacilityEditor";
            this.FacilityEditor.Size = new System.Drawing.Size(297, 27);
            this.FacilityEditor.TabIndex = 2;
            this.FacilityEditor.Tag = "FacilityID";
            this.FacilityEditor.ValueMember = "ID";
            // 
            // FacilityDataSource
            // 
            ultraDataColumn28.DataType = typeof(int);
            this.FacilityDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30});
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(28, 24);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(42, 19);
            this.Label11.TabIndex = 164;
            this.Label11.Text = "Code";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(159, 52);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(297, 26);
            this.DescriptionEditor.TabIndex = 1;
            this.DescriptionEditor.Tag = "Description";
            // 
            // CodeEditor
            // 
            this.CodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeEditor.Location = new System.Drawing.Point(159, 20);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(162, 26);
            this.CodeEditor.TabIndex = 0;
            this.CodeEditor.Tag = "Code";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(28, 56);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(83, 19);
            this.Label6.TabIndex = 163;
            this.Label6.Text = "Description";
            // 
            // UltraLabel31
            // 
            this.UltraLabel31.AutoSize = true;
            this.UltraLabel31.Location = new System.Drawing.Point(28, 187);
            this.UltraLabel31.Name = "UltraLabel31";
            this.UltraLabel31.Size = new System.Drawing.Size(125, 19);
            this.UltraLabel31.TabIndex = 172;
            this.UltraLabel31.Text = "Signature Source";
            // 
            // SigSourceEditor
            // 
            this.SigSourceEditor.DataSource = this.SigSourceDataSource;
            this.SigSourceEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand16.ColHeadersVisible = false;
            ultraGridColumn96.Header.VisiblePosition = 0;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 1;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn96,
            ultraGridColumn114});
            this.SigSourceEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.SigSourceEditor.DisplayMember = "Description";
            this.SigSourceEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.SigSourceEditor.DropDownWidth = 224;
            this.SigSourceEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SigSourceEditor.Location = new System.Drawing.Point(159, 183);
            this.SigSourceEditor.Name = "SigSourceEditor";
            this.SigSourceEditor.Size = new System.Drawing.Size(297, 27);
            this.SigSourceEditor.TabIndex = 5;
            this.SigSourceEditor.Tag = "SigSourceID";
            this.SigSourceEditor.ValueMember = "ID";
            // 
            // SigSourceDataSource
            // 
            ultraDataColumn36.DataType = typeof(int);
            this.SigSourceDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn36,
            ultraDataColumn37});
            // 
            // AccTypeEditor
            // 
            this.AccTypeEditor.DataSource = this.AccTypeDataSource;
            this.AccTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand18.ColHeadersVisible = false;
            ultraGridColumn115.Header.VisiblePosition = 0;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 1;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn115,
            ultraGridColumn130});
            this.AccTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.AccTypeEditor.DisplayMember = "Description";
            this.AccTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.AccTypeEditor.DropDownWidth = 224;
            this.AccTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AccTypeEditor.Location = new System.Drawing.Point(159, 216);
            this.AccTypeEditor.Name = "AccTypeEditor";
            this.AccTypeEditor.Size = new System.Drawing.Size(297, 27);
            this.AccTypeEditor.TabIndex = 6;
            this.AccTypeEditor.Tag = "AccTypeID";
            this.AccTypeEditor.ValueMember = "ID";
            // 
            // AccTypeDataSource
            // 
            ultraDataColumn45.DataType = typeof(int);
            this.AccTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn45,
            ultraDataColumn46});
            // 
            // UltraLabel27
            // 
            this.UltraLabel27.AutoSize = true;
            this.UltraLabel27.Location = new System.Drawing.Point(28, 220);
            this.UltraLabel27.Name = "UltraLabel27";
            this.UltraLabel27.Size = new System.Drawing.Size(103, 19);
            this.UltraLabel27.TabIndex = 174;
            this.UltraLabel27.Tag = "";
            this.UltraLabel27.Text = "Accident Type";
            // 
            // LegalRepEditor
            // 
            this.LegalRepEditor.BackColor = System.Drawing.Color.Transparent;
            this.LegalRepEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.LegalRepEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LegalRepEditor.Location = new System.Drawing.Point(159, 277);
            this.LegalRepEditor.Name = "LegalRepEditor";
            this.LegalRepEditor.Size = new System.Drawing.Size(233, 22);
            this.LegalRepEditor.TabIndex = 8;
            this.LegalRepEditor.Tag = "LegalRep";
            this.LegalRepEditor.Text = "Has Legal Representative";
            // 
            // SplitterBar
            // 
            this.SplitterBar.Location = new System.Drawing.Point(383, 23);
            this.SplitterBar.Name = "SplitterBar";
            this.SplitterBar.RestoreExtent = 0;
            this.SplitterBar.Size = new System.Drawing.Size(6, 671);
            this.SplitterBar.TabIndex = 3;
            // 
            // FinCatSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SplitterBar);
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FinCatSetupView";
            this.Size = new System.Drawing.Size(1001, 694);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.ControlPanel.ResumeLayout(false);
            this.ControlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HoldDaysEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployRelatedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FeeSchedDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacilityDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigSourceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigSourceDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LegalRepEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        /// <summary>
        /// ToolClick is wired to TbmMain_ToolClick in the designer, while the buttons themselves
        /// are added in the constructor.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        /// <summary>
        /// The Code and Description cells are NoEdit, and the ID and Active columns are hidden, so
        /// all edits go through the editors on the right.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        /// <summary>
        /// The band columns are ID (int), Code, Description and Active (bool), in the order AddRow
        /// relies on.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        /// <summary>
        /// CheckUpdate, AddControlEvents and RemoveControlEvents all receive this panel as the
        /// container of the editors.
        /// </summary>
        private System.Windows.Forms.Panel ControlPanel;
        private Infragistics.Win.Misc.UltraSplitter SplitterBar;
        /// <summary>
        /// Starts hidden with the text Deactivate. LoadRec and AddMode later set its visibility,
        /// and LoadRec sets its text.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton ActiveButton;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource BillTypeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource FeeSchedDataSource;
        /// <summary>
        /// Its third column is named Description, but LoadFacilities fills it with the facility
        /// name.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource FacilityDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource SigSourceDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource AccTypeDataSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EmployRelatedEditor;
        private Infragistics.Win.Misc.UltraLabel lblBillType;
        /// <summary>
        /// Each UltraCombo has a Tag that names its field, ValueMember ID and DropDownList style,
        /// so its Value is the int id that UpdateField casts.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraCombo BillTypeEditor;
        private Infragistics.Win.Misc.UltraLabel Label25;
        private Infragistics.Win.UltraWinGrid.UltraCombo FeeSchedEditor;
        private Infragistics.Win.Misc.UltraLabel Label31;
        private Infragistics.Win.UltraWinGrid.UltraCombo FacilityEditor;
        private Infragistics.Win.Misc.UltraLabel Label11;
        /// <summary>
        /// Holds at most 50 characters, and its Tag Description is the field name sent to
        /// UpdateField.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        /// <summary>
        /// Accepts upper-case input only, up to 10 characters, and its Tag Code is the field name
        /// sent to UpdateField.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.Misc.UltraLabel UltraLabel31;
        private Infragistics.Win.UltraWinGrid.UltraCombo SigSourceEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo AccTypeEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor LegalRepEditor;
        /// <summary>
        /// Limited to 1 through 365 and has no Tag, so both CheckUpdate and its Leave handler name
        /// the HoldDays field themselves.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor HoldDaysEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        #endregion
    }
}
