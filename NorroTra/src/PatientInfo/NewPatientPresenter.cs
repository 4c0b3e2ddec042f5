/*
 * Runs a new-patient intake form. It handles the view's events, keeps a NewPatientTemp draft in
 * step with a staging row in the database, and finally turns that draft into a real patient.
 * LoadData must run first: it loads or creates the draft, fills the view's lists and builds the
 * ApptDt calendar table. Handlers that test ApptDt for null do nothing until LoadData has run. The
 * staging row is inserted by Save only once a name exists, and after that each changed field is
 * written through by its property name. CreatePatient checks the draft, creates the patient, moves
 * staged insurance, books any appointment, sends portal links and closes the form, while Cancel
 * can delete the draft.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace NorroTra.Modules.PatientInfo
{
    public class NewPatientPresenter : IDisposable
    {
        #region Properties
        /// <summary>
        /// Set once by the constructor; every read of form values and every UI update goes through
        /// it.
        /// </summary>
        private NewPatientView View { get; set; }
        /// <summary>
        /// Assigned by LoadData, either loaded by ID, passed in or freshly created, and read by
        /// most handlers afterwards.
        /// </summary>
        public NewPatientTemp NewPatient { get; private set; }

        /// <summary>
        /// The user, connection and login are read from Constants on every access rather than
        /// cached.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private UserAuth ConnectionString => TheUser.ConnectionString;
        private string UserLogin => TheUser.UserLogin;

        /// <summary>
        /// Holds the ID half of the next-account-number lookup made in LoadData; the Description
        /// half is copied into NewPatient.AcctNo.
        /// </summary>
        private int NextAcctNo { get; set; }
        /// <summary>
        /// Proxies the draft's ID; 0 means no staging row exists yet, and Save is what makes it
        /// positive.
        /// </summary>
        private int ID
        {
            get { return NewPatient.ID; }
            set { NewPatient.ID = value; }
        }

        private bool MandatoryReferralSource => Constants.TheUser.IsZendaDex;
        /// <summary>
        /// Facility setting that is passed to the view and also decides in CreatePatient whether an
        /// empty email must be explained by EmailRefused.
        /// </summary>
        private bool ShowEmailRefused => TheUser.Location.CheckFacilitySetting("ShowEmailRefused");

        private ISchedulerData SchedulerData { get => TheUser.Location.SchedulerData; }
        private ILocationData MyLoc { get => TheUser.Location; }
        /// <summary>
        /// Calendar table built in LoadData; while it is null the field, DOB, doctor and date
        /// handlers return at once.
        /// </summary>
        private DataTable ApptDt { get; set; }
        /// <summary>
        /// Appointments for the view's current date, replaced on each LoadCalendar and extended by
        /// GetAppt when it finds one that is not already listed.
        /// </summary>
        private List<Appt> Appts { get; set; }
        #endregion Properties

        #region Constructor
        public NewPatientPresenter(NewPatientView view)
        {
            View = view;
            // Initialize runs before any handler is attached, so events the view raises while
            // initializing reach none of the handlers below.
            View.Initialize(this, MandatoryReferralSource, ShowEmailRefused, TheUser.GetFeaturePermission(Constants.Scheduler));
            View.Disposed += View_Disposed;
            View.OnUpdateField += View_OnUpdateField;
            View.OnUpdateDob += View_OnUpdateDob;
            View.OnDoctorChanged += View_OnDoctorChanged;
            View.OnVisitCodeChanged += View_OnVisitCodeChanged;
            View.OnRoomChanged += View_OnRoomChanged;
            View.OnApptDateChanged += View_OnApptDateChanged;
            View.OnAddAppt += View_OnAddAppt;
            View.OnRemoveAppt += View_OnRemoveAppt;
            View.OnCancel += View_OnCancel;
            View.OnCreate += View_OnCreate;
        }

        /// <summary>
        /// Raised with the new patient's ID once CreatePatient has succeeded, just before the form
        /// closes.
        /// </summary>
        public event EventHandler<IdEventArgs> OnComplete;
        #endregion Constructor

        #region Public Methods
        /// <summary>
        /// Returns true when the form is ready. It returns false with FailureMessage set when no
        /// providers or no visit types exist, and returns false with the exception displayed,
        /// leaving FailureMessage untouched, when anything throws.
        /// </summary>
        public bool LoadData(int NewPatientTempID, NewPatientTemp newPatient, ref string FailureMessage)
        {
            try
            {
                List<PatientInsTemp> PatientInsTemps;
                // A positive ID reopens an existing draft together with its staged insurance rows.
                if (NewPatientTempID > 0)
                {
                    using (PatientBp bl = new PatientBp(ConnectionString))
                    {
                        NewPatient = bl.GetNewPatientTemp(NewPatientTempID);
                    }

                    using (InsuranceBp bl = new InsuranceBp(ConnectionString))
                    {
                        PatientInsTemps = bl.GetPatientInsTempForNewPatient(NewPatientTempID);
                    }

                    // A reopened draft only gets a new account number if it has none stored.
                    if (NewPatient.AcctNo.Length == 0)
                    {
                        using (SettingsBp bl = new SettingsBp(ConnectionString))
                        {
                            IdAndDesc NextAcctInfo = bl.GetNextAcctNo();
                            if (NextAcctInfo != null)
                            {
                                NextAcctNo = NextAcctInfo.ID;
                                NewPatient.AcctNo = NextAcctInfo.Description;
                            }
                        }
                    }
                }
                else
                {
                    // New draft path: the caller's object is used if given, otherwise a blank one.
                    // Insurance starts empty because no staging row exists yet.
                    if (newPatient != null)
                        NewPatient = newPatient;
                    else
                        NewPatient = new NewPatientTemp();
                    PatientInsTemps = new List<PatientInsTemp>();
                    using (SettingsBp bl = new SettingsBp(ConnectionString))
                    {
                        IdAndDesc NextAcctInfo = bl.GetNextAcctNo();
                        if (NextAcctInfo != null)
                        {
                            NextAcctNo = NextAcctInfo.ID;
                            NewPatient.AcctNo = NextAcctInfo.Description;
                        }
                    }

                    NewPatient.State = TheUser.Location.State; //initialize state to current facility state

                    // Test locations get a random upper-cased name and, when a case type can be
                    // chosen, are saved at once. LastName and Sex are then written separately
                    // because InsertNewPatientTemp only receives case type, account number and
                    // first name.
                    if (MyLoc.Test)
                    {
                        try
                        {
                            using (DesktopStatBp bl = new DesktopStatBp(ConnectionString))
                            {
                                RandomName Name = bl.GetRandomName("X");
                                if (Name != null)
                                {
                                    NewPatient.FirstName = Name.FirstName.ToUpper();
                                    NewPatient.LastName = Name.LastName.ToUpper();
                                    NewPatient.Sex = Name.Gender;

                                    // The default case type is preferred, then the first in the
                                    // list; with an empty list CaseTypeID keeps its previous value
                                    // and no save happens.
                                    var defaultItem = MyLoc.GetCaseTypes(true).Where(x => x.IsDefault);
                                    if (defaultItem.Any())
                                        NewPatient.CaseTypeID = defaultItem.First().ID;
                                    else if (MyLoc.GetCaseTypes(true).Count > 0)
                                        NewPatient.CaseTypeID = MyLoc.GetCaseTypes(true)[0].ID;
                                    if (NewPatient.CaseTypeID > 0)
                                    {
                                        Save();
                                        using (PatientBp pbl = new PatientBp(ConnectionString))
                                        {
                                            pbl.UpdateNewPatientTempField(ID, "LastName", NewPatient.LastName);
                                            pbl.UpdateNewPatientTempField(ID, "Sex", NewPatient.Sex);
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Methods.LogError("GetRandomName", ex);
                        }
                    }
                }


                List<Doctor> Doctors = MyLoc.GetDoctorsForSched(true);
                if (Doctors.Count == 0)
                {
                    FailureMessage = "There are no providers set up for scheduling.";
                    return false;
                }

                // Visit codes follow the first provider in the list, falling back to all active
                // codes when that provider has none.
                List<VisitCode> VisitCodes = MyLoc.GetActiveVisitCodesForDoctor(Doctors[0].ID, true);

                if (VisitCodes.Count == 0)
                    VisitCodes = MyLoc.GetActiveVisitCodes();
                if (VisitCodes.Count == 0)
                {
                    FailureMessage = "There are no visit types set up for scheduling.";
                    return false;
                }

                // Order matters: lists, then the calendar table, then the draft, then
                // LoadCalendar, which reads View.Doctor and View.ApptDate and so needs the draft's
                // values in the view.
                View.LoadListData(MyLoc.GetUsStateList(), MyLoc.State, MyLoc.GetCaseTypes(true), Constants.MaritalStats, Constants.EmployStats, Doctors, VisitCodes, MyLoc.GetRooms());

                ApptDt = Ultra.CreateAppointmentsDataTable();

                View.LoadCalendarData(ApptDt);

                View.LoadData(NewPatient, PatientInsTemps);
                LoadCalendar();

                // A draft that carries only a referral code gets its ID looked up, so the label
                // below can be shown.
                if (NewPatient.RefSourceID == 0 && NewPatient.RefSourceCode.Length > 0)
                    NewPatient.RefSourceID = TheUser.Location.GetReferralSourceID(NewPatient.RefSourceCode);

                if (NewPatient.RefSourceID > 0)
                {
                    RefSource Ref = MyLoc.GetReferralSource(NewPatient.RefSourceID);
                    if (Ref != null)
                        View.SetReferralSource(Ref.Description);
                }

                if (NewPatient.ReferringPatientID > 0)
                    View.SetReferringPatient(MyLoc.GetPatLabel(NewPatient.ReferringPatientID));

                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "NewPatientPresenter.LoadData");
            }
            return false;
        }

        /// <summary>
        /// Writes the referring patient through to the draft and staging row, then shows that
        /// patient's label.
        /// </summary>
        public void ReferringPatientSelected(int ID)
        {
            UpdateNewPatientField("ReferringPatientID", ID);
            View.SetReferringPatient(MyLoc.GetPatLabel(ID));
        }

        /// <summary>
        /// Looks in the cached Appts first, then asks SchedulerData. A found appointment is cached
        /// for next time, and null is returned, not cached, when none exists. Appts must have been
        /// filled by LoadCalendar.
        /// </summary>
        private Appt GetAppt(int id)
        {
            var appt = Appts.Where(x => x.ID == id);
            if (appt.Any()) return appt.First();
            var retVal = TheUser.Location.SchedulerData.GetAppt(id);
            if (retVal != null)
                Appts.Add(retVal);
            return retVal;
        }

        public Image GetApptStatusImage(string code, DateTime apptDateTime, int appointId)
        {
            return SchedulerData.GetApptStatusImage(code, apptDateTime, GetAppt(appointId));
        }

        public SchedSetupData GetDefaultScheduleSetup()
        {
            return SchedulerData.GetDefaultScheduleSetup();
        }

        public SchedSetupData GetSchedulerSetupData(int VisitCodeID, int DoctorID)
        {
            return SchedulerData.GetSchedSetup(VisitCodeID, DoctorID);
        }

        public List<SchedExTimeBlock> GetSchedEx(int DoctorID)
        {
            return SchedulerData.GetSchedExForScheduler(DoctorID, -1);
        }

        /// <summary>
        /// Both visit code lookups use the code currently selected in the view, not the draft's
        /// stored code.
        /// </summary>
        public int GetVisitCodeColor()
        {
            return MyLoc.GetVisitCodeColor(View.VisitCode);
        }

        public int GetVisitCodeMinutes()
        {
            return MyLoc.GetVisitCodeMinutes(View.VisitCode);
        }

        public string GetAppointmentSubject()
        {
            return Ultra.GetAppointmentSubject(NewPatient.FirstName, NewPatient.LastName, NewPatient.VisitCode);
        }

        /// <summary>
        /// Only active groups are offered, sorted by description.
        /// </summary>
        public List<RefSourceGroup> GetReferralSourceGroups()
        {
            return MyLoc.GetReferralSourceGroups().Where(x => x.Active).OrderBy(x => x.Description).ToList();
        }
       
        public bool ReferralSourceExists(string code)
        {
            return MyLoc.ReferralSourceExists(code);
        }
        public int InsertReferralSource(int groupId, string code, string description)
        {
            // ID 0 is passed for the new record; the returned int comes straight from the
            // location.
            return MyLoc.InsertReferralSource(new RefSource(0, groupId, code, description));
        }

        public CodeAndDesc GetCityState(string zip)
        {
            return TheUser.GetCityState(zip);
        }

        /// <summary>
        /// Forces a first save when none exists; can still return 0 if Save did not obtain an ID.
        /// </summary>
        public int GetID()
        {
            if (ID == 0) Save();
            return ID;
        }
        #endregion Public Methods

        #region Private Methods
        /// <summary>
        /// Rebuilds the calendar table for the view's date. A DoctorID of -1 shows every
        /// appointment and a positive one shows only that doctor's, so for doctor 7 only rows with
        /// DoctorID 7 are added; any other value adds none. The list passed to the view always
        /// holds every appointment for the date.
        /// </summary>
        private void LoadCalendar()
        {
            ApptDt.Rows.Clear();
            List<Appt> list = new List<Appt>();
            var DoctorID = MyLoc.GetDoctorID(View.Doctor);
            Appts = SchedulerData.GetAppts(View.ApptDate);
            foreach (var item in Appts)
            {
                if (DoctorID == -1 || (DoctorID > 0 && item.DoctorID == DoctorID))
                    Ultra.AddAppointmentToDt(item, ApptDt, true);
                list.Add(item);
            }
            // The draft's own chosen time is appended as an extra row so it appears beside
            // existing bookings.
            if (NewPatient.ApptDateTime.HasValue)
                AddAppt(NewPatient.ApptDateTime.Value);

            View.RefreshCalendarData(list, NewPatient.ApptDateTime);

            // The settings pair carries the slot interval in ID and the label style in Value.
            var settings = TheUser.GetTimeSlotSettings();
            View.TimeSlotInterval = settings.ID;
            View.TimeSlotDescriptorLabelStyle = settings.Value;

        }
        /// <summary>
        /// Inserts the staging row and stores the returned ID, preferring the view's case type when
        /// one is selected. If the insert throws, the error is shown and ID keeps its old value.
        /// </summary>
        private void Save()
        {
            if (View.CaseTypeID > 0)
                NewPatient.CaseTypeID = View.CaseTypeID;

            try
            {
                using (PatientBp bl = new PatientBp(ConnectionString))
                    ID = bl.InsertNewPatientTemp(2, UserLogin, NewPatient.CaseTypeID, NewPatient.AcctNo, NewPatient.FirstName);
                // Insurance entry is enabled only once a staging row exists to attach it to.
                if (ID > 0)
                    View.EnableIns();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("NewPatientPresenter.Save", ex.Message);
            }
        }

        /// <summary>
        /// Sets the draft property whose name equals code exactly, then writes the same value to
        /// the staging row. An unmatched code changes nothing in the draft but is still sent to the
        /// database.
        /// </summary>
        private void UpdateNewPatientField(string code, object value)
        {
            foreach (PropertyInfo prop in NewPatient.GetType().GetProperties())
            {
                if (prop.Name == code)
                {
                    // If the property already holds this same object, nothing is set or written.
                    if (prop.GetValue(NewPatient) == value) return;
                    prop.SetValue(NewPatient, value);
                    break;
                }
            }

            // Nothing is saved while both names are empty, so a draft with no name never gets a
            // staging row.
            if (NewPatient.FirstName.Length == 0 && NewPatient.LastName.Length == 0)
                return;

            try
            {
                // First save: after the insert, doctor, visit code, room and appointment time
                // chosen before the row existed are copied to it.
                if (ID == 0)
                {
                    Save();
                    if (ID > 0)
                    {
                        using (PatientBp bl = new PatientBp(ConnectionString))
                        {
                            if (View.Doctor.Length > 0)
                                bl.UpdateNewPatientTempField(ID, "DoctorCode", View.Doctor);
                            if (View.VisitCode.Length > 0)
                                bl.UpdateNewPatientTempField(ID, "VisitCode", View.VisitCode);
                            if (View.Room.Length > 0)
                                bl.UpdateNewPatientTempField(ID, "Room", View.Room);
                            if (NewPatient.ApptDateTime.HasValue)
                                bl.UpdateNewPatientTempField(ID, "ApptDateTime", NewPatient.ApptDateTime.Value.NiceDateTime());
                        }
                    }
                    // These three fields were already stored by the insert itself, so no second
                    // write is needed.
                    if (new string[] { "CaseTypeID", "AcctNo", "FirstName" }.Contains(code))
                        return;
                }
                // Save failed, so there is no row to update.
                if (ID == 0) return;
                using (PatientBp bl = new PatientBp(ConnectionString))
                {
                    // Appointment times go through NiceDateTime; other values are passed
                    // unchanged.
                    if (code == "ApptDateTime")
                        bl.UpdateNewPatientTempField(ID, code, Convert.ToDateTime(value).NiceDateTime());
                    else
                        bl.UpdateNewPatientTempField(ID, code, value);
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "NewPatientPresenter.UpdateNewPatientField");
            }
        }

        private void AddAppt(DateTime apptDateTime)
        {
            // Adds the draft's appointment with ID 0, its length taken from the visit code
            // currently selected in the view.
            Ultra.AddAppointmentToDt(ApptDt, 0, NewPatient.FirstName, NewPatient.LastName, NewPatient.VisitCode, apptDateTime, MyLoc.GetVisitCodeMinutes(View.VisitCode));
        }

        /// <summary>
        /// Collects every missing or invalid item into one message, joined with Formatting.Lf. For
        /// example, no account number and no DOB give "Account #", a line feed, then "DOB". The
        /// method stops if any item is listed.
        /// </summary>
        private void CreatePatient()
        {

            string reason = "";
            if (NewPatient.AcctNo.Length == 0)
                reason = "Account #";
            if ((NewPatient.FirstName.Length == 0) || (NewPatient.LastName.Length == 0))
                reason += (reason.Length > 0 ? Formatting.Lf : "") + "First and Last Name";
            // An empty email is only rejected when the facility shows the refused option and the
            // patient has not refused.
            if ((NewPatient.Email.Length == 0) && ShowEmailRefused && !NewPatient.EmailRefused)
                reason += (reason.Length > 0 ? Formatting.Lf : "") + "Email";
            if (NewPatient.Email.Length > 0 && !Methods.EmailIsValid(NewPatient.Email))
                reason += (reason.Length > 0 ? Formatting.Lf : "") + "Valid Email Address";
            // Portal access needs a valid address even when no email was required above.
            if (View.PatientPortal && !Methods.EmailIsValid(NewPatient.Email))
                reason += (reason.Length > 0 ? Formatting.Lf : "") + "Valid Email Address";
            if (!NewPatient.DOB.HasValue)
                reason += (reason.Length > 0 ? Formatting.Lf : "") + "DOB";
            if (NewPatient.Sex.Length == 0)
                reason += (reason.Length > 0 ? Formatting.Lf : "") + "Gender";
            if ((NewPatient.RefSourceID == 0) && MyLoc.ReferralSourceRequired)
                reason += (reason.Length > 0 ? Formatting.Lf : "") + "Referral Source";
            // A phone number is required only when the facility's NpPhoneRequired setting is on;
            // either home or mobile passing CheckPhone is enough.
            if (!NewPatient.HomePhone.CheckPhone() && !NewPatient.CellPhone.CheckPhone() && MyLoc.CheckFacilitySetting("NpPhoneRequired"))
                reason += (reason.Length > 0 ? Formatting.Lf : "") + "Mobile or Home Phone #";
            if (reason.Length > 0)
            {
                Methods.DisplayMsg("Please correct the following information before proceeding:\r\n" + reason, "New Patient");
                return;
            }

            string nextAcctNo = "";
            int nextAcctNoId = 0;

            // The next account number is read again here. If the draft's number is already taken,
            // the user may switch to it, and declining cancels creation.
            using (SettingsBp bl = new SettingsBp(ConnectionString))
            {
                var nextacct = bl.GetNextAcctNo();
                if (nextacct != null)
                {
                    nextAcctNoId = nextacct.ID;
                    nextAcctNo = nextacct.Description;
                }
                if (bl.AcctNoExists(NewPatient.AcctNo))
                {
                    bool yes = Methods.GetYesNo("Account # " + NewPatient.AcctNo + " already exists in the system.  Would you like the system " +
                        "to select the next available account #?", "New Patient");
                    if (!yes) return;
                    NewPatient.AcctNo = nextAcctNo;
                }
            }
            // Staged insurance is read by the draft ID before the patient exists, so it can be
            // re-pointed afterwards.
            List<PatientInsTemp> ins;
            using (InsuranceBp bl = new InsuranceBp(TheUser.ConnectionString))
            {
                ins = bl.GetPatientInsTempForNewPatient(ID);
            }
            using (PatientBp bl = new PatientBp(ConnectionString))
            {
                Success retVal = bl.CreatePatient(UserLogin, NewPatient, NewPatient.RefSourceID);
                // An ID of 0 means creation failed; the service's reason is shown when it gave
                // one.
                if (retVal.ID == 0)
                {
                    Methods.DisplayMsg(retVal.Reason.Length > 0 ? retVal.Reason : "The patient record failed to be created.", "New Patient");
                    return;
                }
                // The staging row is linked to the new patient and marked processed by this user.
                bl.UpdateNewPatientTempField(NewPatient.ID, "PatientID", retVal.ID);
                bl.UpdateNewPatientTempProcessed(NewPatient.ID, UserLogin);

                // The counter advances whenever the lookup returned a positive ID, whether or not
                // the draft ended up using that number.
                if (nextAcctNoId > 0)
                {
                    using (SettingsBp sbl = new SettingsBp(ConnectionString))
                    {
                        sbl.UpdateNextAcctNo(nextAcctNoId);
                    }
                }

                // A note is stored only when an appointment was actually created; SchedPopup is
                // set on it.
                int apptId = CreateAppt(retVal.ID);

                if (apptId > 0)
                {
                    bl.UpdateNewPatientTempField(NewPatient.ID, "AppointID", apptId);

                    if (NewPatient.Note.Length > 0)
                    {
                        PatientNote note = new PatientNote()
                        {
                            PatientID = retVal.ID,
                            User = UserLogin,
                            NoteTypeID = 1,
                            SchedPopup = 1,
                            Note = NewPatient.Note
                        };
                        using (NoteBp nbl = new NoteBp(TheUser.ConnectionString))
                        {
                            nbl.InsertPatientNote(note);
                        }
                    }
                }

                using (InsuranceBp ibl = new InsuranceBp(TheUser.ConnectionString))
                {
                    // Every staged row is re-pointed to the patient, but only rows with both a
                    // carrier and a relationship become real insurance. SSN and MBI from a
                    // converted row are copied onto the patient.
                    foreach (var item in ins)
                    {
                        item.PatientID = retVal.ID;
                        ibl.UpdatePatientInsTempField(item.ID, "PatientID", retVal.ID);
                        if (item.CarrierID != 0 && item.RelID != 0)
                        {
                            PatientIns pin = ibl.InsertPatientInsFromTemp(item.ID);
                            if (pin != null)
                            {
                                ibl.UpdatePatientInsTempPatientInsID(item.ID, pin.ID);

                                if (!item.SSN.IsNullOrEmpty())
                                    bl.UpdatePatientField(MyLoc.ID, retVal.ID, "SSN", item.SSN);
                                if (!item.MBI.IsNullOrEmpty())
                                    bl.UpdatePatientField(MyLoc.ID, retVal.ID, "MBI", item.MBI);
                            }
                        }
                    }
                }
                // Checklist and portal failures are only logged, so a created patient still
                // completes and the form closes.
                try
                {
                    int npClId = 0;
                    if (View.ChecklistID > 0)
                        npClId = TheUser.MainPresenter.AddPatientChecklist(retVal.ID, View.ChecklistID, false);
                    if (View.PatientPortal && NewPatient.Email.Length > 0)
                    {
                        bool sent = false;

                        // Portal tasks come from checklist items whose JSON data marks them as
                        // portal items; sent ends up holding the result of the last one tried.
                        if (npClId > 0)
                        {
                            using (CheckListBp sbl = new CheckListBp(TheUser.ConnectionString))
                            {
                                var items = sbl.GetPatientCheckListItems(npClId);
                                foreach (PatientCheckListItem item in items)
                                {
                                    CheckListItemData dataItem = item.Data.CreateFromJsonString<CheckListItemData>();
                                    if (dataItem.IsPortal)
                                    {
                                        sent = TheUser.MainPresenter.SendPatientPortalLink(retVal.ID, NewPatient.Email, NewPatient.FirstName, NewPatient.ApptDateTime, dataItem.TaskType, dataItem.InsInfo, MyLoc.GetFacilityForms(dataItem.FacilityFormIDs));
                                        if (sent)
                                            sbl.UpdatePatientCheckListItemComplete(item.ID, TheUser.UserLogin);
                                    }
                                }
                            }
                        }
                        // If no checklist portal link was sent, a general portal link goes out
                        // instead.
                        if (!sent)
                            TheUser.MainPresenter.SendPatientPortalLink(retVal.ID, NewPatient.Email, NewPatient.FirstName, NewPatient.ApptDateTime, true);
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("NewPatientPresenter.Create", ex);
                }

                OnComplete?.Invoke(this, new IdEventArgs(retVal.ID));
                View.ParentForm.Close();
            }
        }
        /// <summary>
        /// Books the draft's appointment using the draft's stored doctor, visit code and room. It
        /// returns 0 when no time is set or the insert returns none; on success it broadcasts an
        /// AppointmentAdd message carrying the appointment as JSON.
        /// </summary>
        private int CreateAppt(int patientId)
        {
            if (!NewPatient.ApptDateTime.HasValue) return 0;
            using (ApptBp bl = new ApptBp(ConnectionString))
            {
                var apptId = bl.InsertAppoint(patientId, MyLoc.GetDoctorID(NewPatient.DoctorCode), MyLoc.GetVisitCodeID(NewPatient.VisitCode), NewPatient.ApptDateTime.Value, MyLoc.GetVisitCodeMinutes(NewPatient.VisitCode), NewPatient.Note, NewPatient.Room, UserLogin);
                if (apptId > 0)
                {
                    MessageEventArgs args = new MessageEventArgs(MyLoc.AppIdentity, MyLoc.ID, MessageType.AppointmentAdd, MessageSource.Obranex)
                    {
                        PatientID = patientId,
                        ID = apptId,
                        Payload = bl.GetAppt(apptId).ToJson()
                    };
                    MyLoc.MessagingCenter.HasMessage(args);
                    return apptId;
                }
            }
            return 0;
        }
        /// <summary>
        /// The staging row is deleted only if it exists and the user agrees; the form closes either
        /// way.
        /// </summary>
        private void Cancel()
        {
            if (ID > 0 && Methods.GetYesNo("Would you like to discard the saved information?", "New Patient"))
                using (PatientBp bl = new PatientBp(ConnectionString))
                    bl.DeleteNewPatientTemp(ID, UserLogin);
            View.ParentForm.Close();
        }
        #endregion Private Methods

        #region Event Handlers
        /// <summary>
        /// Only the Disposed subscription is removed before Dispose runs; the other view events
        /// remain attached.
        /// </summary>
        private void View_Disposed(object sender, EventArgs e)
        {
            View.Disposed -= View_Disposed;
            Dispose();
        }
        private void View_OnUpdateField(object sender, CodeAndValueEventArgs e)
        {
            if (ApptDt == null) return;
            // Null values are dropped, so a field cannot be cleared to null through this path.
            if (e.Value == null) return;
            UpdateNewPatientField(e.Code, e.Value);
        }
        /// <summary>
        /// DOB is written directly rather than through UpdateNewPatientField: a null date is stored
        /// as an empty string, otherwise as a short date string.
        /// </summary>
        private void View_OnUpdateDob(object sender, NullableDateEventArgs e)
        {
            if (ApptDt == null) return;
            if (NewPatient.DOB == e.Value) return;
            NewPatient.DOB = e.Value;
            using (PatientBp bl = new PatientBp(ConnectionString))
                bl.UpdateNewPatientTempField(ID, "DOB", e.Value == null ? "" : e.Value.Value.ToShortDateString());
        }
        /// <summary>
        /// A new provider reloads visit codes, keeping the draft's code if the provider offers it
        /// and otherwise picking the first. The calendar is refreshed for that provider before the
        /// doctor code is stored.
        /// </summary>
        private void View_OnDoctorChanged(object sender, EventArgs e)
        {
            if (ApptDt == null) return;
            List<VisitCode> VisitCodes = MyLoc.GetActiveVisitCodesForDoctor(MyLoc.GetDoctorID(View.Doctor), true);
            if (VisitCodes.Count == 0)
                VisitCodes = MyLoc.GetActiveVisitCodes();
            View.LoadVisitCodes(VisitCodes);
            View.VisitCode = VisitCodes.Where(x => x.Code == NewPatient.VisitCode).Any() ? NewPatient.VisitCode : VisitCodes[0].Code;
            LoadCalendar();
            UpdateNewPatientField("DoctorCode", View.Doctor);
        }
        private void View_OnVisitCodeChanged(object sender, EventArgs e)
        {
            UpdateNewPatientField("VisitCode", View.VisitCode);
        }
        private void View_OnRoomChanged(object sender, EventArgs e)
        {
            UpdateNewPatientField("Room", View.Room);
        }
        private void View_OnApptDateChanged(object sender, EventArgs e)
        {
            if (ApptDt == null) return;
            LoadCalendar();
        }
        private void View_OnCreate(object sender, EventArgs e)
        {
            CreatePatient();
        }
        private void View_OnCancel(object sender, EventArgs e)
        {
            Cancel();
        }
        /// <summary>
        /// Stores the picked time, visit code and doctor in the draft, saves first if both names
        /// exist, then writes all three to the staging row when one exists. Finally it draws the
        /// slot; e.Value is assumed non-null here.
        /// </summary>
        private void View_OnAddAppt(object sender, DateEventArgs e)
        {
            NewPatient.ApptDateTime = e.Value;
            NewPatient.VisitCode = View.VisitCode;
            NewPatient.DoctorCode = View.Doctor;
            if (ID == 0 && NewPatient.FirstName.Length > 0 && NewPatient.LastName.Length > 0)
                Save();
            if (ID > 0)
            {
                using (PatientBp bl = new PatientBp(TheUser.ConnectionString))
                    bl.UpdateNewPatientTempAppt(ID, e.Value, View.VisitCode, View.Doctor);
            }
            AddAppt(e.Value.Value);
            View.RefreshCalendarData(e.Value.Value);
        }
        /// <summary>
        /// Clears the time in the draft and, when a row exists, in staging while keeping the
        /// current visit code and doctor.
        /// </summary>
        private void View_OnRemoveAppt(object sender, EventArgs e)
        {
            NewPatient.ApptDateTime = null;
            if (ID > 0)
            {
                using (PatientBp bl = new PatientBp(TheUser.ConnectionString))
                    bl.UpdateNewPatientTempAppt(ID, null, View.VisitCode, View.Doctor);
            }
        }

        #endregion Event Handlers

        #region IDisposable Support
        /// <summary>
        /// Standard dispose pattern; the overridable Dispose(bool) has no work of its own here.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        #endregion IDisposable Support
    }
}
