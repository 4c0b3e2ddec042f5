/*
 * Shows one financial category of a patient's case in editors and saves each edit as soon as it is
 * made. Initialize, or ReloadPatientFinCat, sets Loading, binds the lookup lists, fills the
 * editors through LoadPatientFinCat, and then rebuilds the insurance grid through LoadIns. LoadIns
 * in turn sets the bill type and auto-forward state from the grid rows. Shared editor handlers
 * pass each control's Tag and value to UpdateField, which raises OnValueChanged when the model
 * reports a change. Checking PRI or SEC in the grid relinks the policy, reloads the grid and asks
 * other views to reload. The guarantor is picked through a search dialog or created as a new
 * contact.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;

namespace NorroTra.Modules.PatientInfo
{
    /// <summary>
    /// Edits a treatment case's financial category. Most edits are saved one field at a time
    /// through UpdateField, using each editor's Tag as the field code. Insurance PRI/SEC changes
    /// are saved as soon as the cell is clicked.
    /// </summary>
    public class PatientFinCatForCaseView : UserControl
    {

		/// <summary>
		/// Raised by CareCalcButton. Its argument is the ID from GetPatientInsID, read from the
		/// grid at click time.
		/// </summary>
		public event EventHandler<IntEventArgs> OnShowCareCalc; 
		/// <summary>
		/// Raised by TreatPlanButton with no data, so the host decides what to show.
		/// </summary>
		public event EventHandler OnShowPaymentPlan;
		/// <summary>
		/// Carries PatientFinCatID. It is raised by UpdateField and UpdateDateField only after the
		/// model reports that the stored value changed.
		/// </summary>
		public event EventHandler<IntEventArgs> OnValueChanged;

		/// <summary>
		/// Only builds the controls. Initialize must run before use, because PatientData and every
		/// save depend on the PatientID and PatientFinCatID it sets.
		/// </summary>
		public PatientFinCatForCaseView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Loading flag must stay true for the whole load. While it is true, the check, date
        /// and override handlers return early, so filling the editors does not write the values
        /// back.
        /// </summary>
        public void Initialize(int patientId, int ID)
        {
            Loading = true;
            GuarEditor.ShowSearchButton();
            // These handlers are detached again in Dispose, using the same list.
            Methods.AddControlEvents(this,
                TextEditor_Leave,
                Combo_Leave,
                Combo_AfterCloseUp,
                ComboEditor_AfterCloseUp,
                PhoneEditor_Leave,
                MaskedEditor_Leave,
                CheckEditor_CheckedChanged,
                DateEditor_DateChanged);

            // PatientData looks the patient up by this ID on every access, so it must be set
            // before the first PatientData read below.
            PatientID = patientId;
            PatientFinCatID = ID;
            CareCalcButton.Appearance.Image = Resources.calculator_alt;
            TreatPlanButton.Appearance.Image = Resources.coins;

            bool dmpoVisible;
            // The DMPO checkbox, its label, start date and auto-renew editors are shown only when
            // the location has DMPO. When shown, the checkbox takes its caption from the
            // location's label.
            if (!MyLoc.HasDmpo)
            {
                DmpoEditor.Visible = DmpoLabel.Visible = DmpoAutoRenewEditor.Visible = DmpoStartDateEditor.Visible = dmpoVisible = false;
            }
            else
            {
                DmpoEditor.Text = TheUser.Location.DmpoLabel;
                DmpoEditor.Visible = DmpoLabel.Visible = DmpoAutoRenewEditor.Visible = DmpoStartDateEditor.Visible = dmpoVisible = true;
            }

            // The lists are bound before LoadPatientFinCat runs, so the combo Values it assigns
            // can match existing rows.
            BillTypeEditor.DataSource = Methods.ObjListToDt(TheUser.Location.GetBillTypes(), "", true);
            // Combo Values are matched against the ID column, so the IDs stored on the category
            // select the right row.
            BillTypeEditor.ValueMember = nameof(BillType.ID);
            BillTypeEditor.DisplayMember = nameof(BillType.Description);

            FeeSchedEditor.DataSource = Methods.ObjListToDt(TheUser.Location.InventoryData.GetFeeSchedList(), "", true);
            FeeSchedEditor.ValueMember = nameof(FeeSched.ID);
            FeeSchedEditor.DisplayMember = nameof(FeeSched.Description);

            FacilityEditor.DataSource = Methods.ObjListToDt(TheUser.Location.GetFacilities(), "", true);
            FacilityEditor.ValueMember = nameof(Facility.ID);
            FacilityEditor.DisplayMember = nameof(Facility.Name);

            AccTypeEditor.DataSource = Methods.ObjListToDt(Constants.AccidentTypes, "", true);
            AccTypeEditor.ValueMember = nameof(IdAndDesc.ID);
            AccTypeEditor.DisplayMember = nameof(IdAndDesc.Description);
            // AccStateEditor is an UltraComboEditor rather than an UltraCombo, so it is filled by
            // a helper instead of through a DataSource.
            Methods.PopulateStateCombo(AccStateEditor);

            SigSourceEditor.DataSource = Methods.ObjListToDt(Constants.SignatureSources, "", true);
            SigSourceEditor.ValueMember = nameof(IdAndDesc.ID);
            SigSourceEditor.DisplayMember = nameof(IdAndDesc.Description);

			// The worker's comp button and its icon depend on a location setting.
			if (MyLoc.CheckFacilitySetting(Constants.WorkersComp))
			{
				WcButton.Visible = true;
				WcButton.Appearance.Image = Resources.file_alt;
			}
			else
			{
				WcButton.Visible = false;
			}
			// LoadIns runs after the saved values are loaded. SetBillType reads
			// OverrideEditor.Checked, and on that order depends whether the carrier's bill type
			// replaces the stored one.
			LoadPatientFinCat(PatientData.GetFinCat(ID));
			LoadIns();
            Loading = false;
        }


        #region Properties...

        /// <summary>
        /// TheUser, MyLoc and PatientData are re-read from Constants on every access rather than
        /// cached in this control.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
		private ILocationData MyLoc => TheUser.Location;
        private int PatientID { get; set; }
        private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);
        /// <summary>
        /// While true, the check, date and override handlers return early. Initialize,
        /// ReloadPatientFinCat and ReloadIns set it, and SetAutoForward reads it.
        /// </summary>
        private bool Loading { get; set; }


		/// <summary>
		/// Every save and every LoadIns fetches the category by this ID, so changing it redirects
		/// all later edits.
		/// </summary>
		public int PatientFinCatID { get; set; }

        /// <summary>
        /// Returns 0 when no fee schedule is selected.
        /// </summary>
        public int FeeSchedID
        {
            get
            {
                if (FeeSchedEditor.Value != null)
                {
                    // Value holds the FeeSched.ID of the selected row, because ValueMember was set
                    // to that column in Initialize.
                    return (int) FeeSchedEditor.Value;
                }

                return 0;
            }
        }

        #endregion


        #region Methods...

        /// <summary>
        /// Returns the ID of the first row marked PRI, or 0 when no policy is primary. The care
        /// calculator receives this 0 as is.
        /// </summary>
        public int GetPatientInsID()
        {
            foreach (var row in InsGrid.Rows)
            {
                // LoadIns adds linked policies first, ordered by BillToID, so a primary row comes
                // before any unlinked row.
                if (row.GBool(nameof(InsModel.PRI)))
                {
                    return row.GId();
                }
            }

            return 0;
        }

		/// <summary>
		/// Loading is set for the same reason as in Initialize. PatientFinCatID is assigned first
		/// because LoadIns reads it.
		/// </summary>
		public void ReloadPatientFinCat(int patientFinCatID)
		{
			Loading = true;
			PatientFinCatID = patientFinCatID;
			LoadPatientFinCat(PatientData.GetFinCat(patientFinCatID));
			LoadIns();
			Loading = false;
		}

        /// <summary>
        /// Rebuilds only the grid and the bill type and auto-forward editors that depend on it. The
        /// other editors keep their values.
        /// </summary>
        public void ReloadIns()
        {
            Loading = true;
            LoadIns();
            Loading = false;
        }

		private void LoadPatientFinCat(IPatientFinCatViewModel fc)
		{			
			// These assignments run while Loading is true, so the guarded check and date handlers
			// do not save them back.
			DmpoEditor.Checked = fc.Dmpo;
            DmpoStartDateEditor.DateFrom = fc.DmpoStartDate;
			DmpoAutoRenewEditor.Checked = fc.DmpoAutoRenew;
			// Enablement is set here directly, so it is correct even when Checked keeps its
			// previous value.
			DmpoStartDateEditor.Enabled = DmpoAutoRenewEditor.Enabled = fc.Dmpo;
			// SetBillType in LoadIns may later replace this value with the primary carrier's bill
			// type.
			BillTypeEditor.Value = fc.BillTypeID;
			FeeSchedEditor.Value = fc.FeeSchedID;
			FacilityEditor.Value = fc.FacilityID;
			// Inactive facilities are hidden, except the one already stored on this category. That
			// way an existing selection still shows its row.
			foreach (var row in FacilityEditor.Rows)
			{
				row.Hidden = !row.GActive() && row.GId() != fc.FacilityID;
			}

			LegalRepEditor.Checked = fc.LegalRep;
			EmployRelatedEditor.Checked = fc.EmployRelated;
			AccTypeEditor.Value = fc.AccTypeID;
			AccStateEditor.Value = fc.AutoAccState;
			SigSourceEditor.Value = fc.SigSourceID;
			
			// If Date future, bump up MaxDate of the datepicker.
			if (fc.SOFDate.HasValue) {
				if (fc.SOFDate.Value > DateTime.Now.Date) {
					SofDateEditor.MaxDate = fc.SOFDate.Value;
				}
				else {
					SofDateEditor.MaxDate = DateTime.Now.Date;
				}
			}
			else {
				SofDateEditor.MaxDate = DateTime.Now.Date;
			}

			// Assigned after MaxDate, so a stored future date is not above the limit.
			SofDateEditor.DateFrom = fc.SOFDate;
			OverrideEditor.Checked = fc.OverrideCarrierBillType;
			AutoForwardEditor.Checked = fc.AutoForward;
			// The ID is assigned even when it is 0, so a category without a guarantor also clears
			// any earlier ID.
			GuarEditor.ID = fc.GuarantorID;
			// With an ID of 0, the display text is cleared.
			if (fc.GuarantorID > 0)
			{
				GuarEditor.Display = GuarEditor.DisplayText = TheUser.Location.GetContactDesc(fc.GuarantorID);
			}
			else
			{
				GuarEditor.Display = GuarEditor.DisplayText = "";
			}
		}


        #region Insurance...

		private Carrier GetCarrier(int ID)
		{
			return TheUser.Location.GetCarrier(ID);
		}

		/// <summary>
		/// Builds the multi-line text shown as the row tooltip. The group line appears only when
		/// the carrier has a group, and the Address2 line only when it is non-empty.
		/// </summary>
		private string GetCarrierDesc(int ID)
		{
			var c = GetCarrier(ID);
			var ret = "";
			// Example: a carrier in a group with an empty Address2 gives four lines: group,
			// address, city line and phone. The phone line has no trailing line feed.
			if (c.CarrierGroupID > 0) ret = TheUser.Location.GetCarrierGroup(c.CarrierGroupID).Description + Formatting.Lf;
			ret += c.Address + Formatting.Lf;
			if (c.Address2.Length > 0) ret += c.Address2 + Formatting.Lf;
			ret += c.Cityline + Formatting.Lf;
			ret += Formatting.DisplayPhone(c.Phone);
			return ret;
		}

		/// <summary>
		/// Rebuilds the grid from stored data. Linked policies come first, ordered by BillToID (1 =
		/// primary, 2 = secondary), and are shown even when inactive. After them come the remaining
		/// active policies with BillToID 0.
		/// </summary>
		private void LoadIns()
		{
			// The category is fetched again by PatientFinCatID, so the grid reflects what is
			// stored now.
			var fc = PatientData.GetFinCat(PatientFinCatID);
			// Clearing first keeps repeated reloads from duplicating rows.
			InsDataSource.Rows.Clear();
			// Collects the IDs of linked policies so the second loop does not add them again.
			var insLoaded = new System.Collections.Generic.List<int>();
			// Example: links with BillToID 2 and 1 become a primary row followed by a secondary
			// row.
			foreach (var i in fc.GetPatientFinCatInsList().OrderBy(x=>x.BillToID))
			{
				var pat = PatientData.GetIns(i.PatientInsID);
				// Values follow the InsDataSource column order: ID, BillToID, PRI, SEC, CarrierID,
				// Carrier, Active, Description. PRI is true only for BillToID 1 and SEC only for
				// 2. Description becomes the row tooltip in InsGrid_InitializeRow.
				InsDataSource.Rows.Add(pat.ID, i.BillToID, i.BillToID == (int)BillTo.Primary, i.BillToID == (int)BillTo.Secondary, pat.CarrierID, $"{GetCarrier(pat.CarrierID).Code} - {GetCarrier(pat.CarrierID).Company}", pat.Active, GetCarrierDesc(pat.CarrierID));
				insLoaded.Add(i.PatientInsID);
			}

			// Now add other ins
			foreach (var i in PatientData.GetInsAll().Where(x=> x.Active && !insLoaded.Contains(x.ID)))
			{
				// Unlinked rows start with both PRI and SEC false, so checking either one links
				// the policy through InsGrid_CellChange.
				InsDataSource.Rows.Add(i.ID, 0, false, false, i.CarrierID, $"{GetCarrier(i.CarrierID).Code} - {GetCarrier(i.CarrierID).Company}", i.Active, GetCarrierDesc(i.CarrierID));
			}

			// Both steps read the rebuilt grid rows, so they must run after the rows are added.
			SetBillType();
            SetAutoForward();
        }

		/// <summary>
		/// When a primary policy exists and override is off, the bill type comes from the primary
		/// carrier and the editor is locked. Otherwise the editor stays editable with its current
		/// value.
		/// </summary>
		private void SetBillType()
		{
			// Enabling first leaves the editor usable when override is on or no primary exists.
			// The control is created disabled.
			BillTypeEditor.Enabled = true;
			if (!OverrideEditor.Checked)
			{
				foreach (var row in InsGrid.Rows)
				{
					if (row.GBool("PRI"))
					{
						// The first PRI row decides, and the loop returns at once, so later rows
						// are not looked at.
						BillTypeEditor.Value = GetCarrier( row.GInt(nameof(InsModel.CarrierID)) ).BillTypeID;
						BillTypeEditor.Enabled = false;
						return;

					}
				}
			}
		}

        /// <summary>
        /// Auto-forward only has meaning when a secondary policy exists. Without one, it is
        /// unchecked and disabled.
        /// </summary>
        private void SetAutoForward()
        {
            // One checked SEC row is enough to enable the editor and keep its stored value.
            foreach (var row in InsGrid.Rows)
            {
                if (row.GBool("SEC"))
                {
                    AutoForwardEditor.Enabled = true;
                    return;
                }
            }

            // While loading, the check handler is suppressed, so a stored true is cleared here
            // explicitly. Outside loading, unchecking below fires CheckEditor_CheckedChanged,
            // which saves the change.
            if (Loading && AutoForwardEditor.Checked)
            {
                // Saves false, so the stored value matches the unchecked, disabled box.
                UpdateField(AutoForwardEditor.Tag.ToString(), false);
            }

            AutoForwardEditor.Checked = false;
            AutoForwardEditor.Enabled = false;
        }

        #endregion


		#region Utilities...

		/// <summary>
		/// OnValueChanged is raised only when the model reports that the value changed.
		/// </summary>
		private void UpdateField(string code, object value)
		{
			// The category is looked up by PatientFinCatID on each call, so a save always targets
			// the category currently shown.
			if (PatientData.GetFinCat(PatientFinCatID).UpdateField(code, value))
			{
				OnValueChanged?.Invoke(this, new IntEventArgs(PatientFinCatID));
			}
		}

		private void UpdateDateField(string code, DateTime? value)
		{
			if (PatientData.GetFinCat(PatientFinCatID).UpdateDateField(code, value))
			{
				OnValueChanged?.Invoke(this, new IntEventArgs(PatientFinCatID));
			}

			// Auto-renew is editable only while a start date is set.
			if (code == "DmpoStartDate")
			{
				// Example: clearing the start date passes null, which disables auto-renew. Picking
				// a date enables it again.
				DmpoAutoRenewEditor.Enabled = value != null;
			}
		}

		private void DateEditorUpdated(DateSingle ctrl)
		{
			// The Tag gives the field code. DateFrom can be null because both date editors are
			// created with DateNullable set.
			UpdateDateField(ctrl.Tag.ToString(), ctrl.DateFrom);
		}

		/// <summary>
		/// BillToID: 0 = not included, 1 = primary, 2 = secondary. An exception is shown, not
		/// rethrown.
		/// </summary>
		private void UpdatePatientFinCatIns(int PatientInsID, int BillToID)
		{
			// BillToID = 0=not included, 1=PRI, 2=SEC
			try
			{
                PatientData.GetFinCat(PatientFinCatID).UpdatePatientFinCatIns(PatientInsID, BillToID);
            }
			catch (Exception ex)
			{
				Methods.DisplayEx(ex, "PatientFinCatForCaseView.UpdatePatientFinCatIns");
			}

			// The grid is reloaded even after a failure, so the checkboxes show what was actually
			// stored. Other views of this category are then told to reload.
			LoadIns();
			TheUser.ReloadFinCatIns(PatientData.ID, PatientFinCatID);
		}

		#endregion
		private void GuarSearch(string searchText)
		{
			var dt = new System.Collections.Generic.List<Cf>
			{
				new Cf("Company"),
				new Cf(nameof(Contact.FirstName), "First Name"),
				new Cf(nameof(Contact.LastName), "Last Name"),
				new Cf(nameof(Contact.Phone), "Phone", ColType.Phone),
				new Cf(nameof(Contact.Address), "Street Address"),
				new Cf(nameof(Contact.Address2), "Address 2"),
				new Cf(nameof(Contact.City)),
				new Cf(nameof(Contact.State)),
				new Cf(nameof(Contact.Zip))
			};

            // The contact list is handed to the dialog with "New Guarantor" as its only extra
            // function, which GuarSearch_OnFunction handles.
            using (var search = new SearchPresenter("Select Guarantor", Methods.ObjListToDt(TheUser.Location.GetContacts(), "", true),
					searchText, visibleCols: dt, funcs: new System.Collections.Generic.List<string>{"New Guarantor" }))
				{

					// The handlers are attached to this one dialog instance, which the using block
					// disposes.
					search.OnShowWaitCursor += GuarSearch_OnShowWaitCursor;
					search.OnFunction += GuarSearch_OnFunction;

					search.Start("");
					// SelectedID is 0 or less when nothing was chosen, and in that case the
					// guarantor is left unchanged.
					if (search.SelectedID > 0)
					{
                        // The editor ID, its display text and the stored value are set together,
                        // so the editor and the saved guarantor agree.
                        GuarEditor.ID = search.SelectedID;
						GuarEditor.Display = GuarEditor.DisplayText = TheUser.Location.GetContactDesc(search.SelectedID);
                        UpdateField(nameof(IPatientFinCatViewModel.GuarantorID), search.SelectedID);
					}
				}
		}

		private void GuarSearch_OnShowWaitCursor(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
		}

		/// <summary>
		/// This is the "New Guarantor" option. If the new contact is added, it becomes the
		/// guarantor and the search dialog is closed. If it is cancelled (id 0), the search stays
		/// open.
		/// </summary>
		private void GuarSearch_OnFunction(object sender, TextEventArgs e)
		{
			var id = Methods.AddContact(TheUser.Location.GetContactTypeID("Guarantor"));
			if (id == 0) return;
            GuarEditor.ID = id;
			GuarEditor.Display = GuarEditor.DisplayText = TheUser.Location.GetContactDesc(id);
            // Uses the same field code as the search path, so both ways of choosing a guarantor
            // save the same way.
            UpdateField(nameof(IPatientFinCatViewModel.GuarantorID), id);
            ((SearchPresenter)sender).Close();
		}


		#region Events...

		private void InsGrid_InitializeRow(object sender, InitializeRowEventArgs e)
		{
			// Inactive policies are struck through and marked in the tooltip, but they can still
			// be assigned.
			e.Row.ToolTipText = e.Row.GDescription() + (!e.Row.GActive() ? "\r\nDEACTIVATED"  : "");
			e.Row.CellAppearance.FontData.Strikeout = !e.Row.GActive() ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
		}

		private void InsGrid_CellChange(object sender, CellEventArgs e)
		{
			// Other columns are ignored. Carrier is a no-edit button column handled in
			// InsGrid_ClickCellButton.
			if (e.Cell.Column.Key != "PRI" && e.Cell.Column.Key != "SEC") return;
			this.ShowWaitCursor();

			int pri;
			// The cell's Text is used because the bound value has not been committed when
			// CellChange fires. Checking sets 1 or 2 by column; unchecking sets 0.
			if (Convert.ToBoolean(e.Cell.Text))
			{
				// Example: checking SEC on a row sends BillToID 2 for that row's policy ID.
				pri = e.Cell.Column.Key == "PRI" ? (int)BillTo.Primary : (int)BillTo.Secondary;
			}
			else
			{
				pri = 0;
			}
			// UpdatePatientFinCatIns reloads the grid, which then reflects any reassignment the
			// model made.
			UpdatePatientFinCatIns(e.Cell.Row.GId(), pri);
			this.ShowDefaultCursor();
		}

		private void InsGrid_ClickCellButton(object sender, CellEventArgs e)
		{
			this.ShowWaitCursor();
			if (e.Cell.Column.Key == "Carrier")
			{
				// Opens the carrier given by the row's CarrierID.
				TheUser.LoadCarrier(e.Cell.Row.GCarrierID());
			}
			this.ShowDefaultCursor();
		}

		private void InsGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
		{
			var layout = e.Layout;
			var band = layout.Bands[0];
            // Rows keep their normal look when active or selected.
            layout.Override.ActiveAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
            layout.Override.SelectedAppearancesEnabled = Infragistics.Win.DefaultableBoolean.False;
			// Carrier is an EditButton column, and this sets the image on its cell button.
			band.Columns["Carrier"].CellButtonAppearance.Image = Methods.GetAppImage(Images.Fa.magnifyingglass);
		}

        private void CodeAndDescEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            // Used by the bill type, fee schedule, accident type and signature source combos.
            e.Layout.ShowGridCols("Code", "Description");
            Ultra.SizeCombo(e.Layout.Bands[0], false);
        }

        /// <summary>
        /// Shows Code and Name, because facilities have no Description column.
        /// </summary>
        private void FaciliityEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.HideGridCols(0);
            e.Layout.ShowGridCols("Code", "Name");
            Ultra.SizeCombo(e.Layout.Bands[0], false);
        }

        private void TextEditor_Leave(object sender, EventArgs e)
		{
			// Text is trimmed before saving, so surrounding spaces are not stored.
			UpdateField(((Control) sender).Tag.ToString(), ((Control)sender).Text.Trim());
		}

		private void PhoneEditor_Leave(object sender, EventArgs e)
		{
			UpdateField(((Control) sender).Tag.ToString(), ((PhoneEditor) sender).GetValue());
		}

		private void MaskedEditor_Leave(object sender, EventArgs e)
		{
			UpdateField(((Control) sender).Tag.ToString(), ((Control) (Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text);
		}

		private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
		{
			// The UltraComboEditor is saved by its Text, while the UltraCombo handlers below save
			// Value.
			UpdateField(((Control) sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraComboEditor) sender).Text);
		}

		private void Combo_AfterCloseUp(object sender, EventArgs e)
		{
			// Closing the dropdown saves at once. Leaving the combo saves again through
			// Combo_Leave, and that second save raises OnValueChanged only if the model reports a
			// change.
			UpdateField(((Control) sender).Tag.ToString(), ((UltraCombo) sender).Value);
		}

		private void Combo_Leave(object sender, EventArgs e)
		{
			UpdateField(((Control) sender).Tag.ToString(), ((UltraCombo) sender).Value);
		}

		private void CheckEditor_CheckedChanged(object sender, EventArgs e)
		{
			// Needed because LoadPatientFinCat sets Checked on several editors.
			if (Loading) return;
			// The Tag gives the field code. For example, AutoForwardEditor saves under
			// AutoForward.
			UpdateField(((Control) sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor) sender).Checked);
		}

		private void DateEditor_DateChanged(object sender, EventArgs e)
		{
			// The same guard as the check handler, because LoadPatientFinCat assigns DateFrom on
			// both date editors.
			if (Loading) return;
		    DateEditorUpdated((DateSingle) sender);
		}

		/// <summary>
		/// This handler has no Loading guard, so enablement also follows the loaded value. Saving
		/// the DMPO flag is left to CheckEditor_CheckedChanged.
		/// </summary>
		private void DmpoEditor_CheckedChanged(object sender, EventArgs e)
		{
			DmpoStartDateEditor.Enabled = DmpoAutoRenewEditor.Enabled = DmpoEditor.Checked;
		}

		private void GuarEditor_OnSearch(object sender, TextEventArgs e)
		{
			this.ShowWaitCursor();
            // The typed text seeds the search.
            GuarSearch(e.Value);
            this.ShowDefaultCursor();
        }

		/// <summary>
		/// The cleared guarantor is saved as 0 before the editor is reset.
		/// </summary>
		private void GuarEditor_OnClear(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			UpdateField(nameof(IPatientFinCatViewModel.GuarantorID), 0);
            GuarEditor.ID = 0;
			GuarEditor.Display = GuarEditor.DisplayText = "";
			this.ShowDefaultCursor();
        }

		private void OverrideEditor_CheckedChanged(object sender, EventArgs e)
		{
			// SetBillType is not called here during loading, because LoadIns calls it once the
			// insurance rows exist.
			if (Loading) return;
			// With override on, the editor becomes editable with its current value. With it off,
			// the primary carrier's bill type is applied again and the editor is locked.
			SetBillType();
		}

		private void TreatPlanButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
			OnShowPaymentPlan?.Invoke(this, EventArgs.Empty);
			this.ShowDefaultCursor();
		}

		private void CareCalcButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();
            // The ID is read from the grid at click time, so it follows any PRI change made since
            // loading.
            OnShowCareCalc?.Invoke(this, new IntEventArgs(GetPatientInsID()));
			this.ShowDefaultCursor();
		}

		#endregion

		#endregion

		#region Windows Form Designer
		// UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                // Detaches the handlers attached in Initialize, and only when components is
                // non-null.
                Methods.RemoveControlEvents(this,
                    TextEditor_Leave,
                    Combo_Leave,
                    Combo_AfterCloseUp,
                    ComboEditor_AfterCloseUp,
                    PhoneEditor_Leave,
                    MaskedEditor_Leave,
                    CheckEditor_CheckedChanged,
                    DateEditor_DateChanged);

            }

            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private System.ComponentModel.IContainer components;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DmpoAutoRenewEditor;
        private Infragistics.Win.Misc.UltraLabel DmpoLabel;
        private Infragistics.Win.Misc.UltraGroupBox grpIns;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoForwardEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OverrideEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor LegalRepEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel31;
        private Infragistics.Win.Misc.UltraGroupBox grpAccident;
        private Infragistics.Win.Misc.UltraButton WcButton;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor AccStateEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo AccTypeEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel26;
        private Infragistics.Win.Misc.UltraLabel UltraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EmployRelatedEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo SigSourceEditor;
        private Infragistics.Win.Misc.UltraLabel Label31;
        private Infragistics.Win.Misc.UltraLabel UltraLabel32;
        private Common.SearchBox GuarEditor;
        private Infragistics.Win.Misc.UltraLabel lblBillType;
        private Infragistics.Win.Misc.UltraLabel Label25;
        private Infragistics.Win.UltraWinGrid.UltraCombo FacilityEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo BillTypeEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo FeeSchedEditor;
        private FlowLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton CareCalcButton;
        private Infragistics.Win.Misc.UltraButton TreatPlanButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid InsGrid;
        /// <summary>
        /// LoadIns adds rows here rather than to the grid. InsGrid shows them because InsDataSource
        /// is its DataSource.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource InsDataSource;
        private DateSingle SofDateEditor;
        private DateSingle DmpoStartDateEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DmpoEditor;

        /// <summary>
        /// Creates the controls and sets each editor's Tag to an IPatientFinCatViewModel field
        /// name, which the save handlers use as the field code. Only the handlers specific to one
        /// control are attached here. The shared save handlers are attached in Initialize.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var appearance6 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance18 = new Infragistics.Win.Appearance();
            var appearance34 = new Infragistics.Win.Appearance();
            var appearance35 = new Infragistics.Win.Appearance();
            var appearance7 = new Infragistics.Win.Appearance();
            var appearance1 = new Infragistics.Win.Appearance();
            var ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            var BillToID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BillToID");
            var PRI = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PRI");
            var appearance41 = new Infragistics.Win.Appearance();
            var SEC = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SEC");
            var appearance42 = new Infragistics.Win.Appearance();
            var CarrierID = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID");
            var Carrier = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Carrier");
            var Active = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            var Description = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            var appearance17 = new Infragistics.Win.Appearance();
            var appearance19 = new Infragistics.Win.Appearance();
            var appearance20 = new Infragistics.Win.Appearance();
            var appearance21 = new Infragistics.Win.Appearance();
            var ID1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            var BillToID1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BillToID");
            var PROC = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PRI");
            var SEC1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SEC");
            var CarrierID2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CarrierID");
            var Carrier2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Carrier");
            var Active2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            var Description2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            var appearance32 = new Infragistics.Win.Appearance();
            DmpoAutoRenewEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            DmpoLabel = new Infragistics.Win.Misc.UltraLabel();
            grpIns = new Infragistics.Win.Misc.UltraGroupBox();
            InsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            InsDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            AutoForwardEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            OverrideEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            LegalRepEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
            grpAccident = new Infragistics.Win.Misc.UltraGroupBox();
            WcButton = new Infragistics.Win.Misc.UltraButton();
            AccStateEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            AccTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            EmployRelatedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            SigSourceEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            Label31 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel32 = new Infragistics.Win.Misc.UltraLabel();
            lblBillType = new Infragistics.Win.Misc.UltraLabel();
            Label25 = new Infragistics.Win.Misc.UltraLabel();
            FacilityEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            BillTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            FeeSchedEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            CareCalcButton = new Infragistics.Win.Misc.UltraButton();
            TreatPlanButton = new Infragistics.Win.Misc.UltraButton();
            ButtonPanel = new FlowLayoutPanel();
            DmpoStartDateEditor = new DateSingle();
            SofDateEditor = new DateSingle();
            GuarEditor = new Common.SearchBox();
            DmpoEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)DmpoAutoRenewEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpIns).BeginInit();
            grpIns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)InsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)InsDataSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AutoForwardEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)OverrideEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LegalRepEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grpAccident).BeginInit();
            grpAccident.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AccStateEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AccTypeEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EmployRelatedEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SigSourceEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FacilityEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BillTypeEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)FeeSchedEditor).BeginInit();
            ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GuarEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DmpoEditor).BeginInit();
            SuspendLayout();
            // 
            // DmpoAutoRenewEditor
            // 
            DmpoAutoRenewEditor.AutoSize = true;
            DmpoAutoRenewEditor.BackColorInternal = Color.Transparent;
            DmpoAutoRenewEditor.CheckAlign = ContentAlignment.MiddleRight;
            DmpoAutoRenewEditor.Location = new Point(785, 294);
            DmpoAutoRenewEditor.Name = "DmpoAutoRenewEditor";
            DmpoAutoRenewEditor.Size = new Size(114, 22);
            DmpoAutoRenewEditor.TabIndex = 13;
            DmpoAutoRenewEditor.Tag = nameof(IPatientFinCatViewModel.DmpoAutoRenew);
            DmpoAutoRenewEditor.Text = "Auto Renews";
            // 
            // DmpoLabel
            // 
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            DmpoLabel.Appearance = appearance6;
            DmpoLabel.AutoSize = true;
            DmpoLabel.Location = new Point(576, 296);
            DmpoLabel.Name = "DmpoLabel";
            DmpoLabel.Size = new Size(75, 19);
            DmpoLabel.TabIndex = 175;
            DmpoLabel.Text = "Start Date";
            // 
            // grpIns
            // 
            grpIns.Controls.Add(InsGrid);
            grpIns.Location = new Point(480, 37);
            grpIns.Name = "grpIns";
            grpIns.Size = new Size(549, 246);
            grpIns.TabIndex = 10;
            grpIns.Text = "Insurance";
            // 
            // InsGrid
            // 
            InsGrid.DataSource = InsDataSource;
            appearance2.BackColor = SystemColors.Window;
            appearance2.BorderColor = SystemColors.InactiveCaption;
            InsGrid.DisplayLayout.Appearance = appearance2;
            InsGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ID.Header.VisiblePosition = 0;
            ID.Hidden = true;
            BillToID.Header.VisiblePosition = 1;
            BillToID.Hidden = true;
            appearance41.TextHAlignAsString = "Center";
            PRI.Header.Appearance = appearance41;
            PRI.Header.VisiblePosition = 2;
            appearance42.TextHAlignAsString = "Center";
            SEC.Header.Appearance = appearance42;
            SEC.Header.VisiblePosition = 3;
            CarrierID.Header.VisiblePosition = 4;
            CarrierID.Hidden = true;
            Carrier.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            Carrier.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            Carrier.Header.VisiblePosition = 5;
            Carrier.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            Active.Header.VisiblePosition = 6;
            Active.Hidden = true;
            Description.Header.VisiblePosition = 7;
            Description.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] { ID, BillToID, PRI, SEC, CarrierID, Carrier, Active, Description });
            InsGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            InsGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            InsGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = SystemColors.ActiveBorder;
            appearance11.BackColor2 = SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = SystemColors.Window;
            InsGrid.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = SystemColors.GrayText;
            InsGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            InsGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            InsGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = SystemColors.ControlLightLight;
            appearance13.BackColor2 = SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = SystemColors.GrayText;
            InsGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            InsGrid.DisplayLayout.MaxColScrollRegions = 1;
            InsGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = SystemColors.Window;
            appearance14.ForeColor = SystemColors.ControlText;
            InsGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = SystemColors.Highlight;
            appearance15.ForeColor = SystemColors.HighlightText;
            InsGrid.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            InsGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            InsGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = SystemColors.Window;
            InsGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            InsGrid.DisplayLayout.Override.CellAppearance = appearance17;
            InsGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            InsGrid.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = SystemColors.Control;
            appearance18.BackColor2 = SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = SystemColors.Window;
            InsGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            InsGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            InsGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            InsGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = SystemColors.Window;
            appearance20.BorderColor = Color.Silver;
            InsGrid.DisplayLayout.Override.RowAppearance = appearance20;
            InsGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = SystemColors.ControlLight;
            InsGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            InsGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            InsGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            InsGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            InsGrid.Dock = DockStyle.Fill;
            InsGrid.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            InsGrid.Location = new Point(3, 21);
            InsGrid.Name = "InsGrid";
            InsGrid.Size = new Size(543, 222);
            InsGrid.TabIndex = 0;
            InsGrid.Text = "ultraGrid1";
            InsGrid.InitializeLayout += InsGrid_InitializeLayout;
            InsGrid.InitializeRow += InsGrid_InitializeRow;
            InsGrid.CellChange += InsGrid_CellChange;
            InsGrid.ClickCellButton += InsGrid_ClickCellButton;
            // 
            // InsDataSource
            // 
            ID1.DataType = typeof(int);
            BillToID1.DataType = typeof(int);
            PROC.DataType = typeof(bool);
            SEC1.DataType = typeof(bool);
            CarrierID2.DataType = typeof(int);
            Active2.DataType = typeof(bool);
            InsDataSource.Band.Columns.AddRange(new object[] { ID1, BillToID1, PROC, SEC1, CarrierID2, Carrier2, Active2, Description2 });
            // 
            // AutoForwardEditor
            // 
            AutoForwardEditor.AutoSize = true;
            AutoForwardEditor.BackColorInternal = Color.Transparent;
            AutoForwardEditor.CheckAlign = ContentAlignment.MiddleRight;
            AutoForwardEditor.Location = new Point(694, 3);
            AutoForwardEditor.Name = "AutoForwardEditor";
            AutoForwardEditor.Size = new Size(335, 22);
            AutoForwardEditor.TabIndex = 9;
            AutoForwardEditor.Tag = nameof(IPatientFinCatViewModel.AutoForward);
            AutoForwardEditor.Text = "Claims Auto-Forward to Secondary Insurance";
            // 
            // OverrideEditor
            // 
            OverrideEditor.AutoSize = true;
            OverrideEditor.BackColorInternal = Color.Transparent;
            OverrideEditor.CheckAlign = ContentAlignment.MiddleRight;
            OverrideEditor.Location = new Point(434, 3);
            OverrideEditor.Name = "OverrideEditor";
            OverrideEditor.Size = new Size(254, 22);
            OverrideEditor.TabIndex = 8;
            OverrideEditor.Tag = nameof(IPatientFinCatViewModel.OverrideCarrierBillType);
            OverrideEditor.Text = "Override Primary Carrier Bill Type";
            OverrideEditor.CheckedChanged += OverrideEditor_CheckedChanged;
            // 
            // LegalRepEditor
            // 
            LegalRepEditor.BackColorInternal = Color.Transparent;
            LegalRepEditor.CheckAlign = ContentAlignment.MiddleRight;
            LegalRepEditor.Location = new Point(147, 142);
            LegalRepEditor.Name = "LegalRepEditor";
            LegalRepEditor.Size = new Size(204, 25);
            LegalRepEditor.TabIndex = 4;
            LegalRepEditor.Tag = nameof(IPatientFinCatViewModel.LegalRep);
            LegalRepEditor.Text = "Has Legal Representative";
            // 
            // UltraLabel1
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            UltraLabel1.Appearance = appearance5;
            UltraLabel1.Location = new Point(11, 111);
            UltraLabel1.Margin = new Padding(4);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new Size(109, 20);
            UltraLabel1.TabIndex = 172;
            UltraLabel1.Text = "Guarantor";
            // 
            // UltraLabel31
            // 
            appearance32.TextHAlignAsString = "Left";
            appearance32.TextVAlignAsString = "Middle";
            UltraLabel31.Appearance = appearance32;
            UltraLabel31.AutoSize = true;
            UltraLabel31.Location = new Point(11, 341);
            UltraLabel31.Name = "UltraLabel31";
            UltraLabel31.Size = new Size(125, 19);
            UltraLabel31.TabIndex = 169;
            UltraLabel31.Text = "Signature Source";
            // 
            // grpAccident
            // 
            grpAccident.Controls.Add(WcButton);
            grpAccident.Controls.Add(AccStateEditor);
            grpAccident.Controls.Add(AccTypeEditor);
            grpAccident.Controls.Add(UltraLabel26);
            grpAccident.Controls.Add(UltraLabel27);
            grpAccident.Controls.Add(EmployRelatedEditor);
            grpAccident.Location = new Point(11, 182);
            grpAccident.Name = "grpAccident";
            grpAccident.Size = new Size(433, 142);
            grpAccident.TabIndex = 5;
            grpAccident.Text = "Accident Information";
            // 
            // WcButton
            // 
            WcButton.AutoSize = true;
            WcButton.Location = new Point(230, 94);
            WcButton.MinimumSize = new Size(67, 33);
            WcButton.Name = "WcButton";
            WcButton.Size = new Size(187, 33);
            WcButton.StyleSetName = "ButtonLink";
            WcButton.TabIndex = 3;
            WcButton.Text = "Worker's Comp Aux. Info";
            // 
            // AccStateEditor
            // 
            AccStateEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            AccStateEditor.Location = new Point(117, 95);
            AccStateEditor.Name = "AccStateEditor";
            AccStateEditor.Size = new Size(69, 26);
            AccStateEditor.TabIndex = 2;
            AccStateEditor.Tag = nameof(IPatientFinCatViewModel.AutoAccState);
            // 
            // AccTypeEditor
            // 
            AccTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            AccTypeEditor.Location = new Point(117, 60);
            AccTypeEditor.Name = "AccTypeEditor";
            AccTypeEditor.Size = new Size(300, 27);
            AccTypeEditor.TabIndex = 1;
            AccTypeEditor.Tag = nameof(IPatientFinCatViewModel.AccTypeID);
            AccTypeEditor.InitializeLayout += CodeAndDescEditor_InitializeLayout;
            // 
            // UltraLabel26
            // 
            UltraLabel26.AutoSize = true;
            UltraLabel26.Location = new Point(11, 99);
            UltraLabel26.Name = "UltraLabel26";
            UltraLabel26.Size = new Size(42, 19);
            UltraLabel26.TabIndex = 133;
            UltraLabel26.Tag = "";
            UltraLabel26.Text = "State";
            // 
            // UltraLabel27
            // 
            UltraLabel27.AutoSize = true;
            UltraLabel27.Location = new Point(11, 64);
            UltraLabel27.Name = "UltraLabel27";
            UltraLabel27.Size = new Size(103, 19);
            UltraLabel27.TabIndex = 132;
            UltraLabel27.Tag = "";
            UltraLabel27.Text = "Accident Type";
            // 
            // EmployRelatedEditor
            // 
            EmployRelatedEditor.BackColorInternal = Color.Transparent;
            EmployRelatedEditor.CheckAlign = ContentAlignment.MiddleRight;
            EmployRelatedEditor.Location = new Point(11, 27);
            EmployRelatedEditor.Name = "EmployRelatedEditor";
            EmployRelatedEditor.Size = new Size(235, 25);
            EmployRelatedEditor.TabIndex = 0;
            EmployRelatedEditor.Tag = nameof(IPatientFinCatViewModel.EmployRelated);
            EmployRelatedEditor.Text = "Employment Related (Box10a)";
            // 
            // SigSourceEditor
            // 
            SigSourceEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            SigSourceEditor.Location = new Point(144, 337);
            SigSourceEditor.Name = "SigSourceEditor";
            SigSourceEditor.Size = new Size(257, 27);
            SigSourceEditor.TabIndex = 6;
            SigSourceEditor.Tag = nameof(IPatientFinCatViewModel.SigSourceID);
            SigSourceEditor.InitializeLayout += CodeAndDescEditor_InitializeLayout;
            // 
            // Label31
            // 
            appearance34.TextHAlignAsString = "Left";
            appearance34.TextVAlignAsString = "Middle";
            Label31.Appearance = appearance34;
            Label31.Location = new Point(11, 78);
            Label31.Margin = new Padding(4);
            Label31.Name = "Label31";
            Label31.Size = new Size(60, 17);
            Label31.TabIndex = 171;
            Label31.Text = "Facility";
            // 
            // UltraLabel32
            // 
            UltraLabel32.AutoSize = true;
            UltraLabel32.Location = new Point(11, 376);
            UltraLabel32.Name = "UltraLabel32";
            UltraLabel32.Size = new Size(92, 19);
            UltraLabel32.TabIndex = 170;
            UltraLabel32.Text = "On File Date";
            // 
            // lblBillType
            // 
            appearance35.TextHAlignAsString = "Left";
            appearance35.TextVAlignAsString = "Middle";
            lblBillType.Appearance = appearance35;
            lblBillType.Location = new Point(11, 40);
            lblBillType.Margin = new Padding(4);
            lblBillType.Name = "lblBillType";
            lblBillType.Size = new Size(91, 22);
            lblBillType.TabIndex = 168;
            lblBillType.Text = "Bill Type";
            // 
            // Label25
            // 
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            Label25.Appearance = appearance7;
            Label25.AutoSize = true;
            Label25.Location = new Point(11, 7);
            Label25.Margin = new Padding(4);
            Label25.Name = "Label25";
            Label25.Size = new Size(101, 19);
            Label25.TabIndex = 167;
            Label25.Text = "Fee Schedule";
            // 
            // FacilityEditor
            // 
            FacilityEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            FacilityEditor.Location = new Point(143, 73);
            FacilityEditor.Name = "FacilityEditor";
            FacilityEditor.Size = new Size(250, 27);
            FacilityEditor.TabIndex = 2;
            FacilityEditor.Tag = nameof(IPatientFinCatViewModel.FacilityID);
            FacilityEditor.InitializeLayout += FaciliityEditor_InitializeLayout;
            // 
            // BillTypeEditor
            // 
            appearance1.BackColorDisabled = Color.LightGoldenrodYellow;
            appearance1.ForeColorDisabled = Color.Black;
            BillTypeEditor.Appearance = appearance1;
            BillTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            BillTypeEditor.Enabled = false;
            BillTypeEditor.Location = new Point(143, 38);
            BillTypeEditor.Name = "BillTypeEditor";
            BillTypeEditor.Size = new Size(250, 27);
            BillTypeEditor.TabIndex = 1;
            BillTypeEditor.Tag = nameof(IPatientFinCatViewModel.BillTypeID);
            BillTypeEditor.InitializeLayout += CodeAndDescEditor_InitializeLayout;
            // 
            // FeeSchedEditor
            // 
            FeeSchedEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            FeeSchedEditor.Location = new Point(143, 3);
            FeeSchedEditor.Name = "FeeSchedEditor";
            FeeSchedEditor.Size = new Size(250, 27);
            FeeSchedEditor.TabIndex = 0;
            FeeSchedEditor.Tag = nameof(IPatientFinCatViewModel.FeeSchedID);
            FeeSchedEditor.InitializeLayout += CodeAndDescEditor_InitializeLayout;
            // 
            // CareCalcButton
            // 
            CareCalcButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CareCalcButton.AutoSize = true;
            CareCalcButton.Location = new Point(3, 3);
            CareCalcButton.MinimumSize = new Size(70, 29);
            CareCalcButton.Name = "CareCalcButton";
            CareCalcButton.Size = new Size(123, 29);
            CareCalcButton.StyleSetName = "ButtonLink";
            CareCalcButton.TabIndex = 0;
            CareCalcButton.Text = "Care Calculator";
            CareCalcButton.Click += CareCalcButton_Click;
            // 
            // TreatPlanButton
            // 
            TreatPlanButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            TreatPlanButton.AutoSize = true;
            TreatPlanButton.Location = new Point(132, 3);
            TreatPlanButton.MinimumSize = new Size(70, 29);
            TreatPlanButton.Name = "TreatPlanButton";
            TreatPlanButton.Size = new Size(112, 29);
            TreatPlanButton.StyleSetName = "ButtonLink";
            TreatPlanButton.TabIndex = 1;
            TreatPlanButton.Text = "Payment Plan";
            TreatPlanButton.Click += TreatPlanButton_Click;
            // 
            // ButtonPanel
            // 
            ButtonPanel.Controls.Add(CareCalcButton);
            ButtonPanel.Controls.Add(TreatPlanButton);
            ButtonPanel.Location = new Point(483, 336);
            ButtonPanel.Name = "ButtonPanel";
            ButtonPanel.Size = new Size(390, 37);
            ButtonPanel.TabIndex = 14;
            // 
            // DmpoStartDateEditor
            // 
            DmpoStartDateEditor.AutoSize = true;
            DmpoStartDateEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            DmpoStartDateEditor.DateFrom = new DateTime(2025, 3, 27, 0, 0, 0, 0);
            DmpoStartDateEditor.DateNullable = true;
            DmpoStartDateEditor.DateSingleValue = DateSingleValue.ThisDay;
            DmpoStartDateEditor.DropDownVisible = true;
            DmpoStartDateEditor.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            DmpoStartDateEditor.Location = new Point(658, 292);
            DmpoStartDateEditor.Margin = new Padding(4);
            DmpoStartDateEditor.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            DmpoStartDateEditor.Name = "DmpoStartDateEditor";
            DmpoStartDateEditor.RangeEditorVisible = false;
            DmpoStartDateEditor.Size = new Size(107, 26);
            DmpoStartDateEditor.StyleSetName = "";
            DmpoStartDateEditor.TabIndex = 12;
            DmpoStartDateEditor.Tag = nameof(IPatientFinCatViewModel.DmpoStartDate);
            // 
            // SofDateEditor
            // 
            SofDateEditor.AutoSize = true;
            SofDateEditor.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            SofDateEditor.DateFrom = new DateTime(2025, 3, 27, 0, 0, 0, 0);
            SofDateEditor.DateNullable = true;
            SofDateEditor.DateSingleValue = DateSingleValue.ThisDay;
            SofDateEditor.DropDownVisible = true;
            SofDateEditor.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SofDateEditor.Location = new Point(143, 371);
            SofDateEditor.Margin = new Padding(4);
            SofDateEditor.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            SofDateEditor.Name = "SofDateEditor";
            SofDateEditor.RangeEditorVisible = false;
            SofDateEditor.Size = new Size(107, 26);
            SofDateEditor.StyleSetName = "";
            SofDateEditor.TabIndex = 7;
            SofDateEditor.Tag = nameof(IPatientFinCatViewModel.SOFDate);
            // 
            // GuarEditor
            // 
            GuarEditor.Location = new Point(143, 108);
            GuarEditor.Name = "GuarEditor";
            GuarEditor.Size = new Size(250, 26);
            GuarEditor.TabIndex = 3;
            GuarEditor.Tag = nameof(IPatientFinCatViewModel.GuarantorID);
            GuarEditor.OnSearch += GuarEditor_OnSearch;
            GuarEditor.OnClear += GuarEditor_OnClear;
            // 
            // DmpoEditor
            // 
            DmpoEditor.BackColorInternal = Color.Transparent;
            DmpoEditor.CheckAlign = ContentAlignment.MiddleRight;
            DmpoEditor.Location = new Point(480, 294);
            DmpoEditor.Name = "DmpoEditor";
            DmpoEditor.Size = new Size(77, 22);
            DmpoEditor.TabIndex = 11;
            DmpoEditor.Tag = nameof(IPatientFinCatViewModel.Dmpo);
            DmpoEditor.Text = "DMPO";
            DmpoEditor.CheckedChanged += DmpoEditor_CheckedChanged;
            // 
            // PatientFinCatForCaseView
            // 
            AutoScaleDimensions = new SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(DmpoEditor);
            Controls.Add(DmpoStartDateEditor);
            Controls.Add(SofDateEditor);
            Controls.Add(ButtonPanel);
            Controls.Add(DmpoAutoRenewEditor);
            Controls.Add(DmpoLabel);
            Controls.Add(grpIns);
            Controls.Add(AutoForwardEditor);
            Controls.Add(OverrideEditor);
            Controls.Add(LegalRepEditor);
            Controls.Add(UltraLabel1);
            Controls.Add(UltraLabel31);
            Controls.Add(grpAccident);
            Controls.Add(SigSourceEditor);
            Controls.Add(Label31);
            Controls.Add(UltraLabel32);
            Controls.Add(GuarEditor);
            Controls.Add(lblBillType);
            Controls.Add(Label25);
            Controls.Add(FacilityEditor);
            Controls.Add(BillTypeEditor);
            Controls.Add(FeeSchedEditor);
            Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(4);
            Name = "PatientFinCatForCaseView";
            Size = new Size(1048, 407);
            ((System.ComponentModel.ISupportInitialize)DmpoAutoRenewEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpIns).EndInit();
            grpIns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)InsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)InsDataSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)AutoForwardEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)OverrideEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)LegalRepEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)grpAccident).EndInit();
            grpAccident.ResumeLayout(false);
            grpAccident.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AccStateEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)AccTypeEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)EmployRelatedEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)SigSourceEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)FacilityEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)BillTypeEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)FeeSchedEditor).EndInit();
            ButtonPanel.ResumeLayout(false);
            ButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)GuarEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)DmpoEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion

    }
}
