/*
 * Drives appointment work in the scheduler view: starting a new-patient booking from the selected
 * time slot, picking patient cases and guests, inserting an appointment and broadcasting it, and
 * showing the per-appointment popup menu. The Guests list is shared state, filled by the guest
 * dialog and consumed and cleared by InsertAppointment. ApplySchedEx turns schedule exceptions
 * into per-date working hours on a calendar owner, and the status-image and bar helpers decorate
 * calendar appointments. Handlers for MySched load events use the ApptListLoading and
 * ReloadApptList flags to defer a list reload while a load or selection is in progress. Several
 * helpers re-invoke themselves on the UI thread when called from another thread.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Newtonsoft.Json;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace NorroTra.Modules.Scheduler
{
    public partial class SchedulerView : UserControl, ISchedulerView
    {
        #region Methods

        /// <summary>
        /// Gathers doctor, visit type, room and start time, prompts for whatever the selected slot
        /// did not supply, and hands the result to the main presenter as a NewPatientTemp. The slot
        /// owner fills only the field that matches OwnerView; the other two stay empty and may be
        /// prompted for below.
        /// </summary>
        private void NewPatient()
        {
            string doctor_code = "";
            string visit_code = "";
            string room = "";
            DateTime? appt_date = null;
            int start_time = 0;
            int minutes = 0;
            // Without a selected slot there is no owner or start time to book against, so nothing
            // is offered.
            if (TimeSlot == null)
            {
                return;
            }
            try
            {
                if (OwnerView == OwnerViewType.Doctor)
                {
                    doctor_code = TimeSlotOwner;
                }
                else if (OwnerView == OwnerViewType.VisitCode)
                {
                    visit_code = TimeSlotOwner;
                }
                else if (OwnerView == OwnerViewType.Room)
                {
                    room = TimeSlotOwner;
                }
                // Length is end plus one minute minus start; for example, a slot from 9:00 with
                // EndTime 9:14 gives 9:15 - 9:00 = 15 minutes.
                DateTime mt = TimeSlot.EndTime;
                mt = mt.AddMinutes(1);
                minutes = Convert.ToInt32((mt).Subtract(TimeSlot.StartTime).TotalMinutes);
            }
            catch (Exception ex)
            {
                // A failure while reading the slot is logged only, and the method goes on with
                // whatever values were collected before it.
                Methods.WriteEx(ex, "SchedulerView.NewPatient.ReadTimeSlot");
            }
            // TimeSlotOwner can yield null; these guards make the Length checks below safe.
            if (doctor_code == null)
            {
                doctor_code = "";
            }
            if (visit_code == null)
            {
                visit_code = "";
            }
            if (room == null)
            {
                room = "";
            }
            try
            {
                // No doctor came from the slot, so the user picks a provider with the ID column
                // hidden; if nothing is chosen, doctor_code stays empty and the later check ends
                // the method.
                if (doctor_code.Length == 0)
                {
                    string title = "Select Provider";
                    var choices = Methods.DoctorDt(MyLoc.GetSchedDoctors(true, false));
                    string instructions = "";
                    List<string> hidden = new List<string> { "ID" };
                    using (SearchPresenter sp = new SearchPresenter(title, choices, instructions, hidden, 
                        null,
                        true, false, true, false, false, false, 0, "", null, true, false, false, false, true, 500))
                    {
                        sp.Start();
                        if (sp.SelectedID > 0)
                        {
                            doctor_code = sp.SelectedRow.RCode();

                        }
                    }
                }
                if (visit_code.Length == 0)
                {
                    // Visit types are listed for the chosen doctor's ID, so the doctor prompt must
                    // run first.
                    var choices = MyLoc.GetVisitCodeList(true, false, false, MyLoc.GetDoctorID(doctor_code));
                    if (choices != null)
                    {
                        SearchPresenter sp = new SearchPresenter("Select Visit Type", choices, "", null, 
                            new List<Model.Cf>
                            {
                                new Model.Cf("VisitCode", "Code"),
                                new Model.Cf("Description"),
                                new Model.Cf("Minutes", ColType.Int),
                            });
                        try
                        {
                            sp.Start();
                            // A SelectedID of 0 means the user picked nothing; the finally block
                            // still disposes the presenter before the method returns.
                            if (sp.SelectedID == 0)
                            {
                                return;
                            }
                            visit_code = sp.SelectedRow.RString("VisitCode");
                            // The chosen visit type's Minutes replaces the length taken from the
                            // slot.
                            minutes = sp.SelectedRow.RInt("Minutes");
                            var spec = sp.SelectedRow.RBool("Spec");
                        }
                        finally
                        {
                            sp.Dispose();
                            sp = null;
                        }
                    }
                }
                else
                {
                    var vc = MyLoc.GetVisitCode(visit_code);
                    if (vc != null)
                    {
                        var spec = vc.Spec;
                    }
                }
                // A doctor and a visit code are both required, but the room may stay empty.
                if (doctor_code.Length == 0 || visit_code.Length == 0)
                {
                    return;
                }
                if (minutes == 0)
                {
                    minutes = 5;
                }
                if (!appt_date.HasValue)
                {
                    appt_date = CurrentDate;
                }
                // The start time is added as minutes to the appointment date below, so the slot
                // start is converted by ToSaTime into that minute offset.
                if (start_time == 0 && TimeSlot != null)
                {
                    start_time = TimeSlot.StartTime.ToSaTime();
                }
                IMainPresenter mp = TheUser.MainPresenter;
                mp.NewPatient(new CydeVo.Model.NewPatientTemp
                {
                    DoctorCode = doctor_code,
                    VisitCode = visit_code,
                    Room = room,
                    ApptDateTime = appt_date.Value.AddMinutes(start_time)
                });
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "SchedulerView.NewPatient");
            }
        }

        /// <summary>
        /// Lists the patient's active cases in a multi-select search and returns the chosen IDs
        /// joined by AddCommas, or "" when nothing is chosen. The default case is marked
        /// "(Default)" in its description and starts out selected.
        /// </summary>
        private string GetCaseIDs(int patientId)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Description");
            dt.Columns.Add("Selected", typeof(bool));
            foreach (IPatientCaseViewModel vm in MyLoc.GetMyPatient(patientId).GetCases())
            {
                // Inactive cases are left out so they cannot be attached to the appointment.
                if (!vm.Active)
                {
                    continue;
                }
                dt.Rows.Add(vm.ID, (vm.Display + (vm.IsDefault ? " (Default)" : "")).ToString(), vm.IsDefault);
            }
            var choices = dt;
            string title = "Select Patient Case";
            string instructions = "Select one or more cases for the appointment";
            List<string> hidden = null;

            using (SearchPresenter sp = new SearchPresenter(title, choices, instructions, hidden, new List<Model.Cf> { new Model.Cf("Description") },
                false, false, true, true, false, false, 0, "", null, true, false, false, false, true, 500))
            {
                sp.Start();
                // An empty or null selection returns "" rather than null, so callers can always
                // treat the result as a string.
                if (sp.SelectedRows == null || sp.SelectedRows.Rows.Count == 0)
                {
                    return "";
                }
                else
                {
                    List<int> cases = new List<int>();
                    foreach (DataRow r in sp.SelectedRows.Rows)
                    {
                        cases.Add(r.RId());
                    }
                    return cases.AddCommas();
                }
            }
        }

        /// <summary>
        /// After a yes/no prompt, shows the guest editor in a modal ControlForm seeded with the
        /// current Guests; GuestView_OnComplete copies the edited list back. Both forms are
        /// disposed when the dialog closes, and errors are logged only.
        /// </summary>
        private void AddGuest()
        {
            try
            {
                if (!Methods.GetYesNo("Would you like to add a guest?", "Special Consult Guest"))
                {
                    return;
                }
                using (ControlForm ctrl = new ControlForm())
                {
                    using (GuestView gv = new GuestView())
                    {
                        Methods.InitializeForm(ctrl, gv, "Special Consult Guests" );
                        gv.Initialize(Guests);
                        // The handler is attached before ShowDialog because completion happens
                        // while the dialog is modal.
                        gv.OnComplete += GuestView_OnComplete;
                        ctrl.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerView.AddGuest", ex);
            }
        }

        /// <summary>
        /// Replaces Guests completely rather than merging, then closes the hosting form, which ends
        /// ShowDialog in AddGuest. If the dialog closes without OnComplete, Guests is left
        /// unchanged.
        /// </summary>
        private void GuestView_OnComplete(object sender, EventArgs e)
        {
            Guests.Clear();
            Guests.AddRange(((GuestView)sender).GetGuests());
            ((UserControl)sender).ParentForm.Close();
        }

        /// <summary>
        /// Builds and stores an appointment, adds any pending guests, and posts a Created message
        /// for every stored appointment. EndTime is start plus length in the same minute units; for
        /// example, start 540 and 30 minutes gives 570. Failures are logged and not rethrown.
        /// </summary>
        private void InsertAppointment(int patientId, int doctorId, int visitCodeId, DateTime apptDate, int start_time, int minutes, string caseIds, string room)
        {
            try
            {
                CydeVo.Model.Appointment appt = new CydeVo.Model.Appointment
                {
                    PatientID = patientId,
                    DoctorID = doctorId,
                    VisitCodeID = visitCodeId,
                    ApptStatusID = 5,
                    ApptDate = apptDate,
                    StartTime = start_time,
                    EndTime = (start_time + minutes),
                    PatientCaseIDs = caseIds,
                    Room = room
                };
                // Holds (patient ID, appointment ID) pairs, with the main patient first and then
                // one pair for each guest appointment returned by AddGuests.
                List<IdAndInt> ids = new List<IdAndInt>();
                using (ApptBp bp = new ApptBp(TheUser.ConnectionString))
                {
                    appt.ID = bp.InsertAppoint(patientId, appt, TheUser.UserLogin);
                    // A non-positive ID means the insert did not succeed; then nothing is
                    // broadcast and Guests is kept.
                    if (appt.ID > 0)
                    {
                        ids.Add(new IdAndInt(patientId, appt.ID));
                        if (Guests.Count > 0)
                        {
                            ids.AddRange(TheUser.MainPresenter.AddGuests(Guests, appt, false));
                            // Guests are cleared only after a successful insert so they are not
                            // attached to the next appointment.
                            Guests.Clear();
                        }
                        foreach (var ID in ids)
                        {
                            // Each appointment is read back from storage so the JSON payload
                            // reflects the saved record.
                            var apptn = bp.GetAppt(ID.Value);
                            MessageEventArgs args = new MessageEventArgs(MyLoc.AppIdentity, TheUser.LocationID, MessageType.Created, MessageSource.Appt)
                            {
                                PatientID = ID.ID, ID = ID.Value, Payload = apptn.ToJson()
                            };
                            TheUser.MainPresenter.MessagingCenter.HasMessage(args);
                        }
                        // Runs only after a successful insert, and only for the main patient, not
                        // for guests.
                        TheUser.InsertUserPatientAccess(patientId);
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerView.InsertAppointment", ex);
            }
        }

        /// <summary>
        /// Stores the appointment's patient in ListPopupPatientID, sets each menu item's visibility
        /// from the appointment's status, phones and the location, and shows the menu over
        /// TodayView. Sign-in and reschedule need status "", NS or CW, and cancel needs "", NS or
        /// RS. No-show needs an empty status and a viewed date of today or earlier. The daily note
        /// needs SI, and "newpt" is always hidden here.
        /// </summary>
        private void ShowApptPopupMenu(Appt appt)
        {
            ListPopupPatientID = appt.PatientID;
            PopupMenu.Tools["signin"].SharedProps.Visible = new string[] { "", "NS", "CW" }.Contains(appt.Status);
            PopupMenu.Tools["new"].SharedProps.Visible = true;
            PopupMenu.Tools["newpt"].SharedProps.Visible = false;
            PopupMenu.Tools["noshow"].SharedProps.Visible = appt.Status == "" && CurrentDate <= DateTime.Now.Date;
            PopupMenu.Tools["resched"].SharedProps.Visible = new string[] { "", "NS", "CW" }.Contains(appt.Status);
            PopupMenu.Tools["cancel"].SharedProps.Visible = new string[] { "", "NS", "RS" }.Contains(appt.Status);
            // Shown only to system users, for NP visit types at a location where IsGhl holds, and
            // only while no GHL appointment ID is stored.
            PopupMenu.Tools["ghl"].SharedProps.Visible = TheUser.SysUser && appt.VisitType == "NP" && MyLoc.IsGhl() && string.IsNullOrEmpty(appt.GHLAppointmentId);
            PopupMenu.Tools["edit"].SharedProps.Visible = true;
            PopupMenu.Tools["history"].SharedProps.Visible = appt.HasHistory || appt.NPH;
            // When new-patient history exists but is incomplete, the caption says so.
            PopupMenu.Tools["history"].SharedProps.Caption = appt.NPH && !appt.NPHcomplete ? "View History (incomplete)" : "View History";
            PopupMenu.Tools["intake"].SharedProps.Visible = appt.IntakeForm;
            PopupMenu.Tools["daily_note"].SharedProps.Visible = appt.Status == "SI";
            PopupMenu.Tools["info"].SharedProps.Visible = true;
            // SMS needs both a mobile number and two-way SMS at the location; the call item below
            // needs only the number.
            PopupMenu.Tools["sms"].SharedProps.Visible = appt.CellPhone.Length > 0 && TheUser.Location.TwoWaySms;
            PopupMenu.Tools["mobile_phone"].SharedProps.Visible = appt.CellPhone.Length > 0;
            PopupMenu.Tools["mobile_phone"].SharedProps.Caption = appt.CellPhone + " (mobile)";
            PopupMenu.Tools["home_phone"].SharedProps.Visible = appt.HomePhone.Length > 0;
            PopupMenu.Tools["home_phone"].SharedProps.Caption = appt.HomePhone + " (home)";
            PopupMenu.Tools["work_phone"].SharedProps.Visible = appt.WorkPhone.Length > 0;
            PopupMenu.Tools["work_phone"].SharedProps.Caption = appt.WorkPhone + " (work)";
            PopupMenu.ShowMenu(TodayView);
        }

        /// <summary>
        /// Saves visit-type visibility as comma-joined id=flag pairs; for example, row 3 selected
        /// and row 7 not gives "3=true,7=false". The bool text "True" is lowercased to "true".
        /// </summary>
        private void UpdateVisitCodeVisible()
        {
            string visible = "";
            foreach (UltraGridRow r in VisitCodeGrid.Rows)
            {
                visible += (visible.Length > 0 ? "," : "") + r.GId().ToString() + "=" + r.GSelected().ToString().ToLower();
            }
            TheUser.UpdateUserSetting("SchedVisitypeVisible", visible);
        }

        /// <summary>
        /// Same id=flag format as UpdateVisitCodeVisible, for the doctor grid, under its own
        /// setting key.
        /// </summary>
        private void UpdateDoctorVisible()
        {
            string visible = "";
            foreach (UltraGridRow r in DoctorGrid.Rows)
            {
                visible += (visible.Length > 0 ? "," : "") + r.GId().ToString() + "=" + r.GSelected().ToString().ToLower();
            }
            TheUser.UpdateUserSetting("SchedDoctorVisible", visible);
        }

        /// <summary>
        /// Applies schedule exceptions to one owner's per-date settings in two passes. Blocking
        /// exceptions (Allow false) run first and allowing ones run second, so an allowed time on a
        /// date is added back after any block on it. In each pass, items are ordered by date, then
        /// doctor, with all-day items before partial ones. Working hours are kept as 5-minute
        /// TimeRange slices.
        /// </summary>
        private void ApplySchedEx(List<SchedExTimeBlock> schedEx, Owner o, List<TimeBlock> setup)
        {
            foreach (SchedExTimeBlock x in schedEx.Where(x => x.Allow == false).OrderBy(x => x.Date).ThenBy(x => x.DoctorID).ThenByDescending(x => x.AllDay).ToList())
            {
                OwnerDateSettings ods = null;
                var l = o.DateSettings.Where(d => d.Date == x.Date);
                bool working = false;
                if (l.Any())
                {
                    ods = l.First();
                }
                else
                {
                    foreach (var daySetting in o.DayOfWeekSettings)
                    {
                        if (daySetting.DayOfTheWeek == x.Date.DayOfWeek)
                        {
                            working = daySetting.WorkingHours.Count > 0;
                            break;
                        }
                    }
                    if (working)
                    {
                        ods = o.DateSettings.Add(x.Date);
                    }
                }
                if (ods != null)
                {
                    if (x.AllDay)
                    {
                        ods.IsWorkDay = DefaultableBoolean.False;
                        ods.WorkingHours.Clear();
                        // DayID is DayOfWeek + 1 (Sunday 0 becomes 1). All setup blocks for that
                        // weekday are removed from the shared list, which the caller passed in, so
                        // later exceptions in this call on any date of that weekday find no setup
                        // blocks for it.
                        for (int i = setup.Count - 1; i >= 0; i--)
                        {
                            if (setup[i].DayID == (int)x.Date.DayOfWeek + 1)
                            {
                                setup.RemoveAt(i);
                            }
                        }
                    }
                    else if (OwnerView == OwnerViewType.Doctor)
                    {
                        // Partial blocks are applied only in doctor view. Each returned minute
                        // removes its 5-minute slice, and an empty result turns the whole date
                        // into a non-working day.
                        List<int> dayList = MySched.GetDoctorTimeBlocksForDate(x.TimeList, setup.Where(y => y.DayID == (int)x.Date.DayOfWeek + 1).ToList());
                        if (dayList.Count > 0)
                        {
                            ods.IsWorkDay = DefaultableBoolean.True;
                        }
                        else
                        {
                            ods.IsWorkDay = DefaultableBoolean.False;
                            ods.WorkingHours.Clear();
                        }
                        foreach (var t in dayList.OrderBy(n => n))
                        {
                            TimeSpan ts = Methods.GetSaTimeSpan(t);
                            if (ods.WorkingHours.Contains(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0)))))
                            {
                                ods.WorkingHours.Remove(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0))));
                            }
                        }
                    }
                }
            }
            foreach (SchedExTimeBlock x in schedEx.Where(x => x.Allow == true).OrderBy(x => x.Date).ThenBy(x => x.DoctorID).ThenByDescending(x => x.AllDay).ToList())
            {
                OwnerDateSettings ods = null;
                var l = o.DateSettings.Where(d => d.Date == x.Date);
                bool working = false;
                if (l.Any())
                {
                    ods = l.First();
                }
                else
                {
                    // Unlike the block pass, an allowing exception always creates a per-date
                    // entry, even on a weekday with no working hours.
                    ods = o.DateSettings.Add(x.Date);
                }
                if (ods != null)
                {
                    if (x.AllDay)
                    {
                        // An all-day allow only marks the date as a work day and adds no hours.
                        ods.IsWorkDay = DefaultableBoolean.True;
                    }
                    else if (OwnerView == OwnerViewType.Doctor)
                    {
                        ods.IsWorkDay = DefaultableBoolean.True;
                        List<int> dayList = new List<int>();
                        foreach (var exTr in x.TimeList.OrderBy(tr => tr.Start))
                        {
                            // Each range is cut into 5-minute slices from Start up to End; for
                            // example, 540 to 555 adds slices at 540, 545 and 550. The Contains
                            // check prevents duplicate slices.
                            for (int i = exTr.Start; i < exTr.End; i += 5)
                            {
                                TimeSpan ts = Methods.GetSaTimeSpan(i);
                                if (!ods.WorkingHours.Contains(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0)))))
                                {
                                    ods.WorkingHours.Add(new TimeRange(ts, ts.Add(new TimeSpan(0, 5, 0))));
                                }
                            }
                        }
                    }
                }
            }
        }

        private delegate void SetApptBarColorDelegate(Infragistics.Win.UltraWinSchedule.Appointment appt, Color c);
        /// <summary>
        /// Called from a non-UI thread, it re-invokes itself synchronously on the UI thread and
        /// returns; the color is always set on the UI thread.
        /// </summary>
        private void SetApptBarColor(Infragistics.Win.UltraWinSchedule.Appointment appt, Color c)
        {
            if (DayView.InvokeRequired)
            {
                this.Invoke(new SetApptBarColorDelegate(SetApptBarColor), new object[] { appt, c });
                return;
            }
            appt.BarColor = c;
        }

        private delegate void SetApptStrikeoutDelegate(Infragistics.Win.UltraWinSchedule.Appointment appt, Infragistics.Win.DefaultableBoolean strikeout);
        /// <summary>
        /// Uses the same UI-thread re-invoke as SetApptBarColor, for the strikeout font flag.
        /// </summary>
        private void SetApptStrikeout(Infragistics.Win.UltraWinSchedule.Appointment appt, Infragistics.Win.DefaultableBoolean strikeout)
        {
            if (DayView.InvokeRequired)
            {
                this.Invoke(new SetApptStrikeoutDelegate(SetApptStrikeout), new object[] { appt, strikeout });
                return;
            }
            appt.Appearance.FontData.Strikeout = strikeout;
        }

        /// <summary>
        /// Picks a status icon. Charge and note flags are looked up only when the appointment date
        /// is today or earlier and matches MySched.ApptsDate; otherwise they stay false. Overdue
        /// charges win over everything, even for non-SI statuses. For SI, the order is: charges,
        /// then a note (red when SchedPopup is 2, yellow otherwise), then a plain check. Other
        /// statuses go to GetApptStatusImageNotSI without the flags.
        /// </summary>
        private Image GetApptStatusImage(string code, DateTime appt_date_time, int appointId, bool web)
        {
            bool hasCharges = false;
            bool hasNote = false;
            bool hasNoteImportant = false;
            if (appt_date_time.Date <= DateTime.Now.Date && MySched.ApptsDate == appt_date_time.Date)
            {
                var appt = MySched.Appt(appointId);
                if (appt != null)
                {
                    if (appt.PatientHasCharges(false, true))
                    {
                        return Methods.GetAppImage(ZendeTor.Images.Fa.signed_note_with_overdue_charges_16x16x32);
                    }
                    hasCharges = appt.PatientHasCharges(true, false);
                    hasNote = appt.PopNote || appt.NsNote;
                    hasNoteImportant = appt.SchedPopup == 2;
                }
            }
            if (code == nameof(CydeVo.Enums.ApptStatus.SI))
            {
                if (hasCharges)
                {
                    return Methods.GetAppImage(ZendeTor.Images.Fa.exclamation_circle_2_16x16x32);
                }
                else if (hasNote)
                {
                    if (hasNoteImportant)
                    {
                        return Methods.GetAppImage("sticky-note-red");
                    }
                    else
                    {
                        return Methods.GetAppImage("sticky-note-yellow");
                    }
                }
                return Methods.GetAppImage(ZendeTor.Images.Fa.check_16x16x32);
            }
            else
            {
                return Methods.GetApptStatusImageNotSI(code, appt_date_time, web);
            }
        }

        private delegate void UpdateApptTimeDelegate();
        /// <summary>
        /// Runs on the UI thread, persists ApptToUpdateTime's new times through MySched, then
        /// updates the first matching list entry. StartTime and EndTime are minutes from midnight;
        /// for example, 600 becomes 10:00 on ApptDate. If a list load is running, the reload is
        /// deferred through ReloadApptList instead of running now.
        /// </summary>
        private void UpdateApptTime()
        {
            if (InvokeRequired)
            {
                Invoke(new UpdateApptTimeDelegate(UpdateApptTime));
                return;
            }
            var appt = ApptToUpdateTime;
            if (appt == null || appt.ID == 0)
            {
                return;
            }
            try
            {
                MySched.UpdateApptTime(appt.ID, appt.ApptDate, appt.StartTime, appt.EndTime, 0, 0);
                foreach (Appt a in MySched.ApptsForList)
                {
                    if (a.AppointID == appt.ID)
                    {
                        a.StartTime = appt.StartTime;
                        a.EndTime = appt.EndTime;
                        a.StartDateTime = a.ApptDate.Date.AddMinutes(a.StartTime);
                        a.EndDateTime = a.ApptDate.Date.AddMinutes(a.EndTime);
                        if (ApptListLoading)
                        {
                            ReloadApptList = true;
                            break;
                        }
                        LoadApptList();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Methods.WriteEx(ex, "SchedulerView.UpdateApptTime");
            }
        }

        /// <summary>
        /// Clears selection on the rows up to and including the match, then activates the match;
        /// rows after it are left as they are.
        /// </summary>
        private void SelectApptInTodayView(int ID)
        {
            ApptListLoading = true; // To prevent MySched_OnApptsForListLoaded from updating
            foreach (UltraGridRow r in TodayView.Rows)
            {
                r.Selected = false;
                if (r.GAppointID() == ID)
                {
                    r.Activate();
                    break;
                }
            }
            ApptListLoading = false;
        }

        #endregion

        #region Event Handlers

        private void SchedulerView_Paint(object sender, PaintEventArgs e)
        {
            // ListExpInit makes the saved ShowApptList setting apply on the first paint only, not
            // on every repaint.
            if (!ListExpInit)
            {
                if (TheUser.CheckUserSetting("ShowApptList"))
                {
                    ExpandApptList();
                }
                else
                {
                    CollapseApptList();
                }
                ListExpInit = true;
            }
        }

        /// <summary>
        /// Detaching these handlers stops MySched from calling into this view after its form
        /// closes.
        /// </summary>
        private void ParentFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            MySched.OnApptsForSchedLoaded -= MySched_OnApptsForSchedLoaded;
            MySched.OnApptsForListLoaded -= MySched_OnApptsForListLoaded;
            MySched.OnSchedExLoaded -= MySched_OnSchedExLoaded;
        }

        private void MySched_OnApptsForSchedLoaded(object sender, EventArgs e)
        {
            LoadCalendar();
        }

        private void MySched_OnApptsForListLoaded(object sender, EventArgs e)
        {
            // While a load or selection is in progress, only the flag is set, so the list is
            // reloaded later instead of in the middle of that work.
            if (ApptListLoading)
            {
                ReloadApptList = true;
                return;
            }
            // The calendar data is refreshed after the list reload, so it uses the freshly loaded
            // appointments.
            LoadApptList();
            RefreshCalendarData();
        }

        private void MySched_OnSchedExLoaded(object sender, EventArgs e)
        {
            // The event can arrive from another thread, so owner setup is moved to the UI thread.
            if (InvokeRequired)
            {
                Invoke(new InitializeOwnersDelegate(InitializeOwners));
                return;
            }
            InitializeOwners();
        }

        /// <summary>
        /// Reapplies owner setup for the current OwnerView to every calendar owner.
        /// </summary>
        private void InitializeOwners()
        {
            foreach (var o in CalInfo.Owners)
            {
                Helpers.InitializeOwner(o, OwnerView);
            }
        }

        private void ScoreboardPresenter_NoStats(object sender, EventArgs e)
        {
            StackTabControl.Tabs["scoreboard"].Visible = false;
        }

        private void ScoreboardPresenter_ShowSetup(object sender, EventArgs e)
        {
            // If a setup view is already open, the first one found is brought up and no second one
            // is created.
            foreach (Scoreboard.ScoreboardSetupView form in TheUser.MainPresenter.GetControls<Scoreboard.ScoreboardSetupView>())
            {
                TheUser.MainPresenter.SlickLoadForm(form.ParentForm);
                return;
            }

            // Otherwise a new presenter and form are built, the data is loaded, and the form is
            // shown.
            Scoreboard.ScoreboardSetupPresenter pres = new Scoreboard.ScoreboardSetupPresenter();
            ControlForm setupForm = Methods.InitializeForm(pres.View, "Scoreboard Setup");
            pres.LoadData();
            TheUser.MainPresenter.SlickLoadForm(setupForm);
        }
        #endregion
    }
}
