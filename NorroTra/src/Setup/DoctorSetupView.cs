/*
 * A WinForms control for keeping the provider list of the signed-in user's location, with a grid
 * of providers on the left and editor panels for the active one on the right. Existing records are
 * saved one field at a time: each editor's Tag is the field name, and its Leave or CheckedChanged
 * handler sends the value to UpdateDoctorField. New records go through add mode instead. In add
 * mode NewRec holds the values, the grid is disabled, and Save checks them and inserts the record,
 * then reloads the grid with the new ID active. Initialize must be called after construction
 * because it fills the entity list, loads the grid and attaches the field handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using ZalmeTec;

namespace NorroTra.Modules.Setup;

public partial class DoctorSetupView : UserControl, ISetupView {
	/// <summary>
	/// CountryID reads Constants.TheUser, so the user and location must already be set when the
	/// control is built.
	/// </summary>
	public DoctorSetupView() {
		this.InitializeComponent();

		Ultra.FormatToolbarManager(TbmMain);
		add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Provider", Resources.plus);
		del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Resources.trash_alt);
		id_button = Ultra.AddToolbarButton(TbmMain, "id", "ID Numbers", Resources.info_square);
		active_button = Ultra.AddToolbarButton(TbmMain, "active", "Show Inactive", Resources.eye);
		// The ID Numbers button stays disabled until LoadRec has shown a record.
		id_button.SharedProps.Enabled = false;

		this.SavePanel.Visible = false;

		if (this.CountryID == 2)
			this.PhysAddStateLabel.Text = "Province, Postal Code";
		else
			this.PhysAddStateLabel.Text = "State, Zip";

		// For CountryID 2, ProvNoEditor replaces the NPI, taxonomy and tax ID panel. Both NPI
		// editors carry the Tag "NPI", so either one writes the same field.
		this.SettingsPanel.Visible = this.CountryID != 2;
		this.CanadaPanel.Visible = this.CountryID == 2;
	}

	/// <summary>
	/// Entities must be in EntityDataSource before LoadData runs, because an empty provider list
	/// enters add mode and picks the first entity row. Handlers are attached only after the first
	/// load, so filling the editors for the initial record raises no field updates.
	/// </summary>
	public void Initialize(string key, Form parentForm) {
		this.Key = key;

		// On close, the value of the editor that still has focus is flushed through CheckUpdate.
		parentForm.FormClosing += this.ParentForm_FormClosing;

		if (this.MyLoc.ProviderDesc.Length > 0)
			this.add_button.SharedProps.Caption = "Add " + this.MyLoc.ProviderDesc;

		foreach (var en in this.TheUser.Location.GetEntities()) {
			this.EntityDataSource.Rows.Add(en.ID, en.Display, en.Active);
		}

		this.LoadData();
		this.AddHandlers();
	}

	private void ParentForm_FormClosing(object sender, FormClosingEventArgs e) {
		// This is here because if the active control is a textbox the update method won't get called when the application exits.
		this.CheckUpdate(this.ControlPanel);
	}

	public event EventHandler<EditIdNumbersEventArgs> OnEditIdNumbers;

	public string Key { get; private set; }

	private bool Loading { get; set; }

	private IUserInfo TheUser => Constants.TheUser;
	private ILocationData MyLoc => this.TheUser.Location;

	private int CountryID => this.TheUser.Location.CountryID;

	#region Properties

	/// <summary>
	/// Returns 0 in add mode, when the grid is disabled, or when no row is active. GetRec reads 0
	/// as the pending NewRec, and UpdateField skips any write when it is 0.
	/// </summary>
	private int ID {
		get {
			if (!this.ListGrid.Enabled)
				return 0;
			if (this.ListGrid.ActiveRow != null)
				return this.ListGrid.ActiveRow.GId();
			return 0;
		}
	}

	/// <summary>
	/// In add mode the grid row is not the record being edited, so the code is read from
	/// CodeEditor. The setter writes into the active grid row and needs one to exist.
	/// </summary>
	private string Code {
		get {
			if (this.ListGrid.Enabled && this.ListGrid.ActiveRow != null)
				return this.ListGrid.ActiveRow.GCode();
			return this.CodeEditor.Text;
		}
		set => this.ListGrid.ActiveRow.Cells["Code"].Value = value;
	}

	private string Description {
		set => this.ListGrid.ActiveRow.Cells["Description"].Value = value;
	}

	private int LastID { get; set; }

	private bool InactiveVisible { get; set; }

	private Doctor NewRec { get; set; }

	#region Info ControlPanel specific

	/// <summary>
	/// A direct cast is used because the ID column of EntityDataSource is typed int.
	/// </summary>
	private int EntityID {
		get {
			if (this.EntityEditor.Value != null)
				return (int) this.EntityEditor.Value;

			return 0;
		}
		set => this.EntityEditor.Value = value;
	}

	/// <summary>
	/// Convert.ToInt32 is used because the ID column of EntityTypeDataSource has no data type set
	/// and its designer rows hold text values such as "1".
	/// </summary>
	private int EntityTypeID {
		get {
			if (this.EntityTypeEditor.Value != null)
				return Convert.ToInt32(this.EntityTypeEditor.Value);

			return 0;
		}
		set => this.EntityTypeEditor.Value = value;
	}

	#endregion

	#endregion

	#region Methods

	/// <summary>
	/// The generic handlers are attached to every editor inside ControlPanel. Dispose removes the
	/// same set, so both calls must stay in step. The extra Leave handlers are added after the
	/// generic ones, so each field is stored before the grid row is refreshed.
	/// </summary>
	private void AddHandlers() {
		Methods.AddControlEvents(this.ControlPanel, this.TextEditor_Leave, this.Combo_Leave, this.Combo_AfterCloseUp, null,
								 this.PhoneEditor_Leave, this.MaskedEditor_Leave, this.CheckEditor_CheckedChanged, null);

		this.ZipEditor.Leave += this.ZipEditor_Leave;
		this.CodeEditor.Leave += this.CodeEditor_Leave;
		this.FirstNameEditor.Leave += this.NameEditor_Leave;
		this.MiddleInitialEditor.Leave += this.NameEditor_Leave;
		this.LastNameEditor.Leave += this.NameEditor_Leave;
		this.SuffixEditor.Leave += this.NameEditor_Leave;
	}

	/// <summary>
	/// This is here because if the active control is a textbox the update method won't get called when the application exits.
	/// </summary>
	private void CheckUpdate(Control container) {
		// The check compares exact types, so only plain group boxes, panels and flow panels are
		// searched inside. Only the control that holds focus is written, using its Tag as the
		// field name. Check editors are not handled here because CheckedChanged saves them at
		// once.
		foreach (Control c in container.Controls) {
			if (c.GetType() == typeof(UltraGroupBox) || c.GetType() == typeof(Panel) || c.GetType() == typeof(FlowLayoutPanel)) {
				this.CheckUpdate(c);
				continue;
			}

			if (!c.ContainsFocus) continue;

			if (c.GetType() == typeof(UltraTextEditor))
				this.UpdateField(c.Tag.ToString(), c.Text);
			else if (c.GetType() == typeof(UltraComboEditor))
				this.UpdateField(c.Tag.ToString(), c.Text);
			else if (c.GetType() == typeof(Common.PhoneEditor))
				this.UpdateField(c.Tag.ToString(), ((Common.PhoneEditor) c).GetValue());
			else if (c.GetType() == typeof(UltraMaskedEdit))
				this.UpdateField(c.Tag.ToString(), ((UltraMaskedEdit) c).Text);
			else if (c.GetType() == typeof(UltraCombo))
				this.UpdateField(c.Tag.ToString(), ((UltraCombo) c).Value);
		}
	}

	private void AddRow(Doctor r) {
		// The values must follow the band's column order: ID, Code, Description, Active.
		this.GridDataSource.Rows.Add(r.ID, r.Code, r.Name, r.Active);
	}

	private void ActivateRow(int ID) {
		foreach (var row in this.ListGrid.Rows) {
			if (row.GId() == ID) {
				row.Activate();
				break;
			}
		}
	}

	/// <summary>
	/// Rows with an ID below 0 are never listed. Activating a row raises AfterRowActivate, which
	/// calls LoadRec, so this is also how the editors get filled.
	/// </summary>
	private void LoadData(int id = -1) {
		this.GridDataSource.Rows.Clear();
		if (this.InactiveVisible) {
			foreach (Doctor pat in this.TheUser.Location.GetDoctorList().Where(x => x.ID >= 0).OrderByDescending(x => x.Active).OrderBy(x => x.Code))
				this.AddRow(pat);
		} else {
			foreach (Doctor pat in this.TheUser.Location.GetDoctorList().Where(x => x.ID >= 0 && x.Active).OrderBy(x => x.Code))
				this.AddRow(pat);
		}

		// With no providers, the control opens in add mode. The entity and entity type (1) are set
		// after the add, so they override the empty values that NewRec took from the editors.
		if (this.ListGrid.Rows.Count == 0) {
			this.HandleToolClick("add");
			if (this.EntityEditor.Rows.Count > 0)
				this.EntityID = this.EntityEditor.Rows[0].GId();
			if (this.EntityTypeEditor.Rows.Count > 0)
				this.EntityTypeID = 1; // person
			return;
		}

		// An explicit id (for example the one returned by InsertDoctor) wins over LastID.
		if (id > 0) {
			this.ActivateRow(id);
			return;
		}

		if (this.LastID > 0)
			this.ActivateRow(this.LastID);
	}

	/// <summary>
	/// Returns NewRec when ID is 0, and that may be null before any add. Otherwise it looks the ID
	/// up in the location's provider list and returns null when it is not found.
	/// </summary>
	private Doctor GetRec() {
		if (this.ID == 0)
			return this.NewRec;

		var rows = this.TheUser.Location.GetDoctorList().Where(x => x.ID == this.ID);

		return rows.Any() ? rows.First() : null;
	}

	private void LoadRec() {
		var rec = this.GetRec();

		if (rec == null)
			return;

		// Loading stops CheckedChanged from writing back the values being filled in.
		this.Loading = true;
		// A record with no entity falls back to the first entity row, which needs at least one
		// entity to exist.
		this.EntityID = rec.EntityID > 0 ? rec.EntityID : this.EntityEditor.Rows[0].GId();
		this.CodeEditor.Text = rec.Code;
		this.EntityTypeEditor.Value = rec.EntityTypeID;
		this.FirstNameEditor.Text = rec.FirstName;
		this.MiddleInitialEditor.Text = rec.MI;
		this.LastNameEditor.Text = rec.LastName;
		this.SuffixEditor.Text = rec.Suffix;
		this.NicknameEditor.Text = rec.NickName;

		this.AddressEditor.Text = rec.Address;
		this.Address2Editor.Text = rec.Address2;
		this.CityEditor.Text = rec.City;
		this.StateEditor.Text = rec.State;
		this.ZipEditor.Text = rec.Zip;
		this.PhoneEditor.SetValue(rec.Phone);
		this.MobilePhoneEditor.SetValue(rec.CellPhone);
		this.FaxEditor.SetValue(rec.Fax);
		this.EmailEditor.Text = rec.Email;
		this.NpiEditor.Text = rec.NPI;
		// Both NPI editors get the value, so switching country panels shows the same number.
		this.ProvNoEditor.Text = rec.NPI;
		this.TaxonomyEditor.Text = rec.TaxonomyCode;
		this.TaxIdEditor.Text = rec.TaxID;
		this.RenderingEditor.Checked = rec.IsRendering;
		this.TreatingEditor.Checked = rec.IsTreating;
		this.ReferringEditor.Checked = rec.IsReferring;
		this.SchedEditor.Checked = rec.IsSched;
		this.PtEditor.Checked = rec.PT;
		this.EhrEditor.Checked = rec.SendToEhr;
		this.SignatureEditor.Text = rec.Signature;
		this.InitialsEditor.Text = rec.Initials;
		this.id_button.SharedProps.Enabled = true;

		// Hide inactive entities from list unless this provider uses it
		foreach (var r in this.EntityEditor.Rows) {
			// Inactive entities stay visible only when they are this provider's entity. For
			// example, with active A and inactive B, a provider on B sees both, and a provider on
			// A sees only A.
			r.Hidden = !r.GBool("Active") && this.EntityID != r.GId();
		}

		// LastID lets a later reload without an explicit id return to this provider.
		if (this.ID > 0) {
			this.LastID = this.ID;
			this.AddMode(false);
		} else {
			this.AddMode(true);
		}

		this.Loading = false;
	}

	private bool Verify() {
		// "<New>" is the placeholder code set by the add action, so leaving it unchanged counts as
		// missing.
		if (this.Code == "" || this.Code == "<New>") {
			Methods.DisplayMsg("Please specify a Code.", "New Provider");
			return false;
		}

		if (this.EntityTypeID == 0) {
			Methods.DisplayMsg("Please specify an Entity Type.", "New Provider");
			return false;
		}

		if (this.EntityID == 0) {
			Methods.DisplayMsg("Please specify an Entity.", "New Provider");
			return false;
		}

		// The duplicate check ignores case and searches the whole provider list, inactive ones
		// included. For example, "abc" is rejected when "ABC" exists.
		if (this.TheUser.Location.GetDoctorList().Where(x => x.Code.ToLower() == this.Code.ToLower()).Any()) {
			Methods.DisplayMsg($"'{this.Code}' already exists as a provider code.", "Add Provider");
			return false;
		}

		return true;
	}

	/// <summary>
	/// When add mode is on, every toolbar button is hidden and the grid is disabled, which makes ID
	/// read 0. Cancel is shown only when the grid has rows, so with an empty list the only way out
	/// of add mode is to save.
	/// </summary>
	private void AddMode(bool value) {
		this.SavePanel.Visible = value;
		this.add_button.SharedProps.Visible = this.del_button.SharedProps.Visible = this.id_button.SharedProps.Visible = this.active_button.SharedProps.Visible = !value;
		this.ListGrid.Enabled = !value;
		this.CancelButton.Visible = this.ListGrid.Rows.Count > 0;
	}

	#region Database Methods

	private void Save() {
		if (!this.Verify()) return;

		if (this.NewRec == null)
			this.NewRec = new Doctor();

		this.NewRec.EntityID = this.EntityID;
		this.NewRec.Code = this.CodeEditor.Text;
		this.NewRec.EntityTypeID = this.EntityTypeID;
		this.NewRec.FirstName = this.FirstNameEditor.Text;
		this.NewRec.MI = this.MiddleInitialEditor.Text;
		this.NewRec.LastName = this.LastNameEditor.Text;
		this.NewRec.Suffix = this.SuffixEditor.Text;
		this.NewRec.NickName = this.NicknameEditor.Text;

		this.NewRec.Address = this.AddressEditor.Text;
		this.NewRec.Address2 = this.Address2Editor.Text;
		this.NewRec.City = this.CityEditor.Text;
		this.NewRec.State = this.StateEditor.Text;
		this.NewRec.Zip = this.ZipEditor.Text;
		this.NewRec.Phone = this.PhoneEditor.GetValue();
		this.NewRec.CellPhone = this.MobilePhoneEditor.GetValue();
		this.NewRec.Fax = this.FaxEditor.GetValue();
		this.NewRec.Email = this.EmailEditor.Text;
		// The NPI is taken from whichever editor the country shows.
		this.NewRec.NPI = this.CountryID == 2 ? this.ProvNoEditor.Text : this.NpiEditor.Text;
		this.NewRec.TaxonomyCode = this.TaxonomyEditor.Text;
		this.NewRec.TaxID = this.TaxIdEditor.Text;
		this.NewRec.IsRendering = this.RenderingEditor.Checked;
		this.NewRec.IsTreating = this.TreatingEditor.Checked;
		this.NewRec.IsReferring = this.ReferringEditor.Checked;
		this.NewRec.IsSched = this.SchedEditor.Checked;
		this.NewRec.PT = this.PtEditor.Checked;
		this.NewRec.SendToEhr = this.EhrEditor.Checked;
		this.NewRec.Signature = this.SignatureEditor.Text;
		this.NewRec.Initials = this.InitialsEditor.Text;

		try {
			// The new ID returned by InsertDoctor is passed to LoadData so the saved row becomes
			// active. If the insert throws, the control stays in add mode and shows the error.
			this.LoadData(this.TheUser.Location.InsertDoctor(this.NewRec));
			this.AddMode(false);
		} catch (Exception ex) {
			Methods.DisplayEx(ex, "InsertDoctor");
		}
	}

	private void UpdateField(string code, object value) {
		try {
			// Edits made in add mode are not written here. Save collects them from the editors
			// instead.
			if (this.ID == 0) return;
			this.TheUser.Location.UpdateDoctorField(this.ID, code, value);
		} catch (Exception ex) {
			Methods.DisplayEx(ex, $"{nameof(DoctorSetupView)}.UpdateField");
		}
	}

	private void Delete() {
		var row = this.GetRec();
		if (row == null) return;

		if (!Methods.GetYesNo($"Are you certain you want to delete the provider '{row.Display}'?", "Delete Provider")) return;

		try {
			this.TheUser.Location.DeleteDoctor(row.ID);
			// The reload has no id, so LastID is reactivated if that row still exists.
			this.LoadData();
		} catch (Exception ex) {
			Methods.DisplayEx(ex, "Delete Provider");
		}
	}

	#endregion

	#region Event Handlers

	private void HandleToolClick(string key) {
		switch (key) {
		case "add":
			// Add mode must come first so that ID reads 0 and LoadRec shows NewRec rather than the
			// grid row. The new record copies the entity and entity type currently in the editors.
			this.AddMode(true);
			this.NewRec = new Doctor {
				Code = "<New>",
				IsRendering = true,
				IsReferring = true,
				IsTreating = true,
				IsSched = true,
				EHRactive = true,
				EntityID = this.EntityID,
				EntityTypeID = this.EntityTypeID
			};
			this.LoadRec();
			break;
		case "delete":
			this.Delete();
			break;
		// This case matches only when OnEditIdNumbers has subscribers. Otherwise the key matches
		// nothing and no action is taken.
		case "id" when this.OnEditIdNumbers != null:
			this.OnEditIdNumbers(this, new EditIdNumbersEventArgs(this.ID, "Provider " + this.Code, "paaDoctorIDType"));
			break;
		case "active": {
			this.InactiveVisible = !this.InactiveVisible;
			this.active_button.SharedProps.Caption = this.InactiveVisible ? "Hide Inactive" : "Show Inactive";
			this.active_button.SharedProps.AppearancesSmall.Appearance.Image = this.InactiveVisible ? Resources.eye_slash : Resources.eye;

			// The reload keeps the current provider active after the filter changes.
			this.LoadData(this.ID);
			break;
		}
		}
	}

	private void TextEditor_Leave(object sender, EventArgs e) {
		// Values are trimmed here, but CheckUpdate sends them untrimmed.
		this.UpdateField(((Control) sender).Tag.ToString(), ((Control) sender).Text.Trim());
	}

	private void PhoneEditor_Leave(object sender, EventArgs e) {
		this.UpdateField(((Control) sender).Tag.ToString(), ((Common.PhoneEditor) sender).GetValue());
	}

	private void MaskedEditor_Leave(object sender, EventArgs e) {
		this.UpdateField(((Control) sender).Tag.ToString(), ((UltraMaskedEdit) sender).Text);
	}

	private void ComboEditor_ValueChanged(object sender, EventArgs e) {
		if (this.Loading) return;

		this.UpdateField(((Control) sender).Tag.ToString(), ((Control) sender).Text.Trim());
	}

	private void Combo_AfterCloseUp(object sender, EventArgs e) {
		// The combo's Value (the ID) is stored, not its displayed text. It is sent both on
		// close-up and on leave.
		this.UpdateField(((Control) sender).Tag.ToString(), ((UltraCombo) sender).Value);
	}

	private void Combo_Leave(object sender, EventArgs e) {
		this.UpdateField(((Control) sender).Tag.ToString(), ((UltraCombo) sender).Value);
	}

	private void CheckEditor_CheckedChanged(object sender, EventArgs e) {
		if (this.Loading) return;

		this.UpdateField(((Control) sender).Tag.ToString(), ((UltraCheckEditor) sender).Checked);
	}

	private void ZipEditor_Leave(object sender, EventArgs e) {
		// City and state are filled only when the zip has at least 5 characters and City is empty.
		// The lookup uses the first 5 characters, for example "12345" from "12345-6789". Setting
		// these editors raises no Leave event, so the filled values are stored only when those
		// editors are later left.
		if (this.ZipEditor.Text.Trim().Length < 5)
			return;

		if (this.CityEditor.Text.Trim().Length > 0)
			return;

		var cs = this.TheUser.GetCityState(this.ZipEditor.Text.Trim().Substring(0, 5));

		if (cs == null)
			return;

		this.CityEditor.Text = cs.Code;
		this.StateEditor.Value = cs.Description;
	}

	private void CodeEditor_Leave(object sender, EventArgs e) {
		if (this.ListGrid.ActiveRow == null) return;

		// This only mirrors the code into the grid. The generic Leave handler, attached earlier,
		// does the database write.
		this.Code = this.CodeEditor.Text;
		this.ListGrid.UpdateData();
	}

	private void NameEditor_Leave(object sender, EventArgs e) {
		if (this.ListGrid.ActiveRow == null) return;

		// The name is read back from the location after the generic handler has stored the field,
		// so the list shows the updated name.
		this.Description = this.TheUser.Location.GetDoctorName(this.ID);
		this.ListGrid.UpdateData();
	}

	#endregion

	private void TbmMain_ToolClick(object sender, ToolClickEventArgs e) {
		this.ShowWaitCursor();
		this.HandleToolClick(e.Tool.Key);
		this.ShowDefaultCursor();
	}

	#endregion

	private void ListGrid_AfterRowActivate(object sender, EventArgs e) {
		this.LoadRec();
	}

	private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e) {
		UltraGridLayout layout = e.Layout;

		layout.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
		layout.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;
	}

	private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e) {
		// Inactive rows are shown gray and rows with ID 0 yellow. An inactive row keeps gray even
		// when its ID is 0.
		if (!e.Row.GActive()) {
			e.Row.CellAppearance.BackColor = System.Drawing.Color.LightGray;
			return;
		}

		if (e.Row.GId() == 0) {
			e.Row.CellAppearance.BackColor = System.Drawing.Color.Yellow;
		}
	}

	private void SaveButton_Click(object sender, EventArgs e) {
		this.ShowWaitCursor();
		this.Save();
		this.ShowDefaultCursor();
	}

	private void CancelButton_Click(object sender, EventArgs e) {
		this.ShowWaitCursor();
		// Leaving add mode and reloading brings back the row in LastID, if any.
		this.AddMode(false);
		this.LoadData();
		this.ShowDefaultCursor();
	}

	private readonly ButtonTool add_button;
	private readonly ButtonTool del_button;
	private readonly ButtonTool id_button;
	private readonly ButtonTool active_button;

	protected override void Dispose(bool disposing) {
		if (disposing && (this.components != null)) {
			this.components.Dispose();
			// This removes the generic handlers that AddHandlers attached to ControlPanel's
			// editors.
			Methods.RemoveControlEvents(this.ControlPanel, this.TextEditor_Leave, this.Combo_Leave, this.Combo_AfterCloseUp, null, this.PhoneEditor_Leave,
										this.MaskedEditor_Leave, this.CheckEditor_CheckedChanged, null);
		}

		base.Dispose(disposing);
	}
}
