/*
 * Loads and filters a one-day Infragistics schedule. SetDefaultTimeSlotColors marks work days and
 * adds working-hour ranges from the default schedule setup. LoadCalendar refills the shared
 * CalendarDataSource from MySched.ApptsForSched, binds it to both CalInfo and CalInfo2, and then
 * calls DisplayAppts. DisplayAppts hides owners and appointments using the Selected flags in the
 * visit-code and doctor lists built by LoadVisitCodeAndDoctorLists, so those lists must be loaded
 * before filtering. LoadCalendarOwner chooses which appointment column groups appointments into
 * owners, and SetVisibleTimeSlots sizes the visible day window. The CalendarDataLoading flag set
 * by LoadCalendar makes DisplayAppts return early while the table is being rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using Infragistics.Win.UltraWinSchedule;
using CydeVo.Model;
using ZendeTor;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace NorroTra.Modules.Scheduler
{
    using Appointment = Infragistics.Win.UltraWinSchedule.Appointment;
    public partial class SchedulerView : UserControl, ISchedulerView
    {
        /// <summary>
        /// Ranges are added to whatever WorkingHours each day already holds. An exception is shown
        /// to the user and stops the loop, so days handled before the failure keep their new
        /// settings.
        /// </summary>
        private void SetDefaultTimeSlotColors()
        {
            try
            {
                var defaultSetup = MySched.GetDefaultScheduleSetup();
                for (int dow = 0; dow <= 6; dow++)
                {
                    // System.DayOfWeek counts from Sunday = 0, while the setup uses DayIDs
                    // starting at 1. So Sunday (dow 0) is DayID 1 and Saturday (dow 6) is DayID 7.
                    var dayId = dow + 1;
                    var calDow = CalInfo.DaysOfWeek[(System.DayOfWeek)dow];

                    // A day with no SchedSetupDays row is treated as a non-working day, and its
                    // time blocks are not read.
                    if (!defaultSetup.SchedSetupDays.Where(x => x.DayID == dayId).Any())
                    {
                        calDow.IsWorkDay = false;
                    }
                    else
                    {
                        calDow.IsWorkDay = true;

                        // Blocks are taken in TimeBlock order, and each one becomes a 5-minute
                        // range starting at the TimeSpan that Methods.GetSaTimeSpan returns. For
                        // example, a block converted to 09:00 adds the range 09:00–09:05.
                        foreach (SchedSetupDayTime sdtOut in defaultSetup.SchedSetupDayTimes.Where(x => x.DayID == dayId).OrderBy(o => o.TimeBlock))
                        {
                            TimeSpan startTs = Methods.GetSaTimeSpan(sdtOut.TimeBlock);
                            calDow.WorkingHours.Add(new TimeRange(startTs, startTs.Add(new TimeSpan(0, 5, 0))));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx(nameof(SchedulerView) + ".SetDefaultTimeSlotColors", e.Message);
            }
        }

        #region Load Calendar

        /// <summary>
        /// When called from a non-UI thread, the call is re-run through the control's Invoke, which
        /// blocks until the UI thread finishes.
        /// </summary>
        public void LoadCalendar()
        {
            if (this.DayView.InvokeRequired)
            {
                this.Invoke(new LoadCalendarDelegate(LoadCalendar));
            }
            else
            {
                // While this flag is true, any DisplayAppts run returns at its next loop check.
                // That prevents it from reading a half-filled table.
                CalendarDataLoading = true;

                AppointmentsDataBinding calDb = this.CalInfo.DataBindingsForAppointments;
                AppointmentsDataBinding calDb2 = this.CalInfo2.DataBindingsForAppointments;
                // Both calendars share one table. Detaching both bindings before the clear and
                // refill, and reattaching them at the end, means each calendar binds only to the
                // finished rows.
                calDb2.DataSource = null;
                calDb.DataSource = null;

                CalendarDataSource.Rows.Clear();

                // The cluster book must be initialized for CurrentDate before AddAppts is called
                // below.
                if (ClusterBookingOn && !SuspendClusterBookLoading)
                {
                    ClusterBook.Initialize(CurrentDate, MyLoc.GetClusterBookSettings(), MyLoc.GetDoctorsForSched(false), MyLoc.GetClusterBookDefaultVisitCodeId());
                }

                foreach (SchedAppt a in MySched.ApptsForSched)
                {
                    // Rows.Add with an object array fills columns by position, so this order must
                    // match CalendarDataSource's column order. DisplayAppts later reads the
                    // "VisitCode" and "Doctor" columns by name.
                    CalendarDataSource.Rows.Add(new object[] {
                    a.AppointID, a.SubjectWithNN, a.Notes, a.StartDateTime, a.EndDateTime, a.Location, a.Doctor, a.VisitCode, a.NPH, a.IntakeForm, a.Room, a.NPHcomplete }
                    );
                }

                if (ClusterBookingOn && !SuspendClusterBookLoading)
                {
                    // Only appointments dated CurrentDate go to the cluster book, while the
                    // calendar table receives every appointment in ApptsForSched.
                    ClusterBook.AddAppts(MySched.ApptsForSched.Where(x => x.ApptDate == CurrentDate).ToList());
                }

                calDb.DataSource = CalendarDataSource;
                calDb2.DataSource = CalendarDataSource;

                CalendarDataLoading = false;

                // Filtering runs after the flag is cleared, so the early-return checks in
                // DisplayAppts do not fire for this call.
                DisplayAppts();
            }


        }

        #endregion
        /// <summary>
        /// Each fetch has its own try block, so a failure only logs and leaves that list empty. The
        /// matching filter list then holds just its "ALL" entry.
        /// </summary>
        private void LoadVisitCodeAndDoctorLists()
        {
            List<VisitCode> vlist = new List<VisitCode>();
            List<SchedDoctor> dlist = new List<SchedDoctor>();

            using (CydeVo.SchedSetupBp bp = new CydeVo.SchedSetupBp(TheUser.ConnectionString))
            {
                try
                {
                    vlist.AddRange(bp.GetVisitCodeListByApptDate(CurrentDate, CurrentDate, TheUser.UserLogin));
                }
                catch (Exception e)
                {
                    Methods.LogError($"{nameof(SchedulerView)}.LoadVisitCodeAndDoctorLists.VisitCodeList", e);
                }

                try
                {
                    dlist.AddRange(bp.GetDoctorListByApptDate(CurrentDate, CurrentDate, TheUser.UserLogin));
                    // Doctor order comes from the facility setting "SchedDoctorOrder", and
                    // LoadDoctorListForSched keeps that order.
                    dlist = dlist.ApplySchedDoctorOrder(TheUser.GetUserFacilitySetting("SchedDoctorOrder"));
                }
                catch (Exception e)
                {
                    Methods.LogError($"{nameof(SchedulerView)}.LoadVisitCodeAndDoctorLists.DoctorList", e);
                }
            }

            try
            {
                LoadVisitCodeListForSched(vlist);
                LoadDoctorListForSched(dlist);
                // Setting DataSource to null first makes each grid drop its old binding before it
                // takes the newly built list.
                VisitCodeGrid.DataSource = null;
                VisitCodeGrid.DataSource = VisitCodeListForSched;
                DoctorGrid.DataSource = null;
                DoctorGrid.DataSource = DoctorListForSched;
            }
            catch (Exception e)
            {
                Methods.LogError($"{nameof(SchedulerView)}.LoadVisitCodeAndDoctorLists.BindData", e);
            }
        }

        /// <summary>
        /// Builds the visit-code filter list with a synthetic "ALL" entry at index 0. Its empty
        /// Code is what GetVisitCodeListForSched filters out to keep it from becoming an owner.
        /// </summary>
        private void LoadVisitCodeListForSched(List<VisitCode> VisitCodeList)
        {
            VisitCodeListForSched = new BindingList<VisitCode>();
            List<VisitCode> vlist = new List<VisitCode>();

            // Count is the total over every input code, including ones dropped from display below.
            // Selected stays true only if every input code is selected. For example, with three
            // codes and one unselected, "ALL" starts unselected.
            VisitCode anyVisitCode = new VisitCode()
            {
                Code = "",
                Display = "ALL",
                Description = "ALL",
                Minutes = 5,
                Color = Methods.ToArgbColor(Color.White),
                Count = VisitCodeList.Sum(a => a.Count),
                Selected = true,
            };

            foreach (VisitCode vc in VisitCodeList)
            {
                if (vc.Selected == false) { anyVisitCode.Selected = false; }
            }

            vlist.Add(anyVisitCode);

            // A code is kept if it is active or has appointments. The non-short-circuit |
            // evaluates both sides but gives the same result as ||.
            var ol = VisitCodeList.Where(a => a.Active | a.Count > 0);

            // Kept codes appear busiest first. For example, counts 2, 7 and 0 display as 7, 2, 0.
            vlist.AddRange(ol.ToList().OrderByDescending(a => a.Count).ToList());

            foreach (VisitCode vc in vlist)
            {
                VisitCodeListForSched.Add(vc);
            }
        }

        /// <summary>
        /// Mirrors the visit-code list. "ALL" comes first, then doctors with a positive ID that are
        /// active or have appointments, kept in the input order, then the first entry with ID -1,
        /// if any.
        /// </summary>
        private void LoadDoctorListForSched(List<SchedDoctor> DoctorList)
        {
            DoctorListForSched = new BindingList<SchedDoctor>();
            List<SchedDoctor> dlist = new List<SchedDoctor>();

            SchedDoctor anyDoctor = new SchedDoctor()
            {
                Code = "",
                Display = "ALL",
                Name = "ALL",
                Count = DoctorList.Sum(a => a.Count),
                Selected = true,
            };

            foreach (SchedDoctor d in DoctorList)
            {
                if (d.Selected == false) { anyDoctor.Selected = false; }
            }

            dlist.Add(anyDoctor);

            foreach (SchedDoctor d in DoctorList)
            {
                // Doctors with ID 0 or a negative ID are skipped here. Only an ID of -1 is added
                // back below.
                if (d.ID > 0)
                {
                    if (d.Active || d.Count > 0)
                    {
                        dlist.Add(d);
                    }
                }
            }

            // The ID -1 entry is appended last whatever its Active or Count values, and any
            // further ID -1 entries are ignored.
            var uk = DoctorList.Where(x => x.ID == -1);
            if (uk.Any())
            {
                dlist.Add(uk.First());
            }

            foreach (SchedDoctor d in dlist)
            {
                DoctorListForSched.Add(d);
            }
        }

        /// <summary>
        /// Scans from the end and returns the last entry whose Code matches, or null when none
        /// does. An empty code matches the "ALL" entry at index 0 unless a later entry also has an
        /// empty Code.
        /// </summary>
        private VisitCode GetVisitCode(string code)
        {
            for (int i = VisitCodeListForSched.Count - 1; i >= 0; i--)
            {
                if (VisitCodeListForSched[i].Code == code)
                {
                    return VisitCodeListForSched[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Same backward search as GetVisitCode, over the doctor list. An empty code resolves to
        /// the "ALL" doctor.
        /// </summary>
        private SchedDoctor GetDoctor(string code)
        {
            for (int i = DoctorListForSched.Count - 1; i >= 0; i--)
            {
                if (DoctorListForSched[i].Code == code)
                {
                    return DoctorListForSched[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Drops entries with an empty Code, such as "ALL", so that only real doctors become owners
        /// in Doctor view.
        /// </summary>
        private List<SchedDoctor> GetDoctorListForSched()
        {
            return DoctorListForSched.Where(x => x.Code.Length > 0).ToList();
        }

        private List<VisitCode> GetVisitCodeListForSched()
        {
            // Owner columns in VisitCode view are ordered by Rank, not by the count order used in
            // the filter list.
            return VisitCodeListForSched.Where(x => x.Code.Length > 0).OrderBy(x => x.Rank).ToList();
        }

        private List<Room> GetRoomListForSched()
        {
            return MyLoc.GetRooms().OrderBy(x => x.Ordinal).ToList();
        }

        /// <summary>
        /// All loops run backwards, and each one checks CalendarDataLoading on every pass. A return
        /// there leaves visibility partly applied and skips hiding the unassigned owner. The cast
        /// to UltraDataRow requires each appointment's bound object to be a row of the data source.
        /// </summary>
        private void DisplayAppts()
        {
            try
            {
                bool visible;
                switch (OwnerView)
                {
                    case OwnerViewType.All:
                        for (int i = CalInfo.Owners.Count - 1; i >= 0; i--)
                        {
                            if (CalendarDataLoading == true) { return; }
                            CalInfo.Owners[i].Visible = true;
                        }
                        // When both AllDoctors and AllVisitCodes are set, no per-appointment
                        // lookup is done and every appointment is shown.
                        if (AllDoctors && AllVisitCodes)
                        {
                            for (int i = CalInfo.Appointments.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                CalInfo.Appointments[i].Visible = true;
                            }
                        }
                        else
                        {
                            for (int i = CalInfo.Appointments.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                Appointment appt = CalInfo.Appointments[i];
                                VisitCode vc = GetVisitCode(((UltraDataRow)appt.BindingListObject)["VisitCode"].ToString());
                                SchedDoctor doc = GetDoctor(((UltraDataRow)appt.BindingListObject)["Doctor"].ToString());
                                // An appointment whose visit code or doctor is missing from the
                                // lists is always shown. Otherwise both must be selected. For
                                // example, a selected code with an unselected doctor is hidden.
                                appt.Visible = vc == null || doc == null || (vc != null && vc.Selected && doc != null && doc.Selected);
                            }
                        }
                        break;
                    case OwnerViewType.Doctor:
                        if (AllDoctors)
                        {
                            for (int i = CalInfo.Owners.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                CalInfo.Owners[i].Visible = true;
                            }
                        }
                        else
                        {
                            // Owners are doctors in this view. A doctor column is hidden only when
                            // its Code is found and unselected.
                            for (int i = CalInfo.Owners.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                visible = true;
                                SchedDoctor doc = GetDoctor(CalInfo.Owners[i].Key);
                                if (doc != null) { visible = doc.Selected; }
                                CalInfo.Owners[i].Visible = visible;
                            }
                        }
                        if (AllVisitCodes)
                        {
                            for (int i = CalInfo.Appointments.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                CalInfo.Appointments[i].Visible = true;
                            }
                        }
                        else
                        {
                            // In Doctor view, appointments are filtered by visit code only,
                            // because doctor filtering is already done by hiding owner columns.
                            // Unknown codes stay visible.
                            for (int i = CalInfo.Appointments.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                visible = true;
                                VisitCode vc = GetVisitCode(((UltraDataRow)CalInfo.Appointments[i].BindingListObject)["VisitCode"].ToString());
                                if (vc != null) { visible = vc.Selected; }
                                CalInfo.Appointments[i].Visible = visible;
                            }
                        }

                        break;
                    case OwnerViewType.VisitCode:
                        if (AllVisitCodes)
                        {
                            for (int i = CalInfo.Owners.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                CalInfo.Owners[i].Visible = true;
                            }
                        }
                        else
                        {
                            // Owners are visit codes here. An owner is hidden only when its code
                            // is found and unselected.
                            for (int i = CalInfo.Owners.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                VisitCode vc = GetVisitCode(CalInfo.Owners[i].Key);
                                CalInfo.Owners[i].Visible = vc == null || (vc != null && vc.Selected);
                            }
                        }
                        if (AllDoctors)
                        {
                            for (int i = CalInfo.Appointments.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                CalInfo.Appointments[i].Visible = true;
                            }
                        }
                        else
                        {
                            // In VisitCode view, appointments are filtered by doctor only. A
                            // doctor that is not found leaves the appointment visible.
                            for (int i = CalInfo.Appointments.Count - 1; i >= 0; i--)
                            {
                                if (CalendarDataLoading == true) { return; }
                                SchedDoctor doc = GetDoctor(((UltraDataRow)CalInfo.Appointments[i].BindingListObject)["Doctor"].ToString());
                                CalInfo.Appointments[i].Visible = doc == null || (doc != null && doc.Selected);
                            }
                        }
                        break;
                    case OwnerViewType.Room:
                        // Room view ignores every filter, and its return skips the hiding below,
                        // so only this view leaves the unassigned owner visible.
                        CalInfo.Owners.UnassignedOwner.Visible = true;
                        foreach (Owner o in CalInfo.Owners)
                        {
                            o.Visible = true;
                        }
                        return;
                }

                // In All, Doctor and VisitCode views the unassigned owner ends up hidden.
                CalInfo.Owners.UnassignedOwner.Visible = false;
            }
            catch (Exception e)
            {
                Methods.LogError($"{nameof(SchedulerView)}.DisplayAppts", e);
            }
        }

        /// <summary>
        /// Sets the owner data source and the appointment column whose value must equal an owner's
        /// key. Only CalInfo is changed; CalInfo2 is left as it was.
        /// </summary>
        private void LoadCalendarOwner()
        {
            try
            {
                switch (OwnerView)
                {
                    case OwnerViewType.All:
                        // All view uses a single owner keyed by the location name. An appointment
                        // lands in it only when its Location column equals MyLoc.Name.
                        DataTable dtTemp = new DataTable();
                        dtTemp.Columns.Add("Location");
                        dtTemp.Rows.Add(new object[] { MyLoc.Name });
                        CalInfo.Owners.UnassignedOwner.Visible = false;
                        this.CalInfo.DataBindingsForOwners.DataSource = dtTemp;
                        CalInfo.DataBindingsForOwners.KeyMember = "Location";
                        CalInfo.DataBindingsForAppointments.OwnerKeyMember = "Location";
                        break;
                    case OwnerViewType.Doctor:
                        CalInfo.Owners.UnassignedOwner.Visible = false;
                        this.CalInfo.DataBindingsForOwners.DataSource = GetDoctorListForSched().ObjListToDt();
                        CalInfo.DataBindingsForOwners.KeyMember = "Code";
                        // When UseProviderCode is set, NameMember is not assigned, so the owner
                        // binding keeps whatever NameMember it already had.
                        if (!UseProviderCode)
                        {
                            CalInfo.DataBindingsForOwners.NameMember = "Name";
                        }

                        CalInfo.DataBindingsForAppointments.OwnerKeyMember = "Doctor";
                        break;
                    case OwnerViewType.VisitCode:
                        CalInfo.Owners.UnassignedOwner.Visible = false;
                        this.CalInfo.DataBindingsForOwners.DataSource = GetVisitCodeListForSched().ObjListToDt();
                        CalInfo.DataBindingsForOwners.KeyMember = "Code";
                        CalInfo.DataBindingsForOwners.NameMember = "Description";
                        CalInfo.DataBindingsForAppointments.OwnerKeyMember = "VisitCode";
                        break;
                    case OwnerViewType.Room:
                        CalInfo.Owners.UnassignedOwner.Visible = false;
                        // Room owners come in Ordinal order, and appointments are matched through
                        // their Room column.
                        this.CalInfo.DataBindingsForOwners.DataSource = GetRoomListForSched().ObjListToDt();
                        CalInfo.DataBindingsForOwners.KeyMember = "Code";
                        CalInfo.DataBindingsForOwners.NameMember = "Description";
                        CalInfo.DataBindingsForAppointments.OwnerKeyMember = "Room";
                        break;
                }
            }
            catch (Exception e)
            {
                Methods.DisplayEx($"{nameof(SchedulerView)}.LoadCalendarOwner", e.Message);
            }
        }

        /// <summary>
        /// Reloads both calendars from their shared table on the UI thread without rebuilding the
        /// rows.
        /// </summary>
        private void RefreshCalendarData()
        {
            if (this.DayView.InvokeRequired)
            {
                this.Invoke(new RefreshCalendarDataDelegate(RefreshCalendarData));
            }
            else
            {
                this.CalInfo.DataBindingsForAppointments.RefreshData();
                this.CalInfo2.DataBindingsForAppointments.RefreshData();
            }
        }


        /// <summary>
        /// Set the calendar start and end times to the min and max start/end booking times.  Assumes LoadCalendar has been called to make the Calendar DataSource current
        /// </summary>
        private void SetVisibleTimeSlots()
        {
            if (this.DayView.InvokeRequired)
            {
                // Invokes through DayView, which waits for the UI thread to run the same method.
                this.DayView.Invoke(new SetFirstVisibleTimeSlotDelegate(SetVisibleTimeSlots));
            }
            else
            {
                DateTime? startTime = null;
                DateTime? endTime = null;

                // Time blocks are minutes after midnight, so the first and last blocks set the
                // initial window. For example, blocks 540 and 600 give 09:00 to 10:00. The last
                // block's start is the end point, and no block length is added.
                var ml = MySched.GetVisitCodeTimeBlocks(0).OrderBy(x => x.Time);

                if (ml.Any())
                {
                    startTime = CurrentDate.Date.AddMinutes(ml.First().Time);
                    endTime = CurrentDate.Date.AddMinutes(ml.Last().Time);
                }

                // Every owner's working hours, for the weekday of CurrentDate and for
                // date-specific settings, can only widen the window. Only the hours and minutes of
                // each range are used.
                foreach (Owner o in CalInfo.Owners)
                {
                    foreach (DayOfWeekSettings dows in o.DayOfWeekSettings)
                    {
                        if (dows.DayOfTheWeek == CurrentDate.DayOfWeek)
                        {
                            foreach (TimeRange tr in dows.WorkingHours)
                            {
                                if (!startTime.HasValue || CurrentDate.Date.AddHours(tr.StartTime.Hours).AddMinutes(tr.StartTime.Minutes) < startTime.Value)
                                {
                                    startTime = CurrentDate.Date.AddHours(tr.StartTime.Hours).AddMinutes(tr.StartTime.Minutes);
                                }
                                if (!endTime.HasValue || CurrentDate.Date.AddHours(tr.EndTime.Hours).AddMinutes(tr.EndTime.Minutes) > endTime.Value)
                                {
                                    endTime = CurrentDate.Date.AddHours(tr.EndTime.Hours).AddMinutes(tr.EndTime.Minutes);
                                }
                            }
                        }
                    }
                    foreach (OwnerDateSettings ods in o.DateSettings.Where(x => x.Date == CurrentDate))
                    {
                        foreach (TimeRange tr in ods.WorkingHours)
                        {
                            if (!startTime.HasValue || CurrentDate.Date.AddHours(tr.StartTime.Hours).AddMinutes(tr.StartTime.Minutes) < startTime.Value)
                            {
                                startTime = CurrentDate.Date.AddHours(tr.StartTime.Hours).AddMinutes(tr.StartTime.Minutes);
                            }
                            if (!endTime.HasValue || CurrentDate.Date.AddHours(tr.EndTime.Hours).AddMinutes(tr.EndTime.Minutes) > endTime.Value)
                            {
                                endTime = CurrentDate.Date.AddHours(tr.EndTime.Hours).AddMinutes(tr.EndTime.Minutes);
                            }
                        }
                    }
                }

                // Appointment times are used only when neither time blocks nor working hours
                // supplied a start. Only appointments that start and end on CurrentDate count.
                if (!startTime.HasValue)
                {
                    foreach (Appointment appt in CalInfo.Appointments)
                    {
                        if (appt.StartDateTime.Date == CurrentDate && appt.EndDateTime.Date == CurrentDate)
                        {
                            if (!startTime.HasValue || appt.StartDateTime < startTime.Value)
                            {
                                startTime = appt.StartDateTime;
                            }
                            if (!endTime.HasValue || appt.EndDateTime > endTime.Value)
                            {
                                endTime = appt.EndDateTime;
                            }
                        }
                    }
                }

                // When nothing set a start, the window defaults to 08:00–18:00.
                if (!startTime.HasValue)
                {
                    startTime = CydeVo.Extensions.Tcd(CurrentDate, "08:00");
                    endTime = CydeVo.Extensions.Tcd(CurrentDate, "18:00");
                }
                else if ((endTime.Value.Subtract(startTime.Value).TotalHours < 3))
                {
                    startTime = startTime.Value.AddMinutes(-30);
                    endTime = endTime.Value.AddMinutes(30);
                }


                try
                {
                    // Only the hour and minute of the start become the offset. The duration keeps
                    // the hours and minutes of the span and drops whole days, so 08:30–10:30 gives
                    // offset 08:30 and duration 2:00. Exceptions are logged rather than shown.
                    CalInfo.LogicalDayOffset = new TimeSpan(startTime.Value.Hour, startTime.Value.Minute, 0);
                    CalInfo.LogicalDayDuration = new TimeSpan(endTime.Value.Subtract(startTime.Value).Hours, endTime.Value.Subtract(startTime.Value).Minutes, 0);
                }
                catch (Exception e)
                {
                    Methods.LogError($"{nameof(SchedulerView)}.SetVisibleTimeSlots",e);
                }
            }
        }
    }
}
