/*
 * Lists case types in a grid and edits the selected one through the editors beside it, saving each
 * field to the location as the user leaves an editor, closes a drop-down or changes a check box.
 * Initialize must run first: it fills the lookup lists, including three provider tables that each
 * start with a "None" row of ID 0, wires the handlers and loads the grid. Activating a grid row
 * runs LoadRec, which fills the editors while the Loading flag keeps check-box handlers from
 * saving. An added record lives only in NewRec, shown as a grid row with ID 0, until Verify
 * passes; UpdateField then inserts it and reloads. Saved records are updated one field at a time,
 * keyed by each editor's Tag.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Search;
using NorroTra.Properties;

namespace NorroTra.Modules.Setup
{
	public partial class CaseTypeSetupView : UserControl, ISetupView
	{
		/// <summary>
		/// Builds the toolbar buttons. Cancel starts hidden because only AddMode(true) shows it,
		/// while an unsaved record is being added.
		/// </summary>
		public CaseTypeSetupView()
		{
			InitializeComponent();
			Ultra.FormatToolbarManager(TbmMain);

			cancel_button = Ultra.AddToolbarButton(TbmMain, "cancel", "Cancel", Resources.times);
			add_button = Ultra.AddToolbarButton(TbmMain, "add", "Add Case Type", Resources.plus);
			del_button = Ultra.AddToolbarButton(TbmMain, "delete", "&Delete", Resources.trash_alt);
			active_button = Ultra.AddToolbarButton(TbmMain, "active", "Show Inactive", Resources.eye);
			// The ButtonTool for this button is not kept; its clicks still reach HandleToolClick
			// by the "casegroup" key.
			Ultra.AddToolbarButton(TbmMain, "casegroup", "Service Types", Resources.edit);

			cancel_button.SharedProps.Visible = false;
			searchBox1.ShowSearchButton();
			ReferDt = new DataTable();
			RendDt = new DataTable();
			TreatDt = new DataTable();
		}

		/// <summary>
		/// Call once. A second call would fail adding a duplicate "ID" column to ReferDt and would
		/// add each case group a second time.
		/// </summary>
		public void Initialize(string key, Form parentForm)
		{
			Key = key;
			// Closing the parent form may not raise Leave on the focused editor, so CheckUpdate
			// saves its value then.
			parentForm.FormClosing += ParentForm_FormClosing;

			// Swaps in the location's own term, lowercased. For example, a PatientDesc of "Client"
			// makes the text "Auto-create this case type for new clients".
			if (MyLoc.PatientDesc.Length > 0) AutoCreateEditor.Text = AutoCreateEditor.Text.Replace("patient", MyLoc.PatientDesc.ToLower());
			if (MyLoc.Shiitake) DoctorPanel.Visible = false;

			foreach (CaseGroup m in TheUser.Location.GetCaseGroups()) CaseGroupDataSource.Rows.Add(m.ID, m.Description);

			var finCatSrc = new DataTable();
			finCatSrc.Columns.Add("ID", typeof(int));
			finCatSrc.Columns.Add("Description");
			finCatSrc.Columns.Add("Code");
			foreach (var fin in TheUser.Location.GetFinCats(false)) finCatSrc.Rows.Add(fin.ID, fin.Description, fin.Code);
			FinCatEditor.ValueMember = "ID";
			FinCatEditor.DisplayMember = "Description";
			FinCatEditor.DataSource = finCatSrc;

			foreach (var n in TheUser.Location.GetNocList()) NocDataSource.Rows.Add(n.ID, n.Description);

			// Columns are defined on ReferDt before cloning. Clone copies the schema but no rows,
			// so each table gets its own "None" row.
			ReferDt.Columns.Add("ID", typeof(int));
			ReferDt.Columns.Add("Name", typeof(string));
			ReferDt.Columns.Add("Code", typeof(string));
			RendDt = ReferDt.Clone();
			TreatDt = ReferDt.Clone();
			ReferDt.Rows.Add(0, "None", "");
			RendDt.Rows.Add(0, "None", "");
			TreatDt.Rows.Add(0, "None", "");
			// Only active providers are listed, sorted by first name. LoadRec later appends an
			// inactive provider when a record still uses one.
			foreach (var r in MyLoc.GetDoctorList(ProvType.Referring).Where(x => x.Active).OrderBy(x => x.FirstName))
				ReferDt.Rows.Add(r.ID, r.NiceName, r.Code);
			foreach (var r in MyLoc.GetDoctorList(ProvType.Rendering).Where(x => x.Active).OrderBy(x => x.FirstName))
				RendDt.Rows.Add(r.ID, r.NiceName, r.Code);
			foreach (var r in MyLoc.GetDoctorList(ProvType.Treating).Where(x => x.Active).OrderBy(x => x.FirstName))
				TreatDt.Rows.Add(r.ID, r.NiceName, r.Code);

			ReferEditor.ValueMember = RendEditor.ValueMember = TreatEditor.ValueMember = "ID";
			ReferEditor.DisplayMember = RendEditor.DisplayMember = TreatEditor.DisplayMember = "Name";

			ReferEditor.DataSource = ReferDt;
			RendEditor.DataSource = RendDt;
			TreatEditor.DataSource = TreatDt;

			AddHandlers();
			LoadData();
		}

		/// <summary>
		/// Saves the value of whichever editor holds focus.
		/// </summary>
		private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			CheckUpdate(this);
		}

		public event EventHandler OnEditServiceTypes;
		public string Key { get; private set; }
		private readonly ButtonTool cancel_button;
		private readonly ButtonTool add_button;
		private readonly ButtonTool del_button;
		private readonly ButtonTool active_button;
		private bool Loading { get; set; }
		private IUserInfo TheUser => Constants.TheUser;
		private ILocationData MyLoc => TheUser.Location;
		/// <summary>
		/// 0 both when no row is active and when the active row is the unsaved new record, which is
		/// why GetRec returns NewRec for 0.
		/// </summary>
		private int ID => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GId() : 0;
		/// <summary>
		/// The setter writes straight into the active row's cell and throws without one, so callers
		/// check ActiveRow first.
		/// </summary>
		private string Code { get => ListGrid.ActiveRow != null ? ListGrid.ActiveRow.GCode() : ""; set => ListGrid.ActiveRow.Cells["Code"].Value = value; }
		private string Description { set => ListGrid.ActiveRow.Cells["Description"].Value = value; }
		/// <summary>
		/// The last saved record shown. LoadData reselects it when no explicit id is given.
		/// </summary>
		private int LastID { get; set; }
		private bool Active => ListGrid.ActiveRow != null && ListGrid.ActiveRow.GActive();
		private bool InactiveVisible { get; set; }
		private CaseType NewRec { get; set; }
		private DataTable ReferDt { get; set; }
		private DataTable RendDt { get; set; }
		private DataTable TreatDt { get; set; }

		/// <summary>
		/// Dispose removes the shared handlers with the same arguments. Code and Description also
		/// mirror their text into the grid row when focus leaves.
		/// </summary>
		private void AddHandlers()
		{
			Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave, combo_AfterCloseUp, null, null, null, CheckEditor_CheckedChanged, null);
			CodeEditor.Leave += CodeEditor_Leave;
			DescriptionEditor.Leave += NameEditor_Leave;
		}

		/// <summary>
		/// Recurses only into controls whose exact type is Panel or FlowLayoutPanel, which reaches
		/// DoctorPanel. Only the focused editor is saved: text editors pass their Text and
		/// UltraCombo its Value. The Tag must be set.
		/// </summary>
		private void CheckUpdate(Control container)
		{
			//recursive method to look for open text boxes

			foreach (Control c in container.Controls)
			{
				if (c.GetType() == typeof(Panel) || c.GetType() == typeof(FlowLayoutPanel))
					CheckUpdate(c);
				else if (c.ContainsFocus)
				{
					if (c.GetType() == typeof(UltraTextEditor))
						UpdateField(c.Tag.ToString(), c.Text);
					else if (c.GetType() == typeof(UltraComboEditor))
						UpdateField(c.Tag.ToString(), c.Text);
					else if (c.GetType() == typeof(UltraCombo))
						UpdateField(c.Tag.ToString(), ((UltraCombo)c).Value);
				}
			}
		}

		private void AddRow(CaseType r)
		{
			GridDataSource.Rows.Add(r.ID, r.Code, r.Description, r.Active);
		}

		/// <summary>
		/// Activating a match raises AfterRowActivate and so LoadRec. When no row has the ID,
		/// nothing is activated.
		/// </summary>
		private void ActivateRow(int ID)
		{
			foreach (UltraGridRow r in ListGrid.Rows)
				if (r.GId() == ID) { r.Activate(); return; }
		}

		/// <summary>
		/// Clearing the rows also drops an unsaved new row. Selection prefers the given id, then
		/// LastID. For example, an insert that returns 12 reselects row 12.
		/// </summary>
		private void LoadData(int id = -1)
		{
			GridDataSource.Rows.Clear();
			foreach (var x in TheUser.Location.GetCaseTypes(InactiveVisible == false).OrderBy(x => x.Code).ToList())
				AddRow(x);

			if (id > 0) ActivateRow(id);
			else if (LastID > 0) ActivateRow(LastID);
		}

		/// <summary>
		/// Looks the record up with the same call LoadData makes when inactive rows are shown, so
		/// inactive records are found as well. Returns null when nothing matches, and LoadRec then
		/// leaves the editors as they were.
		/// </summary>
		private CaseType GetRec()
		{
			if (ID == 0) return NewRec;
			var r = TheUser.Location.GetCaseTypes(false).Where(x => x.ID == ID);
			if (r.Any()) return r.First();
			return null;
		}

		private void LoadRec()
		{
			var R = GetRec();
			if (R == null) return;

			// Set before the editors are filled so that CheckEditor_CheckedChanged does not save
			// the values being loaded.
			Loading = true;

			// A provider ID above 0 that CheckId reports missing from the table is appended with
			// its name and code, so the combo can still show it.
			if (R.ReferProvID > 0 && !ReferDt.CheckId(R.ReferProvID)) ReferDt.Rows.Add(R.ReferProvID, MyLoc.GetDoctorNiceName(R.ReferProvID), MyLoc.GetDoctorCode(R.ReferProvID));
			if (R.RendProvID > 0 && !RendDt.CheckId(R.RendProvID)) RendDt.Rows.Add(R.RendProvID, MyLoc.GetDoctorNiceName(R.RendProvID), MyLoc.GetDoctorCode(R.RendProvID));
			if (R.TreatProvID > 0 && !TreatDt.CheckId(R.TreatProvID)) TreatDt.Rows.Add(R.TreatProvID, MyLoc.GetDoctorNiceName(R.TreatProvID), MyLoc.GetDoctorCode(R.TreatProvID));

			CodeEditor.Text = R.Code;
			DescriptionEditor.Text = R.Description;
			GroupEditor.Value = R.CaseGroupID;
			DefaultEditor.Checked = R.IsDefault;
			AutoCreateEditor.Checked = R.AutoCreate;
			FinCatEditor.Value = R.FinCatID;
			ReferEditor.Value = R.ReferProvID;
			RendEditor.Value = R.RendProvID;
			TreatEditor.Value = R.TreatProvID;
			NocEditor.Value = R.NOCID;

			// Shown only for saved records and only when GetCaseTypes(true) returns more than one.
			// This matches the rule Delete enforces.
			ActiveButton.Visible = TheUser.Location.GetCaseTypes(true).Count > 1 && R.ID > 0;
			ActiveButton.Text = R.Active ? "Deactivate" : "Activate";

			// A saved record is remembered in LastID. The new row (ID 0) switches the toolbar and
			// editors into add mode.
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
		/// Empty values and the placeholders set by the "add" tool fail without a message, so the
		/// user keeps editing. The code must be unique ignoring case, so "pi" clashes with an
		/// existing "PI".
		/// </summary>
		private bool Verify()
		{
			if (ListGrid.ActiveRow == null) return false;
			if (CodeEditor.Text == "" || CodeEditor.Text == "<New>") return false;
			if (DescriptionEditor.Text == "" || DescriptionEditor.Text == "<New Case Type>") return false;
			if (TheUser.Location.GetCaseTypes(false).Where(x => x.Code.ToLower() == CodeEditor.Text.ToLower()).Any())
			{
				Methods.DisplayMsg(string.Format("'{0}' already exists as a case type code.", CodeEditor.Text), "Add Case Type");
				return false;
			}
			return true;
		}

		/// <summary>
		/// In add mode only Cancel shows. Editors not copied into NewRec by UpdateField are
		/// disabled, leaving Code, Description, Service Type and Financial Class editable.
		/// </summary>
		private void AddMode(bool value)
		{
			cancel_button.SharedProps.Visible = value;
			add_button.SharedProps.Visible = del_button.SharedProps.Visible = active_button.SharedProps.Visible = !value;
			DefaultEditor.Enabled = AutoCreateEditor.Enabled = ReferEditor.Enabled = RendEditor.Enabled = TreatEditor.Enabled = NocEditor.Enabled = !value;
		}

		/// <summary>
		/// Null values are ignored. For the new row the Field argument is not used: all four
		/// editors are copied into NewRec on every call, and the first call after Verify passes
		/// inserts it. InsertCaseType's result goes to LoadData so the new row is selected.
		/// </summary>
		private void UpdateField(string Field, object Value)
		{
			if (Value == null) return;
			try
			{
				if (ID == 0)
				{
					if (NewRec == null) return;
					NewRec.Code = CodeEditor.Text;
					NewRec.Description = DescriptionEditor.Text;
					// Lists of case types (a new patient's, a new case's) show Display; the location's cache keeps this record.
					NewRec.Display = DescriptionEditor.Text;
					NewRec.CaseGroupID = (int)GroupEditor.Value;
					NewRec.FinCatID = (int)FinCatEditor.Value;
					if (Verify())
					{
						LoadData(TheUser.Location.InsertCaseType(TheUser.UserLogin, NewRec));
						AddMode(false);
					}
				}
				else if (Field == "IsDefault") TheUser.Location.UpdateCaseTypeDefault(ID);
				else TheUser.Location.UpdateCaseTypeField(ID, Field, Value);
			}
			catch (Exception ex) { Methods.DisplayEx(ex, $"{Name}.UpdateField"); }
		}

		/// <summary>
		/// Refuses when GetCaseTypes(true) holds only one record. A case type that is in use is
		/// first replaced by another one chosen by the user, and cancelling that choice aborts the
		/// whole delete.
		/// </summary>
		private void Delete()
		{
			if (TheUser.Location.GetCaseTypes(true).Count == 1)
			{
				Methods.DisplayMsg("There must be at least one active case type in the system.", "Case Types");
				return;
			}

			using (var bp = new SettingsBp(TheUser.ConnectionString))
			{
				if (bp.GetCaseTypeCount(ID) > 0)
				{
					var cfs = new System.Collections.Generic.List<Cf> { new Cf("Code"), new Cf("Description") };
					var src = new DataTable();
					src.Columns.Add("ID", typeof(int));
					src.Columns.Add("Code");
					src.Columns.Add("Description");
					// Candidates come from GetCaseTypes called with the current row's Active flag,
					// leaving out the row being deleted.
					foreach (var l in TheUser.Location.GetCaseTypes(Active).Where(x => x.ID != ID))
						src.Rows.Add(l.ID, l.Code, l.Description);

					var newID = 0;
					// With a single candidate, it is used without asking. For example, deleting
					// one of two case types moves all uses to the other.
					if (src.Rows.Count == 1) newID = src.Rows[0].RId();
					else
						using (var sp = new SearchPresenter("Case Types", src, string.Format("Please select a case type to replace '{0}'", Code), null, cfs))
						{
							sp.Start("");
							if (sp.SelectedID == 0) return;
							newID = sp.SelectedID;
						}

					if (newID > 0)
						bp.ReplaceCaseType(ID, newID);
				}
			}
			TheUser.Location.DeleteCaseType(ID);
			LoadData();
		}

		private void HandleToolClick(string key)
		{
			switch (key)
			{
				case "cancel":

					// Removes the unsaved new row without a prompt. No record was stored for it,
					// so reloading rebuilds the grid from the location.
					ListGrid.ActiveRow.Delete(false);
					AddMode(false);
					LoadData();
					break;

				case "add":

					// If an unsaved row already exists, it is only reselected, so there is at most
					// one pending new record.
					foreach (UltraGridRow r in ListGrid.Rows)
						if (r.GId() == 0) { r.Activate(); return; }

					// Seeded from the current combo values, with placeholder text that Verify
					// rejects until the user replaces it.
					NewRec = new CaseType((int)GroupEditor.Value, (int)FinCatEditor.Value) { Code = "<New>", Description = "<New Case Type>", NOCID = (int)NocEditor.Value };
					AddRow(NewRec);
					ListGrid.Rows[ListGrid.Rows.Count - 1].Activate();
					AddMode(true);
					break;

				case "delete":

					Delete();
					break;

				case "active":

					InactiveVisible = !InactiveVisible;
					active_button.SharedProps.Caption = InactiveVisible ? "Hide Inactive" : "Show Inactive";
					active_button.SharedProps.AppearancesSmall.Appearance.Image = InactiveVisible ? Resources.eye_slash : Resources.eye;
					// Reloads with the current ID so the same record stays selected when it is
					// still listed.
					LoadData(ID);
					break;
				case "casegroup":

					OnEditServiceTypes?.Invoke(this, EventArgs.Empty);
					break;
			}
		}

		/// <summary>
		/// Refuses to uncheck when GetCaseTypes(true) has at most one auto-create record. Setting
		/// Checked back to true raises CheckedChanged again, which then saves true through
		/// UpdateField.
		/// </summary>
		private void AutoCreateChanged()
		{
			if (!AutoCreateEditor.Checked && TheUser.Location.GetCaseTypes(true).Where(x => x.AutoCreate).Count() <= 1)
			{
				Methods.DisplayMsg("At least one active case type needs auto-create turned on", "Case Type Setup");
				AutoCreateEditor.Checked = true;
			}
			else UpdateField(AutoCreateEditor.Tag.ToString(), AutoCreateEditor.Checked);
		}

		/// <summary>
		/// Public so the caller can refresh the Service Type list after handling
		/// OnEditServiceTypes.
		/// </summary>
		public void ReloadCaseGroups()
		{
			CaseGroupDataSource.Rows.Clear();
			foreach (CaseGroup m in TheUser.Location.GetCaseGroups()) CaseGroupDataSource.Rows.Add(m.ID, m.Description);
		}

		private void ListGrid_AfterRowActivate(object sender, EventArgs e)
		{
			LoadRec();
		}

		private void ListGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var L = e.Layout;
			L.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
			L.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
		}

		/// <summary>
		/// Gray for inactive rows takes precedence over yellow for the unsaved new row.
		/// </summary>
		private void ListGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (!e.Row.GActive()) e.Row.CellAppearance.BackColor = System.Drawing.Color.LightGray;
			else if (e.Row.GId() == 0) e.Row.CellAppearance.BackColor = System.Drawing.Color.Yellow;
		}

		private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
		{
			this.ShowWaitCursor();
			HandleToolClick(e.Tool.Key);
			this.ShowDefaultCursor();
		}

		private void SearchBox1_OnSearchTextChanged(object sender, TextEventArgs e)
		{
			Ultra.FilterGrid(ListGrid, e.Value, FilterComparisionOperator.Contains);
		}

		private void SearchBox1_OnClear(object sender, EventArgs e)
		{
			Ultra.FilterGrid(ListGrid, "", FilterComparisionOperator.Contains);
		}

		/// <summary>
		/// The trimmed text is saved, so surrounding spaces never reach the stored field.
		/// </summary>
		private void TextEditor_Leave(object sender, EventArgs e)
		{
			UpdateField((sender as Control).Tag.ToString(), (sender as Control).Text.Trim());
		}

		private void ComboEditor_ValueChanged(object sender, EventArgs e)
		{
			if (Loading) return;
			UpdateField((sender as Control).Tag.ToString(), (sender as Control).Text.Trim());
		}

		private void combo_AfterCloseUp(object sender, EventArgs e)
		{
			UpdateField((sender as UltraCombo).Tag.ToString(), (sender as UltraCombo).Value);
		}

		private void Combo_Leave(object sender, EventArgs e)
		{
			UpdateField((sender as UltraCombo).Tag.ToString(), (sender as UltraCombo).Value);
		}

		private void CheckEditor_CheckedChanged(object sender, EventArgs e)
		{
			if (Loading) return;
			var Chk = sender as UltraCheckEditor;
			if (Chk.Tag.ToString() == "AutoCreate") AutoCreateChanged();
			else UpdateField(Chk.Tag.ToString(), Chk.Checked);
		}

		/// <summary>
		/// Only updates the grid display and commits it with UpdateData. The stored value is saved
		/// by TextEditor_Leave.
		/// </summary>
		private void CodeEditor_Leave(object sender, EventArgs e)
		{
			if (ListGrid.ActiveRow == null) return;
			Code = CodeEditor.Text;
			this.ListGrid.UpdateData();
		}

		private void NameEditor_Leave(object sender, EventArgs e)
		{
			if (ListGrid.ActiveRow == null) return;
			this.Description = DescriptionEditor.Text;
			this.ListGrid.UpdateData();
		}

		private void DocEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			Ultra.HideGridCol(e.Layout.Bands[0], new[] { "ID" });
			Ultra.SizeCombo(sender as UltraCombo, true);
		}

		private void DocEditor_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			if (e.Row.GId() == 0) e.Row.CellAppearance.ForeColor = System.Drawing.Color.LightGray;
		}

		/// <summary>
		/// Grays the "None" choice (ID 0) to match the gray of that row in the drop-down list.
		/// </summary>
		private void DocEditor_ValueChanged(object sender, EventArgs e)
		{
			if ((sender as UltraCombo).Value == null) return;
			if (Convert.ToInt32((sender as UltraCombo).Value) == 0) (sender as UltraCombo).Appearance.ForeColor = System.Drawing.Color.LightGray;
			else (sender as UltraCombo).Appearance.ForeColor = System.Drawing.Color.Black;
		}

		private void FinCatEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			Ultra.HideGridCol(e.Layout.Bands[0], new[] { "ID" });
			Ultra.SizeCombo(sender as UltraCombo, true);
		}
		/// <summary>
		/// Saves the opposite of the current Active flag, then reloads. When inactive rows are
		/// hidden, a deactivated record disappears and no row is reselected.
		/// </summary>
		private void ActiveButton_Click(object sender, EventArgs e)
		{
			UpdateField("Active", !Active);
			LoadData(ID);
		}

		/// <summary>
		/// Removes the shared handlers added by AddHandlers and disposes the three provider tables
		/// built in Initialize.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
				Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave, combo_AfterCloseUp, null, null, null, CheckEditor_CheckedChanged, null);

				this.ReferDt.Dispose();
				this.RendDt.Dispose();
				this.TreatDt.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
