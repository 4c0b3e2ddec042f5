/*
 * Runs a popup in which a user picks time slots for one patient on a day view that has one column
 * per doctor, and then either books them or hands them back. The two public Initialize overloads,
 * one for moving existing appointments and one for new bookings, load the cases, doctor owners,
 * visit codes, the day's appointment list and the calendar, and then scroll to a starting time.
 * Clicks on the day view go through AddAppt, or through ReschedAppt while a reschedule is still
 * open. Both add unsaved picks to ApptList and to CalendarDataSource under one shared negative
 * counter, CurrentId. Day changes, visit code changes and deletions from the right-click menu keep
 * ApptList, the calendar rows, the Rescheds links and the Save button in step. Save inserts each
 * pick, marks moved originals, broadcasts messages and closes the parent form.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UltraCalendarInfo = Infragistics.Win.UltraWinSchedule.UltraCalendarInfo;
using UltraCalendarLook = Infragistics.Win.UltraWinSchedule.UltraCalendarLook;

namespace NorroTra.Modules.Scheduler
{
    using Appointment = CydeVo.Model.Appointment;
    /// <summary>
    /// Popup for booking or rescheduling a patient's visits in a doctors' day view. Selections made
    /// here but not yet saved carry negative IDs (-1, -2, ...), while booked appointments carry
    /// their positive database IDs. Many checks below tell the two apart by sign alone.
    /// </summary>
    public class SchedulerPopupView : UserControl
    {
        /// <summary>
        /// Right-click menu with a single Delete entry. Its ID property carries the data key of the
        /// entry under the pointer from DayView_MouseUp over to PopupMenu_ToolClick.
        /// </summary>
        private PopupMenu PopupMenu;

        /// <summary>
        /// Only builds the controls and clears the placeholder label text. ApptList, the menu and
        /// the calendar bindings are created later by the shared private Initialize, so one of the
        /// public Initialize overloads has to run before the view handles any clicks.
        /// </summary>
        public SchedulerPopupView()
        {
            InitializeComponent();

            FutureApptLabel.Value = "";
            SelectedApptLabel.Value = "";

            // Set before either Initialize overload runs. Both overloads clear it as their last
            // step.
            Loading = true;
        }

        /// <summary>
        /// Reschedule entry point. Each appointment in rescheds is worked through in order, and
        /// each one's ReAppointID is later set to the negative ID of the slot picked for it. The
        /// list must not be empty, because element 0 supplies the patient.
        /// </summary>
        public void Initialize(List<Appointment> rescheds)
        {
            // Resched switches AddAppt, UpdateSaveLabel, EnableSave, SetVisibleTimeSlots, Save and
            // the delete menu over to reschedule behaviour. ReschedIdx 0 points at the first
            // appointment to place.
            Resched = true;
            Rescheds = rescheds;
            ReschedPanel.Visible = true;
            ReschedIdx = 0;

            // LoadCaseList and CheckNotes read MyPat and PatientID, so the patient has to be set
            // before them.
            PatientID = rescheds[0].PatientID;

            // Unlike the new-booking path, no case row is activated here. Only the Selected flags
            // that LoadCaseList copies from IsDefault decide which cases new picks carry.
            LoadCaseList();

            // The user's SchedDoctorOrder facility setting reorders the scheduling doctors. The
            // resulting list order becomes the order of the owner columns.
            string sdoSetting = TheUser.GetUserFacilitySetting("SchedDoctorOrder");
            List<Doctor> docs = Methods.ApplySchedDoctorOrder(MyLoc.GetSchedDoctors(true, false), sdoSetting);

            foreach (Appointment resched in rescheds)
            {
                // ReAppointID 0 marks an appointment that has no new slot yet. UpdateSaveLabel,
                // EnableSave and ReschedAppt all count on that value.
                resched.ReAppointID = 0;
                // The original doctor gets a column even when that doctor is left out of the
                // scheduling list, so the old booking can still be shown and moved.
                if (!docs.Where(x => x.ID == resched.DoctorID).Any())
                {
                    docs.Add(MyLoc.GetDoctor(resched.DoctorID));
                }
            }

            // This call binds the owners, so it must run after the doctor list is complete and
            // before LoadResched picks a visit code and a day.
            Initialize(docs);

            // LoadResched may move the active day and set PreferredTime. The appointment list and
            // calendar are loaded after it, for whichever day ends up active.
            LoadResched();

            LoadApptList();
            LoadCalendar();
            // SetApptDate scrolls to the PreferredTime chosen by LoadResched. If the search found
            // nothing, it falls back to the patient's earliest entry in ApptList.
            SetApptDate();
            // Every ReAppointID was just reset to 0, so the Save button starts disabled on this
            // path.
            EnableSave();
            LoadFutureAppts();

            // Loading stays true until here so that VisitCodeGrid_AfterRowActivate skips its
            // refresh while rows are being activated during setup.
            Loading = false;
        }

        /// <summary>
        /// New-booking entry point. A patientId of 0 means no patient record exists yet. In that
        /// mode only one slot can be picked, and Save just returns the pick to the caller through
        /// Scheduled and ApptList. toSched is the target count shown on the Save button; 0 hides
        /// the "n/m" form.
        /// </summary>
        public void Initialize(int patientId, int patientCaseId, DateTime apptDate, int visitCodeId, ApptLess lastAppt, int toSched = 0, string firstName = "", string lastName = "")
        {

            // FirstName and LastName are used only in calendar subjects when PatientID is 0.
            // ToSched only changes the text of the Save button.
            PatientID = patientId;
            ToSched = toSched;
            FirstName = firstName;
            LastName = lastName;

            LoadCaseList();
            // SetCase activates a row but does not tick it. An id with no matching row leaves the
            // active row as it was.
            SetCase(patientCaseId);

            // lastAppt only feeds the banner text. It does not turn on reschedule mode, because
            // Resched stays false on this path.
            if (lastAppt != null)
            {
                ReschedPanel.Visible = true;
                ReschedLabel.Value = $"Last Appointment Scheduled: {lastAppt.VisitCode} with {lastAppt.Doctor} on {lastAppt.ApptDateTime.Value.NiceApptDateTime()}";
            }

            string sdoSetting = TheUser.GetUserFacilitySetting("SchedDoctorOrder");
            List<Doctor> docs = Methods.ApplySchedDoctorOrder(MyLoc.GetSchedDoctors(true, false), sdoSetting);

            // On this path Rescheds stays null. The uses of it shown here are reached only when
            // Resched is true.
            Initialize(docs);

            // The visit code is activated after Initialize has filled the visit code rows, because
            // SetVisitCode can only find rows that already exist.
            SetVisitCode(visitCodeId);

            LoadApptList();
            LoadCalendar();
            // The day is activated after the calendar is loaded, so SetApptDate measures the
            // visible hours against this day's data.
            ActivateDay(apptDate);
            SetApptDate();
            EnableSave();
            LoadFutureAppts();

            // With no patient there are no future appointments to print. UpdateSaveLabel leaves
            // this button text alone while PatientID is 0.
            if (PatientID == 0)
            {
                FutureApptsRptEditor.Visible = false;
                SaveButton.Text = "Select Appointment";
            }

            Loading = false;
        }

        /// <summary>
        /// Setup shared by both entry points: the notes button, the delete menu for unsaved picks,
        /// the visit code rows, the calendar bindings and the time slot settings. docs gives the
        /// owner columns, in display order.
        /// </summary>
        private void Initialize(List<Doctor> docs)
        {
            // CheckNotes reads PatientID, which both public callers set before this point.
            CheckNotes();

            // A new menu is built on each call, and the ToolClick handler is attached to the new
            // instance.
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", this.Font);
            PopupMenu.AddButton("delete", "Delete", Properties.Resources.trash_alt);
            PopupMenu.ToolClick += PopupMenu_ToolClick;

            // ApptList holds the day's saved appointments (positive IDs) and unsaved picks from
            // any day (negative IDs). It starts empty here, and LoadApptList fills it.
            ApptList = new List<Appt>();

            foreach (VisitCode visitCode in MyLoc.GetVisitCodes(false, false, true))
            {
                // The four values fill the ID, Code, Description and Color columns. Row order
                // follows GetVisitCodes, and VisitCodeGrid_InitializeRow colours each row from
                // Color.
                VisitCodeDataSource.Rows.Add(visitCode.ID, visitCode.Code, visitCode.Description, visitCode.Color);
            }

            // The case panel is sized to fit its rows, plus a 30-pixel margin. LoadCaseList only
            // shows the panel when there is more than one case.
            if (CasesVisible)
            {
                int casesHeight = 0;
                foreach (UltraGridRow row in CaseGrid.Rows)
                {
                    casesHeight += row.Height;
                }
                // Example: three rows of 25 pixels give a panel 105 pixels high.
                CasePanel.Height = casesHeight + 30;
            }

            // AppointID becomes each entry's DataKey. The handlers below cast DataKey to int to
            // find the matching ApptList item, so keys of picks and saved appointments must never
            // clash.
            CalInfo.DataBindingsForAppointments.DataKeyMember = "AppointID";
            CalInfo.DataBindingsForAppointments.SubjectMember = "SubjectWithNN";
            CalInfo.DataBindingsForAppointments.DescriptionMember = "Notes";
            CalInfo.DataBindingsForAppointments.StartDateTimeMember = "StartDateTime";
            CalInfo.DataBindingsForAppointments.EndDateTimeMember = "EndDateTime";

            // The owner bindings are cleared first and then set again, so the calendar rebuilds
            // its owner columns from the new doctor table.
            CalInfo.DataBindingsForOwners.DataSource = null;
            CalInfo.DataBindingsForAppointments.OwnerKeyMember = null;
            CalInfo.DataBindingsForOwners.NameMember = null;
            CalInfo.DataBindingsForOwners.KeyMember = null;

            // An entry whose Doctor value matches no owner code would land in the unassigned
            // owner, and that owner is hidden here.
            CalInfo.Owners.UnassignedOwner.Visible = false;

            // Each owner is keyed by doctor code. Appointments link to an owner through their
            // "Doctor" column, so those values must match the codes.
            CalInfo.DataBindingsForOwners.DataSource = Methods.ObjListToDt(docs, "", true);
            CalInfo.DataBindingsForOwners.KeyMember = "Code";
            CalInfo.DataBindingsForOwners.NameMember = "Name";
            CalInfo.DataBindingsForAppointments.OwnerKeyMember = "Doctor";

            // The user's time slot setting packs two enum values into one pair: ID holds the
            // interval and Value holds the label style.
            IdAndInt tssettings = TheUser.GetTimeSlotSettings();
            DayView.TimeSlotInterval = (TimeSlotInterval)tssettings.ID;
            DayView.TimeSlotDescriptorLabelStyle = (TimeSlotDescriptorLabelStyle)tssettings.Value;

            // The print checkbox starts from the stored facility setting. Save writes the value
            // back only after at least one insert succeeds.
            FutureApptsRptEditor.Checked = TheUser.CheckUserFacilitySetting("SchedPopupPrintFutureAppts");
        }

        /// <summary>
        /// With no patient, this is the count of picks handed back. Otherwise it counts successful
        /// inserts only. Cancel leaves it at 0.
        /// </summary>
        public int Scheduled { get; private set; }

        /// <summary>
        /// Reads the checkbox live. The same value is stored as a facility setting after a
        /// successful save.
        /// </summary>
        public bool PrintFutureAppts { get { return FutureApptsRptEditor.Checked; } }

        /// <summary>
        /// Mixes saved appointments with unsaved picks. Only entries with negative IDs are picks.
        /// </summary>
        public List<Appt> ApptList { get; private set; }

        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        private ISchedulerData MySched { get { return TheUser.Location.SchedulerData; } }
        /// <summary>
        /// Looked up through the location on each read, keyed by the current PatientID, so it
        /// follows any change LoadResched makes to PatientID.
        /// </summary>
        private IPatientData MyPat { get { return MyLoc.GetMyPatient(PatientID); } }

        private bool Loading { get; set; }
        private bool Resched { get; set; }
        private List<Appointment> Rescheds { get; set; }
        private int ReschedIdx { get; set; }
        private int PatientID { get; set; }
        private string FirstName { get; set; }
        private string LastName { get; set; }
        private int ToSched { get; set; }

        /// <summary>
        /// Both read the active row of the visit code grid. With no active row they give 0 and an
        /// empty string, and those values then flow into new picks and availability checks.
        /// </summary>
        private int VisitCodeID
        {
            get { return VisitCodeGrid.ActiveRow != null ? VisitCodeGrid.ActiveRow.GId() : 0; }
        }

        private string VisitCode
        {
            get { return VisitCodeGrid.ActiveRow != null ? VisitCodeGrid.ActiveRow.GCode() : ""; }
        }

        /// <summary>
        /// Falls back to today when no day is active. All per-day filtering in this view compares
        /// against this value.
        /// </summary>
        private DateTime CurrentDate { get { return CalInfo.ActiveDay != null ? CalInfo.ActiveDay.Date : DateTime.Now.Date; } }

        /// <summary>
        /// The most recent negative ID handed out. 0 means none yet: the first pick takes -1, and
        /// later picks count down from there.
        /// </summary>
        private int CurrentId { get; set; }
        /// <summary>
        /// Target time for scrolling. It is set by LoadResched, by a link click, or by SetApptDate
        /// from the patient's earliest entry, and nothing here clears it, so a later SetApptDate
        /// reuses the old value.
        /// </summary>
        private DateTime? PreferredTime { get; set; }

        /// <summary>
        /// Notes text from GetSchedPopNotes. An empty string hides the notes button.
        /// </summary>
        private string PopNotes { get; set; }

        /// <summary>
        /// Counts the unsaved picks, which are the ones with negative IDs.
        /// </summary>
        private int SelectedCount { get { return ApptList.Where(x => x.ID < 0).Count(); } }
        /// <summary>
        /// A reschedule is complete once there are at least as many picks as appointments being
        /// moved. Extra picks after that are booked as plain new appointments.
        /// </summary>
        private bool ReschedComplete { get { return SelectedCount >= Rescheds.Count; } }

        /// <summary>
        /// Set by LoadCaseList. The private Initialize reads it to decide whether to size the case
        /// panel.
        /// </summary>
        private bool CasesVisible { get; set; }

        /// <summary>
        /// Lists only active cases. With no patient (PatientID 0) the grid stays empty and the
        /// panel stays hidden.
        /// </summary>
        private void LoadCaseList()
        {
            CaseDataSource.Rows.Clear();
            if (PatientID > 0)
            {
                foreach (IPatientCaseViewModel pcase in MyPat.GetCases().Where(x => x.Active))
                {
                    // The values fill ID, Description, IsDefault, Selected and select. Selected is
                    // copied from IsDefault, so the default case starts ticked, and
                    // GetPatientCaseIds then turns that lone default tick into an empty list.
                    CaseDataSource.Rows.Add(pcase.ID, pcase.Display, pcase.IsDefault, pcase.IsDefault, "");
                }
            }

            // One active case needs no choice, so the panel hides for 0 or 1 rows.
            // GetPatientCaseIds still reads the hidden rows.
            CasePanel.Visible = CasesVisible = CaseGrid.Rows.Count > 1;
        }

        private void SetCase(int id)
        {
            // The first row with a matching ID is activated and the loop stops.
            foreach (UltraGridRow row in CaseGrid.Rows)
            {
                if (row.GId() == id)
                {
                    row.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the ID of the first row flagged IsDefault, or 0 when no row is.
        /// </summary>
        private int GetDefCaseId()
        {
            foreach (UltraGridRow row in CaseGrid.Rows)
            {
                if (row.GBool("IsDefault"))
                {
                    return row.GId();
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns the IDs of the ticked cases. If only the default case is ticked, the result is
        /// an empty list, so the appointment is stored with no explicit case IDs.
        /// </summary>
        private List<int> GetPatientCaseIds()
        {
            List<int> selectedIds = new List<int>();
            foreach (UltraGridRow row in CaseGrid.Rows)
            {
                if (row.GSelected())
                {
                    selectedIds.Add(row.GId());
                }
            }

            // Example: with cases 4 (the default) and 7 both ticked, the result is [4, 7]. With
            // only 4 ticked, or with nothing ticked, the result is an empty list.
            if (selectedIds.Count == 1 && selectedIds[0] == GetDefCaseId())
            {
                return new List<int>();
            }

            return selectedIds;
        }

        /// <summary>
        /// The notes button shows only when there are notes. A notes ID of 2 switches the icon from
        /// yellow to red.
        /// </summary>
        private void CheckNotes()
        {
            using (NoteBp nbp=new NoteBp(TheUser.ConnectionString))
            {
                var notes = Methods.GetSchedPopNotes(PatientID, false, true);
                PopNotes = notes.Value;
                NoteButton.Visible = PopNotes.Length > 0;
                if (notes.ID == 2)
                {
                    NoteButton.SetButtonImage(Methods.GetAppImage("sticky-note-red"));
                }
                else
                {
                    NoteButton.SetButtonImage(Methods.GetAppImage("sticky-note-yellow"));
                }
                // The tooltip shows the full notes text under a Notes title.
                Formatting.SetTooltip(toolTipMgr, NoteButton, PopNotes, "Notes", true);
            }
        }

        private void ActivateDay(DateTime date)
        {
            // Passing true to GetDay gets a day object for any date. The selection is reset to
            // this single date, so the month view highlights only it. A change of active day is
            // then handled by CalInfo_AfterActiveDayChanged.
            CalInfo.ActiveDay = CalInfo.GetDay(date, true);
            CalInfo.SelectedDateRanges.Clear();
            CalInfo.SelectedDateRanges.Add(date);
        }

        /// <summary>
        /// Scrolls the day view to PreferredTime. If that is unset, it uses the patient's earliest
        /// appointment that day; if there is none, it scrolls to the first slot. The visible hour
        /// range is recalculated first, so the target slot falls inside the logical day.
        /// </summary>
        private void SetApptDate()
        {
            SetVisibleTimeSlots();

            if (!PreferredTime.HasValue)
            {
                // Only the patient's own entries count here, saved or unsaved. Because ApptList
                // keeps picks from other days, the earliest one can fall on a different day than
                // the one shown.
                var patAppts = ApptList.Where(x => x.PatientID == PatientID).OrderBy(x => x.StartDateTime);
                if (patAppts.Any())
                {
                    PreferredTime = patAppts.First().StartDateTime;
                }
            }
            if (!PreferredTime.HasValue)
            {
                // Slot index 0 is the first slot of the logical day that SetVisibleTimeSlots has
                // just set.
                DayView.EnsureTimeSlotVisible(0, true);
                return;
            }

            if (PreferredTime.HasValue)
            {
                DayView.EnsureTimeSlotVisible(PreferredTime.Value, true);
            }
        }

        private void SetVisitCode(int id)
        {
            // Activating a row raises AfterRowActivate. Outside setup, that also recalculates the
            // visible doctors and hours for the new visit code.
            foreach (UltraGridRow row in VisitCodeGrid.Rows)
            {
                if (row.GId() == id)
                {
                    row.Activate();
                    break;
                }
            }
        }

        /// <summary>
        /// Loads the shared scheduler appointments into the calendar, skipping entries flagged
        /// Noappt. Unsaved picks are added to the calendar separately by their callers.
        /// </summary>
        private void LoadCalendar()
        {
            // Clearing also drops the pick rows. CalInfo_AfterActiveDayChanged adds them back
            // after it reloads.
            CalendarDataSource.Rows.Clear();

            foreach (SchedAppt appt in MySched.ApptsForSched.Where(x => !x.Noappt))
            {
                // The eight values follow CalendarDataSource's columns: key, subject, notes,
                // start, end, location, doctor code and visit code.
                CalendarDataSource.Rows.Add(appt.AppointID, appt.SubjectWithNN, appt.Notes, appt.StartDateTime, appt.EndDateTime, appt.Location, appt.Doctor, appt.VisitCode);
            }
        }

        /// <summary>
        /// Uses the list cached by the scheduler when it is for the current day. Otherwise the list
        /// is read from the database. Callers that want to keep unsaved picks must save them before
        /// this call, because the list is cleared first.
        /// </summary>
        private void LoadApptList()
        {
            ApptList.Clear();

            // Example: if the scheduler's cached list is for Monday and Monday is the current day,
            // it is reused. For Tuesday, the database is read.
            if (MySched.ApptsDate.HasValue)
            {
                if (MySched.ApptsDate.Value == CurrentDate)
                {
                    ApptList.AddRange(MySched.ApptsForList);
                    return;
                }
            }

            try
            {
                using (ApptBp abp = new ApptBp(TheUser.ConnectionString))
                {
                    // The two flags are opposite values taken from the location's Shiitake
                    // setting, and they are passed as they stand.
                    ApptList.AddRange(abp.GetApptListByDate(CurrentDate, !MyLoc.Shiitake, MyLoc.Shiitake));
                }
            }
            catch (Exception ex) { Methods.DisplayEx("SchedulerPopupView.LoadApptList", ex.Message); }
        }

        /// <summary>
        /// Builds the "Future Appts" label from the database. Each link's target is the
        /// appointment's date and time, which LinkLabel_LinkClicked parses back to jump to that
        /// day.
        /// </summary>
        private void LoadFutureAppts()
        {
            if (PatientID == 0)
            {
                return;
            }

            try
            {
                string label = "<b>Future Appts:</b> ";
                string text = "";
                using (ApptBp bp = new ApptBp(TheUser.ConnectionString))
                {
                    // Appointments are sorted by date and time before they are joined. Each link
                    // shows the visit code and a short date and time.
                    foreach (ApptLess appt in bp.GetPatientApptList(PatientID, DateTime.Now.DateTimeStr(), "").OrderBy(x => x.ApptDateTime).ToList())
                    {
                        text += (text.Length > 0 ? ", " : "") + Formatting.LinkText(appt.ApptDateTime.Value.NiceDateTime(), $"{appt.VisitCode} {appt.ApptDateTime.Value.ShortNiceDateTime()}");
                    }
                }

                // With no appointments the label is cleared, so the bold heading never shows on
                // its own.
                if (text.Length > 0)
                {
                    FutureApptLabel.Value = label + text;
                }
                else
                {
                    FutureApptLabel.Value = "";
                }
            }
            catch (Exception ex) { Methods.LogError("SchedulerPopupView.LoadFutureAppts", ex); }
        }

        /// <summary>
        /// Builds an owner's working hours from its time blocks, then applies schedule exceptions
        /// on top. Both the general exceptions (doctor 0) and the doctor's own are applied. An
        /// owner key with no matching doctor (-1) falls back to the generic visit code blocks.
        /// </summary>
        private void InitializeOwner(Owner o)
        {
            try
            {
                List<TimeBlock> timeBlocks;
                List<SchedExTimeBlock> doctorSchedEx;
                // The general exceptions (doctor 0) are loaded first, and the doctor's own
                // exceptions are appended later. ApplySchedEx sorts the combined list, so list
                // order does not matter.
                List<SchedExTimeBlock> schedEx = MySched.GetSchedExForScheduler(0, -1);
                int doctorId = MyLoc.GetDoctorID(o.Key);

                if (doctorId == -1)
                {
                    doctorId = 0;
                    timeBlocks = MySched.GetVisitCodeTimeBlocks(0);
                    doctorSchedEx = MySched.GetSchedExForScheduler(0, -1);
                }
                else
                {
                    timeBlocks = MySched.GetDoctorTimeBlocks(doctorId);
                    doctorSchedEx = MySched.GetSchedExForScheduler(doctorId, -1);
                }

                foreach (DayOfWeekSettings dowSettings in o.DayOfWeekSettings)
                {
                    // DayOfWeek counts from Sunday = 0, while time block DayIDs count from 1. So
                    // Sunday is 1 and Saturday is 7.
                    int ord = Convert.ToInt32(dowSettings.DayOfTheWeek) + 1;

                    // A weekday with no blocks is marked not working for this owner. Otherwise
                    // every block on that weekday adds a range, in time order.
                    if (!timeBlocks.Where(x => x.DayID == ord).Any())
                    {
                        dowSettings.IsWorkDay = Infragistics.Win.DefaultableBoolean.False;
                    }
                    else
                    {
                        dowSettings.IsWorkDay = Infragistics.Win.DefaultableBoolean.True;
                        foreach (TimeBlock block in timeBlocks.Where(x => x.DayID == ord).OrderBy(x => x.Time).ToList())
                        {
                            TimeSpan t = Methods.GetSaTimeSpan(block.Time);
                            // Each time block becomes its own 5-minute working range, not one
                            // merged span. Blocks at 9:00 and 9:15 give 9:00-9:05 and 9:15-9:20.
                            dowSettings.WorkingHours.Add(new TimeRange(t, t.Add(new TimeSpan(0, 5, 0))));
                        }
                    }
                }

                schedEx.AddRange(doctorSchedEx);
                ApplySchedEx(schedEx, o, timeBlocks);
            }
            catch (Exception ex)
            {
                // The error is written under the SchedulerView.OwnerDataInitialized label. The
                // owner keeps whatever settings were applied before the failure.
                Methods.WriteEx(ex, "SchedulerView.OwnerDataInitialized");
            }
        }

        /// <summary>
        /// Applies date-specific exceptions. The order is by date, then all-day exceptions first,
        /// then blocking exceptions before allowing ones. A date with no override is only added
        /// when the weekday already has hours or the exception allows booking, so a block on a day
        /// off adds nothing.
        /// </summary>
        private void ApplySchedEx(List<SchedExTimeBlock> schedEx, Owner o, List<TimeBlock> setup)
        {
            // Example: on one date, an all-day exception runs before a partial one. Between two
            // exceptions with the same AllDay value, the blocking one (Allow false) runs before
            // the allowing one.
            foreach (SchedExTimeBlock sched in schedEx.OrderBy(x => x.Date).ThenByDescending(x => x.AllDay).ThenBy(x => x.Allow))
            {
                bool workingDay = false;
                OwnerDateSettings date = null;
                // An existing date override is reused. Later exceptions on the same date add their
                // ranges to that entry and set IsWorkDay again, so the last exception on a date
                // decides it.
                var dates = o.DateSettings.Where(x => x.Date == sched.Date);
                if (dates.Any())
                {
                    date = dates.First();
                }
                else
                {
                    foreach (DayOfWeekSettings day in o.DayOfWeekSettings)
                    {
                        if (day.DayOfTheWeek == sched.Date.DayOfWeek)
                        {
                            // The weekday's hours come from the ranges InitializeOwner added for
                            // that day of the week.
                            workingDay = day.WorkingHours.Count > 0;
                            break;
                        }
                    }

                    if (workingDay || sched.Allow)
                    {
                        // Adding to DateSettings creates the override for that date. Every later
                        // exception on the same date finds it through the lookup above.
                        date = o.DateSettings.Add(sched.Date);
                    }
                }

                if (date != null)
                {
                    // The exception's time list is checked against the weekday's normal blocks
                    // (DayID = DayOfWeek + 1). An empty result makes the whole date a non-working
                    // day.
                    List<int> times = MySched.GetDoctorTimeBlocksForDate(sched.TimeList, setup.Where(x => x.DayID == (int)sched.Date.DayOfWeek + 1).ToList());

                    if (times.Count > 0)
                    {
                        date.IsWorkDay = Infragistics.Win.DefaultableBoolean.True;
                    }
                    else
                    {
                        date.IsWorkDay = Infragistics.Win.DefaultableBoolean.False;
                    }

                    // Each returned time becomes a 5-minute range, as in InitializeOwner. These
                    // ranges are added on top of any already on the date.
                    foreach (int time in times.OrderBy(x => x).ToList())
                    {
                        TimeSpan t = Methods.GetSaTimeSpan(time);
                        date.WorkingHours.Add(new TimeRange(t, t.Add(new TimeSpan(0, 5, 0))));
                    }
                }
            }
        }

        /// <summary>
        /// True when an unsaved pick exists for this doctor on the current day. That keeps the
        /// doctor's column visible even if the doctor no longer offers the visit type.
        /// </summary>
        private bool CheckSched(string doctor)
        {
            // The doctor is compared as the owner key, which is a doctor code, against the Doctor
            // text stored on each pick.
            return ApptList.Where(x => x.ID < 0 && x.ApptDate == CurrentDate && x.Doctor == doctor).Any();
        }

        /// <summary>
        /// Decides which doctor columns show, and sets the calendar's logical day to span from the
        /// earliest working time to the latest end. The range covers weekday hours, date overrides
        /// and every appointment that starts and ends on the current day. Example: hours from 8:00
        /// to 17:05 give an offset of 8:00 and a duration of 9h05.
        /// </summary>
        private void SetVisibleTimeSlots()
        {
            // Both values stay null until a working range or an appointment is seen. If none is
            // seen, the logical day is left as it was.
            DateTime? earliestTime = new DateTime?();
            DateTime? latestTime = new DateTime?();

            foreach (Owner owner in CalInfo.Owners)
            {
                if (owner.IsUnassigned)
                {
                    continue;
                }

                // While a reschedule is still open, a doctor stays visible if available for any of
                // the visit codes being moved. Otherwise only the active visit code is checked.
                if (Resched && !ReschedComplete)
                {
                    bool apptFound = false;
                    foreach (Appointment resched in Rescheds)
                    {
                        // The first visit code the doctor can take is enough. The remaining
                        // appointments being moved are not checked.
                        if (MySched.CheckDoctorAvailability(owner.Key, resched.VisitCodeID, CurrentDate))
                        {
                            apptFound = true;
                            break;
                        }
                    }
                    if (!apptFound)
                    {
                        // An unavailable doctor is hidden unless a pick already sits in that
                        // column. The continue also leaves that doctor's hours out of the visible
                        // range.
                        owner.Visible = CheckSched(owner.Key);
                        continue;
                    }
                    owner.Visible = true;
                }
                else
                {
                    // Availability is checked for the active visit code on the current day. With
                    // no active row, VisitCodeID is 0.
                    bool apptFound = MySched.CheckDoctorAvailability(owner.Key, VisitCodeID, CurrentDate);

                    if (!apptFound)
                    {
                        owner.Visible = CheckSched(owner.Key);
                    }
                    else
                    {
                        owner.Visible = true;
                    }
                }

                // Only the weekday that matches the current date adds to the range. Example:
                // ranges 8:00-8:05 and 16:55-17:00 give an earliest time of 8:00 and a latest of
                // 17:00.
                foreach (DayOfWeekSettings dayOfWeekSettings in owner.DayOfWeekSettings)
                {
                    if (dayOfWeekSettings.DayOfTheWeek == CurrentDate.DayOfWeek)
                    {
                        foreach (TimeRange timeRange in dayOfWeekSettings.WorkingHours)
                        {
                            if (!earliestTime.HasValue || CurrentDate.Date.AddHours(timeRange.StartTime.Hours).AddMinutes(timeRange.StartTime.Minutes) < earliestTime.Value)
                            {
                                earliestTime = CurrentDate.Date.AddHours(timeRange.StartTime.Hours).AddMinutes(timeRange.StartTime.Minutes);
                            }

                            if (!latestTime.HasValue || CurrentDate.Date.AddHours(timeRange.EndTime.Hours).AddMinutes(timeRange.EndTime.Minutes) > latestTime.Value)
                            {
                                latestTime = CurrentDate.Date.AddHours(timeRange.EndTime.Hours).AddMinutes(timeRange.EndTime.Minutes);
                            }
                        }
                    }
                }

                // Date overrides for the current day widen the range on top of the weekday ranges
                // rather than replacing them. A day made non-working by an override still counts
                // its weekday hours here.
                foreach (OwnerDateSettings dateRange in owner.DateSettings.Where(x => x.Date == CurrentDate))
                {
                    foreach (TimeRange timeRange in dateRange.WorkingHours)
                    {
                        if (!earliestTime.HasValue || CurrentDate.Date.AddHours(timeRange.StartTime.Hours).AddMinutes(timeRange.StartTime.Minutes) < earliestTime.Value)
                        {
                            earliestTime = CurrentDate.Date.AddHours(timeRange.StartTime.Hours).AddMinutes(timeRange.StartTime.Minutes);
                        }

                        if (!latestTime.HasValue || CurrentDate.Date.AddHours(timeRange.EndTime.Hours).AddMinutes(timeRange.EndTime.Minutes) > latestTime.Value)
                        {
                            latestTime = CurrentDate.Date.AddHours(timeRange.EndTime.Hours).AddMinutes(timeRange.EndTime.Minutes);
                        }
                    }
                }
            }

            // Entries of every owner count, hidden columns included, so an early booking in a
            // hidden column still pulls the start earlier.
            foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in CalInfo.Appointments)
            {
                if (appt.StartDateTime.Date == CurrentDate && appt.EndDateTime.Date == CurrentDate)
                {
                    if (!earliestTime.HasValue || appt.StartDateTime < earliestTime.Value)
                    {
                        earliestTime = appt.StartDateTime;
                    }

                    if (!latestTime.HasValue || appt.EndDateTime > latestTime.Value)
                    {
                        latestTime = appt.EndDateTime;
                    }
                }
            }

            if (earliestTime.HasValue && latestTime.HasValue)
            {
                try
                {
                    CalInfo.LogicalDayOffset = new TimeSpan(earliestTime.Value.Hour, earliestTime.Value.Minute, 0);
                    // The duration is rebuilt from the Hours and Minutes parts, so it only holds
                    // for a span inside one day. Seconds are dropped.
                    CalInfo.LogicalDayDuration = new TimeSpan(latestTime.Value.Subtract(earliestTime.Value).Hours, latestTime.Value.Subtract(earliestTime.Value).Minutes, 0);
                }
                catch (Exception ex) { Methods.LogError("SchedulerView.SetVisibleTimeSlots", ex); }
            }
        }

        /// <summary>
        /// In reschedule mode the count is of appointments that have a new slot. Otherwise it is of
        /// all unsaved picks. With no patient, the button text stays "Select Appointment".
        /// </summary>
        private void UpdateSaveLabel()
        {
            int cnt;
            if (Resched)
            {
                // In reschedule mode the count is of linked appointments, so extra picks made
                // after the reschedule is complete do not raise the number.
                cnt = Rescheds.Where(x => x.ReAppointID != 0).Count();
            }
            else
            {
                cnt = ApptList.Where(x => x.ID < 0).Count();
            }

            if (cnt == 0)
            {
                if (PatientID > 0)
                {
                    SaveButton.Text = $"{(Resched ? "Reschedule" : "Schedule")} Appointment";
                }
                SelectedApptLabel.Value = "";
                return;
            }

            if (PatientID > 0)
            {
                if (ToSched == 0)
                {
                    // Example: 2 picks with ToSched 0 give "Schedule 2 Appointments". With ToSched
                    // 3 they give "Schedule 2/3 Appointments", and 1 pick gives the singular form.
                    SaveButton.Text = $"{(Resched ? "Reschedule" : "Schedule")} {cnt} Appointment{(cnt == 1 ? "" : "s")}";
                }
                else
                {
                    SaveButton.Text = $"{(Resched ? "Reschedule" : "Schedule")} {cnt}/{ToSched} Appointment{(cnt == 1 ? "" : "s")}";
                }
            }

            string label = "<b>Selected Appts:</b> ";
            string text = "";
            // The list shows all picks on any day. Each link target is the pick's start, which
            // LinkLabel_LinkClicked uses to jump to that day and time.
            foreach (Appt appt in ApptList.Where(x => x.ID < 0))
            {
                text += (text.Length > 0 ? ", " : "") + Formatting.LinkText(appt.StartDateTime.NiceDateTime(), $"{appt.VisitCode} {appt.StartDateTime.ShortNiceDateTime()}");
            }
            SelectedApptLabel.Value = label + text;
        }

        private void EnableSave()
        {
            // Uses the same rule as the count in UpdateSaveLabel: in reschedule mode at least one
            // linked appointment is needed, otherwise at least one pick.
            if (Resched)
            {
                SaveButton.Enabled = Rescheds.Where(x => x.ReAppointID != 0).Any();
            }
            else
            {
                SaveButton.Enabled = ApptList.Where(x => x.ID < 0).Any();
            }
        }

        /// <summary>
        /// Shows which appointment is being moved next, or a ready-to-save note once every
        /// appointment has a slot. ReschedIdx must be a valid index into Rescheds.
        /// </summary>
        private void UpdateReschedLabel()
        {
            // This read comes before the completion check, so ReschedIdx must stay valid even once
            // every appointment is placed. ReschedAppt leaves it on the last index in that case.
            Appointment resched = Rescheds[ReschedIdx];

            if (ReschedComplete)
            {
                ReschedLabel.Value = $"Rescheduled appointment{(Rescheds.Count == 1 ? " is " : "s are ")}" +
                                    $"ready to save.  You may select additional appointments.";
                return;
            }

            if (Rescheds.Count == 1)
            {
                ReschedLabel.Value = $"Rescheduling {resched.VisitCode} with {resched.Doctor} from {resched.ApptDateTime.NiceApptDateTime()}";
            }
            else
            {
                // Example: with three appointments and ReschedIdx 1, the first line reads
                // "Rescheduling 2 of 3 appointments".
                ReschedLabel.Value = $"Rescheduling {ReschedIdx + 1} of {Rescheds.Count} appointments\r\n" +
                    $"{resched.VisitCode} with {resched.Doctor} from {resched.ApptDateTime.NiceApptDateTime()}";
            }
        }

        /// <summary>
        /// Prepares the appointment at ReschedIdx. Its visit code is activated, and the next free
        /// slots are searched for it to pick a starting day and time.
        /// </summary>
        private void LoadResched()
        {
            Appointment testResched = Rescheds[ReschedIdx];
            // PatientID follows the appointment being placed, so MyPat and the same-day checks use
            // that appointment's patient.
            PatientID = testResched.PatientID;

            SetVisitCode(testResched.VisitCodeID);

            UpdateReschedLabel();

            try
            {
                int nextVc = 0;
                int nextDoc = 0;
                int days = 30;

                // On the first of several appointments, the second one's visit code and doctor go
                // into the search, so the search can consider both together.
                if (ReschedIdx == 0 && Rescheds.Count > 1)
                {
                    nextVc = Rescheds[1].VisitCodeID;
                    nextDoc = Rescheds[1].DoctorID;
                }

                DateTime start;
                // The search starts the day after the original appointment, or today if that day
                // has already passed. For a visit two days ago, the search starts today.
                if (testResched.ApptDate.AddDays(1) < DateTime.Now.Date)
                {
                    start = DateTime.Now.Date;
                }
                else
                {
                    start = testResched.ApptDate.AddDays(1);
                }

                using (ApptBp abp = new ApptBp(TheUser.ConnectionString))
                {
                    // The search covers a 30-day window with a limit of 14. "234567" is passed as
                    // it stands.
                    List<ApptSearchResult> results = abp.ApptSearch(testResched.VisitCodeID, "234567", testResched.DoctorID, "",
                                           14, start, nextVc, nextDoc, days);

                    if (results != null && results.Count > 0)
                    {
                        // The first result's day becomes the active day before PreferredTime is
                        // chosen, so the loop below compares against that day.
                        ActivateDay(results[0].ApptDate);

                        // Example: for an original visit at 10:30 with results that day at 9:00,
                        // 11:00 and 14:00, PreferredTime becomes 11:00. With only 9:00 available,
                        // the code falls back to results[0].
                        foreach (ApptSearchResult result in results.Where(x => x.ApptDate == CurrentDate))
                        {
                            // On the first day with results, prefer the first slot at or after the
                            // original time of day. If none qualifies, the first result is used.
                            if (result.ApptTime.TimeOfDay >= testResched.ApptDateTime.TimeOfDay)
                            {
                                PreferredTime = result.ApptTime;
                                return;
                            }
                        }

                        PreferredTime = results[0].ApptTime;
                    }
                }
            }
            catch (Exception ex) { Methods.LogError("SchedulerPopupView.LoadResched", ex); }
        }

        /// <summary>
        /// Handles a click on a slot. If a reschedule is still open, the click goes to ReschedAppt.
        /// If the patient already has this visit type booked that day, the user is offered a move
        /// of that booking instead. Otherwise the click adds or replaces an unsaved pick.
        /// </summary>
        private void AddAppt(string doctor, DateTime time)
        {
            if (Resched && !ReschedComplete)
            {
                ReschedAppt(doctor, time);
            }
            else
            {
                // With no patient only one pick is allowed. The previous pick (-1) is removed and
                // the ID counter is reset, so the new pick takes -1 again.
                if (PatientID == 0)
                {
                    // Each removal loop breaks right after removing, before the enumerator moves
                    // on.
                    foreach (Appt appt in ApptList)
                    {
                        if (appt.ID == -1)
                        {
                            ApptList.Remove(appt);
                            break;
                        }
                    }

                    foreach (Infragistics.Win.UltraWinSchedule.Appointment app in CalInfo.Appointments)
                    {
                        if ((int)app.DataKey == -1)
                        {
                            CalInfo.Appointments.Remove(app);
                            break;
                        }
                    }

                    CurrentId = 0;
                }

                // Matches any entry for this patient, the active visit code and the clicked day,
                // saved or unsaved. First() takes the earliest one in list order.
                var appts = ApptList.Where(x => x.PatientID == PatientID && x.VisitCodeID == VisitCodeID && x.ApptDate == time.Date);
                // Only a saved booking (positive ID) on the same day and visit code triggers a
                // move. Clicking its own slot with the same doctor does nothing.
                if (appts.Any() && appts.First().ID > 0)
                {
                    string doctorChange = "";
                    string dataKeyChange = "";
                    bool justResched = false;

                    // Both sides are in ToSaTime form, so equal values mean the same start slot. A
                    // different start makes this a time move. The same start with another doctor
                    // makes it a doctor move only.
                    if (appts.First().StartTime == time.ToSaTime())
                    {
                        if (appts.First().Doctor != doctor)
                        {
                            doctorChange = " with " + appts.First().Doctor;
                            dataKeyChange = " with " + doctor;
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        justResched = true;
                    }

                    string reschedMsg = $"{appts.First().VisitCode.AorAn()} {appts.First().VisitCode} appointment is already " +
                                        $"scheduled for {appts.First().StartDateTime.NiceApptDateTime()}{doctorChange}.  " +
                                        $"Do you want to move the appointment to {time.NiceTime()}{dataKeyChange}?";

                    if (!Methods.GetYesNo(reschedMsg, "Change Appointment Time"))
                    {
                        return;
                    }

                    try
                    {
                        // The new end time is the start plus the visit code's length, in ToSaTime
                        // units.
                        if (justResched)
                        {
                            appts.First().StartTime = time.ToSaTime();
                            appts.First().EndTime = time.ToSaTime() + MyLoc.GetVisitCodeMinutes(VisitCodeID);
                            appts.First().StartDateTime = time;
                            appts.First().EndDateTime = Methods.Tcd(time, appts.First().EndTime.FromSaTime());
                        }

                        using (ApptBp abp = new ApptBp(TheUser.ConnectionString))
                        {
                            if (justResched)
                            {
                                abp.UpdateApptTime(TheUser.UserLogin, appts.First().ID, time.Date,
                                                    appts.First().StartTime, appts.First().EndTime);
                            }

                            if (dataKeyChange.Length > 0)
                            {
                                // The doctor change is written by doctor ID, looked up from the
                                // clicked column's code.
                                abp.UpdateAppointDoctor(TheUser.UserLogin, appts.First().ID, MyLoc.GetDoctorID(doctor));
                            }

                            // The matching calendar entry is updated in place, so the change shows
                            // without reloading the calendar.
                            foreach (Infragistics.Win.UltraWinSchedule.Appointment app in CalInfo.Appointments)
                            {
                                if ((int)app.DataKey == appts.First().ID)
                                {
                                    if (justResched)
                                    {
                                        app.StartDateTime = time;
                                        app.EndDateTime = Methods.Tcd(time, appts.First().EndTime.FromSaTime());
                                    }
                                    if (dataKeyChange.Length > 0)
                                    {
                                        app.OwnerKey = doctor;
                                    }
                                    break;
                                }
                            }

                            // Other workstations are told about the change. The payload is re-read
                            // from the database after the update, and the method ends here without
                            // adding a pick.
                            MessageEventArgs msg = new MessageEventArgs(TheUser.AppIdentity, TheUser.LocationID, MessageType.ApptStatusChanged, PatientID)
                            {
                                ID = appts.First().ID,
                                Payload = JsonHelpers.ToJson(abp.GetAppointment(appts.First().ID))
                            };

                            TheUser.MessagingCenter.HasMessage(msg);
                            return;
                        }
                    }
                    catch (Exception ex) { Methods.DisplayEx("SchedulerPopupView.ChangeApptTime", ex.Message); }
                }

                // A new ID is taken for the first pick (-1). Later clicks on the same day and
                // visit code replace that day's pick, keeping the ID only when it is the current
                // one; otherwise the counter moves down to the next unused negative ID.
                if (CurrentId == 0)
                {
                    // Example: the first click gives -1. A click on another day gives -2. Clicking
                    // the first day again with the same visit code removes -1, and since -1 is not
                    // CurrentId (-2), the counter moves to -3 and the new pick takes -3.
                    CurrentId = -1;
                }
                else
                {
                    appts = ApptList.Where(x => x.PatientID == PatientID && x.VisitCodeID == VisitCodeID && x.ApptDate == time.Date);
                    if (appts.Any())
                    {
                        // A pick already tied to a moved appointment is never replaced by a plain
                        // click after the reschedule is complete. Deleting it from the menu frees
                        // it.
                        if (appts.First().ID < 0 && Resched && ReschedComplete && Rescheds.Where(x => x.ReAppointID == appts.First().ID).Any())
                        {
                            return;
                        }

                        Appt replaced = appts.First();
                        ApptList.Remove(replaced);
                        foreach (Infragistics.Win.UltraWinSchedule.Appointment sa in CalInfo.Appointments)
                        {
                            if ((int)sa.DataKey == replaced.ID)
                            {
                                CalInfo.Appointments.Remove(sa);
                                break;
                            }
                        }
                        if (replaced.ID != CurrentId)
                        {
                            CurrentId--;
                        }
                    }
                    else
                    {
                        CurrentId--;
                    }
                }

                // The case IDs are read from the case grid at click time. Changing the ticks later
                // does not update picks already made.
                ApptList.Add(new Appt()
                {
                    ID = CurrentId,
                    PatientID = PatientID,
                    Doctor = doctor,
                    VisitCodeID = VisitCodeID,
                    VisitCode = VisitCode,
                    ApptDate = time.Date,
                    StartTime = time.ToSaTime(),
                    EndTime = time.AddMinutes(MyLoc.GetVisitCodeMinutes(VisitCodeID)).ToSaTime(),
                    StartDateTime = time,
                    EndDateTime = time.AddMinutes(MyLoc.GetVisitCodeMinutes(VisitCodeID)),
                    Color = MyLoc.GetVisitCodeColor(VisitCodeID),
                    PatientCaseIDs = GetPatientCaseIds().AddCommas()
                });
                // The calendar row uses the same CurrentId key as the ApptList item, so deletion
                // and styling can match them. The subject uses the patient's name, or the names
                // passed in when there is no patient.
                CalendarDataSource.Rows.Add(CurrentId,
                                            VisitCode + ": " + (PatientID > 0 ? MyPat.Name : FirstName + " " + LastName),
                                            "",
                                            time,
                                            time.AddMinutes(MyLoc.GetVisitCodeMinutes(VisitCodeID)),
                                            "",
                                            doctor,
                                            VisitCode);

                UpdateSaveLabel();
                EnableSave();
            }
        }

        /// <summary>
        /// Places the slot for the appointment at ReschedIdx and ties it to that appointment
        /// through ReAppointID, then moves on to the next appointment and its visit code. It does
        /// nothing once every appointment has a slot.
        /// </summary>
        private void ReschedAppt(string doctor, DateTime time)
        {

            if (!Rescheds.Where(x => x.ReAppointID == 0).Any())
            {
                return;
            }

            // A saved booking of the same visit type that day blocks the move. The user has to
            // choose another day.
            var appts = ApptList.Where(x => x.ID > 0 && x.PatientID == PatientID && x.VisitCodeID == VisitCodeID && x.ApptDate == time.Date);
            if (appts.Any())
            {
                Methods.DisplayMsg($"{appts.First().VisitCode.AorAn()} {appts.First().VisitCode} appointment is already scheduled " +
                                        $"for {appts.First().StartDateTime.NiceApptDateTime()} with {appts.First().Doctor}.", "Reschedule Appointment");
                return;
            }

            if (CurrentId == 0)
            {
                CurrentId = -1;
            }
            else
            {
                // Saved bookings were ruled out above, so only an unsaved pick can be replaced
                // here.
                appts = ApptList.Where(x => x.PatientID == PatientID && x.VisitCodeID == VisitCodeID && x.ApptDate == time.Date);
                if (appts.Any())
                {
                    Appt replaced = appts.First();
                    ApptList.Remove(replaced);
                    foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in CalInfo.Appointments)
                    {
                        if ((int)appt.DataKey == replaced.ID)
                        {
                            CalInfo.Appointments.Remove(appt);
                            break;
                        }
                    }
                    if (replaced.ID != CurrentId)
                    {
                        CurrentId--;
                    }
                }
                else
                {
                    CurrentId--;
                }
            }

            ApptList.Add(new Appt()
            {
                ID = CurrentId,
                PatientID = PatientID,
                Doctor = doctor,
                VisitCodeID = VisitCodeID,
                VisitCode = VisitCode,
                ApptDate = time.Date,
                StartTime = time.ToSaTime(),
                EndTime = time.AddMinutes(MyLoc.GetVisitCodeMinutes(VisitCodeID)).ToSaTime(),
                StartDateTime = time,
                EndDateTime = time.AddMinutes(MyLoc.GetVisitCodeMinutes(VisitCodeID)),
                Color = MyLoc.GetVisitCodeColor(VisitCodeID),
                PatientCaseIDs = GetPatientCaseIds().AddCommas()
            });
            CalendarDataSource.Rows.Add(CurrentId,
                                        VisitCode + ": " + MyPat.Name,
                                        "",
                                        time,
                                        time.AddMinutes(MyLoc.GetVisitCodeMinutes(VisitCodeID)),
                                        "",
                                        doctor,
                                        VisitCode);

            // The link is by pick ID. Save finds the original through it, and PopupMenu_ToolClick
            // clears it when the pick is deleted.
            Rescheds[ReschedIdx].ReAppointID = CurrentId;
            // Moving to the next appointment activates its visit code, which recalculates the
            // visible doctors for that visit type.
            if (ReschedIdx < Rescheds.Count - 1)
            {
                ReschedIdx++;
                var clone = Rescheds[ReschedIdx];
                SetVisitCode(clone.VisitCodeID);
            }

            UpdateReschedLabel();
            UpdateSaveLabel();
            EnableSave();
        }

        /// <summary>
        /// With no patient, the picks are handed back without saving. Otherwise each pick is
        /// inserted with status ID 5; for a reschedule, the original appointment is set to the "RS"
        /// status and linked to the new ID. Messages are sent only after every insert, and only for
        /// inserts that succeeded.
        /// </summary>
        private void Save()
        {
            if (PatientID == 0)
            {
                // Every pick counts here, on every day. Nothing is written to the database.
                Scheduled = ApptList.Where(x => x.ID < 0).Count();
                this.ParentForm.Close();
                return;
            }

            List<int> apptIds = new List<int>();
            List<int> reschedIds = new List<int>();
            try
            {
                using (ApptBp abp = new ApptBp(TheUser.ConnectionString))
                {
                    // Picks on every day are inserted, not only those on the current day, in
                    // ApptList order.
                    foreach (Appt appt in ApptList.Where(x => x.ID < 0))
                    {
                        // Doctor and visit code are looked up again from the stored code strings.
                        // Only the start time is passed, with no end time.
                        var savingAppt = new Appointment()
                        {
                            PatientCaseIDs = appt.PatientCaseIDs,
                            FacilityID = MyLoc.GetDefaultFacilityID(),
                            DoctorID = MyLoc.GetDoctorID(appt.Doctor),
                            VisitCodeID = MyLoc.GetVisitCodeID(appt.VisitCode),
                            ApptDate = appt.ApptDate,
                            StartTime = appt.StartTime,
                            Note = "",
                            ApptStatusID = 5
                        };

                        int result = abp.InsertAppoint(PatientID, savingAppt, TheUser.UserLogin);
                        // A result of 0 or less means the insert failed. That pick is skipped and
                        // is not counted in Scheduled.
                        if (result > 0)
                        {
                            Scheduled++;
                            apptIds.Add(result);

                            if (Resched)
                            {
                                // Only picks linked through ReAppointID mark an original. Extra
                                // picks made after the reschedule is complete are inserted on
                                // their own.
                                var fromReschedList = Rescheds.Where(x => x.ReAppointID == appt.ID);
                                if (fromReschedList.Any())
                                {
                                    // The original gets the RS status and the new appointment's ID
                                    // as its link.
                                    abp.SetApptStatusWithReason(fromReschedList.First().ID, MyLoc.GetApptStatusID("RS"), "", result, TheUser.UserLogin);
                                    reschedIds.Add(fromReschedList.First().ID);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { Methods.DisplayEx("SchedulerPopupView.SaveAppts", ex.Message); }

            // If nothing was saved the popup stays open, and the print preference is not stored.
            if (apptIds.Count == 0)
            {
                return;
            }

            try
            {
                using (ApptBp abp = new ApptBp(TheUser.ConnectionString))
                {
                    // Each new appointment is read back, so the message payload holds the stored
                    // record. A null read skips that message.
                    foreach (int id in apptIds)
                    {
                        var appt = abp.GetAppt(id);
                        if (appt != null)
                        {
                            MessageEventArgs msg = new MessageEventArgs(MyLoc.AppIdentity, TheUser.LocationID, MessageType.ApptAdded, appt.PatientID)
                            {
                                ID = id,
                                Payload = JsonHelpers.ToJson(appt)
                            };
                            TheUser.MessagingCenter.HasMessage(msg);
                        }
                    }

                    // The originals get status-changed messages in a second pass, after all the
                    // added messages.
                    foreach (int id in reschedIds)
                    {
                        var appt = abp.GetAppt(id);
                        if (appt != null)
                        {
                            MessageEventArgs msg = new MessageEventArgs(MyLoc.AppIdentity, TheUser.LocationID, MessageType.ApptStatusChanged, appt.PatientID)
                            {
                                ID = id,
                                Payload = JsonHelpers.ToJson(appt)
                            };
                            TheUser.MessagingCenter.HasMessage(msg);
                        }
                    }
                }
            }
            catch (Exception ex) { Methods.LogError("SchedulerPopupView.Save.ApptAdded", ex); }

            // The print choice is stored as the text of the bool value.
            TheUser.UpdateUserFacilitySetting("SchedPopupPrintFutureAppts", PrintFutureAppts.ToString());

            this.ParentForm.Close();
        }

        /// <summary>
        /// Changing the day reloads the list for the new day but keeps every unsaved pick,
        /// including those on other days. If the day falls outside the scheduler's loaded range,
        /// that range is reloaded and the picks are added back to the calendar, because
        /// LoadCalendar clears them.
        /// </summary>
        private void CalInfo_AfterActiveDayChanged(object sender, AfterActiveDayChangedEventArgs e)
        {
            this.ShowWaitCursor();

            try
            {
                // This runs before the list reload, so CheckSched still sees the picks in
                // ApptList.
                SetVisibleTimeSlots();

                List<Appt> temp = new List<Appt>();
                temp.AddRange(ApptList.Where(x => x.ID < 0));
                LoadApptList();
                ApptList.AddRange(temp);

                // The loaded range is inclusive at both ends. Outside it, the shared scheduler
                // data is reloaded for the new day.
                if (CurrentDate < MySched.ApptForSchedDateRange.Item1 || CurrentDate > MySched.ApptForSchedDateRange.Item2)
                {
                    MySched.LoadApptsForSched(CurrentDate);
                    LoadCalendar();

                    foreach (Appt appt in temp)
                    {
                        CalendarDataSource.Rows.Add(appt.ID,
                                                    appt.VisitCode + ": " + (PatientID > 0 ? MyPat.Name : FirstName + " " + LastName),
                                                    "",
                                                    appt.StartDateTime,
                                                    appt.EndDateTime,
                                                    "",
                                                    appt.Doctor,
                                                    appt.VisitCode);
                    }
                }

                // Refreshes the appointment binding after the list and the rows have changed.
                CalInfo.DataBindingsForAppointments.RefreshData();
            }
            catch (Exception ex) { Methods.WriteEx(ex, "SchedulerPopupView.AfterActiveDayChanged"); }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// Sets the look of each calendar entry. Picks are bold with a star on a light yellow
        /// background. The patient's own saved bookings are also light yellow, with a status icon
        /// on the right.
        /// </summary>
        private void CalInfo_AppointmentDataInitialized(object sender, AppointmentDataInitializedEventArgs e)
        {
            // DataKey holds the int AppointID column. Entries that are not in ApptList, such as
            // saved appointments on other days, keep the default look.
            int id = (int)e.Appointment.DataKey;
            var appts = ApptList.Where(x => x.ID == id);
            if (appts.Any())
            {
                e.Appointment.BarColor = Methods.GetArgbColor(appts.First().Color);

                if (id < 0)
                {
                    e.Appointment.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                    e.Appointment.Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                    e.Appointment.Appearance.Image = Properties.Resources.stars;
                    e.Appointment.Appearance.BackColor = Color.LightYellow;
                    // Picks return here, so the patient check below applies only to saved
                    // bookings.
                    return;
                }
                else
                {
                    e.Appointment.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;

                    e.Appointment.Appearance.Image = MySched.GetApptStatusImage(appts.First().Status, appts.First().StartDateTime, appts.First().ID);
                }

                if (appts.First().PatientID == PatientID)
                {
                    e.Appointment.Appearance.BackColor = Color.LightYellow;
                    e.Appointment.Appearance.BackColorDisabled = Color.LightYellow;
                }
            }
        }

        private void CalInfo_OwnerDataInitialized(object sender, OwnerDataInitializedEventArgs e)
        {
            // Each owner's working hours come from the shared helper, using the Doctor view type.
            Helpers.InitializeOwner(e.Owner, OwnerViewType.Doctor);
        }

        private void CalInfo_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
        {
            // Appointment dialogs are suppressed, so a click on an entry only adds or moves a
            // booking.
            e.Cancel = true;
        }

        /// <summary>
        /// Clicks within 50 pixels of the right edge are ignored. A click on an entry books at that
        /// entry's start, in the entry's doctor column.
        /// </summary>
        private void DayView_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Example: on an 824-pixel-wide view, any click at X 775 or more is dropped.
            if (DayView.Width - e.X < 50)
            {
                return;
            }

            // An entry takes priority over the slot beneath it, so clicking a booking books at
            // that booking's start.
            Infragistics.Win.UltraWinSchedule.Appointment app = DayView.GetAppointmentFromPoint(e.X, e.Y);
            if (app != null)
            {
                this.ShowWaitCursor();

                AddAppt(app.OwnerKey, CurrentDate.Tcd(app.Start));

                this.ShowDefaultCursor();
                return;
            }

            TimeSlot ts = DayView.GetTimeSlotFromPoint(e.Location);
            if (ts == null)
            {
                return;
            }

            // A slot and an owner must both be found at the point, or the click is ignored.
            Owner own = DayView.GetOwnerFromPoint(e.Location);
            if (own == null)
            {
                return;
            }

            this.ShowWaitCursor();

            AddAppt(own.Key, CurrentDate.Tcd(ts.StartTime));

            this.ShowDefaultCursor();
        }

        private void DayView_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only releases of the right button open the menu.
            if (e.Button != System.Windows.Forms.MouseButtons.Right)
                return;

            Infragistics.Win.UltraWinSchedule.Appointment app = DayView.GetAppointmentFromPoint(e.X, e.Y);
            if (app == null)
                return;

            // Only unsaved picks (zero or negative IDs) get the delete menu. Saved bookings cannot
            // be removed here.
            if ((int)app.DataKey > 0)
                return;

            PopupMenu.ID = (int)app.DataKey;

            PopupMenu.ShowMenu(DayView);
        }

        TimeSlot LastTimeSlot { get; set; }
        /// <summary>
        /// Records the slot under the pointer when there is one. Moving over an area with no slot
        /// keeps the previous value, and an exception clears it.
        /// </summary>
        private void DayView_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (DayView.GetTimeSlotFromPoint(e.X, e.Y) != null)
                {
                    LastTimeSlot = DayView.GetTimeSlotFromPoint(e.X, e.Y);
                }
            }
            catch
            {
                LastTimeSlot = null;
            }
        }

        /// <summary>
        /// Deletes a pick from both the calendar and the list. If the pick was tied to a moved
        /// appointment, that appointment is opened again as the next one to place. If it was the
        /// newest pick, CurrentId is moved back up one step, so the next pick reuses the freed ID.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool.Key != "delete")
            {
                return;
            }

            // The calendar entry is removed first, then the ApptList item, each matched by the
            // menu's ID.
            foreach (Infragistics.Win.UltraWinSchedule.Appointment app in CalInfo.Appointments)
            {
                if ((int)app.DataKey == PopupMenu.ID)
                {
                    CalInfo.Appointments.Remove(app);
                    break;
                }
            }

            foreach (Appt appt in ApptList)
            {
                if (appt.ID == PopupMenu.ID)
                {
                    ApptList.Remove(appt);
                    break;
                }
            }

            if (Resched)
            {
                // Only the first appointment linked to this pick is reopened. ReschedIdx jumps
                // back to it even if later appointments were already placed.
                for (int i = 0; i <= Rescheds.Count - 1; i++)
                {
                    if (Rescheds[i].ReAppointID == PopupMenu.ID)
                    {
                        Rescheds[i].ReAppointID = 0;
                        ReschedIdx = i;
                        // The counter moves back only here, when the deleted pick was linked to a
                        // moved appointment. Other deletions leave a gap in the negative IDs.
                        // Example: with picks -1 and -2, deleting linked -2 sets CurrentId to -1,
                        // and the next pick takes -2 again.
                        if (PopupMenu.ID == CurrentId)
                        {
                            CurrentId++;
                        }

                        SetVisitCode(Rescheds[ReschedIdx].VisitCodeID);

                        UpdateReschedLabel();
                        break;
                    }
                }
            }


            UpdateSaveLabel();
            EnableSave();
        }

        /// <summary>
        /// Closes without saving, so Scheduled stays 0.
        /// </summary>
        private void CancelledButton_Click(object sender, EventArgs e)
        {
            this.ParentForm.Close();
        }

        /// <summary>
        /// Save leaves the form open when nothing was inserted.
        /// </summary>
        private void SaveButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();

            Save();

            this.ShowDefaultCursor();
        }

        private void LinkLabel_LinkClicked(object sender, Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs e)
        {
            // The link target is a date and time string written by LoadFutureAppts or
            // UpdateSaveLabel.
            DateTime d = Convert.ToDateTime(e.LinkRef);
            // PreferredTime is set before ActivateDay, so SetApptDate scrolls to the link's time
            // and not to the patient's earliest entry.
            PreferredTime = d;
            ActivateDay(d);
            SetApptDate();
        }

        /// <summary>
        /// Changing the visit code changes which doctors are available, so the columns and hours
        /// are recalculated. This is skipped during setup.
        /// </summary>
        private void VisitCodeGrid_AfterRowActivate(object sender, EventArgs e)
        {
            if (Loading)
            {
                return;
            }

            SetVisibleTimeSlots();
        }

        private void VisitCodeGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // The row colour comes from the Color column, and the hidden Description becomes the
            // tooltip on the code cell.
            Methods.FormatApptRow(e.Row, e.Row.GInt("Color"));
            e.Row.Cells["Code"].ToolTipText = e.Row.GDescription();
        }

        private void VisitCodeGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Removes the active and selected styling from the visit code grid's layout.
            Ultra.RemoveActiveAndSelectedAppearances(e.Layout);
        }

        private void CaseGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = layout.Bands[0];

            layout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.None;

            // Every column is hidden, then only the tick button and the description are shown,
            // with the button placed first.
            Ultra.HideGridCols(band);
            Ultra.ShowGridCols(band, "select", "Description");
            band.SetVisiblePosition("select", 0);

            Ultra.SizeUltraGrid(CaseGrid, true, true);

            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;

            Ultra.FormatFuncCol(e.Layout.Bands[0].Columns["select"], Methods.GetAppImage("square"));
        }

        private void CaseGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The icon mirrors the Selected column. InitializeRow also runs when rows are first
            // added, so the default case shows as ticked.
            e.Row.Cells["select"].ButtonAppearance.Image = e.Row.GSelected() ? Methods.GetAppImage("selected") : Methods.GetAppImage("square");
        }

        /// <summary>
        /// The select button toggles the hidden Selected column. The refresh re-runs InitializeRow
        /// to update the tick icon.
        /// </summary>
        private void CaseGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            e.Cell.Row.Cells["Selected"].Value = !e.Cell.Row.GSelected();
            e.Cell.Row.Refresh(RefreshRow.FireInitializeRow);
        }

        /// <summary>
        /// Holds the non-visual components created in InitializeComponent. Dispose releases them.
        /// </summary>
        private IContainer components = null;
        private Panel TopPanel;
        private Panel BottomPanel;
        private UltraCalendarLook CalLook;
        /// <summary>
        /// Shared by DayView and the month view ApptDateEditor, so choosing a date in the month
        /// view changes the active day for both.
        /// </summary>
        private UltraCalendarInfo CalInfo;
        private UltraDayView DayView;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        /// <summary>
        /// The appointment binding source. Its AppointID column is typed int, which the DataKey
        /// casts throughout this class rely on.
        /// </summary>
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource CalendarDataSource;
        private Panel CalPanel;
        private Panel SettingsPanel;
        private Panel ReschedPanel;
        private Panel SettingsFillPanel;
        private Panel TopLeftPanel;
        private UltraMonthViewMulti ApptDateEditor;
        private Panel VisitCodePanel;
        private UltraGrid VisitCodeGrid;
        /// <summary>
        /// Holds the ID, Code, Description and Color columns. ID and Color are typed int.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource VisitCodeDataSource;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel SelectedApptLabel;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel FutureApptLabel;
        private Panel BottomLeftPanel;
        private Panel BottomRightPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FutureApptsRptEditor;
        private Panel CasePanel;
        private UltraGrid CaseGrid;
        /// <summary>
        /// Holds the ID, Description, IsDefault, Selected and select columns. IsDefault and
        /// Selected are bool, and only select and Description are shown.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CaseDataSource;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel ReschedLabel;
        private Infragistics.Win.Misc.UltraButton NoteButton;
        /// <summary>
        /// Shows the notes tooltip set in CheckNotes.
        /// </summary>
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipMgr;

        /// <summary>
        /// Releases the component container before the base control is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a month view at the top left, visit codes below it and cases at the
        /// bottom, the day view and the reschedule banner to the right, and the labels and buttons
        /// along the bottom. It also wires the grid, calendar, label and button events used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AppointID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SubjectWithNN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StartDateTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EndDateTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Location");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Doctor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitCode");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Color");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("select");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IsDefault");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("select");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.SettingsFillPanel = new System.Windows.Forms.Panel();
            this.CalPanel = new System.Windows.Forms.Panel();
            this.DayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.CalInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.CalendarDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CalLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.ReschedPanel = new System.Windows.Forms.Panel();
            this.NoteButton = new Infragistics.Win.Misc.UltraButton();
            this.ReschedLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.TopLeftPanel = new System.Windows.Forms.Panel();
            this.VisitCodePanel = new System.Windows.Forms.Panel();
            this.VisitCodeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.VisitCodeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CasePanel = new System.Windows.Forms.Panel();
            this.CaseGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.CaseDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.ApptDateEditor = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.BottomLeftPanel = new System.Windows.Forms.Panel();
            this.FutureApptLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SelectedApptLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.BottomRightPanel = new System.Windows.Forms.Panel();
            this.FutureApptsRptEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.toolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.TopPanel.SuspendLayout();
            this.SettingsFillPanel.SuspendLayout();
            this.CalPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarDataSource)).BeginInit();
            this.ReschedPanel.SuspendLayout();
            this.TopLeftPanel.SuspendLayout();
            this.VisitCodePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeDataSource)).BeginInit();
            this.CasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaseGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseDataSource)).BeginInit();
            this.SettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ApptDateEditor)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.BottomLeftPanel.SuspendLayout();
            this.BottomRightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptsRptEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.SettingsFillPanel);
            this.TopPanel.Controls.Add(this.TopLeftPanel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1024, 696);
            this.TopPanel.TabIndex = 0;
            // 
            // SettingsFillPanel
            // 
            this.SettingsFillPanel.Controls.Add(this.CalPanel);
            this.SettingsFillPanel.Controls.Add(this.ReschedPanel);
            this.SettingsFillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsFillPanel.Location = new System.Drawing.Point(200, 0);
            this.SettingsFillPanel.Name = "SettingsFillPanel";
            this.SettingsFillPanel.Size = new System.Drawing.Size(824, 696);
            this.SettingsFillPanel.TabIndex = 174;
            // 
            // CalPanel
            // 
            this.CalPanel.Controls.Add(this.DayView);
            this.CalPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CalPanel.Location = new System.Drawing.Point(0, 46);
            this.CalPanel.Name = "CalPanel";
            this.CalPanel.Size = new System.Drawing.Size(824, 650);
            this.CalPanel.TabIndex = 173;
            // 
            // DayView
            // 
            this.DayView.AutoAppointmentDialog = false;
            this.DayView.CalendarInfo = this.CalInfo;
            this.DayView.CalendarLook = this.CalLook;
            this.DayView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DayView.GroupingStyle = Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.OwnerWithinDate;
            this.DayView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DayView.Location = new System.Drawing.Point(0, 0);
            this.DayView.Name = "DayView";
            this.DayView.ShowOwnerHeader = Infragistics.Win.DefaultableBoolean.True;
            this.DayView.Size = new System.Drawing.Size(824, 650);
            this.DayView.TabIndex = 0;
            this.DayView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseClick);
            this.DayView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseMove);
            this.DayView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseUp);
            // 
            // CalInfo
            // 
            this.CalInfo.AllowAllDayEvents = false;
            this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.CalInfo.DataBindingsForAppointments.DataSource = this.CalendarDataSource;
            this.CalInfo.DataBindingsForOwners.BindingContextControl = this;
            this.CalInfo.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.CalInfo.SelectTypeActivity = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            this.CalInfo.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            this.CalInfo.SettingsKey = "SchedulerPopupView.CalInfo";
            this.CalInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.CalInfo_AfterActiveDayChanged);
            this.CalInfo.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.CalInfo_BeforeDisplayAppointmentDialog);
            this.CalInfo.AppointmentDataInitialized += new Infragistics.Win.UltraWinSchedule.AppointmentDataInitializedEventHandler(this.CalInfo_AppointmentDataInitialized);
            this.CalInfo.OwnerDataInitialized += new Infragistics.Win.UltraWinSchedule.OwnerDataInitializedEventHandler(this.CalInfo_OwnerDataInitialized);
            // 
            // CalendarDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(System.DateTime);
            ultraDataColumn5.DataType = typeof(System.DateTime);
            this.CalendarDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // CalLook
            // 
            this.CalLook.SettingsKey = "SchedulerPopupView.CalLook";
            // 
            // ReschedPanel
            // 
            this.ReschedPanel.AutoSize = true;
            this.ReschedPanel.Controls.Add(this.NoteButton);
            this.ReschedPanel.Controls.Add(this.ReschedLabel);
            this.ReschedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReschedPanel.Location = new System.Drawing.Point(0, 0);
            this.ReschedPanel.MinimumSize = new System.Drawing.Size(0, 40);
            this.ReschedPanel.Name = "ReschedPanel";
            this.ReschedPanel.Size = new System.Drawing.Size(824, 46);
            this.ReschedPanel.TabIndex = 171;
            this.ReschedPanel.Visible = false;
            // 
            // NoteButton
            // 
            this.NoteButton.AutoSize = true;
            this.NoteButton.Location = new System.Drawing.Point(6, 11);
            this.NoteButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.NoteButton.Name = "NoteButton";
            this.NoteButton.ShowFocusRect = false;
            this.NoteButton.Size = new System.Drawing.Size(25, 25);
            this.NoteButton.StyleSetName = "ButtonLink";
            this.NoteButton.TabIndex = 152;
            this.NoteButton.Visible = false;
            // 
            // ReschedLabel
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ReschedLabel.Appearance = appearance1;
            this.ReschedLabel.AutoSize = true;
            this.ReschedLabel.Location = new System.Drawing.Point(37, 3);
            this.ReschedLabel.MinimumSize = new System.Drawing.Size(0, 40);
            this.ReschedLabel.Name = "ReschedLabel";
            this.ReschedLabel.Size = new System.Drawing.Size(49, 40);
            this.ReschedLabel.StyleSetName = "MenuHeader";
            this.ReschedLabel.TabIndex = 0;
            this.ReschedLabel.TabStop = true;
            this.ReschedLabel.Value = "[Label]";
            // 
            // TopLeftPanel
            // 
            this.TopLeftPanel.Controls.Add(this.VisitCodePanel);
            this.TopLeftPanel.Controls.Add(this.CasePanel);
            this.TopLeftPanel.Controls.Add(this.SettingsPanel);
            this.TopLeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TopLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.TopLeftPanel.Name = "TopLeftPanel";
            this.TopLeftPanel.Size = new System.Drawing.Size(200, 696);
            this.TopLeftPanel.TabIndex = 0;
            // 
            // VisitCodePanel
            // 
            this.VisitCodePanel.Controls.Add(this.VisitCodeGrid);
            this.VisitCodePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisitCodePanel.Location = new System.Drawing.Point(0, 160);
            this.VisitCodePanel.Name = "VisitCodePanel";
            this.VisitCodePanel.Size = new System.Drawing.Size(200, 336);
            this.VisitCodePanel.TabIndex = 173;
            // 
            // VisitCodeGrid
            // 
            this.VisitCodeGrid.DataSource = this.VisitCodeDataSource;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.VisitCodeGrid.DisplayLayout.Appearance = appearance2;
            this.VisitCodeGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.VisitCodeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.VisitCodeGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VisitCodeGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.VisitCodeGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.VisitCodeGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VisitCodeGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.VisitCodeGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.VisitCodeGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.VisitCodeGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.VisitCodeGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.VisitCodeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.VisitCodeGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.VisitCodeGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.VisitCodeGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.VisitCodeGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.VisitCodeGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.VisitCodeGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VisitCodeGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.VisitCodeGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.VisitCodeGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.VisitCodeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.VisitCodeGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.VisitCodeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisitCodeGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VisitCodeGrid.Location = new System.Drawing.Point(0, 0);
            this.VisitCodeGrid.Name = "VisitCodeGrid";
            this.VisitCodeGrid.Size = new System.Drawing.Size(200, 336);
            this.VisitCodeGrid.TabIndex = 0;
            this.VisitCodeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VisitCodeGrid_InitializeLayout);
            this.VisitCodeGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.VisitCodeGrid_InitializeRow);
            this.VisitCodeGrid.AfterRowActivate += new System.EventHandler(this.VisitCodeGrid_AfterRowActivate);
            // 
            // VisitCodeDataSource
            // 
            ultraDataColumn9.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(int);
            this.VisitCodeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            // 
            // CasePanel
            // 
            this.CasePanel.Controls.Add(this.CaseGrid);
            this.CasePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.CasePanel.Location = new System.Drawing.Point(0, 496);
            this.CasePanel.Name = "CasePanel";
            this.CasePanel.Size = new System.Drawing.Size(200, 200);
            this.CasePanel.TabIndex = 174;
            // 
            // CaseGrid
            // 
            this.CaseGrid.DataSource = this.CaseDataSource;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.CaseGrid.DisplayLayout.Appearance = appearance14;
            this.CaseGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.CaseGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.CaseGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.CaseGrid.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CaseGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.CaseGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CaseGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.CaseGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.CaseGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.CaseGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CaseGrid.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.CaseGrid.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.CaseGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.CaseGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.CaseGrid.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.CaseGrid.DisplayLayout.Override.CellAppearance = appearance21;
            this.CaseGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.CaseGrid.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.CaseGrid.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.CaseGrid.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.CaseGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.CaseGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.CaseGrid.DisplayLayout.Override.RowAppearance = appearance24;
            this.CaseGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.CaseGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.CaseGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.CaseGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.CaseGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CaseGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.CaseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CaseGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CaseGrid.Location = new System.Drawing.Point(0, 0);
            this.CaseGrid.Name = "CaseGrid";
            this.CaseGrid.Size = new System.Drawing.Size(200, 200);
            this.CaseGrid.TabIndex = 1;
            this.CaseGrid.Text = "Case";
            this.CaseGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CaseGrid_InitializeLayout);
            this.CaseGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.CaseGrid_InitializeRow);
            this.CaseGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.CaseGrid_ClickCellButton);
            // 
            // CaseDataSource
            // 
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(bool);
            ultraDataColumn16.DataType = typeof(bool);
            this.CaseDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17});
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Controls.Add(this.ApptDateEditor);
            this.SettingsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SettingsPanel.Location = new System.Drawing.Point(0, 0);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(200, 160);
            this.SettingsPanel.TabIndex = 172;
            // 
            // ApptDateEditor
            // 
            appearance26.FontData.SizeInPoints = 10F;
            this.ApptDateEditor.Appearance = appearance26;
            this.ApptDateEditor.CalendarInfo = this.CalInfo;
            this.ApptDateEditor.CalendarLook = this.CalLook;
            this.ApptDateEditor.Location = new System.Drawing.Point(5, 3);
            this.ApptDateEditor.Name = "ApptDateEditor";
            this.ApptDateEditor.Size = new System.Drawing.Size(171, 156);
            this.ApptDateEditor.TabIndex = 0;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.BottomLeftPanel);
            this.BottomPanel.Controls.Add(this.BottomRightPanel);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 696);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(1024, 72);
            this.BottomPanel.TabIndex = 1;
            // 
            // BottomLeftPanel
            // 
            this.BottomLeftPanel.Controls.Add(this.FutureApptLabel);
            this.BottomLeftPanel.Controls.Add(this.SelectedApptLabel);
            this.BottomLeftPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomLeftPanel.Location = new System.Drawing.Point(0, 0);
            this.BottomLeftPanel.Name = "BottomLeftPanel";
            this.BottomLeftPanel.Size = new System.Drawing.Size(729, 72);
            this.BottomLeftPanel.TabIndex = 8;
            // 
            // FutureApptLabel
            // 
            appearance27.FontData.SizeInPoints = 8F;
            this.FutureApptLabel.Appearance = appearance27;
            this.FutureApptLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance28.ForeColor = System.Drawing.Color.Black;
            this.FutureApptLabel.LinkAppearance = appearance28;
            this.FutureApptLabel.Location = new System.Drawing.Point(0, 24);
            this.FutureApptLabel.Name = "FutureApptLabel";
            this.FutureApptLabel.Padding = new System.Drawing.Size(0, 5);
            this.FutureApptLabel.Size = new System.Drawing.Size(729, 48);
            this.FutureApptLabel.TabIndex = 5;
            this.FutureApptLabel.TabStop = true;
            this.FutureApptLabel.Value = "[Future Appts]";
            appearance29.ForeColor = System.Drawing.Color.Black;
            this.FutureApptLabel.VisitedLinkAppearance = appearance29;
            this.FutureApptLabel.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.LinkLabel_LinkClicked);
            // 
            // SelectedApptLabel
            // 
            appearance30.FontData.SizeInPoints = 8F;
            this.SelectedApptLabel.Appearance = appearance30;
            this.SelectedApptLabel.AutoSize = true;
            this.SelectedApptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            appearance31.ForeColor = System.Drawing.Color.Black;
            this.SelectedApptLabel.LinkAppearance = appearance31;
            this.SelectedApptLabel.Location = new System.Drawing.Point(0, 0);
            this.SelectedApptLabel.Name = "SelectedApptLabel";
            this.SelectedApptLabel.Padding = new System.Drawing.Size(0, 5);
            this.SelectedApptLabel.Size = new System.Drawing.Size(729, 24);
            this.SelectedApptLabel.TabIndex = 6;
            this.SelectedApptLabel.TabStop = true;
            this.SelectedApptLabel.Value = "[Selected Appts]";
            appearance32.ForeColor = System.Drawing.Color.Black;
            this.SelectedApptLabel.VisitedLinkAppearance = appearance32;
            this.SelectedApptLabel.LinkClicked += new Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler(this.LinkLabel_LinkClicked);
            // 
            // BottomRightPanel
            // 
            this.BottomRightPanel.Controls.Add(this.FutureApptsRptEditor);
            this.BottomRightPanel.Controls.Add(this.CancelledButton);
            this.BottomRightPanel.Controls.Add(this.SaveButton);
            this.BottomRightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.BottomRightPanel.Location = new System.Drawing.Point(729, 0);
            this.BottomRightPanel.Name = "BottomRightPanel";
            this.BottomRightPanel.Size = new System.Drawing.Size(295, 72);
            this.BottomRightPanel.TabIndex = 7;
            // 
            // FutureApptsRptEditor
            // 
            this.FutureApptsRptEditor.AutoSize = true;
            this.FutureApptsRptEditor.Location = new System.Drawing.Point(92, 6);
            this.FutureApptsRptEditor.Name = "FutureApptsRptEditor";
            this.FutureApptsRptEditor.Size = new System.Drawing.Size(198, 22);
            this.FutureApptsRptEditor.TabIndex = 5;
            this.FutureApptsRptEditor.Text = "Print Future Appts Report";
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelledButton.Location = new System.Drawing.Point(11, 34);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 4;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(92, 34);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(188, 29);
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Text = "Schedule Appointment";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // toolTipMgr
            // 
            this.toolTipMgr.ContainingControl = this;
            // 
            // SchedulerPopupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.BottomPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SchedulerPopupView";
            this.Size = new System.Drawing.Size(1024, 768);
            this.TopPanel.ResumeLayout(false);
            this.SettingsFillPanel.ResumeLayout(false);
            this.SettingsFillPanel.PerformLayout();
            this.CalPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarDataSource)).EndInit();
            this.ReschedPanel.ResumeLayout(false);
            this.ReschedPanel.PerformLayout();
            this.TopLeftPanel.ResumeLayout(false);
            this.VisitCodePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeDataSource)).EndInit();
            this.CasePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CaseGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseDataSource)).EndInit();
            this.SettingsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ApptDateEditor)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.BottomLeftPanel.ResumeLayout(false);
            this.BottomLeftPanel.PerformLayout();
            this.BottomRightPanel.ResumeLayout(false);
            this.BottomRightPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptsRptEditor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
