/*
 * A WinForms user control that lists the current location's facilities in a grid and edits the
 * active one through a set of editors. Activating a grid row runs LoadRec, which fills the editors
 * either from the stored facility or from NewRec for the unsaved row. Leaving an editor runs
 * UpdateField. For a saved row it writes that single field. For the unsaved row (ID 0) it copies
 * every editor into NewRec and inserts it once Verify passes. Toolbar clicks add, cancel, delete
 * and toggle inactive rows, and each one ends with LoadData rebuilding the grid and reactivating a
 * row. Initialize must be called after construction, because it sets Key, hooks the parent form's
 * closing, loads the entity combo, wires the editor handlers and loads the grid, in that order.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;
using NorroTra.Modules.Common;
using CydeVo.Model;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// View for managing facilities.
    /// </summary>
    public partial class FacilitySetupView : UserControl, ISetupView
    {
        #region Data Members

        /// <summary>
        /// Created in the constructor. AddMode switches them: Cancel is visible only while the
        /// unsaved row is active, and the other three are hidden then.
        /// </summary>
        private readonly ButtonTool cancel_button;
        private readonly ButtonTool add_button;
        private readonly ButtonTool del_button;
        private readonly ButtonTool active_button;

        #endregion

        #region Constructor

        /// <summary>
        /// Returns a new FacilitySetupView
        /// </summary>
        public FacilitySetupView()
        {
            // Must run first, since TbmMain, PhysAddStateLabel and SettingsPanel are created here.
            InitializeComponent();

            TbmMain.FormatToolbarManager();
            cancel_button = TbmMain.AddToolbarButton("cancel", "Cancel", Properties.Resources.times);
            add_button = TbmMain.AddToolbarButton("add", "Add Facility", Properties.Resources.plus);
            del_button = TbmMain.AddToolbarButton("delete", "&Delete", Properties.Resources.trash_alt);
            active_button = TbmMain.AddToolbarButton("active", "Show Inactive", Properties.Resources.eye);
            // No unsaved row exists yet, so Cancel starts hidden.
            cancel_button.SharedProps.Visible = false;

            // CountryID reads TheUser.Location, so Constants.TheUser must already have a location
            // when this control is constructed. CountryID 2 gets the province wording and every
            // other value gets the state wording.
            if (CountryID == 2)
            {
                PhysAddStateLabel.Text = "Province, Postal Code";
            }
            else
            {
                PhysAddStateLabel.Text = "State, Zip";
            }
            // NPI, Tax ID, Qualifier and POS are hidden for this country
            if (CountryID == 2)
            {
                // Hiding the panel does not stop UpdateField from copying these editors' text into
                // NewRec.
                SettingsPanel.Visible = false;
            }
        }

        /// <summary>
        /// Initializes the view.
        /// </summary>
        /// <param name="key">the setup key</param>
        /// <param name="parentForm">the setup form</param>
        public void Initialize(string key, Form parentForm)
        {
            Key = key;
            // Lets the editor that still has focus be saved when the form closes, through
            // CheckUpdate.
            parentForm.FormClosing += ParentForm_FormClosing;
            // Entities load before LoadData, because activating a row runs LoadRec, which sets
            // EntityEditor.Value and hides entity rows.
            LoadEntities();
            AddHandlers();
            LoadData();
        }

        #endregion

        #region Event Handlers

        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Starts the recursive scan at this control.
            CheckUpdate(this);
        }

        /// <summary>
        /// Raised after a new facility is inserted, and after a saved facility's Code or Name field
        /// is updated.
        /// </summary>
        public event EventHandler OnReloadFacilities;

        #endregion

        #region Interface Implementation

        public string Key { get; private set; }

        #endregion

        #region Properties

        /// <summary>
        /// True only while LoadRec fills the editors. Only ComboEditor_ValueChanged checks it.
        /// </summary>
        private bool Loading { get; set; }

        private IUserInfo TheUser => Constants.TheUser;

        private int CountryID => TheUser.Location.CountryID;

        /// <summary>
        /// 0 stands for both "no active row" and the unsaved new row. The add case finds that row
        /// by GId() == 0.
        /// </summary>
        private int ID => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GId() : 0;

        /// <summary>
        /// The setter writes into the active row's cell, so callers check ActiveRow for null first,
        /// as CodeEditor_Leave does.
        /// </summary>
        private string Code
        {
            get { return ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GCode() : ""; }
            set { ListGrid.ActiveRow.Cells["Code"].Value = value; }
        }

        private string Description
        {
            set { ListGrid.ActiveRow.Cells["Description"].Value = value; }
        }

        /// <summary>
        /// Set only in LoadRec for saved rows. LoadData falls back to it when it gets no positive
        /// id.
        /// </summary>
        private int LastID { get; set; }

        private bool Active => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GActive() : false;

        /// <summary>
        /// Flipped by the "active" tool. When true, LoadData also lists inactive facilities.
        /// </summary>
        private bool InactiveVisible { get; set; } = false;

        /// <summary>
        /// Created by the "add" tool, refilled from the editors by UpdateField, and passed to
        /// InsertFacility once Verify passes.
        /// </summary>
        private Facility NewRec { get; set; }

        /// <summary>
        /// Used by LoadRec so the record's own entity stays listed in the combo even when that
        /// entity is inactive.
        /// </summary>
        private int EntityID
        {
            get
            {
                if (ID != 0)
                {
                    return TheUser.Location.GetFacility(ID).EntityID;
                }
                return NewRec.EntityID;
            }
        }

        #endregion

        #region Business Logic

        /// <summary>
        /// Loads the combo editor.
        /// </summary>
        public void LoadEntities()
        {
            // Clears first so repeated calls do not duplicate rows. Values are added in
            // EntityDataSource's column order: ID, Display, Active.
            EntityDataSource.Rows.Clear();
            foreach (Entity rec in TheUser.Location.GetEntities())
            {
                EntityDataSource.Rows.Add(new object[] { rec.ID, rec.Display, rec.Active });
            }
        }

        private void AddHandlers()
        {
            // Dispose passes the same handler set to RemoveControlEvents, so the two calls must
            // stay in step.
            Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, PhoneEditor_Leave, null, null, null);
            // These copy the edited code and name into the grid row, so the list shows them before
            // any save.
            CodeEditor.Leave += CodeEditor_Leave;
            NameEditor.Leave += NameEditor_Leave;
        }

        private void CheckUpdate(Control container)
        {
            foreach (Control c in container.Controls)
            {
                // Only exact Panel and FlowLayoutPanel types are entered. SettingsPanel is
                // searched, but the UltraPanel holding the toolbar is not.
                if ((c.GetType() == typeof(Panel)) || (c.GetType() == typeof(FlowLayoutPanel)))
                {
                    CheckUpdate(c);
                    continue;
                }
                // Only the control holding focus is saved, because its Leave handler has not run
                // yet when the form closes.
                if (c.ContainsFocus)
                {
                    if (c.GetType() == typeof(UltraTextEditor))
                    {
                        UpdateField(c.Tag.ToString(), c.Text);
                    }
                    else if (c.GetType() == typeof(UltraComboEditor))
                    {
                        UpdateField(c.Tag.ToString(), c.Text);
                    }
                    else if (c.GetType() == typeof(PhoneEditor))
                    {
                        // Phone editors report through GetValue rather than Text, matching
                        // PhoneEditor_Leave.
                        UpdateField(c.Tag.ToString(), ((PhoneEditor)c).GetValue());
                    }
                    else if (c.GetType() == typeof(UltraCombo))
                    {
                        // An UltraCombo passes its Value, the entity ID, matching Combo_Leave.
                        UpdateField(c.Tag.ToString(), ((UltraCombo)c).Value);
                    }
                }
            }
        }

        private void AddRow(Facility r)
        {
            // Follows GridDataSource's column order. The Description column holds the facility
            // Name.
            GridDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Name, r.Active });
        }

        /// <summary>
        /// A linear scan. If no row matches, nothing is activated and the previous active row, if
        /// any, stays.
        /// </summary>
        private void ActivateRow(int ID)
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
        /// Clearing the rows also drops the unsaved row. Example: LoadData(7) activates row 7 if it
        /// is listed. LoadData() activates LastID instead. If that row is inactive while inactive
        /// rows are hidden, no row is activated.
        /// </summary>
        private void LoadData(int id = -1)
        {
            GridDataSource.Rows.Clear();
            if (InactiveVisible)
            {
                foreach (var r in TheUser.Location.GetFacilities().OrderBy(x => x.ID))
                {
                    AddRow(r);
                }
            }
            else
            {
                foreach (var r in TheUser.Location.GetFacilities().Where(x => x.Active).OrderBy(x => x.ID))
                {
                    AddRow(r);
                }
            }
            // -1, the default, and 0 both fall through to LastID.
            if (id > 0)
            {
                ActivateRow(id);
            }
            else if (LastID > 0) // default to remember the last one
            {
                ActivateRow(LastID);
            }
        }

        private Facility GetRec()
        {
            // NewRec is null if no add has happened.
            if (ID == 0)
            {
                return NewRec;
            }
            // Returns null if the facility is no longer in the location's list, and LoadRec then
            // leaves the editors unchanged.
            var res = TheUser.Location.GetFacilities().Where(x => x.ID == ID);
            if (res.Any())
            {
                return res.First();
            }
            return null;
        }

        private void LoadRec()
        {
            var rec = GetRec();
            // Returns before Loading is set, so the flag is never left true on this path.
            if (rec is null) return;
            Loading = true;
            EntityEditor.Value = rec.EntityID;
            CodeEditor.Text = rec.Code;
            NameEditor.Text = rec.Name;
            AddressEditor.Text = rec.Address;
            Address2Editor.Text = rec.Address2;
            CityEditor.Text = rec.City;
            StateEditor.Text = rec.State;
            ZipEditor.Text = rec.Zip;
            PhoneEditor.Text = rec.Phone;
            FaxEditor.Text = rec.Fax;
            NpiEditor.Text = rec.NPI;
            TaxIdEditor.Text = rec.TaxID;
            QualEditor.Text = rec.Qual;
            PosEditor.Text = rec.POS;
            // Inactive entities are hidden, except the one this record uses, so an older record
            // still shows its entity.
            foreach (UltraGridRow r in EntityEditor.Rows)
            {
                r.Hidden = !r.GBool("Active") && EntityID != r.GId();
            }
            // the active button isn't visible if we only have one active facility
            ActiveButton.Visible = (TheUser.Location.GetFacilities().Where(x => x.Active).Count() > 1) && rec.ID > 0;
            ActiveButton.Text = rec.Active ? "Deactivate" : "Activate";
            // Show/Hide Add/Delete buttons for Add Mode
            if (ID > 0)
            {
                // Only saved rows are remembered, so LoadData never tries to reselect ID 0.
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
        /// Runs only on the unsaved-row path of UpdateField. The code and name must not be blank or
        /// their "add" placeholders.
        /// </summary>
        private bool Verify()
        {
            if (ListGrid.ActiveRow == null) return false;
            if (CodeEditor.Text == "" || CodeEditor.Text == "<New>")
            {
                return false;
            }
            if (NameEditor.Text == "" || NameEditor.Text == "<New Facility>")
            {
                return false;
            }
            // Compares case-insensitively, so "ABC" is rejected if "abc" exists. Only this failure
            // shows a message; the others return silently.
            if (TheUser.Location.GetFacilities().Where(x => x.Code.ToLower() == CodeEditor.Text.ToLower()).Any())
            {
                Methods.DisplayMsg($"'{CodeEditor.Text}' already exists as a facility code.", "Add Facility", false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Field and Value are used only for saved records. Any exception is shown through
        /// DisplayEx instead of propagating to the event handler.
        /// </summary>
        private void UpdateField(string Field, object Value)
        {
            try
            {
                if (ID == 0) // a new record - must be saved as a whole
                {
                    NewRec.EntityID = (int)EntityEditor.Value;
                    NewRec.Code = CodeEditor.Text;
                    NewRec.Name = NameEditor.Text;
                    NewRec.Address = AddressEditor.Text;
                    NewRec.Address2 = Address2Editor.Text;
                    NewRec.City = CityEditor.Text;
                    NewRec.State = StateEditor.Text;
                    NewRec.Zip = ZipEditor.Text;
                    NewRec.Phone = PhoneEditor.Text;
                    NewRec.Fax = FaxEditor.Text;
                    NewRec.NPI = NpiEditor.Text;
                    NewRec.TaxID = TaxIdEditor.Text;
                    NewRec.Qual = QualEditor.Text;
                    NewRec.POS = PosEditor.Text;
                    // Until Verify passes, edits live only in NewRec, and each later Leave retries
                    // the insert.
                    if (Verify())
                    {
                        // InsertFacility's return value is passed to LoadData as the row ID to
                        // activate.
                        LoadData(TheUser.Location.InsertFacility(NewRec));
                        AddMode(false);
						OnReloadFacilities?.Invoke(this, EventArgs.Empty);
					}
                }
                else // it's an existing record, so fields are saved individually
                {
                    // Field is the editor's Tag, such as "Name", "EntityID" or "Active".
                    TheUser.Location.UpdateFacilityField(ID, Field, Value);
                    if ((Field == "Code") || (Field == "Name"))
                    {
						OnReloadFacilities?.Invoke(this, EventArgs.Empty);
					}
                }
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
                TheUser.Location.DeleteFacility(ID);
                // With no id, LoadData reselects LastID.
                LoadData();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, Name + ".Delete");
            }
        }

        private void AddMode(bool value)
        {
            cancel_button.SharedProps.Visible = value;
            // Add, Delete and Show Inactive share one visibility, always the opposite of Cancel's.
            add_button.SharedProps.Visible = del_button.SharedProps.Visible = active_button.SharedProps.Visible = !value;
        }
        #endregion

        #region Toolbar Clicks

        private void HandleToolClick(string key)
        {
            switch (key)
            {
                case "cancel":  // clean up add row, reload grid
                    // Passing false removes the row without a confirmation prompt. LoadData then
                    // reselects LastID.
                    ListGrid.ActiveRow.Delete(false);
                    AddMode(false);
                    LoadData();
                    break;
                case "add":
					// We only allow 1 new record at a time, so look for existing
					foreach (UltraGridRow r in ListGrid.Rows)
                    {
                        if (r.GId() == 0)
                        {
                            r.Activate();
                            return;
                        }
                    }
                    // Otherwise
                    NewRec = new Facility
                    {
                        Active = true,
                        Code = "<New>",
                        Name = "<New Facility>",
                        EntityID = (int)EntityEditor.Value,
                        Phone = PhoneEditor.GetValue(),
                        Fax = FaxEditor.GetValue(),
                    };
                    // The placeholders are ones Verify rejects, so NewRec cannot be inserted until
                    // both are replaced. The entity, phone and fax are taken from the editors'
                    // current values.
                    AddRow(NewRec);
                    // AddRow appends the row, so the last row is the new one. Activating it runs
                    // LoadRec, which reads NewRec because its ID is 0.
                    ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
                    AddMode(true);
                    break;
                case "delete":
                    Delete();
                    break;
                case "active":
                    InactiveVisible = !InactiveVisible;
                    active_button.SharedProps.Caption = InactiveVisible ? "Hide Inactive" : "Show Inactive";
                    active_button.SharedProps.AppearancesSmall.Appearance.Image = InactiveVisible ? Properties.Resources.eye_slash : Properties.Resources.eye;
                    // Passing the current ID keeps the same facility active after the rebuild, if
                    // it is still listed.
                    LoadData(ID);
                    break;
            }
        }
        #endregion

        #region Editor Events

        private void TextEditor_Leave(object sender, EventArgs e)
        {
            // Text is trimmed before saving. The Tag names the field.
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((PhoneEditor)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
        }

        private void ComboEditor_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while LoadRec fills the editors, so loaded values are not written back.
            if (Loading) return;
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            // Passes Value (the entity ID), not the display text, matching the column named by the
            // Tag.
            UpdateField(((UltraCombo)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }
        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField(((UltraCombo)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        private void ZipEditor_Leave(object sender, EventArgs e)
        {
        }
        #endregion

        #region Code/Description Editors

        private void CodeEditor_Leave(object sender, EventArgs e)
        {
            // The Code setter would dereference a null ActiveRow, hence the guard. UpdateData
            // commits the edited cell to the grid's data.
            if (ListGrid.ActiveRow == null) return;
            Code = CodeEditor.Text;
            ListGrid.UpdateData(); // force dirty row into Rows
        }

        private void NameEditor_Leave(object sender, EventArgs e)
        {
            if (ListGrid.ActiveRow == null) return;
            Description = NameEditor.Text;
            ListGrid.UpdateData(); // force dirty row into Rows
        }
        #endregion

        #region Event Methods

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }

        private void ActiveButton_Click(object sender, EventArgs e)
        {
            // Only deactivation asks for confirmation. Activating proceeds directly.
            if (Active && !Methods.GetYesNo("Are you certain you want to deactivate this facility?", "Deactivate Facility", false))
            {
                return;
            }
            this.ShowWaitCursor();
            // The button is hidden for the unsaved row, so this takes UpdateField's saved-record
            // path.
            UpdateField("Active", !Active);
            // If the facility just became inactive and inactive rows are hidden, ActivateRow finds
            // no row. The LastID fallback does not apply because the id is positive.
            LoadData(ID);
            this.ShowDefaultCursor();
        }

        private void ListGrid_AfterRowActivate(object sender, EventArgs e)
        {
            // Also runs for the Activate calls made by LoadData and the add tool, so every
            // activation reloads the editors.
            LoadRec();
        }

        private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout Layout = e.Layout;
            // Turning off the selected and active highlighting keeps the back colors set in
            // InitializeRow visible.
            Layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
            Layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
        }

        private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Gray for inactive rows wins. Yellow marks the unsaved row, which is active with ID
            // 0.
            if (!e.Row.GActive())
            {
                e.Row.CellAppearance.BackColor = Color.LightGray;
            }
            else if (e.Row.GId() == 0)
            {
                e.Row.CellAppearance.BackColor = Color.Yellow;
            }
        }
        
        private void EntityEditor_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Grays inactive entities in the dropdown. LoadRec hides those that the record does
            // not use.
            if (!e.Row.GBool("Active"))
            {
                e.Row.CellAppearance.BackColor = Color.LightGray;
            }
        }
        #endregion

    }
}
