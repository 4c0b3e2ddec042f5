/*
 * A WinForms user control that shows and edits one patient's demographic record. Initialize sets
 * the control up once and LoadListData fills the lookup combos. LoadData(patientId) then copies
 * patient properties into each editor whose Tag matches a property name. Edits flow back through
 * the Leave, CloseUp and CheckedChanged handlers into UpdateField, which writes by Tag code to
 * PatientData. The Loading flag is raised while values are pushed in, so the gated handlers skip
 * writes. Referral source and referring patient are chosen in modal dialogs; the SSN can be masked
 * or shown; a webcam photo is uploaded and recorded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Infragistics.Win.Misc;
using NorroTra;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.PatientInfo
{
    public class PatientDemographicsView : UserControl
    {
        private IContainer components;
        private UltraComboEditor TitleEditor;
        private UltraButton CommsButton;
        private UltraLabel UltraLabel9;
        private UltraDataSource GenderDataSource;
        private UltraCombo LanguageEditor;
        private UltraLabel Label1;
        private UltraLabel UltraLabel11;
        private UltraTextEditor EmailEditor;
        private UltraLabel Label3;
        private SearchBox ReferringPatEditor;
        private UltraLabel UltraLabel2;
        private SearchBox PatRefSourceEditor;
        private UltraTextEditor FamilyDrEditor;
        private UltraLabel ReferringPatLabel;
        private UltraCheckEditor EmailRefusedEditor;
        private UltraTextEditor AttorneyEditor;
        private UltraLabel UltraLabel3;
        private UltraLabel UltraLabel19;
        private UltraLabel UltraLabel8;
        private UltraLabel UltraLabel18;
        private UltraLabel UltraLabel6;
        private UltraTextEditor EmerContactEditor;
        private UltraLabel UltraLabel4;
        private UltraLabel UltraLabel7;
        private UltraLabel UltraLabel12;
        private UltraCombo MaritalStatEditor;
        private UltraLabel UltraLabel5;
        private UltraCombo EmployStatEditor;
        private UltraLabel Label32;
        private UltraLabel Label2;
        private UltraLabel Label9;
        private UltraLabel UltraLabel13;
        private UltraLabel Label13;
        private UltraLabel UltraLabel10;
        private UltraTextEditor FirstNameEditor;
        private UltraLabel UltraLabel16;
        private UltraTextEditor Address2Editor;
        private UltraTextEditor Address1Editor;
        private UltraTextEditor LastNameEditor;
        private UltraTextEditor MIEditor;
        private UltraLabel Label5;
        private UltraTextEditor NickNameEditor;
        private UltraLabel Label6;
        private UltraPictureBox PhotoBox;
        private UltraTextEditor MemoEditor;
        private UltraLabel Label15;
        private DateSingle DobEditor;
        private PhoneEditor HomePhoneEditor;
        private PhoneEditor WorkPhoneEditor;
        private PhoneEditor MobilePhoneEditor;
        private PhoneEditor EmerPhoneEditor;
        private UltraDataSource MaritalStatDataSource;
        private UltraDataSource EmployStatDataSource;
        private UltraDataSource LanguageDataSource;
        private UltraComboEditor GenderEditor;
        private UltraComboEditor EmerRelationEditor;
        private UltraTextEditor WorkExtEditor;
        private UltraTextEditor ZipEditor;
        private UltraComboEditor StateEditor;
        private UltraTextEditor CityEditor;
        private UltraTextEditor SuffixEditor;
        private UltraLabel SsnLabel;
        private UltraTextEditor SsnEditor;

        public PatientDemographicsView()
        {
            InitializeComponent();
        }

        public event System.EventHandler OnShowComms;
        public event EventHandler<BoolEventArgs> OnHasEmail;

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        /// <summary>
        /// Set by LoadData; every PatientData lookup depends on it, so LoadData must run before any
        /// handler that touches patient data.
        /// </summary>
        private int PatientID { get; set; }
        /// <summary>
        /// True only inside LoadListData and LoadData. CheckEditor_CheckedChanged and
        /// SetRefSource(RefSource) test it and skip writing while it is set; the Leave and CloseUp
        /// handlers do not test it.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Set by Initialize. It decides whether LoadData shows the refused check box and whether
        /// EmailRefusedCheckBox_CheckedChanged does anything.
        /// </summary>
        private bool ShowEmailRefused { get; set; }
        /// <summary>
        /// Resolved through GetMyPatient with the current PatientID on every access rather than
        /// held in a field.
        /// </summary>
        private IPatientData PatientData => TheUser.Location.GetMyPatient(PatientID);

        #region Initializers

        /// <summary>
        /// Call once before LoadData. It reads location settings to choose the SSN visibility, the
        /// state or province list, photo visibility and the referring label text.
        /// </summary>
        public void Initialize(bool showEmailRefused)
        {
            ShowEmailRefused = showEmailRefused;

            PatRefSourceEditor.ShowSearchButton();
            ReferringPatEditor.ShowSearchButton();

            // Both search boxes are read-only, so their values arrive through the search dialogs
            // and SetRefSource/SetReferringPatient rather than by typing.
            PatRefSourceEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            PatRefSourceEditor.ReadOnly = true;
            ReferringPatEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            ReferringPatEditor.ReadOnly = true;

            // The SSN label and editor appear together, and only when the facility setting is on.
            SsnLabel.Visible = SsnEditor.Visible = MyLoc.CheckFacilitySetting("ShowPatientInfoSSN");

            // The same handler set, with null last, is passed to Methods.RemoveControlEvents in
            // Dispose.
            Methods.AddControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp,
                ComboEditor_AfterCloseUp, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, null);

            // Country 2 gets the province list and a city, province, postal tab order. The
            // designer's order is zip 9, city 10, state 11.
            if (TheUser.Location.CountryID == 2)
            {
                StateEditor.DataSource = TheUser.Location.GetCaProvinceList();
                CityEditor.TabIndex = 8;
                StateEditor.TabIndex = 9;
                ZipEditor.TabIndex = 10;
            }
            else
            {
                StateEditor.DataSource = TheUser.Location.GetUsStateList();
                // The zip-to-city lookup is attached only on this branch, so it never runs for
                // country 2.
                ZipEditor.Leave += ZipEditor_Leave;
            }

            PhotoBox.Visible = !MyLoc.Shiitake;

            // An empty PatientDesc keeps the designer's "Referring Pat." caption.
            if (MyLoc.PatientDesc.Length > 0)
            {
                ReferringPatLabel.Text = "Referring " + MyLoc.PatientDesc;
            }
        }

        #endregion Initializers

        /// <summary>
        /// Titles is changed in place: a blank entry is inserted at index 0 when missing, so the
        /// caller's list gains it. Each data source is cleared before refilling, so repeat calls
        /// replace rows rather than append them.
        /// </summary>
        public void LoadListData(System.Collections.Generic.List<string> Titles,
            System.Collections.Generic.List<IdAndDescription> MaritalStats,
            System.Collections.Generic.List<IdAndDescription> EmployStats,
            System.Collections.Generic.List<CodeAndDesc> Languages)
        {
            Loading = true;

            if (!Titles.Contains(""))
            {
                Titles.Insert(0, "");
            }

            TitleEditor.DataSource = Titles;

            EmployStatDataSource.Rows.Clear();

            foreach (IdAndDescription s in EmployStats)
            {
                EmployStatDataSource.Rows.Add(new object[] { s.ID, s.Description });
            }

            // The first ID becomes the default. LoadData replaces it only with a positive stored
            // ID, so a patient with 0 keeps this first entry.
            if (EmployStats.Count > 0)
            {
                EmployStatEditor.Value = EmployStats[0].ID;
            }

            MaritalStatDataSource.Rows.Clear();

            foreach (IdAndDescription s in MaritalStats)
            {
                MaritalStatDataSource.Rows.Add(new object[] { s.ID, s.Description });
            }

            if (MaritalStats.Count > 0)
            {
                MaritalStatEditor.Value = MaritalStats[0].ID;
            }

            LanguageDataSource.Rows.Clear();

            foreach (CodeAndDesc l in Languages)
            {
                LanguageDataSource.Rows.Add(new object[] { l.ID, l.Description });
            }

            if (Languages.Count > 0)
            {
                LanguageEditor.Value = Languages[0].ID;
            }

            Loading = false;
        }

        /// <summary>
        /// PatientID is assigned before anything reads PatientData. The loop walks only direct
        /// children of this control and skips untagged ones such as labels.
        /// </summary>
        public void LoadData(int patientId)
        {
            Loading = true;
            PatientID = patientId;

            LoadPhoto();

            foreach (Control c in Controls)
            {
                if (c.Tag != null)
                {
                    LoadControl(c, PatientData);
                }
            }

            // DobEditor's type is not in LoadControl's switch, so its date is set here.
            DobEditor.DateFrom = PatientData.DOB;

            // With no stored SSN the editor starts unmasked and editable. With one stored it
            // starts masked and read-only.
            SsnVisible = PatientData.SSN.StripStr().Length == 0;
            LoadSsn();

            if (PatientData.EmployStatID > 0)
            {
                EmployStatEditor.Value = PatientData.EmployStatID;
            }

            if (PatientData.MaritalStatID > 0)
            {
                MaritalStatEditor.Value = PatientData.MaritalStatID;
            }

            EmailRefusedEditor.Visible = ShowEmailRefused;

            // The caption shows who refused and, when present, the date, for example "Email
            // Address Refused (name date)".
            if (ShowEmailRefused)
            {
                EmailRefusedEditor.Checked = PatientData.EmailRefused;
                if (PatientData.EmailRefused)
                {
                    EmailRefusedEditor.Text = string.Format("Email Address Refused ({0}{1})", PatientData.EmailRefusedUser, PatientData.EmailRefusedDate.HasValue ? " " + PatientData.EmailRefusedDate.Value.NiceDate() : "");
                }
                else
                {
                    EmailRefusedEditor.Text = "Email Address Refused";
                }
            }

            // Loading is still true here; the Patient overloads only refresh display and write
            // nothing back anyway.
            SetRefSource(PatientData.Patient);
            SetReferringPatient(PatientData.Patient);

            // Listeners learn whether the loaded address passes Methods.EmailIsValid.
            OnHasEmail?.Invoke(this, new BoolEventArgs(Methods.EmailIsValid(EmailEditor.Text)));

            Loading = false;
        }

        /// <summary>
        /// Scans every public property of the patient object's runtime type for one whose name
        /// equals the control's Tag. It then dispatches on the control's exact type name. Types not
        /// listed, such as SearchBox or DateSingle, and subclasses under other names are left
        /// untouched. The text, combo-editor and phone branches call ToString on the value, so they
        /// expect a non-null property.
        /// </summary>
        private void LoadControl(Control ctrl, IPatientData r)
        {
            foreach (System.Reflection.PropertyInfo prop in r.GetPatient().GetType().GetProperties())
            {
                if (prop.Name == ctrl.Tag.ToString())
                {
                    switch (ctrl.GetType().Name)
                    {
                        case "UltraCheckEditor":
                            ((UltraCheckEditor)ctrl).Checked = (bool)prop.GetValue(r.GetPatient());
                            break;
                        case "UltraTextEditor":
                        case "UltraComboEditor":
                            ctrl.Text = prop.GetValue(r.GetPatient()).ToString();
                            break;
                        case "UltraCombo":
                            ((UltraCombo)ctrl).Value = prop.GetValue(r.GetPatient());
                            break;
                        case "UltraMaskedEdit":
                            ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)ctrl).Value = prop.GetValue(r.GetPatient());
                            break;
                        case "PhoneEditor":
                            ((PhoneEditor)ctrl).SetValue(prop.GetValue(r.GetPatient()).ToString());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one field by Tag code. SSN writes are dropped while masked, so a masked display
        /// such as "***-**-6789" is never saved over the real number.
        /// </summary>
        private void UpdateField(string code, object value)
        {
            if (code == "SSN" && !SsnVisible)
            {
                return;
            }

            // The SSN is passed through StripStr before it is stored, and that stripped value also
            // drives the visibility check below.
            if (code == "SSN")
            {
                value = value.ToString().StripStr();
            }

            PatientData.UpdateField(code, value);

            // After an SSN write, a non-empty value flips the editor to masked and read-only; an
            // empty one keeps it editable.
            if (code == "SSN")
            {
                SsnVisible = value.ToString().Length == 0;
                ToggleSsnButton();
                LoadSsn();
            }
            else if (code == "Email")
            {
                OnHasEmail?.Invoke(this, new BoolEventArgs(Methods.EmailIsValid(EmailEditor.Text)));
            }
        }

        private void UpdateDob(System.DateTime value)
        {
            PatientData.UpdateDob(value);
        }

        /// <summary>
        /// Falls back to the bundled "na" image when GetPatientPhoto returns null.
        /// </summary>
        private void LoadPhoto()
        {
            System.Drawing.Image photo = Methods.GetPatientPhoto(PatientID) ?? Properties.Resources.na;
            PhotoBox.Image = photo;
        }

        /// <summary>
        /// Opens the webcam dialog modally and continues only if the capture was saved. The JPEG
        /// file name joins the category ID, patient ID, a file-date stamp and a 10-character
        /// lower-cased key. The file is saved to the spool path, uploaded, and then deleted
        /// locally. The photo is recorded in the database and reloaded only if every step succeeds.
        /// </summary>
        private void TakePhoto()
        {
            using (ControlForm f = new ControlForm())
            {
                using (IWebCamView w = TheUser.GetWebCamView())
                {
                    Methods.InitializeForm(f, (Control)w, "Take Photo");
                    w.Initialize();
                    f.ShowDialog();

                    if (w.Saved)
                    {
                        var fileName = TheUser.Location.GetPatientCategoryID(TheUser.DesktopUserID, TheUser.IsPrimary) +
                                         "_" + PatientID.ToString() +
                                         "_" + System.DateTime.Now.FileDate() +
                                         "_" + Methods.GetUniqueKey(10).ToLower() + ".jpg";

                        string fpath = System.IO.Path.Combine(TheUser.SpoolPath, fileName);
                        w.CapturedImage.Save(fpath, System.Drawing.Imaging.ImageFormat.Jpeg);

                        System.IO.FileInfo fi = new System.IO.FileInfo(fpath);
                        Success s = null;

                        try
                        {
                            using (System.IO.FileStream stream = new System.IO.FileStream(fi.FullName, System.IO.FileMode.Open))
                            {
                                s = TheUser.UploadFileVaultFile(stream, fileName, true);
                            }
                        }
                        catch (System.Exception ex)
                        {
                            Methods.DisplayMsg("There was an error attempting to upload the file:\r\n\r\n" + ex.Message, "Upload Photo", false);
                        }

                        // The spool copy is removed whether or not the upload worked.
                        if (fi.Exists)
                        {
                            fi.Delete();
                        }

                        // s stays null when the upload threw, so a failed upload and a false
                        // result both stop here before any database insert.
                        if (s == null || !s.Value)
                        {
                            return;
                        }

                        try
                        {
                            using (SfBp bp = new SfBp(TheUser.ConnectionString))
                            {
                                bp.InsertPhotoFile(TheUser.UserLogin,
                                    TheUser.Location.GetPatientCategoryID(TheUser.DesktopUserID, TheUser.IsPrimary),
                                    PatientID, fileName, fileName, System.Convert.ToInt32(fi.Length));
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // A failed insert returns before LoadPhoto, so the box keeps the
                            // previous image.
                            Methods.DisplayEx(ex, "PatientDemographicsView.TakePhoto.InsertPhotoFile");
                            return;
                        }

                        LoadPhoto();
                    }
                }
            }
        }

        /// <summary>
        /// Display-only refresh from the patient record, with strike-out for an inactive source. An
        /// ID of 0 or less clears the box; nothing is written back.
        /// </summary>
        public void SetRefSource(Patient r)
        {
            PatRefSourceEditor.ID = r.RefSourceID;

            if (r.RefSourceID > 0)
            {
                PatRefSourceEditor.DisplayText = r.RefSource;
                PatRefSourceEditor.Display = PatRefSourceEditor.DisplayText;
                PatRefSourceEditor.SetStrikeOut(!r.RefSourceActive);
            }
            else
            {
                PatRefSourceEditor.ClearAll();
            }
        }

        /// <summary>
        /// Used when a source is picked in the wizard. The box shows "Code - Description", and
        /// RefSourceID is written through UpdateField unless Loading is set.
        /// </summary>
        public void SetRefSource(RefSource rs)
        {
            PatRefSourceEditor.ID = rs.ID;
            PatRefSourceEditor.DisplayText = string.Format("{0} - {1}", rs.Code, rs.Description);
            PatRefSourceEditor.Display = PatRefSourceEditor.DisplayText;
            PatRefSourceEditor.SetStrikeOut(!rs.Active);

            if (!Loading)
            {
                UpdateField(PatRefSourceEditor.Tag.ToString(), PatRefSourceEditor.ID);
            }
        }

        /// <summary>
        /// The "acct" shortcut and the clear button are shown only while a referring patient ID is
        /// set. Like the other Patient overload, this writes nothing.
        /// </summary>
        public void SetReferringPatient(Patient r)
        {
            ReferringPatEditor.ID = r.ReferringPatID;

            if (r.ReferringPatID > 0)
            {
                ReferringPatEditor.DisplayText = r.ReferringPat;
                ReferringPatEditor.Display = ReferringPatEditor.DisplayText;
                ReferringPatEditor.ShowButtonLeft("acct", Properties.Resources.magic);
                ReferringPatEditor.ShowClearButton();
            }
            else
            {
                ReferringPatEditor.Clear();
                ReferringPatEditor.HideButtonLeft("acct");
                ReferringPatEditor.HideClearButton();
            }
        }

        #region Event Handlers

        /// <summary>
        /// Text is trimmed before it is saved.
        /// </summary>
        private void TextEditor_Leave(object sender, System.EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        private void PhoneEditor_Leave(object sender, System.EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
        }

        private void MaskedEditor_Leave(object sender, System.EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender).Text);
        }

        private void DobEditor_DateChanged(object sender, System.EventArgs e)
        {
            if (DobEditor.DateFrom.HasValue)
            {
                UpdateDob(DobEditor.DateFrom.Value);
            }
        }

        private void ComboEditor_ValueChanged(object sender, System.EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }

        /// <summary>
        /// UltraCombo saves its Value, the ID column, on both close-up and leave. The same value
        /// can therefore be written twice.
        /// </summary>
        private void Combo_AfterCloseUp(object sender, System.EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        private void Combo_Leave(object sender, System.EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }

        /// <summary>
        /// UltraComboEditor saves its Text, not an ID, matching the string-valued lists such as
        /// Title, Sex and EmerRelation.
        /// </summary>
        private void ComboEditor_AfterCloseUp(object sender, System.EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((UltraComboEditor)sender).Text);
        }

        /// <summary>
        /// Checks set programmatically during loading are not written back.
        /// </summary>
        private void CheckEditor_CheckedChanged(object sender, System.EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            UpdateField(((Control)sender).Tag.ToString(), ((UltraCheckEditor)sender).Checked);
        }

        private void CommsButton_Click(object sender, System.EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            OnShowComms?.Invoke(this, System.EventArgs.Empty);
            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// Opens the referral source wizard modally. The two wizard events decide what happens
        /// next, and each handler closes the dialog itself.
        /// </summary>
        private void PatRefSourceEditor_OnSearch(object sender, TextEventArgs e)
        {
            Extensions.ShowWaitCursor(this);

            using (ControlForm f = new ControlForm())
            {
                using (ReferralSourceWizardView v = new ReferralSourceWizardView())
                {
                    Methods.InitializeForm(f, v, "Select Referral Source");
                    v.Initialize();
                    v.OnRefSourceSelected += ReferralSourceSearch_OnSelected;
                    v.OnPatientReferral += ReferralSourceSearch_OnPatientReferral;
                    f.ShowDialog();
                }
            }

            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// The wizard's form is closed even when no source was selected.
        /// </summary>
        private void ReferralSourceSearch_OnSelected(object sender, System.EventArgs e)
        {
            ReferralSourceWizardView v = (ReferralSourceWizardView)sender;

            if (v.RefSource != null)
            {
                SetRefSource(v.RefSource);
            }

            v.ParentForm.Close();
        }

        /// <summary>
        /// Closing the wizard first and then opening the patient search switches from a source to a
        /// referring patient, starting with blank search text.
        /// </summary>
        private void ReferralSourceSearch_OnPatientReferral(object sender, System.EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
            SearchReferringPatient("");
        }

        /// <summary>
        /// SelectedID 0 means nothing was chosen. Picking the patient being edited is refused with
        /// a message. The link is saved directly through PatientBp, not UpdateField. Referral
        /// fields from the returned patient are copied onto PatientData.Patient, then both search
        /// boxes are refreshed through the non-writing overloads. Exceptions are logged, not shown.
        /// </summary>
        private void SearchReferringPatient(string searchText)
        {
            using (SearchPresenter p = new SearchPresenter("Select Referring Patient", "Select the patient who referred " + PatientData.Name, searchText, false, null, null, null))
            {
                p.Start("");

                if (p.SelectedID != 0)
                {
                    if (p.SelectedID == PatientID)
                    {
                        Methods.DisplayMsg("You have selected this patient record.  A patient cannot refer themselves.", "Referring Patient", false);
                    }
                    else
                    {
                        using (PatientBp bp = new PatientBp(TheUser.ConnectionString))
                        {
                            try
                            {
                                Patient refPat = bp.UpdateReferringPatID(PatientID, p.SelectedID);

                                if (refPat != null)
                                {
                                    PatientData.Patient.ReferringPatID = refPat.ReferringPatID;
                                    PatientData.Patient.ReferringPat = refPat.ReferringPat;
                                    PatientData.Patient.RefSourceID = refPat.RefSourceID;
                                    PatientData.Patient.RefSource = refPat.RefSource;
                                    PatientData.Patient.RefSourceGroup = refPat.RefSourceGroup;
                                    PatientData.Patient.RefSourceActive = refPat.RefSourceActive;

                                    SetReferringPatient(refPat);
                                    SetRefSource(refPat);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                Methods.LogError("PatientDemographicsView.UpdateReferringPatID", ex);
                            }
                        }
                    }
                }
            }
        }

        private void ReferringPatEditor_OnSearch(object sender, TextEventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            SearchReferringPatient(e.Value);
            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// The yes/no answer goes back to the search box through e.Value.
        /// </summary>
        private void ReferringPatEditor_OnCheckClear(object sender, BoolEventArgs e)
        {
            e.Value = Methods.GetYesNo("Are you certain you want to remove the Referring Patient?", "Patient Referral", false);
        }

        /// <summary>
        /// Writes 0 as the referring patient ID; the referral source is left as it was.
        /// </summary>
        private void ReferringPatEditor_OnClear(object sender, System.EventArgs e)
        {
            Extensions.ShowWaitCursor(this);

            ReferringPatEditor.Clear();
            ReferringPatEditor.HideButtonLeft("acct");
            ReferringPatEditor.HideClearButton();
            UpdateField(ReferringPatEditor.Tag.ToString(), 0);

            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// Only the "acct" left button, added by SetReferringPatient, opens the popup menu for the
        /// referring patient's ID.
        /// </summary>
        private void ReferringPatEditor_OnButtonClick(object sender, TextEventArgs e)
        {
            if (e.Value == "acct")
            {
                Extensions.ShowWaitCursor(this);
                TheUser.MainPresenter.LoadPatientPopupMenu(ReferringPatEditor.ID, null, false, null, null);
                Extensions.ShowDefaultCursor(this);
            }
        }

        /// <summary>
        /// Changes only the email editor and writes nothing itself. Checking the box disables and
        /// blanks the editor; unchecking restores the stored email from PatientData.
        /// </summary>
        private void EmailRefusedCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!ShowEmailRefused)
            {
                return;
            }

            EmailEditor.Enabled = !EmailRefusedEditor.Checked;

            if (EmailRefusedEditor.Checked)
            {
                EmailEditor.Text = "";
            }
            else
            {
                EmailEditor.Text = PatientData.Email;
            }
        }

        private void PhotoBox_DoubleClick(object sender, System.EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            TakePhoto();
            Extensions.ShowDefaultCursor(this);
        }

        /// <summary>
        /// Looks up a city and state only when the zip has at least 5 characters and the city is
        /// still blank, so a typed city is never overwritten. For "12345-6789" the lookup key is
        /// "12345". Both filled fields are then saved.
        /// </summary>
        private void ZipEditor_Leave(object sender, System.EventArgs e)
        {
            if (ZipEditor.Text.Trim().Length < 5)
            {
                return;
            }

            if (CityEditor.Text.Trim().Length > 0)
            {
                return;
            }

            CodeAndDesc r = TheUser.GetCityState(ZipEditor.Text.Trim().Substring(0, 5));

            if (r != null)
            {
                CityEditor.Text = r.Code.TitleCase();
                StateEditor.Value = r.Description;

                UpdateField(CityEditor.Tag.ToString(), CityEditor.Text);
                UpdateField(StateEditor.Tag.ToString(), StateEditor.Value);
            }
        }

        #region SSN

        /// <summary>
        /// True means the full SSN is shown and editable; false means only the last four digits are
        /// shown and the editor is read-only.
        /// </summary>
        private bool SsnVisible { get; set; }

        /// <summary>
        /// Formats only when the stripped input has 9 characters. For "123456789" it returns
        /// "123-45-6789" when visible and "***-**-6789" when masked. Any other length is returned
        /// as given.
        /// </summary>
        private string GetSsn(string input)
        {
            if (input.StripStr().Length == 9)
            {
                if (SsnVisible)
                {
                    return input.StripStr().Left(3) + "-" + input.StripStr().Substring(3, 2) + "-" + input.StripStr().Right(4);
                }
                else
                {
                    return "***-**-" + input.StripStr().Right(4);
                }
            }

            return input;
        }

        private void LoadSsn()
        {
            // The eye button appears only when an SSN is stored, so there is nothing to reveal for
            // a blank one.
            SsnEditor.ButtonsRight[0].Visible = PatientData.SSN.Length > 0;
            SsnEditor.Text = GetSsn(PatientData.SSN);
            ToggleSsnButton();
            SsnEditor.ReadOnly = !SsnVisible;
        }

        private void ToggleSsnButton()
        {
            // Shows eye-slash while the SSN is visible and eye while it is masked.
            SsnEditor.ButtonsRight[0].Appearance.Image = SsnVisible ? Properties.Resources.eye_slash : Properties.Resources.eye;
        }

        /// <summary>
        /// Flips between masked and visible and redraws. Because UpdateField ignores SSN while
        /// masked, editing requires showing it first.
        /// </summary>
        private void SsnEditor_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            SsnVisible = !SsnVisible;
            ToggleSsnButton();
            LoadSsn();
        }

        #endregion SSN

        #endregion Event Handlers

        #region Designer

        /// <summary>
        /// Disposes components, then passes the handler set given in Initialize to
        /// Methods.RemoveControlEvents; both happen only when disposing with a non-null container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp,
                    ComboEditor_AfterCloseUp, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, null);
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each editor's Tag must equal a patient property name, because
        /// LoadControl matches on it and UpdateField sends it as the field code. Renaming a Tag
        /// silently stops that field from loading.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance commsButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance marketingLabelAppearance = new Infragistics.Win.Appearance();
            UltraDataColumn genderValueColumn = new UltraDataColumn("Value");
            UltraGridBand languageBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn languageIdGridColumn = new UltraGridColumn("ID");
            UltraGridColumn languageDescGridColumn = new UltraGridColumn("Description");
            UltraDataColumn languageIdColumn = new UltraDataColumn("ID");
            UltraDataColumn languageDescColumn = new UltraDataColumn("Description");
            Infragistics.Win.Appearance emailLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance languageLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance refSourceLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance otherInfoLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance referringPatLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance emergencyLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance attorneyLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance contactLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance familyDrLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance phoneLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance employStatLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance relationLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance genderLabelAppearance = new Infragistics.Win.Appearance();
            UltraGridBand maritalBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn maritalIdGridColumn = new UltraGridColumn("ID");
            UltraGridColumn maritalDescGridColumn = new UltraGridColumn("Description");
            UltraDataColumn maritalIdColumn = new UltraDataColumn("ID");
            UltraDataColumn maritalDescColumn = new UltraDataColumn("Description");
            UltraGridBand employBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn employIdGridColumn = new UltraGridColumn("ID");
            UltraGridColumn employDescGridColumn = new UltraGridColumn("Description");
            UltraDataColumn employIdColumn = new UltraDataColumn("ID");
            UltraDataColumn employDescColumn = new UltraDataColumn("Description");
            Infragistics.Win.Appearance homePhoneLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance dobLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance mobileLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance extLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance workLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance suffixLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance nameLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addressLabelAppearance = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PatientDemographicsView));
            Infragistics.Win.Appearance nicknameLabelAppearance = new Infragistics.Win.Appearance();
            ValueListItem maleItem = new ValueListItem();
            ValueListItem femaleItem = new ValueListItem();
            ValueListItem otherGenderItem = new ValueListItem();
            ValueListItem spouseItem = new ValueListItem();
            ValueListItem childItem = new ValueListItem();
            ValueListItem motherItem = new ValueListItem();
            ValueListItem fatherItem = new ValueListItem();
            ValueListItem brotherItem = new ValueListItem();
            ValueListItem sisterItem = new ValueListItem();
            ValueListItem auntItem = new ValueListItem();
            ValueListItem uncleItem = new ValueListItem();
            ValueListItem cousinItem = new ValueListItem();
            ValueListItem friendItem = new ValueListItem();
            ValueListItem otherRelationItem = new ValueListItem();
            Infragistics.Win.Appearance ssnLabelAppearance = new Infragistics.Win.Appearance();
            EditorButton ssnButton = new EditorButton();
            Infragistics.Win.Appearance ssnButtonAppearance = new Infragistics.Win.Appearance();
            TitleEditor = new UltraComboEditor();
            CommsButton = new UltraButton();
            UltraLabel9 = new UltraLabel();
            GenderDataSource = new UltraDataSource(components);
            LanguageEditor = new UltraCombo();
            LanguageDataSource = new UltraDataSource(components);
            Label1 = new UltraLabel();
            UltraLabel11 = new UltraLabel();
            EmailEditor = new UltraTextEditor();
            Label3 = new UltraLabel();
            UltraLabel2 = new UltraLabel();
            FamilyDrEditor = new UltraTextEditor();
            ReferringPatLabel = new UltraLabel();
            EmailRefusedEditor = new UltraCheckEditor();
            AttorneyEditor = new UltraTextEditor();
            UltraLabel3 = new UltraLabel();
            UltraLabel19 = new UltraLabel();
            UltraLabel8 = new UltraLabel();
            UltraLabel18 = new UltraLabel();
            UltraLabel6 = new UltraLabel();
            EmerContactEditor = new UltraTextEditor();
            UltraLabel4 = new UltraLabel();
            UltraLabel7 = new UltraLabel();
            UltraLabel12 = new UltraLabel();
            MaritalStatEditor = new UltraCombo();
            MaritalStatDataSource = new UltraDataSource(components);
            UltraLabel5 = new UltraLabel();
            EmployStatEditor = new UltraCombo();
            EmployStatDataSource = new UltraDataSource(components);
            Label32 = new UltraLabel();
            Label2 = new UltraLabel();
            Label9 = new UltraLabel();
            UltraLabel13 = new UltraLabel();
            Label13 = new UltraLabel();
            UltraLabel10 = new UltraLabel();
            FirstNameEditor = new UltraTextEditor();
            UltraLabel16 = new UltraLabel();
            Address2Editor = new UltraTextEditor();
            Address1Editor = new UltraTextEditor();
            LastNameEditor = new UltraTextEditor();
            MIEditor = new UltraTextEditor();
            Label5 = new UltraLabel();
            NickNameEditor = new UltraTextEditor();
            Label6 = new UltraLabel();
            PhotoBox = new UltraPictureBox();
            MemoEditor = new UltraTextEditor();
            Label15 = new UltraLabel();
            GenderEditor = new UltraComboEditor();
            EmerRelationEditor = new UltraComboEditor();
            WorkExtEditor = new UltraTextEditor();
            ZipEditor = new UltraTextEditor();
            StateEditor = new UltraComboEditor();
            CityEditor = new UltraTextEditor();
            SuffixEditor = new UltraTextEditor();
            SsnLabel = new UltraLabel();
            EmerPhoneEditor = new PhoneEditor();
            MobilePhoneEditor = new PhoneEditor();
            WorkPhoneEditor = new PhoneEditor();
            HomePhoneEditor = new PhoneEditor();
            DobEditor = new DateSingle();
            ReferringPatEditor = new SearchBox();
            PatRefSourceEditor = new SearchBox();
            SsnEditor = new UltraTextEditor();
            ((ISupportInitialize)TitleEditor).BeginInit();
            ((ISupportInitialize)GenderDataSource).BeginInit();
            ((ISupportInitialize)LanguageEditor).BeginInit();
            ((ISupportInitialize)LanguageDataSource).BeginInit();
            ((ISupportInitialize)EmailEditor).BeginInit();
            ((ISupportInitialize)FamilyDrEditor).BeginInit();
            ((ISupportInitialize)EmailRefusedEditor).BeginInit();
            ((ISupportInitialize)AttorneyEditor).BeginInit();
            ((ISupportInitialize)EmerContactEditor).BeginInit();
            ((ISupportInitialize)MaritalStatEditor).BeginInit();
            ((ISupportInitialize)MaritalStatDataSource).BeginInit();
            ((ISupportInitialize)EmployStatEditor).BeginInit();
            ((ISupportInitialize)EmployStatDataSource).BeginInit();
            ((ISupportInitialize)FirstNameEditor).BeginInit();
            ((ISupportInitialize)Address2Editor).BeginInit();
            ((ISupportInitialize)Address1Editor).BeginInit();
            ((ISupportInitialize)LastNameEditor).BeginInit();
            ((ISupportInitialize)MIEditor).BeginInit();
            ((ISupportInitialize)NickNameEditor).BeginInit();
            ((ISupportInitialize)MemoEditor).BeginInit();
            ((ISupportInitialize)GenderEditor).BeginInit();
            ((ISupportInitialize)EmerRelationEditor).BeginInit();
            ((ISupportInitialize)WorkExtEditor).BeginInit();
            ((ISupportInitialize)ZipEditor).BeginInit();
            ((ISupportInitialize)StateEditor).BeginInit();
            ((ISupportInitialize)CityEditor).BeginInit();
            ((ISupportInitialize)SuffixEditor).BeginInit();
            ((ISupportInitialize)ReferringPatEditor).BeginInit();
            ((ISupportInitialize)PatRefSourceEditor).BeginInit();
            ((ISupportInitialize)SsnEditor).BeginInit();
            SuspendLayout();
            //
            // TitleEditor
            //
            TitleEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            TitleEditor.Location = new System.Drawing.Point(93, 6);
            TitleEditor.MaxLength = 10;
            TitleEditor.Name = "TitleEditor";
            TitleEditor.Size = new System.Drawing.Size(72, 26);
            TitleEditor.TabIndex = 0;
            TitleEditor.Tag = "Title";
            //
            // CommsButton
            //
            commsButtonAppearance.Image = Properties.Resources.mobile_alt;
            commsButtonAppearance.ImageHAlign = HAlign.Left;
            commsButtonAppearance.ImageVAlign = VAlign.Middle;
            CommsButton.Appearance = commsButtonAppearance;
            CommsButton.Location = new System.Drawing.Point(562, 628);
            CommsButton.Name = "CommsButton";
            CommsButton.ShowFocusRect = false;
            CommsButton.Size = new System.Drawing.Size(150, 29);
            CommsButton.TabIndex = 31;
            CommsButton.Text = "Communications";
            CommsButton.Click += new System.EventHandler(CommsButton_Click);
            //
            // UltraLabel9
            //
            marketingLabelAppearance.FontData.BoldAsString = "True";
            marketingLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel9.Appearance = marketingLabelAppearance;
            UltraLabel9.AutoSize = true;
            UltraLabel9.Location = new System.Drawing.Point(13, 475);
            UltraLabel9.Name = "UltraLabel9";
            UltraLabel9.Size = new System.Drawing.Size(78, 19);
            UltraLabel9.TabIndex = 158;
            UltraLabel9.Text = "Marketing";
            //
            // GenderDataSource
            //
            GenderDataSource.Band.Columns.AddRange(new object[] { genderValueColumn });
            GenderDataSource.Rows.AddRange(new object[]
            {
                new UltraDataRow(new object[] { "Value", "M" }),
                new UltraDataRow(new object[] { "Value", "F" }),
                new UltraDataRow(new object[] { "Value", "X" })
            });
            //
            // LanguageEditor
            //
            LanguageEditor.DataSource = LanguageDataSource;
            LanguageEditor.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            languageBand.ColHeadersVisible = false;
            languageIdGridColumn.Header.VisiblePosition = 0;
            languageIdGridColumn.Hidden = true;
            languageDescGridColumn.Header.VisiblePosition = 1;
            languageBand.Columns.AddRange(new object[] { languageIdGridColumn, languageDescGridColumn });
            LanguageEditor.DisplayLayout.BandsSerializer.Add(languageBand);
            LanguageEditor.DisplayMember = "Description";
            LanguageEditor.DropDownStyle = UltraComboStyle.DropDownList;
            LanguageEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LanguageEditor.Location = new System.Drawing.Point(133, 628);
            LanguageEditor.Name = "LanguageEditor";
            LanguageEditor.Size = new System.Drawing.Size(205, 27);
            LanguageEditor.TabIndex = 30;
            LanguageEditor.Tag = "LanguageID";
            LanguageEditor.ValueMember = "ID";
            //
            // LanguageDataSource
            //
            languageIdColumn.DataType = typeof(int);
            LanguageDataSource.Band.Columns.AddRange(new object[] { languageIdColumn, languageDescColumn });
            //
            // Label1
            //
            emailLabelAppearance.TextVAlignAsString = "Middle";
            Label1.Appearance = emailLabelAppearance;
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(13, 507);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(44, 19);
            Label1.TabIndex = 147;
            Label1.Text = "Email";
            //
            // UltraLabel11
            //
            languageLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel11.Appearance = languageLabelAppearance;
            UltraLabel11.AutoSize = true;
            UltraLabel11.Location = new System.Drawing.Point(13, 634);
            UltraLabel11.Name = "UltraLabel11";
            UltraLabel11.Size = new System.Drawing.Size(74, 19);
            UltraLabel11.TabIndex = 157;
            UltraLabel11.Text = "Language";
            //
            // EmailEditor
            //
            EmailEditor.Location = new System.Drawing.Point(133, 504);
            EmailEditor.MaxLength = 50;
            EmailEditor.Name = "EmailEditor";
            EmailEditor.Size = new System.Drawing.Size(579, 26);
            EmailEditor.TabIndex = 26;
            EmailEditor.Tag = "Email";
            //
            // Label3
            //
            refSourceLabelAppearance.TextVAlignAsString = "Middle";
            Label3.Appearance = refSourceLabelAppearance;
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(13, 569);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(114, 19);
            Label3.TabIndex = 146;
            Label3.Text = "Referral Source";
            //
            // UltraLabel2
            //
            otherInfoLabelAppearance.FontData.BoldAsString = "True";
            otherInfoLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel2.Appearance = otherInfoLabelAppearance;
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(352, 310);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(136, 19);
            UltraLabel2.TabIndex = 115;
            UltraLabel2.Text = "Other Information";
            //
            // FamilyDrEditor
            //
            FamilyDrEditor.Location = new System.Drawing.Point(460, 374);
            FamilyDrEditor.MaxLength = 255;
            FamilyDrEditor.Name = "FamilyDrEditor";
            FamilyDrEditor.Size = new System.Drawing.Size(252, 26);
            FamilyDrEditor.TabIndex = 23;
            FamilyDrEditor.Tag = "FamilyDr";
            //
            // ReferringPatLabel
            //
            referringPatLabelAppearance.TextVAlignAsString = "Middle";
            ReferringPatLabel.Appearance = referringPatLabelAppearance;
            ReferringPatLabel.AutoSize = true;
            ReferringPatLabel.Location = new System.Drawing.Point(13, 601);
            ReferringPatLabel.Name = "ReferringPatLabel";
            ReferringPatLabel.Size = new System.Drawing.Size(101, 19);
            ReferringPatLabel.TabIndex = 150;
            ReferringPatLabel.Text = "Referring Pat.";
            //
            // EmailRefusedEditor
            //
            EmailRefusedEditor.AutoSize = true;
            EmailRefusedEditor.Location = new System.Drawing.Point(133, 536);
            EmailRefusedEditor.Name = "EmailRefusedEditor";
            EmailRefusedEditor.Size = new System.Drawing.Size(184, 22);
            EmailRefusedEditor.TabIndex = 27;
            EmailRefusedEditor.Tag = "EmailRefused";
            EmailRefusedEditor.Text = "Email Address Refused";
            EmailRefusedEditor.CheckedChanged += new System.EventHandler(EmailRefusedCheckBox_CheckedChanged);
            //
            // AttorneyEditor
            //
            AttorneyEditor.Location = new System.Drawing.Point(460, 342);
            AttorneyEditor.MaxLength = 255;
            AttorneyEditor.Name = "AttorneyEditor";
            AttorneyEditor.Size = new System.Drawing.Size(252, 26);
            AttorneyEditor.TabIndex = 22;
            AttorneyEditor.Tag = "Attorney";
            //
            // UltraLabel3
            //
            emergencyLabelAppearance.FontData.BoldAsString = "True";
            emergencyLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel3.Appearance = emergencyLabelAppearance;
            UltraLabel3.AutoSize = true;
            UltraLabel3.Location = new System.Drawing.Point(13, 310);
            UltraLabel3.Name = "UltraLabel3";
            UltraLabel3.Size = new System.Drawing.Size(178, 19);
            UltraLabel3.TabIndex = 117;
            UltraLabel3.Text = "Emergency Information";
            //
            // UltraLabel19
            //
            attorneyLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel19.Appearance = attorneyLabelAppearance;
            UltraLabel19.AutoSize = true;
            UltraLabel19.Location = new System.Drawing.Point(352, 346);
            UltraLabel19.Name = "UltraLabel19";
            UltraLabel19.Size = new System.Drawing.Size(63, 19);
            UltraLabel19.TabIndex = 103;
            UltraLabel19.Text = "Attorney";
            //
            // UltraLabel8
            //
            contactLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel8.Appearance = contactLabelAppearance;
            UltraLabel8.AutoSize = true;
            UltraLabel8.Location = new System.Drawing.Point(13, 346);
            UltraLabel8.Name = "UltraLabel8";
            UltraLabel8.Size = new System.Drawing.Size(104, 19);
            UltraLabel8.TabIndex = 102;
            UltraLabel8.Text = "Contact Name";
            //
            // UltraLabel18
            //
            familyDrLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel18.Appearance = familyDrLabelAppearance;
            UltraLabel18.AutoSize = true;
            UltraLabel18.Location = new System.Drawing.Point(352, 378);
            UltraLabel18.Name = "UltraLabel18";
            UltraLabel18.Size = new System.Drawing.Size(101, 19);
            UltraLabel18.TabIndex = 111;
            UltraLabel18.Text = "Family Doctor";
            //
            // UltraLabel6
            //
            phoneLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel6.Appearance = phoneLabelAppearance;
            UltraLabel6.AutoSize = true;
            UltraLabel6.Location = new System.Drawing.Point(13, 410);
            UltraLabel6.Name = "UltraLabel6";
            UltraLabel6.Size = new System.Drawing.Size(50, 19);
            UltraLabel6.TabIndex = 116;
            UltraLabel6.Text = "Phone";
            //
            // EmerContactEditor
            //
            EmerContactEditor.Location = new System.Drawing.Point(123, 342);
            EmerContactEditor.Name = "EmerContactEditor";
            EmerContactEditor.Size = new System.Drawing.Size(215, 26);
            EmerContactEditor.TabIndex = 19;
            EmerContactEditor.Tag = "EmerContact";
            //
            // UltraLabel4
            //
            employStatLabelAppearance.TextHAlignAsString = "Left";
            UltraLabel4.Appearance = employStatLabelAppearance;
            UltraLabel4.Location = new System.Drawing.Point(352, 436);
            UltraLabel4.Name = "UltraLabel4";
            UltraLabel4.Size = new System.Drawing.Size(100, 40);
            UltraLabel4.TabIndex = 155;
            UltraLabel4.Text = "Employment Status";
            //
            // UltraLabel7
            //
            relationLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel7.Appearance = relationLabelAppearance;
            UltraLabel7.AutoSize = true;
            UltraLabel7.Location = new System.Drawing.Point(13, 378);
            UltraLabel7.Name = "UltraLabel7";
            UltraLabel7.Size = new System.Drawing.Size(62, 19);
            UltraLabel7.TabIndex = 112;
            UltraLabel7.Text = "Relation";
            //
            // UltraLabel12
            //
            genderLabelAppearance.TextHAlignAsString = "Right";
            UltraLabel12.Appearance = genderLabelAppearance;
            UltraLabel12.AutoSize = true;
            UltraLabel12.Location = new System.Drawing.Point(281, 265);
            UltraLabel12.Name = "UltraLabel12";
            UltraLabel12.Size = new System.Drawing.Size(57, 19);
            UltraLabel12.TabIndex = 128;
            UltraLabel12.Text = "Gender";
            //
            // MaritalStatEditor
            //
            MaritalStatEditor.DataSource = MaritalStatDataSource;
            MaritalStatEditor.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            maritalBand.ColHeadersVisible = false;
            maritalIdGridColumn.Header.VisiblePosition = 0;
            maritalIdGridColumn.Hidden = true;
            maritalDescGridColumn.Header.VisiblePosition = 1;
            maritalBand.Columns.AddRange(new object[] { maritalIdGridColumn, maritalDescGridColumn });
            MaritalStatEditor.DisplayLayout.BandsSerializer.Add(maritalBand);
            MaritalStatEditor.DisplayMember = "Description";
            MaritalStatEditor.DropDownStyle = UltraComboStyle.DropDownList;
            MaritalStatEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MaritalStatEditor.Location = new System.Drawing.Point(460, 406);
            MaritalStatEditor.Name = "MaritalStatEditor";
            MaritalStatEditor.Size = new System.Drawing.Size(181, 27);
            MaritalStatEditor.TabIndex = 24;
            MaritalStatEditor.Tag = "MaritalStatID";
            MaritalStatEditor.ValueMember = "ID";
            //
            // MaritalStatDataSource
            //
            maritalIdColumn.DataType = typeof(int);
            MaritalStatDataSource.Band.Columns.AddRange(new object[] { maritalIdColumn, maritalDescColumn });
            //
            // UltraLabel5
            //
            UltraLabel5.AutoSize = true;
            UltraLabel5.Location = new System.Drawing.Point(352, 410);
            UltraLabel5.Name = "UltraLabel5";
            UltraLabel5.Size = new System.Drawing.Size(100, 19);
            UltraLabel5.TabIndex = 125;
            UltraLabel5.Text = "Marital Status";
            //
            // EmployStatEditor
            //
            EmployStatEditor.DataSource = EmployStatDataSource;
            EmployStatEditor.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
            employBand.ColHeadersVisible = false;
            employIdGridColumn.Header.VisiblePosition = 0;
            employIdGridColumn.Hidden = true;
            employDescGridColumn.Header.VisiblePosition = 1;
            employBand.Columns.AddRange(new object[] { employIdGridColumn, employDescGridColumn });
            EmployStatEditor.DisplayLayout.BandsSerializer.Add(employBand);
            EmployStatEditor.DisplayMember = "Description";
            EmployStatEditor.DropDownStyle = UltraComboStyle.DropDownList;
            EmployStatEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EmployStatEditor.Location = new System.Drawing.Point(460, 443);
            EmployStatEditor.Name = "EmployStatEditor";
            EmployStatEditor.Size = new System.Drawing.Size(181, 27);
            EmployStatEditor.TabIndex = 25;
            EmployStatEditor.Tag = "EmployStatID";
            EmployStatEditor.ValueMember = "ID";
            //
            // EmployStatDataSource
            //
            employIdColumn.DataType = typeof(int);
            EmployStatDataSource.Band.Columns.AddRange(new object[] { employIdColumn, employDescColumn });
            //
            // Label32
            //
            homePhoneLabelAppearance.TextVAlignAsString = "Middle";
            Label32.Appearance = homePhoneLabelAppearance;
            Label32.AutoSize = true;
            Label32.Location = new System.Drawing.Point(13, 236);
            Label32.Name = "Label32";
            Label32.Size = new System.Drawing.Size(96, 19);
            Label32.TabIndex = 151;
            Label32.Text = "Home Phone";
            //
            // Label2
            //
            dobLabelAppearance.TextVAlignAsString = "Middle";
            Label2.Appearance = dobLabelAppearance;
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(13, 266);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(39, 19);
            Label2.TabIndex = 148;
            Label2.Text = "DOB";
            //
            // Label9
            //
            mobileLabelAppearance.TextHAlignAsString = "Right";
            Label9.Appearance = mobileLabelAppearance;
            Label9.AutoSize = true;
            Label9.Location = new System.Drawing.Point(524, 234);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(51, 19);
            Label9.TabIndex = 153;
            Label9.Text = "Mobile";
            //
            // UltraLabel13
            //
            extLabelAppearance.TextHAlignAsString = "Right";
            UltraLabel13.Appearance = extLabelAppearance;
            UltraLabel13.AutoSize = true;
            UltraLabel13.Location = new System.Drawing.Point(405, 234);
            UltraLabel13.Name = "UltraLabel13";
            UltraLabel13.Size = new System.Drawing.Size(32, 19);
            UltraLabel13.TabIndex = 141;
            UltraLabel13.Text = "Ext.";
            //
            // Label13
            //
            workLabelAppearance.TextHAlignAsString = "Right";
            Label13.Appearance = workLabelAppearance;
            Label13.AutoSize = true;
            Label13.Location = new System.Drawing.Point(239, 234);
            Label13.Name = "Label13";
            Label13.Size = new System.Drawing.Size(42, 19);
            Label13.TabIndex = 152;
            Label13.Text = "Work";
            //
            // UltraLabel10
            //
            suffixLabelAppearance.TextVAlignAsString = "Middle";
            UltraLabel10.Appearance = suffixLabelAppearance;
            UltraLabel10.AutoSize = true;
            UltraLabel10.Location = new System.Drawing.Point(428, 42);
            UltraLabel10.Name = "UltraLabel10";
            UltraLabel10.Size = new System.Drawing.Size(44, 19);
            UltraLabel10.TabIndex = 161;
            UltraLabel10.Text = "Suffix";
            //
            // FirstNameEditor
            //
            FirstNameEditor.Location = new System.Drawing.Point(171, 6);
            FirstNameEditor.MaxLength = 25;
            FirstNameEditor.Name = "FirstNameEditor";
            FirstNameEditor.Size = new System.Drawing.Size(152, 26);
            FirstNameEditor.TabIndex = 1;
            FirstNameEditor.Tag = "FirstName";
            //
            // UltraLabel16
            //
            UltraLabel16.AutoSize = true;
            UltraLabel16.Location = new System.Drawing.Point(13, 73);
            UltraLabel16.Name = "UltraLabel16";
            UltraLabel16.Size = new System.Drawing.Size(48, 19);
            UltraLabel16.TabIndex = 160;
            UltraLabel16.Text = "Memo";
            //
            // Address2Editor
            //
            Address2Editor.Location = new System.Drawing.Point(93, 163);
            Address2Editor.MaxLength = 35;
            Address2Editor.Name = "Address2Editor";
            Address2Editor.Size = new System.Drawing.Size(619, 26);
            Address2Editor.TabIndex = 8;
            Address2Editor.Tag = "Address2";
            //
            // Address1Editor
            //
            Address1Editor.Location = new System.Drawing.Point(93, 131);
            Address1Editor.MaxLength = 50;
            Address1Editor.Name = "Address1Editor";
            Address1Editor.Size = new System.Drawing.Size(619, 26);
            Address1Editor.TabIndex = 7;
            Address1Editor.Tag = "Address";
            //
            // LastNameEditor
            //
            LastNameEditor.Location = new System.Drawing.Point(361, 6);
            LastNameEditor.MaxLength = 25;
            LastNameEditor.Name = "LastNameEditor";
            LastNameEditor.Size = new System.Drawing.Size(214, 26);
            LastNameEditor.TabIndex = 3;
            LastNameEditor.Tag = "LastName";
            //
            // MIEditor
            //
            MIEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            MIEditor.Location = new System.Drawing.Point(329, 6);
            MIEditor.MaxLength = 1;
            MIEditor.Name = "MIEditor";
            MIEditor.Size = new System.Drawing.Size(26, 26);
            MIEditor.TabIndex = 2;
            MIEditor.Tag = "MI";
            //
            // Label5
            //
            nameLabelAppearance.TextVAlignAsString = "Middle";
            Label5.Appearance = nameLabelAppearance;
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(13, 10);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(47, 19);
            Label5.TabIndex = 142;
            Label5.Text = "Name";
            //
            // NickNameEditor
            //
            NickNameEditor.Location = new System.Drawing.Point(93, 38);
            NickNameEditor.MaxLength = 25;
            NickNameEditor.Name = "NickNameEditor";
            NickNameEditor.Size = new System.Drawing.Size(262, 26);
            NickNameEditor.TabIndex = 4;
            NickNameEditor.Tag = "NickName";
            //
            // Label6
            //
            addressLabelAppearance.TextVAlignAsString = "Middle";
            Label6.Appearance = addressLabelAppearance;
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(13, 138);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(62, 19);
            Label6.TabIndex = 143;
            Label6.Text = "Address";
            //
            // PhotoBox
            //
            PhotoBox.BackColor = System.Drawing.Color.Transparent;
            PhotoBox.BackColorInternal = System.Drawing.Color.Transparent;
            PhotoBox.BorderShadowColor = System.Drawing.Color.Empty;
            PhotoBox.Image = resources.GetObject("PhotoBox.Image");
            PhotoBox.Location = new System.Drawing.Point(592, 10);
            PhotoBox.Name = "PhotoBox";
            PhotoBox.Size = new System.Drawing.Size(120, 101);
            PhotoBox.TabIndex = 32;
            PhotoBox.DoubleClick += new System.EventHandler(PhotoBox_DoubleClick);
            //
            // MemoEditor
            //
            MemoEditor.Location = new System.Drawing.Point(93, 70);
            MemoEditor.MaxLength = 255;
            MemoEditor.Multiline = true;
            MemoEditor.Name = "MemoEditor";
            MemoEditor.Size = new System.Drawing.Size(482, 55);
            MemoEditor.TabIndex = 6;
            MemoEditor.Tag = "Memo";
            //
            // Label15
            //
            nicknameLabelAppearance.TextVAlignAsString = "Middle";
            Label15.Appearance = nicknameLabelAppearance;
            Label15.AutoSize = true;
            Label15.Location = new System.Drawing.Point(13, 42);
            Label15.Name = "Label15";
            Label15.Size = new System.Drawing.Size(74, 19);
            Label15.TabIndex = 156;
            Label15.Text = "Nickname";
            //
            // GenderEditor
            //
            GenderEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            maleItem.DataValue = "M";
            femaleItem.DataValue = "F";
            otherGenderItem.DataValue = "X";
            GenderEditor.Items.AddRange(new ValueListItem[] { maleItem, femaleItem, otherGenderItem });
            GenderEditor.LimitToList = true;
            GenderEditor.Location = new System.Drawing.Point(344, 261);
            GenderEditor.Name = "GenderEditor";
            GenderEditor.Size = new System.Drawing.Size(53, 26);
            GenderEditor.TabIndex = 17;
            GenderEditor.Tag = "Sex";
            //
            // EmerRelationEditor
            //
            EmerRelationEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            EmerRelationEditor.AutoSuggestFilterMode = AutoSuggestFilterMode.StartsWith;
            spouseItem.DataValue = "Spouse";
            childItem.DataValue = "Child";
            motherItem.DataValue = "Mother";
            fatherItem.DataValue = "Father";
            brotherItem.DataValue = "Brother";
            sisterItem.DataValue = "Sister";
            auntItem.DataValue = "Aunt";
            uncleItem.DataValue = "Uncle";
            cousinItem.DataValue = "Cousin";
            friendItem.DataValue = "Friend";
            otherRelationItem.DataValue = "Other";
            EmerRelationEditor.Items.AddRange(new ValueListItem[]
            {
                spouseItem, childItem, motherItem, fatherItem, brotherItem, sisterItem,
                auntItem, uncleItem, cousinItem, friendItem, otherRelationItem
            });
            EmerRelationEditor.Location = new System.Drawing.Point(123, 374);
            EmerRelationEditor.Name = "EmerRelationEditor";
            EmerRelationEditor.Size = new System.Drawing.Size(215, 26);
            EmerRelationEditor.TabIndex = 20;
            EmerRelationEditor.Tag = "EmerRelation";
            //
            // WorkExtEditor
            //
            WorkExtEditor.Location = new System.Drawing.Point(443, 230);
            WorkExtEditor.MaxLength = 10;
            WorkExtEditor.Name = "WorkExtEditor";
            WorkExtEditor.Size = new System.Drawing.Size(71, 26);
            WorkExtEditor.TabIndex = 14;
            WorkExtEditor.Tag = "WorkExt";
            //
            // ZipEditor
            //
            ZipEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            ZipEditor.Location = new System.Drawing.Point(591, 195);
            ZipEditor.MaxLength = 10;
            ZipEditor.Name = "ZipEditor";
            ZipEditor.Nullable = false;
            ZipEditor.Size = new System.Drawing.Size(121, 26);
            ZipEditor.TabIndex = 9;
            ZipEditor.Tag = "Zip";
            //
            // StateEditor
            //
            StateEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            StateEditor.Location = new System.Drawing.Point(526, 195);
            StateEditor.Name = "StateEditor";
            StateEditor.Size = new System.Drawing.Size(59, 26);
            StateEditor.TabIndex = 11;
            StateEditor.Tag = "State";
            //
            // CityEditor
            //
            CityEditor.Location = new System.Drawing.Point(93, 195);
            CityEditor.MaxLength = 25;
            CityEditor.Name = "CityEditor";
            CityEditor.Nullable = false;
            CityEditor.Size = new System.Drawing.Size(427, 26);
            CityEditor.TabIndex = 10;
            CityEditor.Tag = "City";
            //
            // SuffixEditor
            //
            SuffixEditor.Location = new System.Drawing.Point(478, 38);
            SuffixEditor.MaxLength = 10;
            SuffixEditor.Name = "SuffixEditor";
            SuffixEditor.Size = new System.Drawing.Size(97, 26);
            SuffixEditor.TabIndex = 5;
            SuffixEditor.Tag = "Suffix";
            //
            // SsnLabel
            //
            ssnLabelAppearance.TextHAlignAsString = "Right";
            SsnLabel.Appearance = ssnLabelAppearance;
            SsnLabel.AutoSize = true;
            SsnLabel.Location = new System.Drawing.Point(538, 265);
            SsnLabel.Name = "SsnLabel";
            SsnLabel.Size = new System.Drawing.Size(37, 19);
            SsnLabel.TabIndex = 164;
            SsnLabel.Text = "SSN";
            //
            // EmerPhoneEditor
            //
            EmerPhoneEditor.AutoSize = true;
            EmerPhoneEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            EmerPhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            EmerPhoneEditor.Location = new System.Drawing.Point(123, 406);
            EmerPhoneEditor.MaximumSize = new System.Drawing.Size(220, 26);
            EmerPhoneEditor.Name = "EmerPhoneEditor";
            EmerPhoneEditor.ReadOnly = false;
            EmerPhoneEditor.Size = new System.Drawing.Size(125, 25);
            EmerPhoneEditor.TabIndex = 21;
            EmerPhoneEditor.Tag = "EmerPhone";
            //
            // MobilePhoneEditor
            //
            MobilePhoneEditor.AutoSize = true;
            MobilePhoneEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            MobilePhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            MobilePhoneEditor.Location = new System.Drawing.Point(581, 230);
            MobilePhoneEditor.MaximumSize = new System.Drawing.Size(140, 26);
            MobilePhoneEditor.Name = "MobilePhoneEditor";
            MobilePhoneEditor.ReadOnly = false;
            MobilePhoneEditor.Size = new System.Drawing.Size(131, 25);
            MobilePhoneEditor.TabIndex = 15;
            MobilePhoneEditor.Tag = "CellPhone";
            //
            // WorkPhoneEditor
            //
            WorkPhoneEditor.AutoSize = true;
            WorkPhoneEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            WorkPhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            WorkPhoneEditor.Location = new System.Drawing.Point(287, 230);
            WorkPhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            WorkPhoneEditor.Name = "WorkPhoneEditor";
            WorkPhoneEditor.ReadOnly = false;
            WorkPhoneEditor.Size = new System.Drawing.Size(110, 25);
            WorkPhoneEditor.TabIndex = 13;
            WorkPhoneEditor.Tag = "WorkPhone";
            //
            // HomePhoneEditor
            //
            HomePhoneEditor.AutoSize = true;
            HomePhoneEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            HomePhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            HomePhoneEditor.Location = new System.Drawing.Point(123, 230);
            HomePhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            HomePhoneEditor.Name = "HomePhoneEditor";
            HomePhoneEditor.ReadOnly = false;
            HomePhoneEditor.Size = new System.Drawing.Size(110, 25);
            HomePhoneEditor.TabIndex = 12;
            HomePhoneEditor.Tag = "HomePhone";
            //
            // DobEditor
            //
            DobEditor.AutoSize = true;
            DobEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            DobEditor.DateFrom = new System.DateTime(2023, 11, 11, 0, 0, 0, 0);
            DobEditor.DateNullable = true;
            DobEditor.DateSingleValue = DateSingleValue.Custom;
            DobEditor.DropDownVisible = false;
            DobEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            DobEditor.Location = new System.Drawing.Point(123, 261);
            DobEditor.Margin = new System.Windows.Forms.Padding(4);
            DobEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            DobEditor.Name = "DobEditor";
            DobEditor.RangeEditorVisible = false;
            DobEditor.Size = new System.Drawing.Size(107, 26);
            DobEditor.StyleSetName = "";
            DobEditor.TabIndex = 16;
            DobEditor.Tag = "DOB";
            DobEditor.DateChanged += new System.EventHandler(DobEditor_DateChanged);
            //
            // ReferringPatEditor
            //
            ReferringPatEditor.Location = new System.Drawing.Point(133, 596);
            ReferringPatEditor.Name = "ReferringPatEditor";
            ReferringPatEditor.Size = new System.Drawing.Size(579, 26);
            ReferringPatEditor.TabIndex = 29;
            ReferringPatEditor.Tag = "ReferringPatID";
            ReferringPatEditor.OnSearch += new System.EventHandler<TextEventArgs>(ReferringPatEditor_OnSearch);
            ReferringPatEditor.OnCheckClear += new System.EventHandler<BoolEventArgs>(ReferringPatEditor_OnCheckClear);
            ReferringPatEditor.OnClear += new System.EventHandler(ReferringPatEditor_OnClear);
            ReferringPatEditor.OnButtonClick += new System.EventHandler<TextEventArgs>(ReferringPatEditor_OnButtonClick);
            //
            // PatRefSourceEditor
            //
            PatRefSourceEditor.Location = new System.Drawing.Point(133, 564);
            PatRefSourceEditor.Name = "PatRefSourceEditor";
            PatRefSourceEditor.Size = new System.Drawing.Size(579, 26);
            PatRefSourceEditor.TabIndex = 28;
            PatRefSourceEditor.Tag = "RefSourceID";
            PatRefSourceEditor.OnSearch += new System.EventHandler<TextEventArgs>(PatRefSourceEditor_OnSearch);
            //
            // SsnEditor
            //
            ssnButtonAppearance.Image = Properties.Resources.eye;
            ssnButton.Appearance = ssnButtonAppearance;
            SsnEditor.ButtonsRight.Add(ssnButton);
            SsnEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SsnEditor.Location = new System.Drawing.Point(581, 261);
            SsnEditor.MaxLength = 11;
            SsnEditor.Name = "SsnEditor";
            SsnEditor.Nullable = false;
            SsnEditor.Size = new System.Drawing.Size(131, 26);
            SsnEditor.TabIndex = 18;
            SsnEditor.Tag = "SSN";
            SsnEditor.EditorButtonClick += new EditorButtonEventHandler(SsnEditor_EditorButtonClick);
            //
            // PatientDemographicsView
            //
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(SsnEditor);
            Controls.Add(SsnLabel);
            Controls.Add(SuffixEditor);
            Controls.Add(ZipEditor);
            Controls.Add(StateEditor);
            Controls.Add(CityEditor);
            Controls.Add(WorkExtEditor);
            Controls.Add(EmerRelationEditor);
            Controls.Add(GenderEditor);
            Controls.Add(EmerPhoneEditor);
            Controls.Add(MobilePhoneEditor);
            Controls.Add(WorkPhoneEditor);
            Controls.Add(HomePhoneEditor);
            Controls.Add(DobEditor);
            Controls.Add(TitleEditor);
            Controls.Add(CommsButton);
            Controls.Add(UltraLabel9);
            Controls.Add(LanguageEditor);
            Controls.Add(Label1);
            Controls.Add(UltraLabel11);
            Controls.Add(EmailEditor);
            Controls.Add(Label3);
            Controls.Add(ReferringPatEditor);
            Controls.Add(UltraLabel2);
            Controls.Add(PatRefSourceEditor);
            Controls.Add(FamilyDrEditor);
            Controls.Add(ReferringPatLabel);
            Controls.Add(EmailRefusedEditor);
            Controls.Add(AttorneyEditor);
            Controls.Add(UltraLabel3);
            Controls.Add(UltraLabel19);
            Controls.Add(UltraLabel8);
            Controls.Add(UltraLabel18);
            Controls.Add(UltraLabel6);
            Controls.Add(EmerContactEditor);
            Controls.Add(UltraLabel4);
            Controls.Add(UltraLabel7);
            Controls.Add(UltraLabel12);
            Controls.Add(MaritalStatEditor);
            Controls.Add(UltraLabel5);
            Controls.Add(EmployStatEditor);
            Controls.Add(Label32);
            Controls.Add(Label2);
            Controls.Add(Label9);
            Controls.Add(UltraLabel13);
            Controls.Add(Label13);
            Controls.Add(UltraLabel10);
            Controls.Add(FirstNameEditor);
            Controls.Add(UltraLabel16);
            Controls.Add(Address2Editor);
            Controls.Add(Address1Editor);
            Controls.Add(LastNameEditor);
            Controls.Add(MIEditor);
            Controls.Add(Label5);
            Controls.Add(NickNameEditor);
            Controls.Add(Label6);
            Controls.Add(PhotoBox);
            Controls.Add(MemoEditor);
            Controls.Add(Label15);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "PatientDemographicsView";
            Size = new System.Drawing.Size(715, 663);
            ((ISupportInitialize)TitleEditor).EndInit();
            ((ISupportInitialize)GenderDataSource).EndInit();
            ((ISupportInitialize)LanguageEditor).EndInit();
            ((ISupportInitialize)LanguageDataSource).EndInit();
            ((ISupportInitialize)EmailEditor).EndInit();
            ((ISupportInitialize)FamilyDrEditor).EndInit();
            ((ISupportInitialize)EmailRefusedEditor).EndInit();
            ((ISupportInitialize)AttorneyEditor).EndInit();
            ((ISupportInitialize)EmerContactEditor).EndInit();
            ((ISupportInitialize)MaritalStatEditor).EndInit();
            ((ISupportInitialize)MaritalStatDataSource).EndInit();
            ((ISupportInitialize)EmployStatEditor).EndInit();
            ((ISupportInitialize)EmployStatDataSource).EndInit();
            ((ISupportInitialize)FirstNameEditor).EndInit();
            ((ISupportInitialize)Address2Editor).EndInit();
            ((ISupportInitialize)Address1Editor).EndInit();
            ((ISupportInitialize)LastNameEditor).EndInit();
            ((ISupportInitialize)MIEditor).EndInit();
            ((ISupportInitialize)NickNameEditor).EndInit();
            ((ISupportInitialize)MemoEditor).EndInit();
            ((ISupportInitialize)GenderEditor).EndInit();
            ((ISupportInitialize)EmerRelationEditor).EndInit();
            ((ISupportInitialize)WorkExtEditor).EndInit();
            ((ISupportInitialize)ZipEditor).EndInit();
            ((ISupportInitialize)StateEditor).EndInit();
            ((ISupportInitialize)CityEditor).EndInit();
            ((ISupportInitialize)SuffixEditor).EndInit();
            ((ISupportInitialize)ReferringPatEditor).EndInit();
            ((ISupportInitialize)PatRefSourceEditor).EndInit();
            ((ISupportInitialize)SsnEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Designer
    }
}
