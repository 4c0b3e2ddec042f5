/*
 * A user control that edits one temporary patient insurance record and saves each field change
 * straight away. Initialize fills the lookup combos and then the controls from the record while
 * Loading is true, and passes the shared handlers to Methods.AddControlEvents. Each handler reads
 * the sending control's Tag as a property name of Ins and passes it, with the control's value, to
 * UpdateField or UpdateDateField. Those methods set the property by reflection and write the
 * record through InsuranceBp, replacing Ins with the returned object. CheckRelation flags a Self
 * relation whose names differ from the patient's. CheckPatientIns raises OnInsertPatientIns once
 * both carrier and relation are set.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

using CydeVo;
using CydeVo.Model;

using ZendeTor;

using NorroTra.Modules.CarrierInfo;
using NorroTra.Modules.Common;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientInsTempView : UserControl
    {
        /// <summary>
        /// Raised by CheckPatientIns only when the patient exists, PatientInsID is still 0, and
        /// both Ins.CarrierID and Ins.RelID are non-zero; the listener decides what to insert.
        /// </summary>
        public event EventHandler OnInsertPatientIns;

        public PatientInsTempView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any handler fires, since every handler and property reads Ins.
        /// newPatient may be null; CheckRelation and CopyButton_Click fall back to it only when
        /// Ins.PatientID is 0.
        /// </summary>
        public void Initialize(PatientInsTemp ins, NewPatientTemp newPatient = null)
        {
            // Stays true until the end so the DateChanged and ValueChanged handlers ignore the
            // values set below and write nothing back.
            Loading = true;

            Ins = ins;

            NewPatient = newPatient;

            CopyButton.Appearance.Image = Properties.Resources.copy;

            // populate relationship data source
            foreach (IdAndDesc r in Constants.GetRelationList(true))
            {
                // Values are added in the data source's column order, ID then Description. ID is
                // typed int, which the int cast in CheckRelation relies on.
                RelationDataSource.Rows.Add(new object[]{ r.ID, r.Description });
            }

            Ultra.SizeCombo(RelationEditor, false);

            // The combo stores the "BillTo" column as its value. BillToEditor_InitializeLayout
            // leaves only Description visible.
            BillToEditor.DataSource = Constants.GetBillToDt(true, true);
            BillToEditor.ValueMember = "BillTo";
            BillToEditor.DisplayMember = "Description";

            // populate state combo
            if (TheUser.Location.CountryID == 2)
            {
                // A location with CountryID 2 gets the province list. Any other ID gets the US
                // state list.
                StateEditor.DataSource = TheUser.Location.GetCaProvinceList();
            }
            else
            {
                StateEditor.DataSource = TheUser.Location.GetUsStateList();
            }

            // populate gender combo
            DataTable genDt = new DataTable();
            // A one-column table; the combo's value and display are both that column.
            genDt.Columns.Add("Value");

            // The blank first row allows an unset sex; it is hidden below once a sex is stored.
            genDt.Rows.Add(new object[] { "" });
            genDt.Rows.Add(new object[] { "M" });
            genDt.Rows.Add(new object[] { "F" });
            genDt.Rows.Add(new object[] { "X" });

            GenderEditor.DataSource = genDt;

            // populate medicare ins types data source
            foreach (IdAndDesc y in TheUser.Location.GetMedicareInsTypes())
            {
                // Values are added as ID, Code, Description to match InsTypeDataSource; the combo
                // displays Code and stores ID.
                InsTypeDataSource.Rows.Add(new object[]{ y.ID, y.Code, y.Description });
            }

            Ultra.SizeCombo(MedicareInsTypeEditor, false);

            // add event handlers
            Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, DateEditor_DateChanged);

            CarrierEditor.ShowSearchButton();

            CarrierEditor.ShowClearButton();

            // The ID is always copied. The code text, the carrier button and the company name are
            // set only for a carrier ID above 0.
            CarrierEditor.ID = Ins.CarrierID;

            if (Ins.CarrierID > 0)
            {
                CarrierEditor.Display = CarrierEditor.DisplayText = MyLoc.GetCarrierCode(Ins.CarrierID);

                CarrierEditor.ShowButton("carrier", Methods.GetAppImage("carrier"));

                CompanyLabel.Text = MyLoc.GetCarrierDisplay(Ins.CarrierID);
            }

            RelationEditor.Value = Ins.RelID;

            BillToEditor.Value = Ins.BillToID;

            txtFirstName.Text = Ins.FirstName;
            txtMI.Text = Ins.MI;
            txtLastName.Text = Ins.LastName;

            txtAddress.Text = Ins.Address;
            CityEditor.Text = Ins.City;
            StateEditor.Value = Ins.State;
            ZipEditor.Value = Ins.Zip;

            InsPhoneEditor.SetValue(Ins.Phone);
            GenderEditor.Value = Ins.Sex;
            // With a stored sex such as "F", the blank row is hidden so it can't be chosen again.
            // With an empty sex all four rows stay visible.
            if (Ins.Sex.Length > 0)
            {
                foreach (UltraGridRow r in GenderEditor.Rows)
                {
                    // hide the empty value row if value is not empty
                    if (r.GValue().Length == 0)
                    {
                        r.Hidden = true;
                    }
                }
            }

            txtIDNum.Text = Ins.IDNum;
            txtGroupNo.Text = Ins.GroupNo;
            txtGroupName.Text = Ins.GroupName;
            chkAcceptAssign.Checked = Ins.AcceptAssign;
            txtEmpName.Text = Ins.EmpName;
            txtEmpLoc.Text = Ins.EmpLoc;
            EmpPhoneEditor.SetValue(Ins.EmpPhone);

            // MaxDate is normally today's date. A stored DOB later than now raises MaxDate to that
            // DOB so the value still fits; for example, a DOB one week ahead becomes the limit.
            DobEditor.MaxDate = Ins.DOB.HasValue && Ins.DOB.Value > DateTime.Now ? Ins.DOB.Value : DateTime.Now.Date;
            DobEditor.DateFrom = Ins.DOB;

            datEff.DateFrom = Ins.EffDate;
            datExp.DateFrom = Ins.ExpDate;

            MedicareInsTypeEditor.Value = Ins.MedicareInsTypeID;

            optTrueSecondary.Value = Ins.TrueSecondary;

            MBIEditor.Value = Ins.MBI;
            SSNEditor.Value = Ins.SSN;

            // Runs after the name boxes are filled, because CheckRelation compares their trimmed
            // text rather than Ins.
            CheckRelation();

            Loading = false;
        }

        /// <summary>
        /// Set from outside this class; once above 0, CheckPatientIns no longer raises
        /// OnInsertPatientIns.
        /// </summary>
        public int PatientInsID { get; set; }

        public int ID { get { return Ins.ID; } }

        // locals
        private IUserInfo TheUser { get { return Constants.TheUser; } }

        private ILocationData MyLoc { get { return TheUser.Location; } }

        private PatientInsTemp Ins { get; set; }

        private NewPatientTemp NewPatient { get; set; }

        private bool Loading { get; set; }

        private int PatientID { get { return Ins.PatientID; } }

        /// <summary>
        /// Each access asks the location for the patient again; it is only meaningful when
        /// PatientID is above 0.
        /// </summary>
        private IPatientData PatientData { get { return TheUser.Location.GetMyPatient(PatientID); } }

        private string FirstName { get { return txtFirstName.Text.Trim(); } }

        private string LastName { get { return txtLastName.Text.Trim(); } }

        /// <summary>
        /// Replaces the new-patient data and re-runs the Self check, so a highlight follows names
        /// entered elsewhere.
        /// </summary>
        public void LoadNewPatientTemp(NewPatientTemp r)
        {
            // this function is called when a new patient is created to reload in case added info to the pagen

            NewPatient = r;

            // check if should be highlighted
            CheckRelation();
        }

        /// <summary>
        /// Clears the style and tooltip first so an earlier warning disappears. It returns
        /// unflagged when no relation is chosen, the relation is not 1, or there is no patient to
        /// compare with.
        /// </summary>
        private void CheckRelation()
        {
            RelationEditor.StyleSetName = "";

            // check tooltip
            Formatting.SetTooltip(ToolTip1, RelationEditor, "", "", true);

            if (RelationEditor.Value == null)
            {
                return;
            }

            // Relation ID 1 is treated as Self, as the tooltip text states. The cast needs an int
            // value, which the int ID column supplies.
            if ((int)RelationEditor.Value == 1)
            {
                // is self so compare firstname and lastname if the same
                if (PatientID == 0 && NewPatient == null)
                {
                    return;
                }

                // The stored patient is used when PatientID is above 0; otherwise NewPatient,
                // which the check above guarantees is not null.
                string empfname = (PatientID > 0 ? PatientData.FirstName : NewPatient.FirstName).Trim();
                string emplname = (PatientID > 0 ? PatientData.LastName : NewPatient.LastName).Trim();

                // Comparison ignores case, and an empty name box never triggers. Example: patient
                // "Ann Lee" with first "ann" and an empty last name passes; first "Anne" sets the
                // style to "Severe".
                if ((FirstName.Length > 0 && FirstName.ToLower() != empfname.ToLower()) ||
                    (LastName.Length > 0 && LastName.ToLower() != emplname.ToLower()))
                {
                    RelationEditor.StyleSetName = "Severe";

                    Formatting.SetTooltip(ToolTip1, RelationEditor, "Relation is Self, but first and last name do not match the patient record", "", true);
                }
            }
        }

        /// <summary>
        /// The loop sets the first property whose name equals code exactly. If none matches, Ins is
        /// saved unchanged. SetValue sits outside the try, so value must fit the property's type.
        /// </summary>
        private void UpdateField(string code, object value)
        {
            // update object with new values
            var props = Ins.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo prop in props)
            {
                if (prop.Name == code)
                {
                    prop.SetValue(Ins, value);
                    break;
                }
            }

            try
            {
                // update record
                using (InsuranceBp iBp = new InsuranceBp(TheUser.ConnectionString))
                {
                    // The returned record replaces Ins. On an exception the message is shown, and
                    // Ins keeps the value set above but not the save.
                    Ins = iBp.PatientInsTemp(Ins);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PatientInsTempView", ex.Message, false);
            }

            // Only relation and name changes can change the Self highlight, so other fields skip
            // the check.
            if (code == "RelID" || code == "FirstName" || code == "LastName")
            {
                CheckRelation();
            }

            // if inserted to temp rec already then don't recheck
            if (code == "RelID")
            {
                // A newly chosen relation may complete the carrier-plus-relation pair that
                // CheckPatientIns waits for.
                CheckPatientIns();
            }
        }

        /// <summary>
        /// Same reflection-and-save path as UpdateField, but typed for nullable dates. It never
        /// re-runs CheckRelation or CheckPatientIns.
        /// </summary>
        private void UpdateDateField(string code, DateTime? value)
        {
            // update object with new values
            var props = Ins.GetType().GetProperties();
            foreach (System.Reflection.PropertyInfo prop in props)
            {
                if (prop.Name == code)
                {
                    prop.SetValue(Ins, value);
                    break;
                }
            }

            try
            {
                // update record
                using (InsuranceBp iBp = new InsuranceBp(TheUser.ConnectionString))
                {
                    Ins = iBp.PatientInsTemp(Ins);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PatientInsTempView", ex.Message, false);
            }
        }

        //---------------------- search boxes methods start --------------------------------
        private void CarrierSearch(string searchText)
        {
            // Two paths: with no carriers the user may create one, otherwise a maximized search
            // dialog picks one. Errors on either path are shown rather than thrown.
            try
            {
                if (MyLoc.GetCarriers(true).Count == 0)
                {
                    if (Methods.GetYesNo("There are no carriers in the system. Would you like to add one now?", "Add Carrier") == false)
                    {
                        return;
                    }

                    int carrierID = CarrierHelpers.AddCarrier();

                    if (carrierID == 0)
                    {
                        // cancelled
                        return;
                    }

                    // Saved first so that Ins.CarrierID is already set when CheckPatientIns reads
                    // it below.
                    UpdateField("CarrierID", carrierID);

                    CarrierEditor.ID = carrierID;
                    CarrierEditor.Display = CarrierEditor.DisplayText = TheUser.Location.GetCarrierCode(carrierID);
                    CompanyLabel.Text = TheUser.Location.GetCarrierName(carrierID);

                    CarrierEditor.HideSearchButton();
                    CarrierEditor.ShowButton("carrier");

                    CheckPatientIns();

                    return;
                }

                using (ControlForm frm = new ControlForm())
                {
                    using (Search.CarrierSearchView ctl = new Search.CarrierSearchView())
                    {
                        Methods.InitializeForm(frm, ctl, "Select Carrier");

                        ctl.Initialize(true, true, searchText, false);

                        frm.WindowState = FormWindowState.Maximized;

                        frm.ShowDialog();

                        // Nothing changes when the dialog closes without a selection, or when the
                        // same carrier is picked again.
                        if (ctl.SelectedID > 0)
                        {
                            if (CarrierEditor.ID != ctl.SelectedID)
                            {
                                UpdateField("CarrierID", ctl.SelectedID);

                                CarrierEditor.ID = ctl.SelectedID;
                                CarrierEditor.Display = CarrierEditor.DisplayText = TheUser.Location.GetCarrierCode(ctl.SelectedID);
                                CompanyLabel.Text = TheUser.Location.GetCarrierName(ctl.SelectedID);

                                CarrierEditor.HideSearchButton();
                                CarrierEditor.ShowButton("carrier");

                                CheckPatientIns();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientInsInfoView.CarrierSearch");
            }
        }


        //---------------------- search boxes methods end --------------------------------

        private void CheckPatientIns()
        {
            // Ends when the insurance already has an ID, the patient is not yet stored, or carrier
            // or relation is missing.
            if (PatientInsID > 0)
            {
                return;
            }

            if (PatientID == 0)
            {
                return;
            }

            if (Ins.CarrierID == 0 || Ins.RelID == 0)
            {
                return;
            }

            OnInsertPatientIns?.Invoke(this, new EventArgs());
        }

        private void TextEditor_Leave(object sender, EventArgs e)
        {
            // Text is trimmed before saving; the Tag must name a property of Ins.
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            // A phone editor with no Tag is skipped here.
            if (((Control)sender).Tag == null)
            {
                return;
            }

            UpdateField(((Control)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
        }

        private void MaskedEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraMaskedEdit)sender).Text);
        }

        private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
        {
            // A combo editor saves its text, so a typed state not in the list is still stored.
            UpdateField(((Control)sender).Tag.ToString(), ((UltraComboEditor)sender).Text);
        }

        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            // A grid combo saves its value member, such as the relation ID, not the shown text.
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        private void CheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCheckEditor)sender).Checked);
        }

        private void TrueSecondaryEditor_ValueChanged(object sender, EventArgs e)
        {
            // Setting optTrueSecondary.Value in Initialize raises this event; the guard stops that
            // load from writing the record back.
            if (Loading)
            {
                return;
            }

            UpdateField(optTrueSecondary.Tag.ToString(), optTrueSecondary.Value);
        }

        private void DateEditor_DateChanged(object sender, EventArgs e)
        {
            // Same guard: setting DateFrom during Initialize would otherwise trigger a save.
            if (Loading)
            {
                return;
            }

            UpdateDateField(((Control)sender).Tag.ToString(), ((DateSingle)sender).DateFrom);
        }

        private void BillToEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            // All columns are hidden, then only Description is shown again.
            Ultra.HideGridCols(band);

            Ultra.ShowGridCols(band, new string[] { "Description" });

            band.ColHeadersVisible = false;
        }

        private void CarrierEditor_OnButtonClick(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            // "carrier" is the key given to ShowButton when a carrier is set.
            if (e.Value == "carrier")
            {
                TheUser.LoadCarrier(CarrierEditor.ID, CarrierTab.CarrierInfo);
            }

            this.ShowDefaultCursor();
        }

        private void CarrierEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();

            CarrierSearch(e.Value);

            this.ShowDefaultCursor();
        }

        private void CarrierEditor_OnClear(object sender, EventArgs e)
        {
            // Only the buttons change; Ins.CarrierID and CompanyLabel keep their values.
            CarrierEditor.ShowSearchButton();
            CarrierEditor.HideButton("carrier");
        }

        /// <summary>
        /// Copies name, address, phone, DOB and sex into both the controls and Ins, then saves
        /// once. The stored patient is the source when PatientID is above 0, otherwise NewPatient.
        /// </summary>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            if (PatientID > 0)
            {
                txtFirstName.Text = Ins.FirstName = PatientData.FirstName;
                txtLastName.Text = Ins.LastName = PatientData.LastName;
                txtMI.Text = Ins.MI = PatientData.MI;
                txtAddress.Text = Ins.Address = PatientData.Address;
                CityEditor.Text = Ins.City = PatientData.City;
                StateEditor.Value = Ins.State = PatientData.State;
                ZipEditor.Text = Ins.Zip = PatientData.Zip;

                // Home phone is used when non-empty, otherwise the cell phone.
                InsPhoneEditor.SetValue(PatientData.HomePhone.Length > 0 ? PatientData.HomePhone : PatientData.CellPhone);
                Ins.Phone = PatientData.HomePhone.Length > 0 ? PatientData.HomePhone : PatientData.CellPhone;

                // MaxDate is raised before DateFrom is set, so a patient DOB later than the limit
                // still fits.
                if (PatientData.DOB.HasValue && PatientData.DOB.Value > DobEditor.MaxDate)
                {
                    DobEditor.MaxDate = PatientData.DOB.Value;
                }

                DobEditor.DateFrom = Ins.DOB = PatientData.DOB;

                GenderEditor.Value = Ins.Sex = PatientData.Sex;

            }
            else
            {
                txtFirstName.Text = Ins.FirstName = NewPatient.FirstName;
                txtLastName.Text = Ins.LastName = NewPatient.LastName;
                txtMI.Text = Ins.MI = Ins.MI = NewPatient.MI;
                txtAddress.Text = Ins.Address = NewPatient.Address;
                CityEditor.Text = Ins.City = NewPatient.City;
                StateEditor.Value = Ins.State = NewPatient.State;
                ZipEditor.Text = Ins.Zip = NewPatient.Zip;

                InsPhoneEditor.SetValue(NewPatient.HomePhone.Length > 0 ? NewPatient.HomePhone : NewPatient.CellPhone);
                Ins.Phone = NewPatient.HomePhone.Length > 0 ? NewPatient.HomePhone : NewPatient.CellPhone;

                if (NewPatient.DOB.HasValue && NewPatient.DOB.Value > DobEditor.MaxDate)
                {
                    DobEditor.MaxDate = NewPatient.DOB.Value;
                }

                DobEditor.DateFrom = Ins.DOB = NewPatient.DOB;

                GenderEditor.Value = Ins.Sex = NewPatient.Sex;
            }

            // One save covers all copied fields. A failure is shown, and Ins keeps the copied
            // values.
            try
            {
                using (InsuranceBp iBp = new InsuranceBp(TheUser.ConnectionString))
                {
                    Ins = iBp.PatientInsTemp(Ins);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("PatientInsTempView.Update", ex.Message, false);
            }

            // check if should be highlighted
            CheckRelation();
        }

        /// <summary>
        /// Looks up city and state only for a zip of at least 5 characters with an empty city, so a
        /// typed city is never overwritten. For example, "12345" with no city triggers the lookup.
        /// </summary>
        private void ZipEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            if (ZipEditor.Text.Length >= 5 && CityEditor.Text.Trim().Length == 0)
            {
                Methods.GetCityState(ZipEditor.Text, CityEditor, StateEditor);
            }

            this.ShowDefaultCursor();
        }
    }
}
