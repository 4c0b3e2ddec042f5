/*
 * Drives a patient's appointment calendar. It listens to the view's events and to the messaging
 * center, keeps the appointment and week lists handed in by LoadData or ReloadData, and turns the
 * appointments into one coloured DateAlert summary per day for the view. Right-click menu and view
 * actions lead to adding, editing, rescheduling or cancelling. Adding and rescheduling open modal
 * SchedulerPopupView dialogs, and their results can start a future-appointments report. LoadData
 * must run before any menu or reschedule event, because those handlers loop over ApptList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Appointment;
using NorroTra.Modules.Scheduler;
using NorroTra.Modules.Search;
using Infragistics.Win;

namespace NorroTra.Modules.ChargeEntry
{
    using Appointment = CydeVo.Model.Appointment;
    using ControlEventArgs = ZendeTor.ControlEventArgs;

    /// <summary>
    /// Builds nothing from the database on its own except the visit history, single appointment
    /// refetches and cancellations. Every calendar redraw comes from the in-memory ApptList.
    /// </summary>
    public class ChargeEntryCalendarPresenter : IDisposable
    {
        public IChargeEntryCalendarView View { get; }
        private int PatientID { get; set; }
        private int PatientCaseID { get; set; }
        private int DoctorID { get; set; }
        /// <summary>
        /// Read from Constants.TheUser on each access instead of being cached in a field.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        /// <summary>
        /// The day whose menu was last built. View_OnMenuToolClicked acts on this date, so the menu
        /// must have been shown before a tool click means anything.
        /// </summary>
        private DateTime MenuDate { get; set; }
        /// <summary>
        /// LoadData stores the caller's list reference as it is. Once the list exists, ReloadData
        /// clears and refills that same instance instead of replacing it.
        /// </summary>
        private List<Appointment> ApptList { get; set; }
        private List<TpWeek> WeekList { get; set; }
        /// <summary>
        /// Created the first time an appointment is opened and reused after that. Appt_Disposed
        /// sets it back to null, so the next open builds a new one.
        /// </summary>
        private AppointmentPresenter ApptPresenter { get; set; }

        /// <summary>
        /// Raised with the appointment view and the title "Appointment" so the host can show it as
        /// an MDI child.
        /// </summary>
        public event EventHandler<ControlEventArgs> OnShowMdiForm;

        /// <summary>
        /// View.Initialize is called only after every handler is attached, so events the view
        /// raises while it initializes reach this presenter.
        /// </summary>
        public ChargeEntryCalendarPresenter(IChargeEntryCalendarView view)
        {
            TheUser.MessagingCenter.OnHasMessage += MessagingCenter_HasMessage;
            View = view;
            View.OnNewAppt += View_OnNewAppt;
            View.OnResched += View_OnResched;
            View.OnShowMenu += View_OnShowMenu;
            View.OnMenuToolClicked += View_OnMenuToolClicked;
            View.OnError += View_OnError;
            View.Initialize();
        }

        private void View_OnError(object sender, ExceptionEventArgs e)
        {
            Methods.LogError(e.Where, e.Ex);
        }

        /// <summary>
        /// Only marks the view as needing a reload rather than redrawing at once. It ignores
        /// messages after disposal, messages from other locations, and saves for other patients.
        /// </summary>
        private void MessagingCenter_HasMessage(object sender, MessageEventArgs e)
        {
            if (disposedValue) return;
            if (e.LocationID != TheUser.LocationID) return;
            if (e.MessageType == MessageType.ApptSave && e.PatientID == PatientID)
                View.NeedsReload = true;
        }

        /// <summary>
        /// Not subscribed to the view; the "edit" menu case calls it directly. The view is shown
        /// through OnShowMdiForm before the data is loaded into the presenter.
        /// </summary>
        private void View_OnLoadAppt(object sender, ApptEventArgs e)
        {
            if (ApptPresenter == null)
            {
                AppointmentView view = new AppointmentView();
                ApptPresenter = new AppointmentPresenter(view);
                ApptPresenter.Disposed += Appt_Disposed;
                ApptPresenter.OnClose += Appt_Save;
            }

            OnShowMdiForm?.Invoke(this, new ControlEventArgs(ApptPresenter.View, "Appointment"));
            ApptPresenter.LoadData(PatientID, e.Appt);
            ApptPresenter.LoadAppt(e.Appt);
        }

        private void LoadFutureApptsRpt()
        {
            TheUser.ShowWaitCursor("Creating Future Appts Report ...");
            TheUser.MainPresenter.FutureApptsReport(PatientID);
            TheUser.ShowDefaultCursor();
        }

        /// <summary>
        /// Assumes the nullable date in the event args has a value. The report runs only when at
        /// least one appointment was scheduled and printing was requested.
        /// </summary>
        private void View_OnNewAppt(object sender, DateEventArgs e)
        {
            var res = AddAppt(e.Value.Value);
            if (res != null && res.Scheduled > 0 && res.PrintFutureAppts)
                LoadFutureApptsRpt();
        }

        /// <summary>
        /// Candidates are the day's appointments that are not RS or SI. Success set to false tells
        /// the view there was nothing to reschedule. Passing loadNewApptOnCancel means a
        /// multi-appointment picker closed with no rows selected opens the new-appointment dialog
        /// instead.
        /// </summary>
        private void View_OnResched(object sender, DateEventArgs e)
        {
            var rescheds = new List<Appointment>();
            foreach (var appt in ApptList)
            {
                if (appt.ApptDate == e.Value.Value.Date &&
                    appt.ApptStatus != "RS" && appt.ApptStatus != "SI")
                    rescheds.Add(appt);
            }

            if (rescheds.Count == 0)
            {
                e.Success = false;
                return;
            }

            e.Success = true;
            var res = Reschedule(rescheds, loadNewApptOnCancel: true);
            if (res != null && res.Scheduled > 0 && res.PrintFutureAppts)
                LoadFutureApptsRpt();
        }

        /// <summary>
        /// Chooses a default visit code from the patient's recent history, then shows the
        /// scheduling dialog modally and returns what it reports.
        /// </summary>
        private SchedPopupResult AddAppt(DateTime date)
        {
            List<ApptLess> lastAppts = null;
            // A failed history lookup is logged and then treated like an empty history, so
            // scheduling still goes ahead with the NP code.
            try
            {
                using (var apptBp = new ApptBp(TheUser.ConnectionString))
                {
                    lastAppts = apptBp.GetLastPatientAppts(PatientID);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("ChargeEntryCalendarPresenter.NewAppt", ex);
            }

            using (var newApptForm = new ControlForm())
            {
                using (var presenter = new SchedulerPopupView())
                {
                    Methods.InitializeForm(newApptForm, presenter, TheUser.MainPresenter.PatientFormTitle("Schedule New Appointment", PatientID));
                    int vcid = 0;
                    ApptLess specAppt = null;
                    // No history at all gives the NP visit code.
                    if (lastAppts == null || lastAppts.Count == 0)
                        vcid = TheUser.Location.GetVisitCodeIdByType("NP");
                    else
                    {
                        // The first history entry is always passed on as specAppt, whatever its
                        // visit type.
                        specAppt = lastAppts[0];
                        // Entries are checked in the order returned, and the first matching entry
                        // decides the code. For history [RA, NP], RA comes first and gives OV. If
                        // every entry has a Spec visit code, vcid stays 0.
                        foreach (var appt in lastAppts)
                        {
                            if (appt.VisitType == "NP")
                            {
                                vcid = TheUser.Location.GetVisitCodeIdByType("ROF");
                                break;
                            }
                            if (appt.VisitType == "ROF" || appt.VisitType == "RA" || appt.VisitType == "EX")
                            {
                                vcid = TheUser.Location.GetVisitCodeIdByType("OV");
                                break;
                            }
                            // Entries whose visit code is Spec are skipped, and the loop moves on
                            // to the next entry.
                            if (!TheUser.Location.GetVisitCode(appt.VisitCodeID).Spec)
                            {
                                vcid = appt.VisitCodeID;
                                break;
                            }
                        }                        
                    }

                    presenter.Initialize(PatientID, PatientCaseID, date, vcid, specAppt);
                    Methods.FitToMain(newApptForm);
                    newApptForm.ShowDialog();
                    // Read after ShowDialog returns, so it reflects what the user did in the
                    // dialog.
                    return new SchedPopupResult { Scheduled = presenter.Scheduled, PrintFutureAppts = presenter.PrintFutureAppts };
                }
            }
        }

        /// <summary>
        /// When there is more than one candidate, the user first picks which ones to move. The date
        /// in the prompt comes from the first candidate, since both callers pass appointments from
        /// a single day.
        /// </summary>
        private SchedPopupResult Reschedule(List<Appointment> rescheds, bool loadNewApptOnCancel = false)
        {
            if (rescheds.Count > 1)
            {
                var table = new DataTable();
                table.Columns.Add("ID", typeof(int));
                table.Columns.Add("Time");
                table.Columns.Add("Type");
                table.Columns.Add("Provider");
                table.Columns.Add("Status");
                var date = rescheds[0].ApptDate;
                // Rows are listed by appointment time. The ID column is what links a selected row
                // back to its appointment.
                foreach (var appt in rescheds.OrderBy(x => x.ApptDateTime))
                {
                    table.Rows.Add(appt.ID, appt.ApptDateTime.NiceTime(), appt.VisitCode, appt.Doctor, appt.ApptStatus);
                }

                using (var presenter = new SearchPresenter("Select Appointments", table, $"Select the appointments from {date.NiceDate()} you would like to reschedule", new List<string> { "ID" }))
                {
                    presenter.Start();
                    // A null selection ends the whole operation and no dialog opens.
                    if (presenter.SelectedRows == null)
                        return null;
                    if (presenter.SelectedRows.Rows.Count == 0)
                    {
                        if (loadNewApptOnCancel)
                            return AddAppt(rescheds[0].ApptDate);
                        return null;
                    }
                    // An equal count means every candidate was picked, so the list is kept as it
                    // is.
                    if (presenter.SelectedRows.Rows.Count != rescheds.Count)
                    {
                        var list = new List<Appointment>();
                        foreach (var appt in rescheds)
                        {
                            foreach (DataRow row in presenter.SelectedRows.Rows)
                            {
                                if (appt.ID == row.RId())
                                    list.Add(appt);
                            }
                        }
                        // Filters the caller's list in place, so the caller sees only the selected
                        // appointments afterwards.
                        rescheds.Clear();
                        rescheds.AddRange(list);
                    }
                }
            }

            // The wait cursor covers the popup's search for open slots in Initialize and is reset
            // before the dialog blocks.
            TheUser.ShowWaitCursor("Searching available appointments ...");
            using (var reschedForm = new ControlForm())
            {
                using (var presenter = new SchedulerPopupView())
                {
                    // The title becomes plural when more than one appointment is being moved.
                    Methods.InitializeForm(reschedForm, presenter, TheUser.MainPresenter.PatientFormTitle($"Reschedule Appointment{(rescheds.Count > 1 ? "s" : "")}", PatientID));
                    presenter.Initialize(rescheds);
                    TheUser.ShowDefaultCursor();
                    Methods.FitToMain(reschedForm);
                    reschedForm.ShowDialog();
                    return new SchedPopupResult { Scheduled = presenter.Scheduled, PrintFutureAppts = presenter.PrintFutureAppts };
                }
            }
        }

        /// <summary>
        /// Builds the menu keys for a day. "add" appears only for today or later. "edit" is added
        /// once for each appointment on the day. "resched" and "cancel" each appear at most once,
        /// when at least one appointment qualifies. An empty key list shows no menu.
        /// </summary>
        private void View_OnShowMenu(object sender, ValueEventArgs e)
        {
            MenuDate = e.Date;
            var list = new List<string>();
            if (MenuDate >= DateTime.Now.Date)
                list.Add("add");
            var apptList = ApptList.Where(x => x.ApptDate == MenuDate);
            if (apptList.Any())
            {
                bool hasResched, hasCancel;
                hasResched = hasCancel = false;
                foreach (var appt in apptList)
                {
                    list.Add("edit");
                    // This test excludes only RS, while View_OnResched also excludes SI.
                    if (appt.ApptStatus != "RS" && !hasResched)
                    {
                        list.Add("resched");
                        hasResched = true;
                    }
                    if (appt.ApptStatus != "CW" && appt.ApptStatus != "RS" && !hasCancel)
                    {
                        list.Add("cancel");
                        hasCancel = true;
                    }
                }
            }
            if (list.Count > 0)
                View.LoadMenu(list.ToArray());
        }

        /// <summary>
        /// Carries out a menu key against MenuDate.
        /// </summary>
        private void View_OnMenuToolClicked(object sender, ValueEventArgs e)
        {
            switch (e.Value)
            {
                case "add":
                    var res = AddAppt(MenuDate);
                    if (res != null && res.Scheduled > 0 && res.PrintFutureAppts)
                        LoadFutureApptsRpt();
                    break;
                case "edit":
                    // Every appointment on the day is loaded, one after another, into the same
                    // shared AppointmentPresenter.
                    foreach (var appt in ApptList)
                    {
                        if (appt.ApptDate == MenuDate)
                            View_OnLoadAppt(this, new ApptEventArgs(appt));
                    }
                    break;
                case "resched":
                    // No loadNewApptOnCancel here, so selecting none in the picker simply ends. SI
                    // appointments are included here, unlike in View_OnResched.
                    var rescheds = new List<Appointment>();
                    foreach (var appt in ApptList)
                    {
                        if (appt.ApptDate == MenuDate && appt.ApptStatus != "RS")
                            rescheds.Add(appt);
                    }
                    res = Reschedule(rescheds);
                    if (res != null && res.Scheduled > 0 && res.PrintFutureAppts)
                        LoadFutureApptsRpt();
                    break;
                case "cancel":
                    try
                    {
                        using (var apptBp = new ApptBp(TheUser.ConnectionString))
                        {
                            var reason = View.GetValue("Cancel Appointment", "What is the reason for cancelling the appointment?", Constants.GetApptCancellationChoices());
                            // An empty reason stops the cancel before anything changes, and the
                            // calendar is not redrawn.
                            if (reason.Length == 0) return;
                            foreach (var appt in ApptList)
                            {
                                // Cancels every visit on the day that is not already CW or RS.
                                // Each stored status is set before its in-memory copy is updated,
                                // so the calendar matches without a refetch.
                                if (appt.ApptDate == MenuDate && appt.ApptStatus != "CW" && appt.ApptStatus != "RS")
                                {
                                    var statusId = TheUser.Location.SchedulerData.GetApptStatusID("CW");
                                    apptBp.SetApptStatusWithReason(appt.ID, statusId, reason, 0, TheUser.UserLogin);
                                    appt.ApptStatus = "CW";
                                    appt.ApptStatusID = statusId;
                                    appt.Reason = reason;
                                    appt.ReasonDate = DateTime.Now;
                                    appt.ReasonUser = TheUser.UserLogin;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors are logged, and the calendar below is still redrawn with whatever
                        // changes were made before the failure.
                        Methods.LogError("ChargeEntryCalendarPresenter.cancel", ex);
                    }
                    LoadCalendar(MenuDate);
                    break;
            }
        }

        /// <summary>
        /// Handles the appointment presenter's OnClose. It refetches the saved record by the
        /// presenter's ID, appends it if the appointment is new, or otherwise replaces the entry
        /// with the same ID. An existing ID not found in the list is not added.
        /// </summary>
        private void Appt_Save(object sender, EventArgs e)
        {
            using (var apptBp = new ApptBp(TheUser.ConnectionString))
            {
                var saved = apptBp.GetAppointment(ApptPresenter.ID);
                if (ApptPresenter.NewAppt)
                    ApptList.Add(saved);
                else
                {
                    for (int i = 0; i <= ApptList.Count - 1; i++)
                    {
                        if (ApptList[i].ID == saved.ID)
                        {
                            ApptList[i] = saved;
                            break;
                        }
                    }
                }
            }
            // Closes the hosting form, then redraws the month the view is currently showing.
            ApptPresenter.View.ParentForm.Close();
            LoadCalendar(View.CurrentDate.Value);
        }

        private void Appt_Disposed(object sender, EventArgs e) => ApptPresenter = null;

        #region Methods
        /// <summary>
        /// Turns on the loading state. LoadCalendar and ReloadCalendar turn it off.
        /// </summary>
        public void Loading() => View.Loading(true);

        /// <summary>
        /// Opens the calendar on the current month. DoctorID is stored but not read by this
        /// presenter.
        /// </summary>
        public void LoadData(int patientId, int patientCaseId, int doctorId, List<Appointment> apptList, List<TpWeek> Weeks)
        {
            PatientID = patientId;
            PatientCaseID = patientCaseId;
            DoctorID = doctorId;
            ApptList = apptList;
            WeekList = Weeks;
            LoadCalendar(DateTime.Now);
        }

        /// <summary>
        /// The parameters share names with the properties, so the properties are reached through
        /// this. The lists are refilled in place, and the view is told to reload without being
        /// given a month.
        /// </summary>
        public void ReloadData(List<Appointment> ApptList, List<TpWeek> Weeks)
        {
            if (this.ApptList == null)
                this.ApptList = new List<Appointment>();
            else
                this.ApptList.Clear();
            this.ApptList.AddRange(ApptList);
            if (WeekList == null)
                WeekList = new List<TpWeek>();
            else
                WeekList.Clear();
            WeekList.AddRange(Weeks);
            ReloadCalendar();
        }

        /// <summary>
        /// Only the month and year of the date are used; the day is ignored.
        /// </summary>
        void LoadCalendar(DateTime dat)
        {
            View.LoadData(dat.Month, dat.Year, ApptList, WeekList, LoadApptList());
            View.LoadCalendar();
            View.Loading(false);
        }

        void ReloadCalendar()
        {
            View.Loading(true);
            View.ReloadData(ApptList, WeekList, LoadApptList());
            View.LoadCalendar();
            View.Loading(false);
        }

        /// <summary>
        /// Groups appointments by ApptDate into one DateAlert per day, in order of first
        /// appearance. Each appointment adds a line of the form "status description: time, visit
        /// code w/ doctor".
        /// </summary>
        private List<DateAlert> LoadApptList()
        {
            var list = new List<DateAlert>();
            string txt = "";
            foreach (var appt in ApptList)
            {
                DateAlert apptSum = null;
                txt = "";
                var list2 = list.Where(x => x.Date == appt.ApptDate);
                if (list2.Any())
                    apptSum = list2.First();
                else
                {
                    apptSum = new DateAlert { Date = appt.ApptDate };
                    list.Add(apptSum);
                }
                txt = $"{appt.ApptDateTime.NiceTime()}, {appt.VisitCode} w/ {appt.Doctor}";
                txt = TheUser.Location.SchedulerData.GetApptStatusDescription(appt.ApptStatus) + ": " + txt;
                // Colour is reassigned for each appointment, so the last appointment in the list
                // for a day sets that day's colour. Today and past days show red unless the status
                // is SI (green) or RS (orange). Future days show orange for any non-empty status
                // and black otherwise.
                if (appt.ApptDate < DateTime.Now.Date.AddDays(1))
                {
                    if (appt.ApptStatus != "SI" && appt.ApptStatus != "RS")
                        apptSum.Color = Color.Red;
                    else if (appt.ApptStatus == "RS")
                        apptSum.Color = Color.Orange;
                    else
                        apptSum.Color = Color.Green;
                }
                else if (appt.ApptStatus != "")
                    apptSum.Color = Color.Orange;
                else
                    apptSum.Color = Color.Black;

                // The line feed goes only between lines, so a single appointment gives a single
                // line with no separator.
                apptSum.Value += (apptSum.Value.Length > 0 ? Formatting.Lf : "") + txt;
            }
            return list;
        }
        #endregion

        /// <summary>
        /// Carries back from a scheduling dialog how many appointments were scheduled and whether
        /// the report should print.
        /// </summary>
        private class SchedPopupResult
        {
            public int Scheduled { get; set; }
            public bool PrintFutureAppts { get; set; }
        }

        #region IDisposable Support
        /// <summary>
        /// Also checked by MessagingCenter_HasMessage, so broadcasts that arrive after disposal are
        /// ignored.
        /// </summary>
        private bool disposedValue = false;

        // events
        public event EventHandler Disposed;

        // methods
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    TheUser.MessagingCenter.OnHasMessage -= MessagingCenter_HasMessage;
                    ApptPresenter?.Dispose();
                    if (View != null)
                    {
                        View.OnNewAppt -= View_OnNewAppt;
                        View.OnResched -= View_OnResched;
                        View.OnShowMenu -= View_OnShowMenu;
                        View.OnMenuToolClicked -= View_OnMenuToolClicked;
                        View.OnError -= View_OnError;
                        // Assumes the view is a UserControl; the cast throws if it is not.
                        if (!((UserControl)View).IsDisposed)
                            ((UserControl)View).Dispose();
                    }
                }
                disposedValue = true;
            }
            // Outside the disposedValue check, so Disposed is raised on every call, including
            // repeated ones.
            Disposed?.Invoke(this, EventArgs.Empty);
        }
        public void Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}
