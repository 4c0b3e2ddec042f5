/*
 * Collects a walk-in appointment for one patient: visit code, provider, date and time, patient
 * cases, check-in and encounter-form flags, and optional guests. A host calls Initialize after
 * construction. Initialize fills the case options and falls back through several lookups until a
 * visit code and provider are chosen. The visit code and provider IDs are stored only in the two
 * search boxes, so each change must be followed by SetVisitCode or SetDoctor to refresh the shown
 * text. OK sets Saved and raises OnSave, after which GetAppt, Checkin, Enc and Guests give the
 * result; Cancel closes the parent form.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;

namespace NorroTra.Modules.Appointment
{
    public partial class WalkinView : UserControl
    {
        /// <summary>
        /// Raised only from the OK button handler, after Saved has been set to true.
        /// </summary>
        public event EventHandler OnSave;

        /// <summary>
        /// Guests starts as an empty list here, so the guest dialog and its completion handler can
        /// use it without null checks.
        /// </summary>
        public WalkinView()
        {
            InitializeComponent();
            DoctorEditor.ShowSearchButton();
            DoctorEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            VisitCodeEditor.ShowSearchButton();
            VisitCodeEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            Guests = new List<Guest>();
        }

        /// <summary>
        /// Returns false when no visit code can be found or when any step inside the try throws;
        /// empty visitCode or doctor strings skip their lookups.
        /// </summary>
        public bool Initialize(int patientId, string visitCode = "", string doctor = "", string note = "",
                        DateTime? apptTime = null)
        {
            PatientID = patientId;
            if (visitCode.Length > 0)
                VisitCodeID = MyLoc.GetVisitCodeID(visitCode, false);
            if (doctor.Length > 0)
                DoctorID = MyLoc.GetDoctorID(doctor);

            // Overrides the designer's single-select setting, so more than one case can be chosen.
            CaseOptionSet.AllowMultiSelect = true;
            int defID = 0;
            int i = 0;
            IPatientData patient = MyLoc.GetMyPatient(patientId);
            // Only active cases become options; each option value is the case ID as text, which
            // PatientCaseIDs parses back into integers.
            IList<IPatientCaseViewModel> cases = patient.GetCases().Where(x => x.Active).ToList();
            foreach (IPatientCaseViewModel myCase in cases)
            {
                i++;
                CaseOptionSet.AddOption($"{myCase.ID}", myCase.Display);
                if (myCase.IsDefault)
                    defID = myCase.ID;
            }

            // The panel grows 25 pixels per case beyond the first, e.g. 3 cases give 45 + 2 * 25 =
            // 95; with 0 or 1 case the designer height stays.
            if (i > 1)
                CasePanel.Height = 45 + ((i - 1) * 25);
            // When no active case is flagged default, no case is preselected here.
            if (defID > 0)
                PatientCaseIDs = new List<int> { defID };
            Note = note;


            try
            {
                // The visit code falls back in order: the passed code, the "OV" code, then the
                // first configured code; if all give 0, the user is told and scheduling stops.
                if (VisitCodeID == 0)
                    VisitCodeID = MyLoc.GetVisitCodeID("OV", true);
                if (VisitCodeID == 0)
                    VisitCodeID = MyLoc.GetFirstVisitCode();
                if (VisitCodeID == 0)
                {
                    Methods.DisplayMsg("Visit Types have not been configured.  Appointments cannot be scheduled at this time.");
                    return false;
                }

                SetVisitCode();
                // The provider falls back in order: the passed name, the patient's treating
                // provider, then a lookup by name for this visit code; a result of -2 is treated
                // as no provider.
                if (DoctorID == 0)
                    DoctorID = MyLoc.GetMyPatient(PatientID).TreatingProvID;
                if (DoctorID == 0)
                {
                    DoctorID = MyLoc.GetDoctorID(ProvType.Doctor, doctor, false, false, VisitCodeID);
                    if (DoctorID == -2)
                        DoctorID = 0;
                }

                // If no provider resolves and exactly one schedulable doctor exists for the visit
                // code, that doctor is used; otherwise an ID of 0 is shown as "Any Provider".
                Doctor prov = MyLoc.GetDoc(ProvType.Doctor, DoctorID, "", false, false, VisitCodeID, false);
                if (prov == null && MyLoc.GetSchedDoctors(false, false, VisitCodeID).Count == 1)
                    prov = MyLoc.GetSchedDoctors(false, false, VisitCodeID)[0];
                if (prov != null)
                    DoctorID = prov.ID;
                SetDoctor();
                // The date editor takes the date part, and the time editor takes the full value,
                // from which only the time is shown.
                if (apptTime != null)
                {
                    DateEditor.Value = apptTime.Value.Date;
                    TimeEditor.Value = apptTime;
                }
                else
                {
                    DateEditor.Value = DateTime.Now.Date;
                    TimeEditor.Value = DateTime.Now.RoundDownFive();
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged rather than shown, and the caller only sees false.
                Methods.LogError("WalkIn.Initialize", ex);
                return false;
            }

            return true;
        }

        #region properties

        public bool Checkin
        {
            get { return CheckInEditor.Checked; }
        }

        public bool Enc
        {
            get { return EncounterFormEditor.Checked; }
        }

        /// <summary>
        /// The list instance never changes after construction; GuestView_OnComplete replaces its
        /// contents.
        /// </summary>
        public List<Guest> Guests { get; private set; }

        #endregion

        #region fields

        /// <summary>
        /// Set to true by the OK button; nothing in this class resets it.
        /// </summary>
        public bool Saved { get; set; }

        #endregion

        #region extended properties

        IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }

        private int PatientID { get; set; }

        /// <summary>
        /// Reads and writes the search box's ID directly; setting it does not update the displayed
        /// text, so SetVisitCode must follow.
        /// </summary>
        private int VisitCodeID
        {
            get { return VisitCodeEditor.ID; }
            set { VisitCodeEditor.ID = value; }
        }

        private int DoctorID
        {
            get { return DoctorEditor.ID; }
            set { DoctorEditor.ID = value; }
        }

        private string Note { get; set; }

        /// <summary>
        /// The getter skips any non-numeric option value. The setter selects the first option when
        /// given an empty list.
        /// </summary>
        private List<int> PatientCaseIDs
        {
            get
            {
                List<int> caseIDs = new List<int>();
                foreach (string value in CaseOptionSet.GetValues())
                {
                    if (value.IsNumeric())
                        caseIDs.Add(Convert.ToInt32(value));
                }

                return caseIDs;
            }
            set
            {
                if (value.Count > 0)
                {
                    List<string> values = new List<string>();
                    foreach (int id in value)
                    {
                        values.Add(id.ToString());
                    }

                    CaseOptionSet.SetValues(values);
                }
                else
                    CaseOptionSet.SelectFirstOption();
            }
        }

        #endregion

        /// <summary>
        /// Builds the appointment from the editors' current state: the date part of the date
        /// editor, the time editor converted with ToSaTime, and case IDs joined with AddCommas.
        /// </summary>
        public CydeVo.Model.Appointment GetAppt()
        {
            return new CydeVo.Model.Appointment
            {
                PatientID = PatientID,
                VisitCodeID = VisitCodeEditor.ID,
                VisitType = MyLoc.GetVisitCode(VisitCodeEditor.ID).VisitType,
                DoctorID = DoctorEditor.ID,
                ApptDate = DateEditor.DateTime.Date,
                StartTime = TimeEditor.DateTime.ToSaTime(),
                PatientCaseIDs = PatientCaseIDs.AddCommas(),
                Note = Note
            };
        }

        #region private methods

        /// <summary>
        /// Every visit code change goes through here, showing "Code - Description" or an empty
        /// string, so the Guest button's visibility is updated as well.
        /// </summary>
        private void SetVisitCode()
        {
            VisitCode visitCode = TheUser.Location.GetVisitCode(VisitCodeID);
            if (visitCode != null)
                VisitCodeEditor.DisplayText = VisitCodeEditor.Display = $"{visitCode.Code} - {visitCode.Description}";
            else
                VisitCodeEditor.DisplayText = VisitCodeEditor.Display = "";
            CheckGuest();
        }

        /// <summary>
        /// An ID of 0 is shown as "Any Provider"; an ID with no matching doctor shows empty text.
        /// </summary>
        private void SetDoctor()
        {
            if (DoctorID == 0)
            {
                string value;
                DoctorEditor.DisplayText = DoctorEditor.Display = value = "Any Provider";
            }
            else
            {
                Doctor doctor = TheUser.Location.GetDoctor(DoctorID);
                if (doctor != null)
                {
                    string value;
                    DoctorEditor.DisplayText = DoctorEditor.Display = value = $"{doctor.Code} - {doctor.Name}";
                }
                else
                {
                    string value;
                    DoctorEditor.DisplayText = DoctorEditor.Display = value = "";
                }
            }
        }


        /// <summary>
        /// A selected ID of 0 means nothing was chosen; only an ID that differs from the current
        /// one triggers SetVisitCode.
        /// </summary>
        void VisitCodeSearch()
        {
            try
            {
                DataTable dt = MyLoc.GetVisitCodeList(true, false, false, 0, false);
                using (SearchPresenter sp = new SearchPresenter("Select Visit Type", dt, "", null, new List<Cf>
                                                                                {new Cf("Code", "Visit Code"),
                                                                                 new Cf("Description"),
                                                                                 new Cf("Minutes", ColType.Int)},
                                                                true, false, true, false, false, false, 0, "",
                                                                new List<string> { "Show All" },
                                                                false, false, false, true, true, 500, 0, 0, false, false, 0, "",
                                                                true, UIElementBorderStyle.None, "", ""))
                {
                    sp.OnFunction += VisitCodeSearch_OnFunction;
                    sp.Start();
                    if (sp.SelectedID == 0)
                        return;

                    if (sp.SelectedID != VisitCodeID)
                    {
                        VisitCodeID = sp.SelectedID;
                        SetVisitCode();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user, and the current visit code is kept.
                Methods.DisplayEx("WalkinView.VisitCodeSearch", ex.Message);
                return;
            }
        }

        /// <summary>
        /// Reloads the full visit code list, hidden visit types included, when the search's extra
        /// function ("Show All") is used.
        /// </summary>
        private void VisitCodeSearch_OnFunction(object sender, EventArgs e)
        {
            DataTable data = MyLoc.GetVisitCodeList(true, false, false, 0, true);
            (sender as SearchPresenter).LoadData(data);
        }

        /// <summary>
        /// Avoids the dialog where possible. With no schedulable doctors it does nothing. With two,
        /// it takes the first one with a nonzero ID. With one, it takes that one if its ID is
        /// nonzero. In every other case it opens the list.
        /// </summary>
        void DoctorSearch()
        {
            try
            {

                List<Doctor> sched = MyLoc.GetSchedDoctors(true, true, VisitCodeID);
                if (sched.Count == 0)
                    return;
                if (sched.Count == 2)
                {
                    foreach (Doctor doc in sched)
                    {
                        if (doc.ID != 0)
                        {
                            DoctorID = doc.ID;
                            SetDoctor();
                            return;
                        }
                    }
                }
                else if (sched.Count == 1)
                {
                    if (sched[0].ID != 0)
                    {
                        DoctorID = sched[0].ID;
                        SetDoctor();
                        return;
                    }
                }

                using (SearchPresenter sp = new SearchPresenter("Select Provider", Methods.DoctorDt(sched), "",
                                                                null, new List<Cf>
                                                                {new Cf("Code"), new Cf("Name")},
                                                                true, false, true, false, false, false, 0, "", null,
                                                                true, false, false, false, true, 500, 0, 0, false, false, 0, "",
                                                                true, UIElementBorderStyle.None, "", ""))
                {
                    sp.Start();
                    // A null row means the dialog was closed without a choice; a selected ID of 0
                    // is accepted and shown as "Any Provider".
                    if (sp.SelectedRow == null)
                        return;

                    DoctorID = sp.SelectedID;
                    SetDoctor();
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("WalkinView.DoctorSearch", ex.Message);
                return;
            }
        }

        /// <summary>
        /// The Guest button is shown only when the current visit code exists and its Spec flag is
        /// set.
        /// </summary>
        void CheckGuest()
        {
            VisitCode visit = TheUser.Location.GetVisitCode(VisitCodeID);
            GuestButton.Visible = visit != null && visit.Spec;
        }

        /// <summary>
        /// Opens a modal dialog seeded with the current Guests; the form and the view are both
        /// disposed when the dialog returns.
        /// </summary>
        void AddGuest()
        {
            using (ControlForm cf = new ControlForm())
            using (GuestView gv = new GuestView())
            {
                Methods.InitializeForm(cf, gv, "Special Consult Guest");
                gv.Initialize(Guests);
                gv.OnComplete += GuestView_OnComplete;
                cf.ShowDialog();
            }
        }

        #endregion

        #region event handlers

        /// <summary>
        /// Copies the view's guests into Guests, then closes the hosting form, which ends
        /// ShowDialog in AddGuest.
        /// </summary>
        void GuestView_OnComplete(object sender, EventArgs e)
        {
            Guests.Clear();
            Guests.AddRange((sender as GuestView).GetGuests());
            (sender as UserControl).ParentForm.Close();
        }

        /// <summary>
        /// The form is not closed here; OnSave subscribers receive this control as the sender.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            Saved = true;
            OnSave?.Invoke(this, EventArgs.Empty);
        }

        private void CancelledButton_Click(object sender, EventArgs e)
        {
            // Closes without setting Saved or raising OnSave.
            ParentForm.Close();
        }

        private void GuestButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            AddGuest();
            this.ShowDefaultCursor();
        }

        private void DoctorEditor_OnSearch(object sender, TextEventArgs e)
        {
            // The wait cursor spans the whole search, including any modal dialog it opens.
            this.ShowWaitCursor();
            DoctorSearch();
            this.ShowDefaultCursor();
        }

        private void VisitCodeEditor_OnSearch(object sender, TextEventArgs e)
        {
            // The wait cursor spans the visit code dialog and its handling of the selection.
            this.ShowWaitCursor();
            VisitCodeSearch();
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
