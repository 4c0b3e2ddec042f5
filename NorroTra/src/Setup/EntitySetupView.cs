/*
 * Lets the user view and edit a location's entities: a grid on the left lists them, and editors on
 * the right are tied to entity fields by the field name in each control's Tag. Initialize fills
 * the three lookup sources, loads the grid and then attaches the leave handlers. Activating a row
 * calls LoadRec, which copies the record into the editors while Loading is set. For a saved
 * record, each editor saves its own field through UpdateField as it loses focus. A new record (ID
 * 0) is built by cloning the active entity into NewRec and is inserted only once Verify accepts
 * it.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.Setup
{
    public partial class EntitySetupView : UserControl, ISetupView
    {
        /// <summary>
        /// Reads CountryID and TheUser from Constants.TheUser.Location, so the user and location
        /// must already be set when the control is constructed.
        /// </summary>
        public EntitySetupView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(0);
            cancel_button = TbmMain.AddToolbarButton("cancel", "Cancel", Properties.Resources.times);
            add_button = TbmMain.AddToolbarButton("add", "Add Entity", Properties.Resources.plus);
            del_button = TbmMain.AddToolbarButton("delete", "&Delete Entity", Properties.Resources.trash_alt);
            id_button = TbmMain.AddToolbarButton("id", "ID Numbers", Properties.Resources.info_square);
            active_button = TbmMain.AddToolbarButton("active", "Show Inactive", Properties.Resources.eye);
            
            // Cancel is shown only while an unsaved new entity is being edited; AddMode switches
            // it on and off.
            cancel_button.SharedProps.Visible = false;

            // When CountryID is 2, both address blocks use the province wording and SettingsPanel
            // is hidden; any other value uses "State, Zip".
            if (CountryID == 2)
            {
                PhysAddStateLabel.Text = PayToAddStateLabel.Text = "Province, Postal Code";
            }
            else
            {
                PhysAddStateLabel.Text = PayToAddStateLabel.Text = "State, Zip";
            }
            if (CountryID == 2)
            {
                SettingsPanel.Visible = false;
            }
            // The Fortis field is shown only for a system user whose facility has the
            // "FortisMultiAccount" setting.
            FortisPanel.Visible = TheUser.SysUser && MyLoc.CheckFacilitySetting("FortisMultiAccount");
        }
        /// <summary>
        /// Each toolbar button is created in the constructor, and its Key string is what
        /// HandleToolClick switches on.
        /// </summary>
        readonly ButtonTool cancel_button;
        readonly ButtonTool add_button;
        readonly ButtonTool del_button;
        readonly ButtonTool id_button;
        readonly ButtonTool active_button;
        /// <summary>
        /// Raised with the active ID, a caption built from the active row's Code, and a fixed type
        /// name when the "id" tool is clicked.
        /// </summary>
        public event EventHandler<EditIdNumbersEventArgs> OnEditIdNumbers;
        /// <summary>
        /// Raised after every successful insert or field update, so listeners can refresh their own
        /// entity lists.
        /// </summary>
        public event EventHandler OnReloadEntities;
        public string Key { get; private set; }
        /// <summary>
        /// True while LoadRec writes record values into the editors; the ValueChanged and
        /// CheckedChanged handlers check it so that loading does not write back.
        /// </summary>
        bool Loading { get; set; }
        IUserInfo TheUser { get { return Constants.TheUser; } }
        ILocationData MyLoc { get { return TheUser.Location; } }
        int CountryID { get { return MyLoc.CountryID; } }
        /// <summary>
        /// Returns 0 both when no row is active and when the unsaved new row is active, because
        /// that row is added with ID 0; GetRec and UpdateField treat both cases as "new".
        /// </summary>
        int ID { get { return (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GId() : 0;  } }
        /// <summary>
        /// The setter writes to the active row's cell without a null check; CodeEditor_Leave checks
        /// ListGrid.ActiveRow before calling it.
        /// </summary>
        string Code { 
            get { return (ListGrid.ActiveRow != null) ? ListGrid.ActiveRow.GCode() : "";  }
            set { ListGrid.ActiveRow.Cells["Code"].Value = value; }
        }
        string Description { set { ListGrid.ActiveRow.Cells["Description"].Value = value; } }
        /// <summary>
        /// Holds the last saved record shown by LoadRec, so LoadData can reselect it after the grid
        /// is rebuilt.
        /// </summary>
        int LastID { get; set; }
        bool Active { get { return ListGrid.ActiveRow != null && ListGrid.ActiveRow.GActive(); } }
        bool InactiveVisible { get; set; }
        /// <summary>
        /// The unsaved entity being added. It is null until the "add" tool clones one.
        /// </summary>
        Entity NewRec { get; set; }
        /// <summary>
        /// Call once after construction. The SettingsBp is disposed as soon as both lists are read,
        /// and the EDI setups come from the location itself. The edit handlers are attached only
        /// after the first LoadData.
        /// </summary>
        public void Initialize(string key, Form parentForm) 
        {
            Key = key;
            parentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
            using (SettingsBp bp = new SettingsBp(TheUser.ConnectionString))
            {
                foreach (IdAndDesc kv in bp.GetEntityTypeList()) EntityTypeDataSource.Rows.Add(new object[] { kv.ID, kv.Description });
                foreach (IdAndDesc kv in bp.GetTaxIDTypeList()) TaxIdTypeDataSource.Rows.Add(new object[] { kv.ID, kv.Description });
            }
            foreach (EdiSetup es in MyLoc.GetEdiSetups())
            {
                EdiTypeDataSource.Rows.Add(new object[] { es.ID, es.Description });
            }
            LoadData();
            AddHandlers();
        }
        /// <summary>
        /// Saves the value of the editor that still has focus when the parent form closes.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CheckUpdate(ControlPanel);
        }
        private void AddHandlers()
        {
            // Attaches shared handlers to the editors under ControlPanel. Dispose passes the same
            // argument list to RemoveControlEvents, so keep the two calls in step.
            Methods.AddControlEvents(ControlPanel, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, PhoneEditor_Leave, MaskedEditor_Leave, null, null);
            PayToSameAsPhysicalEditor.CheckedChanged += PayToSameAsPhysical_CheckedChanged;
            // These Leave handlers refresh the grid row's Code and Description cells. They run in
            // addition to the handlers attached by AddControlEvents.
            CodeEditor.Leave += new EventHandler(CodeEditor_Leave);
            CompanyEditor.Leave += new EventHandler(NameEditor_Leave);
            FirstNameEditor.Leave += new EventHandler(NameEditor_Leave);
            MiddleInitialEditor.Leave += new EventHandler(NameEditor_Leave);
            LastNameEditor.Leave += new EventHandler(NameEditor_Leave);
            SuffixEditor.Leave += new EventHandler(NameEditor_Leave);
        }
        /// <summary>
        /// Walks the control tree recursively. It descends only into controls whose exact type is
        /// UltraGroupBox, Panel or FlowLayoutPanel, so a subclass of Panel is treated as a leaf.
        /// For the focused leaf, it reads the value in the form its type needs
        /// (PhoneEditor.GetValue, UltraCombo.Value, otherwise Text) and saves it under the
        /// control's Tag.
        /// </summary>
        private void CheckUpdate(Control container)
        {
            foreach (Control ctrl in container.Controls)
            {
                if (ctrl.GetType() == typeof(Infragistics.Win.Misc.UltraGroupBox) || ctrl.GetType() == typeof(Panel) || ctrl.GetType() == typeof(FlowLayoutPanel))
                {
                    CheckUpdate(ctrl);
                }
                else if (ctrl.ContainsFocus)
                {
                    if (ctrl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraTextEditor))
                        UpdateField(ctrl.Tag.ToString(), ctrl.Text);
                    else if (ctrl.GetType() == typeof(Infragistics.Win.UltraWinEditors.UltraComboEditor))
                        UpdateField(ctrl.Tag.ToString(), ctrl.Text);
                    else if (ctrl.GetType() == typeof(PhoneEditor))
                        UpdateField(ctrl.Tag.ToString(), ((PhoneEditor)ctrl).GetValue());
                    else if (ctrl.GetType() == typeof(UltraMaskedEdit))
                        UpdateField(ctrl.Tag.ToString(), ((UltraMaskedEdit)ctrl).Text);
                    else if (ctrl.GetType() == typeof(UltraCombo))
                        UpdateField(ctrl.Tag.ToString(), ((UltraCombo)ctrl).Value);
                }
            }
        }
        /// <summary>
        /// Uses the company name when one is present, otherwise first and last name. The space is
        /// added only when there is a last name, so Company "" with First "Ann" and Last "" gives
        /// "Ann".
        /// </summary>
        string GetDescription(Entity r)
        {
            if (r.Company.Length > 0) return r.Company;
            return r.FirstName + (r.LastName.Length > 0 ? " " : "") + r.LastName;
        }
        void AddRow(Entity r)
        {
            // The value order must match GridDataSource's columns: ID, Code, Description, Active.
            GridDataSource.Rows.Add(new object[] { r.ID, r.Code, GetDescription(r), r.Active });
        }
        /// <summary>
        /// Activates the first row with a matching ID. If the row is not in the grid, for example
        /// because it is inactive and hidden, nothing is activated.
        /// </summary>
        void ActivateRow(int ID)
        {
            foreach (UltraGridRow r in ListGrid.Rows)
            {
                if (r.GId() == ID)
                {
                    r.Activate();
                    return;
                }
            }
        }
        /// <summary>
        /// Rebuilds the grid from MyLoc in ID order, with only active entities unless
        /// InactiveVisible is set. Clearing also drops an unsaved new row. A positive id is
        /// selected first; otherwise the code falls back to LastID, so LoadData(-1) reselects the
        /// last saved record.
        /// </summary>
        void LoadData(int id = -1)
        {
            GridDataSource.Rows.Clear();
            if (InactiveVisible)
            {
                foreach (var r in MyLoc.GetEntities().OrderBy(x => x.ID))
                {
                    AddRow(r);
                }
            }
            else
            {
                foreach (var r in MyLoc.GetEntities().Where(x => x.Active).OrderBy(x => x.ID))
                {
                    AddRow(r);
                }
            }
            if (id > 0)
            {
                ActivateRow(id);
            }
            else if (LastID > 0)
            {
                ActivateRow(LastID);
            }
        }
        Entity GetRec()
        {
            // ID 0 means either no active row or the new row, and in both cases NewRec is returned
            // (null if no add is in progress).
            if (ID == 0)
                return NewRec;
            var rec = MyLoc.GetEntities().Where(x => x.ID == ID);
            if (rec.Any()) 
                return rec.First();
            return null;
        }
        void LoadRec()
        {
            // Returns without changing the editors when the record is not found, so they keep the
            // previous values.
            var r = GetRec(); if (r == null) return;
            Loading = true;
            CodeEditor.Text = r.Code;
            CompanyEditor.Text = r.Company;
            FirstNameEditor.Text = r.FirstName;
            MiddleInitialEditor.Text = r.MI;
            LastNameEditor.Text = r.LastName;
            SuffixEditor.Text = r.Suffix;
            txtAddress.Text = r.Address;
            txtAddress2.Text = r.Address2;
            CityEditor.Text = r.City;
            StateEditor.Text = r.State;
            ZipEditor.Text = r.Zip;
            PayToSameAsPhysicalEditor.Checked = r.PayToSameAsPhysical;
            txtPayToAddress.Text = r.PayToAddress;
            txtPayToAddress2.Text = r.PayToAddress2;
            PayToCityEditor.Text = r.PayToCity;
            PayToStateEditor.Text = r.PayToState;
            PayToZipEditor.Text = r.PayToZip;
            PhoneEditor.SetValue(r.Phone);
            FaxEditor.SetValue(r.Fax);
            cboEntityType.Value = r.EntityTypeID;
            cboTaxIDTypeID.Value = r.TaxIDTypeID;
            txtTaxID.Text = r.TaxID;
            txtTaxonomyCode.Text = r.TaxonomyCode;
            txtNPI.Text = r.NPI;
            txtContact.Text = r.Contact;
            txtEmail.Text = r.Email;
            cboEdiSetup.Value = r.EDISetupID;
            FortisEditor.Text = r.FortisProductTransactionID;
            // The Deactivate/Activate link is hidden for the new record and whenever the location
            // has only one entity.
            ActiveButton.Visible = MyLoc.GetEntities().Count > 1 && r.ID > 0;
            ActiveButton.Text = r.Active ? "Deactivate" : "Activate";

            // Only a saved record updates LastID and leaves add mode; showing the new row puts the
            // toolbar into add mode.
            if (ID > 0)
            {
                LastID = ID;
                AddMode(false);
            }
            else
            {
                AddMode(true);
            }
            Loading = false;
        }
        /// <summary>
        /// Used only on the new-record path. It rejects an empty code or the "&lt;New&gt;"
        /// placeholder, a missing entity type or tax ID type, and a code that already exists
        /// regardless of case (for example "abc" when "ABC" exists). It shows a message for the
        /// first failure only.
        /// </summary>
        bool Verify()
        {
            if (ListGrid.ActiveRow == null)
                return false;

            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>")
            {
                Methods.DisplayMsg("Please specify a Code.", "New Entity", false);
                return false;
            }
            if (cboEntityType.Value == null)
            {
                Methods.DisplayMsg("Please specify an Entity Type.", "New Entity", false);
                return false;
            }
            if (cboTaxIDTypeID.Value == null)
            {
                Methods.DisplayMsg("Please specify an Tax ID Type.", "New Entity", false);
                return false;
            }
            if (MyLoc.GetEntities().Where(x => x.Code.ToLower() == CodeEditor.Text.ToLower()).Any())
            {
                Methods.DisplayMsg(string.Format("'{0}' already exists as an entity code.", CodeEditor.Text), "Add Entity", false);
                return false;
            }
            return true;
        }
        /// <summary>
        /// The code and value arguments matter only for saved records. While adding, every editor
        /// is copied into NewRec on each call and an insert is tried each time, so Verify's message
        /// can appear on every field exit until the record is valid.
        /// </summary>
        void UpdateField(string code, object value)
        {
            try
            {
                if (ID == 0)
                {
                    if (NewRec == null)
                        return;
                    NewRec.Code = CodeEditor.Text;
                    NewRec.Company = CompanyEditor.Text;
                    NewRec.FirstName = FirstNameEditor.Text;
                    NewRec.MI = MiddleInitialEditor.Text;
                    NewRec.LastName = LastNameEditor.Text;
                    NewRec.Suffix = SuffixEditor.Text;
                    NewRec.Address = txtAddress.Text;
                    NewRec.Address2 = txtAddress2.Text;
                    NewRec.City = CityEditor.Text;
                    NewRec.State = StateEditor.Text;
                    NewRec.Zip = ZipEditor.Text;
                    NewRec.PayToSameAsPhysical = PayToSameAsPhysicalEditor.Checked;
                    NewRec.PayToAddress = txtPayToAddress.Text;
                    NewRec.PayToAddress2 = txtPayToAddress2.Text;
                    NewRec.PayToCity = PayToCityEditor.Text;
                    NewRec.PayToState = PayToStateEditor.Text;
                    NewRec.PayToZip = PayToZipEditor.Text;
                    NewRec.Phone = PhoneEditor.GetValue();
                    NewRec.Fax = FaxEditor.GetValue();
                    NewRec.EntityTypeID = (int)cboEntityType.Value;
                    NewRec.TaxIDTypeID = (int)cboTaxIDTypeID.Value;
                    NewRec.TaxID = txtTaxID.Text;
                    NewRec.TaxonomyCode = txtTaxonomyCode.Text;
                    NewRec.NPI = txtNPI.Text;
                    NewRec.Contact = txtContact.Text;
                    NewRec.Email = txtEmail.Text;
                    NewRec.EDISetupID = (int)cboEdiSetup.Value;
                    NewRec.FortisProductTransactionID = FortisEditor.Text;
                    if (Verify())
                    {
                        // InsertEntity's result is passed to LoadData as the ID to select.
                        // Activating that row runs LoadRec with ID > 0, which records LastID.
                        LoadData(MyLoc.InsertEntity(NewRec));
                        AddMode(false);
                        OnReloadEntities?.Invoke(this, EventArgs.Empty);
                    }
                    return;
                }
                // A saved record is updated one field at a time, using the Tag name as the field
                // key.
                MyLoc.UpdateEntityField(ID, code, value);
                OnReloadEntities?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, this.Name + ".UpdateField");
            }
        }
        void Delete()
        {
            var r = GetRec(); if (r == null) return;
            // Asks for confirmation using the entity's Display text. Declining leaves everything
            // unchanged.
            if (!Methods.GetYesNo(string.Format("Are you certain you want to delete the entity '{0}'", r.Display), "Delete Entity", false)) return;
            try
            {
                MyLoc.DeleteEntity(r.ID);
                LoadData(-1);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "Delete Entity");
            }
        }
        void AddMode(bool value)
        {
            cancel_button.SharedProps.Visible = value;
            // Add, Delete, ID Numbers and Show Inactive are hidden while adding, so only Cancel
            // acts on the unsaved row.
            add_button.SharedProps.Visible = del_button.SharedProps.Visible = id_button.SharedProps.Visible = active_button.SharedProps.Visible = !value;
        }
        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":
                    // Removes the active row, which in add mode is the new row, without a prompt,
                    // then rebuilds the grid so LastID is reselected.
                    ListGrid.ActiveRow.Delete(false);
                    AddMode(false);
                    LoadData(-1);
                    break;

                case "add":
                    // If an unsaved row with ID 0 already exists, it is reactivated instead of a
                    // second one being created.
                    foreach (UltraGridRow r in ListGrid.Rows)
                    {
                        if (r.GId() == 0)
                        {
                            r.Activate();
                            return;
                        }
                    }
                    // A clone is made only when a saved entity is active; with no active row the
                    // click does nothing.
                    if (ID > 0)
                    {
                        var old = MyLoc.GetEntities().Where(x => x.ID == ID).First();
                        NewRec = new Entity();
                        // Copies every property of the active entity to NewRec where the names
                        // match. Because both objects are of type Entity, this copies all its
                        // properties.
                        foreach (var info in old.GetType().GetProperties())
                        {
                            foreach (var info2 in NewRec.GetType().GetProperties())
                            {
                                if (info2.Name == info.Name)
                                {
                                    info2.SetValue(NewRec, info.GetValue(old));
                                }
                            }
                        }
                        // Resetting ID marks the clone as unsaved, and the "<New>" code fails
                        // Verify until the user types a real code.
                        NewRec.ID = 0;
                        NewRec.Active = true;
                        NewRec.Code = "<New>";
                        AddRow(NewRec);
                        // AddRow appends the clone at the end, so activating the last row shows it
                        // through LoadRec.
                        ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
                        AddMode(true);
                    }
                    break;

                case "delete":
                    Delete();
                    break;

                case "id":
                    OnEditIdNumbers?.Invoke(this, new EditIdNumbersEventArgs(ID, "Entity " + this.Code, "paaEntityIDType"));
                    break;

                case "active":
                    InactiveVisible = !InactiveVisible;
                    // The caption and icon show what the next click will do.
                    active_button.SharedProps.Caption = InactiveVisible ? "Hide Inactive" : "Show Inactive";
                    active_button.SharedProps.AppearancesSmall.Appearance.Image = InactiveVisible ? Properties.Resources.eye_slash : Properties.Resources.eye;
                    // Reloads with the current ID so the selection survives the filter change when
                    // that row is still listed.
                    LoadData(ID);
                    break;
            }
        }
        private void TextEditor_Leave(object sender, EventArgs e)
        {
            // Saves the trimmed text under the editor's Tag.
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }
        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
        }
        private void MaskedEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraMaskedEdit)sender).Text);
        }
        private void ComboEditor_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while LoadRec is filling the editors, so loading a record does not write it
            // back.
            if (Loading)
                return;

            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }
        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }
        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }
        private void ZipEditor_Leave(object sender, EventArgs e)
        {
            // A lookup runs only for at least five characters and an empty city. Only the first
            // five are used, so "12345-6789" looks up "12345".
            if (ZipEditor.Text.Trim().Length < 5)
                return;
            if (CityEditor.Text.Trim().Length > 0)
                return;

            var data = TheUser.GetCityState(ZipEditor.Text.Trim().Substring(0, 5));
            if (data == null)
                return;
            // Fills City from the result's Code and State from its Description.
            CityEditor.Text = data.Code;
            StateEditor.Value = data.Description;
        }
        /// <summary>
        /// Same lookup as ZipEditor_Leave, applied to the pay-to address editors.
        /// </summary>
        private void PayToZipEditor_Leave(object sender, EventArgs e)
        {
            if (PayToZipEditor.Text.Trim().Length < 5)
                return;
            if (PayToCityEditor.Text.Trim().Length > 0)
                return;

            var data = TheUser.GetCityState(PayToZipEditor.Text.Trim().Substring(0, 5));
            if (data == null)
                return;
            PayToCityEditor.Text = data.Code;
            PayToStateEditor.Value = data.Description;
        }
        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null)
                return;
            // Copies the new code into the grid row; UpdateData then commits the cell edit to the
            // grid's data source.
            this.Code = CodeEditor.Text;
            ListGrid.UpdateData();
        }
        private void NameEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null)
                return;
            // Rebuilds the row's Description from GetRec, which for a saved record re-reads the
            // entity from MyLoc.
            this.Description = GetDescription(GetRec());
            ListGrid.UpdateData();
        }
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The wait cursor covers the whole tool action, including any reload.
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            // Only deactivation asks for confirmation; activating happens immediately.
            if (Active)
                if (!Methods.GetYesNo("Are you certain you want to deactivate this entity?", "Deactivate Entity", false))
                    return;

            this.ShowWaitCursor();
            // Writes the opposite of the current state and reloads with the same ID. A row just
            // deactivated while inactive rows are hidden is not reselected.
            UpdateField("Active", !Active);
            LoadData(ID);
            this.ShowDefaultCursor();
        }
        private void PayToSameAsPhysical_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling runs even while loading, so the pay-to editors always match the checkbox;
            // only the save is skipped.
            txtPayToAddress.Enabled =
            txtPayToAddress2.Enabled =
            PayToCityEditor.Enabled =
            PayToStateEditor.Enabled =
            PayToZipEditor.Enabled = !PayToSameAsPhysicalEditor.Checked;

            if (Loading)
                return;

            UpdateField(PayToSameAsPhysicalEditor.Tag.ToString(), PayToSameAsPhysicalEditor.Checked);
        }
        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            LoadRec();
        }
        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout lt = e.Layout;
            // Turns off the grid's active-row and selected-row appearances.
            lt.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            lt.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
        }
        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Inactive rows are grey, and this check comes first; the unsaved new row (ID 0) is
            // yellow.
            if (!e.Row.GActive())
            {
                e.Row.CellAppearance.BackColor = Color.LightGray;
                return;
            }
            if (e.Row.GId() == 0)
                e.Row.CellAppearance.BackColor = Color.Yellow;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                // Detaches the same handlers AddHandlers attached, using the identical argument
                // list.
                Methods.RemoveControlEvents(ControlPanel, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, PhoneEditor_Leave, MaskedEditor_Leave, null, null);
            }
            base.Dispose(disposing);
        }
    }
}
