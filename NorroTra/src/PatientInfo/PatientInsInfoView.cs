/*
 * Edits one patient insurance record in place. Initialize fills the relation, state, gender and
 * Medicare-type lists, loads the record into the editors and attaches shared handlers through
 * Methods.AddControlEvents. Each editor's Tag holds the field code. On leave or change, a handler
 * passes that code and the editor's value to UpdateField, so every edit is written back at once
 * rather than on a final save. Authorizations are edited in a modal dialog, and the grid is
 * rebuilt afterwards. Deleting and copying the record are only announced through OnDelete and
 * OnCopy; subscribers carry them out.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
    public partial class PatientInsInfoView : UserControl
    {
        #region Properties
        /// <summary>
        /// Read from Constants on every access, so the location and connection string are whatever
        /// the shared user holds at that moment.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        public event EventHandler<IntEventArgs> OnDelete;
        public event EventHandler<IntEventArgs> OnCopy;
        private int PatientID { get; set; }
        /// <summary>
        /// Not cached: each read fetches the patient through the user's location by PatientID, so
        /// Initialize must set PatientID before anything touches this.
        /// </summary>
        private IPatientData PatientData
        {
            get { return TheUser.Location.GetMyPatient(PatientID); }
        }
        /// <summary>
        /// Key of the insurance record being edited; it is passed out in OnDelete, OnCopy and
        /// OnCarrierChanged.
        /// </summary>
        public int PatientInsID { get; set; }
        /// <summary>
        /// True only while Initialize runs. Only TrueSecondaryEditor_ValueChanged and
        /// DateEditor_DateChanged check it, so values assigned during load are not written back by
        /// those two.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Raised after a carrier search picks a different carrier. It carries the record id, the
        /// old and new carrier ids and "code - name" text.
        /// </summary>
        public event EventHandler<IdChangedEventArgs> OnCarrierChanged;
        /// <summary>
        /// Raised from UpdateField whenever the "Active" field is written.
        /// </summary>
        public event EventHandler<BoolEventArgs> OnActiveChanged;
        /// <summary>
        /// Trimmed so that CheckRelation compares names without surrounding spaces.
        /// </summary>
        private string FirstName
        {
            get { return txtFirstName.Text.Trim(); }
        }
        private string LastName
        {
            get { return txtLastName.Text.Trim(); }
        }
        #endregion

        #region Constructor and Initialization

        public PatientInsInfoView()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Order matters here. The lookup lists are filled before values are assigned so each
        /// stored ID or code has a row to match. The shared handlers are attached before the values
        /// are set, and the checks at the end read the editors, so they run last.
        /// </summary>
        public void Initialize(int patientId, int patientInsID)
        {
            Loading = true;
            PatientID = patientId;
            PatientInsID = patientInsID;

            CopyButton.Appearance.Image = NorroTra.Properties.Resources.copy;

            //Fill Relation combo
            foreach (IdAndDesc r in Constants.RelationList)
            {
                // Rows follow RelationDataSource's columns (ID, Description); the combo shows
                // Description and stores ID.
                RelationDataSource.Rows.Add(r.ID, r.Description);
            }
            Ultra.SizeCombo(RelationEditor);

            //fill State and Gender Combos
            if (TheUser.Location.CountryID == 2)
            {
                StateEditor.DataSource = TheUser.Location.GetCaProvinceList();
            }
            else
            {
                StateEditor.DataSource = TheUser.Location.GetUsStateList();

            }

            var genderList = new DataTable();
            genderList.Columns.Add("Value");
            // The blank first row lets a record with no sex show an empty choice; it is hidden
            // below once a sex is stored.
            genderList.Rows.Add("");
            genderList.Rows.Add("M");
            genderList.Rows.Add("F");
            genderList.Rows.Add("X");
            GenderEditor.DataSource = genderList;
            // The row with ID 0 and empty code and description gives the Medicare-type combo a
            // blank choice ahead of the real types.
            InsTypeDataSource.Rows.Add(new object[] { 0, "", "" });
            foreach (var r in TheUser.Location.GetMedicareInsTypes())
            {
                InsTypeDataSource.Rows.Add(new object[] { r.ID, r.Code, r.Description });

            }
            Ultra.SizeCombo(MedicareInsTypeEditor);
            Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, DateEditor_DateChanged);

            // Fetched once for loading; later code calls PatientData.GetIns again instead of
            // keeping this reference.
            IPatientInsViewModel ins = PatientData.GetIns(patientInsID);
            ActiveEditor.Checked = ins.Active;
            CarrierEditor.ID = ins.CarrierID;
            CarrierEditor.Display = CarrierEditor.DisplayText = ins.CarrierCode;
            CarrierEditor.ShowButton("carrier", Methods.GetAppImage("carrier"));
            CompanyLabel.Text = ins.Carrier;
            RelationEditor.Value = ins.RelID;
            txtFirstName.Text = ins.FirstName;
            txtMI.Text = ins.MI;
            txtLastName.Text = ins.LastName;
            txtAddress.Text = ins.Address;
            CityEditor.Text = ins.City;
            StateEditor.Value = ins.State;
            ZipEditor.Value = ins.Zip;
            InsPhoneEditor.SetValue(ins.Phone);
            GenderEditor.Value = ins.Sex;
            // Hides the blank row when a sex is stored so it can't be cleared back to empty. For
            // example, Sex "F" hides the "" row, while Sex "" leaves all four rows visible.
            if (ins.Sex.Length > 0)
            {
                foreach (UltraGridRow row in GenderEditor.Rows)
                {
                    if (row.GValue().Length == 0)
                    {
                        row.Hidden = true;
                    }
                }
            }
            txtIDNum.Text = ins.IDNum;
            txtGroupNo.Text = ins.GroupNo;
            txtGroupName.Text = ins.GroupName;
            chkAcceptAssign.Checked = ins.AcceptAssign;
            txtEmpName.Text = ins.EmpName;
            txtEmpLoc.Text = ins.EmpLoc;
            EmpPhoneEditor.SetValue(ins.EmpPhone);
            // MaxDate is today's date unless the stored DOB is later than now, in which case it is
            // that DOB. For example, a DOB set next year raises MaxDate to that date so the value
            // still fits the editor.
            DobEditor.MaxDate = ins.DOB.HasValue && ins.DOB.Value > DateTime.Now ? ins.DOB.Value : DateTime.Now.Date;
            DobEditor.DateFrom = ins.DOB;
            datEff.DateFrom = ins.EffDate;
            datExp.DateFrom = ins.ExpDate;
            MedicareInsTypeEditor.Value = ins.MedicareInsTypeID;
            optTrueSecondary.Value = ins.TrueSecondary;
            // MBI and SSN belong to the patient, not the insurance record; UpdateField routes
            // these two codes back to PatientData.
            MBIEditor.Value = PatientData.MBI;
            SSNEditor.Value = PatientData.SSN;


            // The local-use editor reports changes through its own event, which is mapped to the
            // "LocalUse" field.
            LocalUseEditor.Initialize(patientId, ins.LocalUse);
            LocalUseEditor.OnValueChanged += LocalUseEditor_OnValueChanged;

            CheckRelation();
            SetActive();
            LoadPriOrSec();
            LoadAuthorizationList();

            Loading = false;
        }
        /// <summary>
        /// Rebuilds every row from the record's authorizations, sorted by StartDate. The "edit"
        /// cell gets an empty string because the grid draws a button there. A positive ID activates
        /// the matching row, as EditAuth does after a save; the default 0 activates nothing.
        /// </summary>
        public void LoadAuthorizationList(int ID = 0)
        {
            AuthDataSource.Rows.Clear();
            foreach (PatientAuth r in (from x in PatientData.GetIns(PatientInsID).GetAuthorizations() orderby x.StartDate select x))
            {
                AuthDataSource.Rows.Add(new object[] { r.ID, "", r.DC, r.PT, GetAuthUnitDesc(r), r.StartDate, r.ExpDate, r.Used, r.Status });
            }
            if (ID > 0)
            {
                foreach (UltraGridRow r in AuthGrid.Rows)
                {
                    if (r.GId() == ID)
                    {
                        r.Activate();
                    }
                }
            }
        }
        private string GetAuthUnitDesc(PatientAuth r)
        {
            // Builds a units description. For example, Units 1 with "D" gives "1 Day"; Units 3
            // with any other value gives "3 Visits".
            return string.Format("{0} {1}{2}", r.Units, r.DaysOrEpisodes == "D" ? "Day" : "Visit", r.Units == 1 ? "" : "s");

        }
        private void CheckRelation()
        {
            // The warning style and tooltip are cleared first, so a warning from an earlier check
            // disappears once the names match or the relation changes.
            RelationEditor.StyleSetName = "";
            Formatting.SetTooltip(ToolTip1, RelationEditor, "", "", true);
            if (RelationEditor.Value == null)
            {
                return;
            }
            // Names are compared case-insensitively, and an empty insured first or last name does
            // not count as a mismatch. For example, patient "Ann" against insured "ann" passes;
            // against "Anne" the combo is styled Severe and given a tooltip.
            if ((int)RelationEditor.Value == 1)  //the id for self;
            {
                string first = PatientData.FirstName.Trim();
                string last = PatientData.LastName.Trim();
                if ((FirstName.Length > 0 && FirstName.ToLower() != first.ToLower()) || (LastName.Length > 0 && LastName.ToLower() != last.ToLower()))
                {
                    RelationEditor.StyleSetName = "Severe";
                    Formatting.SetTooltip(ToolTip1, RelationEditor, "Relation is Self, but first and last name do not match the patient record", "", true);
                }
            }
        }

        /// <summary>
        /// When inactive, everything is disabled except the Active checkbox and the Delete button,
        /// so the record can still be reactivated or deleted.
        /// </summary>
        private void SetActive()
        {
            if (ActiveEditor.Checked)
            {
                Methods.EnableControls(this);
            }
            else
            {
                Methods.DisableControls(this);
                ActiveEditor.Enabled = true;
                DeleteButton.Enabled = true;
            }
        }

        /// <summary>
        /// Only default cases count, and within each case primary is tested before secondary. The
        /// first match sets the label and stops; with no match the label is hidden.
        /// </summary>
        private void LoadPriOrSec()
        {
            foreach (IPatientCaseViewModel r in PatientData.GetCases())
            {
                if (r.IsDefault && r.PatientFinCat.GetPatientInsID((int)BillTo.Primary) == PatientInsID)
                {
                    PriOrSecLabel.Text = "PRIMARY";
                    PriOrSecLabel.Visible = true;
                    return;
                }
                if (r.IsDefault & r.PatientFinCat.GetPatientInsID((int)BillTo.Secondary) == PatientInsID)
                {
                    PriOrSecLabel.Text = "SECONDARY";
                    PriOrSecLabel.Visible = true;
                    return;
                }
            }
            PriOrSecLabel.Visible = false;
        }
        #endregion

        #region Standard Functions

        private void UpdateField(string code, object value)
        {
            // Field codes decide the target: "MBI" and "SSN" update the patient, and every other
            // code updates the insurance record.
            if (code == "MBI" || code == "SSN")
            {
                PatientData.UpdateField(code, value);
            }
            else
            {
                PatientData.GetIns(PatientInsID).UpdateField(code, value);
            }
            // Writing Active also notifies listeners and re-applies the enabled state. Writing a
            // relation or name field re-runs CheckRelation.
            if (code == "Active")
            {
                OnActiveChanged?.Invoke(this, new BoolEventArgs(Convert.ToBoolean(value)));
                SetActive();
            }
            if (code == "RelID" || code == "FirstName" || code == "LastName")
            {
                CheckRelation();
            }
        }
        /// <summary>
        /// Dates use a separate update call on the insurance record and trigger no follow-up
        /// checks.
        /// </summary>
        private void UpdateDateField(string code, DateTime? value)
        {
            PatientData.GetIns(PatientInsID).UpdateDateField(code, value);
        }

        private void CarrierSearch(string searchText)
        {
            try
            {
                // Captured before the dialog so OnCarrierChanged can report which carrier was
                // replaced.
                int oldID = CarrierEditor.ID;

                using (ControlForm form = new ControlForm())
                using (CarrierSearchView view = new CarrierSearchView())
                {
                    Methods.InitializeForm(form, view, "Select Carrier");
                    view.Initialize(true, true, searchText, false);
                    form.WindowState = FormWindowState.Maximized;
                    form.ShowDialog();
                    // Acts only on a positive selection that differs from the current carrier. A
                    // cancelled or unchanged pick writes nothing and raises no event.
                    if (view.SelectedID > 0 && CarrierEditor.ID != view.SelectedID)
                    {
                        // The new ID is saved before the display is refreshed; code and name are
                        // then looked up from the location by that ID.
                        UpdateField("CarrierID", view.SelectedID);
                        CarrierEditor.ID = view.SelectedID;
                        CarrierEditor.Display = CarrierEditor.DisplayText = TheUser.Location.GetCarrierCode(view.SelectedID);
                        CompanyLabel.Text = TheUser.Location.GetCarrierName(view.SelectedID);
                        OnCarrierChanged?.Invoke(this, new IdChangedEventArgs(PatientInsID, oldID, CarrierEditor.ID, $"{CarrierEditor.Display} - {CompanyLabel.Text}"));
                        // The search button is swapped for the "carrier" button, which opens the
                        // selected carrier; CarrierEditor_OnClear reverses this.
                        CarrierEditor.HideSearchButton();
                        CarrierEditor.ShowButton("carrier");
                    }

                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientInsInfoView.CarrierSearch");
            }
        }

        /// <summary>
        /// ID 0 means a new authorization: the dialog gets the record id and 0 instead of an
        /// existing authorization, and its title reads "New Authorization".
        /// </summary>
        private void EditAuth(int ID)
        {
            try
            {
                using (ControlForm form = new ControlForm())
                using (PatientAuthView view = new PatientAuthView())
                {
                    Methods.InitializeForm(form, view, ID == 0 ? "New Authorization" : "Edit Authorization");
                    if (ID > 0)
                    {
                        view.Initialize(PatientData.GetIns(PatientInsID).GetAuthorization(ID));
                    }
                    else
                    {
                        view.Initialize(PatientInsID, 0);
                    }
                    form.ShowDialog();
                    if (view.Save)
                    {
                        if (ID == 0)
                        {
                            // The insert returns the new authorization's id, which is then passed
                            // to LoadAuthorizationList so the new row becomes active.
                            ID = PatientData.GetIns(PatientInsID).InsertAuthorization(view.GetValue());
                        }
                        else
                        {
                            PatientData.GetIns(PatientInsID).UpdateAuthorization(view.GetValue());
                        }
                        LoadAuthorizationList(ID);
                    }
                    else if (view.Delete)
                    {
                        // After a delete the list reloads with no row activated, because the
                        // deleted id no longer exists.
                        PatientData.GetIns(PatientInsID).DeleteAuthorization(ID);
                        LoadAuthorizationList();
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientInsInfoView.EditAuth");
            }
        }
        private void Delete()
        {
            try
            {
                using (ChargeBp bp = new ChargeBp(TheUser.ConnectionString))
                {
                    // Three charge counts are read. A value of -1 in any of them ends the method
                    // with no message and no deletion.
                    int count = bp.GetCaseInsChargeCount(PatientInsID);
                    int countPri = bp.GetCaseInsChargeCountPri(PatientInsID);
                    int countSec = bp.GetCaseInsChargeCountSec(PatientInsID);
                    if (count == -1 || countPri == -1 || countSec == -1) { return; };
                    // Any attached charge blocks deletion. The message lists primary and secondary
                    // counts only when they are non-zero. For example, count 2, countPri 1 and
                    // countSec 1 give "attached to 2 charges", then "1 Primary charge" and "1
                    // Secondary charge" on separate lines.
                    if (count > 0)
                    {
                        Methods.DisplayMsg($"This insurance info record is attached to {count} charge{(count == 1 ? "" : "s")}.  It cannot be deleted.{(countPri == 0 ? "" : Formatting.Lf + $"{countPri} Primary charge{(countPri == 1 ? "" : "s")}")}{(countSec == 0 ? "" : Formatting.Lf + $"{countSec} Secondary charge{(countSec == 1 ? "" : "s")}")}", "Delete Insurance Info");
                        return;
                    }
                    else
                    {
                        if (!Methods.GetYesNo("Are you certain you want to delete this insurance info record?", "Delete Insurance Info")) { return; };
                        // After confirmation only the event is raised; the subscriber removes the
                        // record.
                        OnDelete?.Invoke(sender: this, new IntEventArgs(PatientInsID));
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientInsInfoView.Delete");
            }
        }
        #endregion

        #region Control Events
        private void TextEditor_Leave(object sender, EventArgs e)
        {
            // Text is trimmed before saving, so leading or trailing spaces are never stored.
            UpdateField(((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraTextEditor)sender).Text.Trim());
        }
        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            // A phone editor with no Tag is skipped, because there is no field code to write.
            if (((Control)sender).Tag == null) { return; };
            UpdateField(((Control)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
        }
        private void MaskedEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraMaskedEdit)sender).Text);
        }
        private void ComboEditor_AfterCloseUp(object sender, EventArgs e)
        {
            // The state combo saves its displayed text, not a value member.
            UpdateField(((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraComboEditor)sender).Text);
        }
        private void Combo_AfterCloseUp(object sender, EventArgs e)
        {
            // UltraCombo editors save Value, which is the ID column for the relation and
            // Medicare-type combos. AfterCloseUp and Leave both write, so a dropdown choice
            // followed by leaving the control is saved twice with the same value.
            UpdateField(((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value);
        }
        private void Combo_Leave(object sender, EventArgs e)
        {
            UpdateField(((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Tag.ToString(), ((Infragistics.Win.UltraWinGrid.UltraCombo)sender).Value);
        }

        private void CheckEditor_CheckedChanged(object sender, EventArgs e)
        {
            UpdateField(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Tag.ToString(), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked);
        }
        private void LocalUseEditor_OnValueChanged(object sender, TextEventArgs e)
        {
            UpdateField("LocalUse", e.Value);
        }
        private void TrueSecondaryEditor_ValueChanged(object sender, EventArgs e)
        {
            // The option set is wired in the designer rather than through AddControlEvents, so it
            // carries its own Loading check.
            if (Loading) { return; }
            UpdateField(optTrueSecondary.Tag.ToString(), optTrueSecondary.Value);
        }

        private void DateEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading) { return; }
            UpdateDateField(((Common.DateSingle)sender).Tag.ToString(), ((Common.DateSingle)sender).DateFrom);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Delete();
            this.ShowDefaultCursor();
        }

        private void CopyInsButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnCopy?.Invoke(sender: this, new IntEventArgs(PatientInsID));
            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Only the "carrier" button key is handled; it opens the current carrier's main tab
        /// through the user.
        /// </summary>
        private void CarrierEditor_OnButtonClick(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            switch (e.Value)
            {
                case "carrier":
                    TheUser.LoadCarrier(CarrierEditor.ID, CarrierTab.Main);
                    break;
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
            // Restores the search button and hides the "carrier" button, the reverse of what a
            // successful search does.
            CarrierEditor.ShowSearchButton();
            CarrierEditor.HideButton("carrier");
        }

        /// <summary>
        /// Copies the patient's demographics into the editors, then saves them in one
        /// UpdateDemographics call rather than through the per-field handlers. The phone is the
        /// home phone when it is non-empty, otherwise the cell phone. MaxDate is raised first when
        /// the patient's DOB is later than it.
        /// </summary>
        private void CopyButton_Click(object sender, EventArgs e)
        {
            txtFirstName.Text = PatientData.FirstName;
            txtLastName.Text = PatientData.LastName;
            txtMI.Text = PatientData.MI;
            txtAddress.Text = PatientData.Address;
            CityEditor.Text = PatientData.City;
            StateEditor.Value = PatientData.State;
            ZipEditor.Text = PatientData.Zip;
            InsPhoneEditor.SetValue(PatientData.HomePhone.Length > 0 ? PatientData.HomePhone : PatientData.CellPhone);
            if (PatientData.DOB.HasValue)
            {
                if (PatientData.DOB.Value > DobEditor.MaxDate)
                {
                    DobEditor.MaxDate = PatientData.DOB.Value;
                }
            }
            DobEditor.DateFrom = PatientData.DOB;
            GenderEditor.Value = PatientData.Sex;

            PatientData.GetIns(PatientInsID).UpdateDemographics(PatientData.FirstName, PatientData.LastName, PatientData.MI, PatientData.Address, PatientData.City, PatientData.State, PatientData.Zip, (PatientData.HomePhone.Length > 0 ? PatientData.HomePhone : PatientData.CellPhone), PatientData.DOB, PatientData.Sex);
            CheckRelation();
        }

        private void ZipEditor_Leave(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The lookup runs only when at least five characters are entered and the city is
            // blank, so a typed city is never overwritten. For example, "12345" with an empty city
            // fills in city and state.
            if (ZipEditor.Text.Length >= 5 && CityEditor.Text.Trim().Length == 0)
            {
                Methods.GetCityState(ZipEditor.Text, CityEditor, StateEditor);
            }
            this.ShowDefaultCursor();
        }

        private void AddAuthButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            EditAuth(0);
            this.ShowDefaultCursor();
        }
        private void AuthGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Draws the edit image, centered, in the "edit" column's button cells.
            e.Layout.Bands[0].FormatFuncCol("edit", NorroTra.Properties.Resources.edit, Infragistics.Win.HAlign.Center);
        }

        private void AuthGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Any status other than exactly "Active", including an empty one, shades the row light
            // pink.
            if (e.Row.GString("Status") != "Active")
            {
                e.Row.CellAppearance.BackColor = System.Drawing.Color.LightPink;
            }
        }
        private void AuthGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            // Only the "edit" column's button opens the editor, using the row's id.
            if (e.Cell.Column.Key == "edit")
            {
                EditAuth(e.Cell.Row.GId());
            }
        }
        #endregion

        #region Form Code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    // Detaches the same handler set that Initialize attached; this runs only when
                    // disposing and components is not null.
                    Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, DateEditor_DateChanged);
                }
            }
            base.Dispose(disposing);
        }


        #endregion
    }
}
