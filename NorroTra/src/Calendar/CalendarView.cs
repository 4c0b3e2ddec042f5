/*
 * Shows the signed-in user's calendar events in day, week and month views that share one
 * CalendarInfo, and writes changes and deletions through to the database. LoadCal binds the
 * location's event list to the appointments. Every save or delete goes through SaveEvent or
 * DeleteEvent, then rebinds with LoadCal and reports through RaiseCheckEvents. Opening an
 * appointment shows CalendarEventView, or SchedExView for negative-keyed entries, and this control
 * stays disabled until the editor raises OnFinished. The host form must call AddParentFormHandlers
 * for loading and hide-on-close to run, and failures while saving, deleting or opening editors are
 * reported through OnHasError.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Scheduler;
using AppointmentEventArgs = Infragistics.Win.UltraWinSchedule.AppointmentEventArgs;

namespace NorroTra.Modules.Calendar
{
    public partial class CalendarView : UserControl
    {
        /// <summary>
        /// Raised with a source tag and message when a save, delete or editor launch fails, so
        /// callers see errors without catching exceptions.
        /// </summary>
        public event EventHandler<ErrEventArgs> OnHasError;
        /// <summary>
        /// Carries the description and ID returned by the location's CheckCalendarEvents after each
        /// load, save or delete.
        /// </summary>
        public event EventHandler<CalPalEventArgs> OnEventChanged;
        /// <summary>
        /// At most one editor of each kind is held; opening a new dialog unsubscribes and disposes
        /// the previous one before replacing it, and Dispose releases whichever remains.
        /// </summary>
        private SchedExView SchedEx;
        private CalendarEventView EventView;

        public CalendarView()
        {
            InitializeComponent();
            TbmMain.FormatToolbarManager(5);
            // The keys "close" and "refresh" must match the strings tested in TbmMain_ToolClick,
            // or the buttons do nothing.
            TbmMain.AddButtonTool("close","Close","close");
            TbmMain.AddButtonTool("refresh","Refresh","refresh");

            CalInfo.AppointmentActionsEnabled = false;
        }

        /// <summary>
        /// Runs only if AddParentFormHandlers was called; it opens on the week tab and performs the
        /// first load.
        /// </summary>
        private void Parent_Load(object sender, EventArgs e)
        {
            TabControl.SelectedTab = TabControl.Tabs["week"];
            LoadCal();
        }

        /// <summary>
        /// Closing by the user is cancelled and the form only hidden, so this view and its loaded events are
        /// reused the next time the form is shown.
        /// </summary>
        private void Parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Other close reasons, such as application exit, let the form close normally;
            // CloseReason.None is handled like a user close.
            if (e.CloseReason != CloseReason.UserClosing && e.CloseReason != CloseReason.None)
                return;
            e.Cancel = true;
            ParentForm.Hide();
        }

        /// <summary>
        /// Each read goes through Constants.TheUser, so a change of user or location is picked up
        /// on the next access.
        /// </summary>
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }

        private ILocationData MyLoc
        {
            get { return TheUser.Location; }
        }
        private string User
        {
            get { return TheUser.UserLogin; }
        }

        /// <summary>
        /// Must be called by the host before the form is shown, otherwise the initial load and
        /// hide-on-close never happen.
        /// </summary>
        public void AddParentFormHandlers(ControlForm parent)
        {
            parent.FormClosing += Parent_FormClosing;
            parent.Load += Parent_Load;
        }

        public void LoadCal()
        {
            // Every binding member is cleared before the new list is attached, so the grid starts
            // empty; the owner and reminder members are left null afterwards, so those fields are
            // not bound.
            CalInfo.DataBindingsForAppointments.DataSource = null;
            CalInfo.DataBindingsForAppointments.OwnerKeyMember = null;
            CalInfo.DataBindingsForAppointments.DataKeyMember = null;
            CalInfo.DataBindingsForAppointments.SubjectMember = null;
            CalInfo.DataBindingsForAppointments.AllDayEventMember = null;
            CalInfo.DataBindingsForAppointments.DescriptionMember = null;
            CalInfo.DataBindingsForAppointments.StartDateTimeMember = null;
            CalInfo.DataBindingsForAppointments.EndDateTimeMember = null;
            CalInfo.DataBindingsForAppointments.ReminderEnabledMember = null;
            CalInfo.DataBindingsForAppointments.ReminderIntervalMember = null;
            CalInfo.DataBindingsForAppointments.ReminderUnitsMember = null;

            CalInfo.DataBindingsForAppointments.DataSource = GetEvents();
            CalInfo.DataBindingsForAppointments.DataKeyMember = "CalendarID";
            CalInfo.DataBindingsForAppointments.SubjectMember = "Subject";
            CalInfo.DataBindingsForAppointments.AllDayEventMember = "AllDayEvent";
            CalInfo.DataBindingsForAppointments.DescriptionMember = "Description";
            CalInfo.DataBindingsForAppointments.StartDateTimeMember = "StartDateTime";
            CalInfo.DataBindingsForAppointments.EndDateTimeMember = "EndDateTime";

            // Negative keys mark scheduler-exception entries, which
            // CalInfo_BeforeDisplayAppointmentDialog sends to SchedExView; they are tinted pink
            // with red text to set them apart.
            foreach (var item in CalInfo.Appointments)
            {
                if (Convert.ToInt32(item.DataKey) < 0)
                {
                    item.BarColor = System.Drawing.Color.LightPink;
                    item.Appearance.ForeColor = System.Drawing.Color.Red;
                }

           }
            RaiseCheckEvents(false);
        }

        private List<CalendarEvent> GetEvents()
        {
            // LoadEvents refreshes the location's events first, which is why the refresh and
            // day-change paths call it before LoadCal.
            return MyLoc.GetCalendarEvents(User, false);
        }
        private void LoadEvents()
        {
            MyLoc.LoadCalendarEvents(User);
        }

        private void RaiseCheckEvents(bool refresh)
        {
            // The refresh flag is passed straight to the location's check; deletes and in-view
            // edits pass true, while plain loads pass false.
            var result = TheUser.Location.CheckCalendarEvents(TheUser.UserLogin, refresh);
            EventHandler<CalPalEventArgs> h = OnEventChanged;
            h?.Invoke(this, new CalPalEventArgs(result.Description, result.ID));
        }

        private bool IsPublic(int ID)
        {
            // ID 0 is an unsaved appointment and defaults to public, as does an ID not found in
            // the current list.
            if (ID == 0) return true; // new
            var itm = GetEvents().Where(x => x.CalendarID == ID);
            return itm.Any() ? itm.First().IsPublic : true;
        }
        /// <summary>
        /// The database row is removed first and then the location's copy; any exception becomes a
        /// failed Success carrying the message instead of propagating.
        /// </summary>
        private Success DeleteEvent(int ID)
        {
            try
            {
                using (var calDal = new CalendarBp(TheUser.ConnectionString))
                {
                    calDal.DeleteCalendar(ID);
                }
                TheUser.Location.DeleteCalendarEvent(ID);
                return new Success(true);
            }
            catch (Exception ex)
            {
                return new Success(ex.Message);
            }
        }

        private int SaveEvent(int ID,string Subject, DateTime StartDateTime, DateTime EndDateTime, bool AllDayEvent, string Description, bool isPublic, bool OverrideReload = false)
        {
            // An empty subject skips saving and returns the ID unchanged, so a new appointment
            // comes back as 0 and callers remove it from the view.
            if (Subject.Length == 0) return ID; // nevermind
            // When the subject is too long and there is no description, the overflow moves into
            // the description: a 120-character subject becomes its first 97 characters plus "..."
            // (100 in all), and the description becomes "..." plus characters 97 to 119.
            if (Subject.Length > 100 & Description.Length == 0)
            {
                Description = "..." + Subject.Substring(97);
                Subject = Subject.Substring(0, 97) + "...";
            }
            else
            {
                if (Subject.Length > 100)
                    Subject = Subject.Substring(0, 100);
            }

            if (Description.Length > 4000)
                Description = Description.Substring(0, 4000);

            try
            {

                using (var calDal = new CalendarBp(TheUser.ConnectionString))
                {
                    // ID 0 means insert and takes the new database ID; any other ID updates the
                    // existing row.
                    if (ID == 0)
                    {
                        // insert
                        ID = calDal.InsertCalendar(User, Subject, StartDateTime, EndDateTime, Description, AllDayEvent, isPublic);
                    }
                    else
                    {
                        // update
                        calDal.UpdateCalendar(ID, Subject, StartDateTime, EndDateTime, Description, AllDayEvent, isPublic);
                    }
                }
                TheUser.PushNotification(MessageType.Calendar);
            }
            catch (Exception ex)
            {
                OnHasError?.Invoke(this, new ErrEventArgs("Event.Save",ex.Message));
                // On failure the incoming ID is returned, so a failed insert yields 0 and the
                // caller drops the appointment.
                return ID;

            }

            // OverrideReload skips reloading the location's events and only rebinds the list that
            // is already loaded.
            if (OverrideReload)
                LoadCal();
            else
            {
                LoadEvents();
                LoadCal();
            }
            // Passing the new ID to the open editor makes its next save an update rather than a
            // second insert.
            if (EventView != null)
                EventView.CalendarID = ID;
            
            RaiseCheckEvents(false);
            
            return ID;
        }
        private void DeleteEvents()
        {
            int count = CalInfo.SelectedAppointments.Count;
            if (count == 0) return;

            // The prompt's wording follows the count, for example "the 3 selected events".
            if (Methods.GetYesNo("Are you sure you want to delete the " + (count == 1 ? "selected event" : $"{count} selected events") + "?", "Delete Calendar Event", false))
            {
                // DeleteEvent does not touch CalInfo, so the selection stays stable while looping;
                // the first failure reports an error and stops without rebinding, so items deleted
                // before it stay on screen until the next load.
                foreach (Infragistics.Win.UltraWinSchedule.Appointment item in CalInfo.SelectedAppointments)
                {
                    Success result = DeleteEvent(Convert.ToInt32(item.DataKey));
                    if (!result.Value)
                    {
                        EventHandler<ErrEventArgs> h = OnHasError;
                        h?.Invoke(this, new ErrEventArgs("DeleteEvent", result.Reason));
                        return;
                    }
                }
                LoadCal();
                RaiseCheckEvents(true);
            }
        }


        
        //event handlers
        private void Editor_OnFinished(object sender, EventArgs e)
        {
            // Re-enables the view, which was disabled when an editor form opened.
            Enabled = true;
        }
        private void EventView_SaveEvent(object sender, CalendarEventArgs e)
        {
            // Writing the result back into e.ID gives the editor the new ID after an insert.
            e.ID = SaveEvent(e.ID, e.Subject, e.StartDateTime, e.EndDateTime, e.AllDayEvent, e.Description, e.IsPublic);
        }
        private void EventView_DeleteEvent(object sender, IntEventArgs e)
        {
            Success result = DeleteEvent(e.Value);
            if (result.Value)
            {
                EventView.Close();
                LoadCal();
                RaiseCheckEvents(true);
            }
            else
            {
                OnHasError?.Invoke(this, new ErrEventArgs("DeleteEvent", result.Reason));
            }

        }
        private void SchedView_AfterAppointmentEdit(object sender, AfterAppointmentEditEventArgs e)
        {
            int ID;

            // A missing or DBNull key means the appointment was created in the view and has no
            // database row yet.
            if (e.Appointment.DataKey == null || e.Appointment.DataKey == DBNull.Value)
                ID = 0;
            else
                ID = Convert.ToInt32(e.Appointment.DataKey);

            try
            {
                // save winforms event to db
                ID = SaveEvent(ID, e.Appointment.Subject, e.Appointment.StartDateTime, e.Appointment.EndDateTime, e.Appointment.AllDayEvent, e.Appointment.Description, IsPublic(ID));

                // save ID back to database
                if (ID > 0)
                {
                    e.Appointment.DataKey = ID;
                    
                    RaiseCheckEvents(true);
                }
                else
                    CalInfo.Appointments.Remove(e.Appointment);
            }
            catch (Exception ex)
            {
                OnHasError?.Invoke(this, new ErrEventArgs("EditEvent",ex.Message));
            }
        }
        private void SchedView_BeforeActivitiesDeleted(object sender, BeforeActivitiesDeletedEventArgs e)
        {
            // The built-in delete is cancelled so that DeleteEvents can confirm and delete from
            // the database before rebinding.
            e.Cancel = true;
            DeleteEvents();
        }

        /// <summary>
        /// Mirrors SchedView_AfterAppointmentEdit for the day view, which raises a different event
        /// type.
        /// </summary>
        private void DayView_AfterAppointmentEdited(object sender, AppointmentEventArgs e)
        {
            int ID;

            if (e.Appointment.DataKey == null || e.Appointment.DataKey == DBNull.Value)
                ID = 0;
            else
                ID = Convert.ToInt32(e.Appointment.DataKey);

            try
            {
                // save winforms event to db
                ID = SaveEvent(ID, e.Appointment.Subject, e.Appointment.StartDateTime, e.Appointment.EndDateTime, e.Appointment.AllDayEvent, e.Appointment.Description, IsPublic(ID));

                // save ID back to database
                if (ID > 0)
                {
                    e.Appointment.DataKey = ID;
                    RaiseCheckEvents(true);
                }
                else
                    CalInfo.Appointments.Remove(e.Appointment);
            }
            catch (Exception ex)
            {
                OnHasError?.Invoke(this, new ErrEventArgs("EditEvent", ex.Message));
            }
        }
        private void DayView_BeforeAppointmentsDeleted(object sender, BeforeAppointmentsDeletedEventArgs e)
        {
            e.Cancel = true;
            DeleteEvents();
        }
        private void DayView_BeforeAppointmentEdited(object sender, CancelableAppointmentEventArgs e)
        {
            e.Cancel = true; // use the dialog
        }
        private void CalInfo_BeforeAppointmentAdded(object sender, CancelableAppointmentEventArgs e)
        {
            // Blanking the subject means a new appointment that is never given one is not saved by
            // SaveEvent and is then removed.
            e.Appointment.Subject = ""; // dont use new appointment
        }
        private void CalInfo_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
        {
            e.Cancel = true; // we will use our own dialog
            this.ShowWaitCursor();

            // Convert.ToInt32 turns a null key into 0, so new appointments fall through to the
            // CalendarEventView branch.
            if (Convert.ToInt32(e.Appointment.DataKey) < 0)
            {
                try
                {
                    foreach (var item in GetEvents().Where(x => x.CalendarID == (int)e.Appointment.DataKey))
                    {
                        if (item.Online)
                        {
                            // Online events are only shown a message; the cursor is reset here
                            // because this return skips the reset at the end.
                            Methods.DisplayMsg("This is an online event.  Please use Office Hours in Scheduler Settings to edit this event.", "Online Event");
                            this.ShowDefaultCursor();
                            return;
                        }
                        if (SchedEx != null)
                        {
                            SchedEx.OnFinished -= Editor_OnFinished;
                            SchedEx.Dispose();
                        }

                        SchedEx = new SchedExView();
                        ControlForm f = Methods.InitializeForm(SchedEx, "Scheduler Exception", true, true);
                        // The negative key is turned back into the positive exception ID for the
                        // editor; the break means only the first match is opened.
                        SchedEx.Initialize(-item.CalendarID, item.Allow, item.DoctorID, item.VisitCodeID, item.AllDayEvent, item.StartDateTime, item.EndDateTime, item.Description, item.Online, false);
                        SchedEx.OnFinished += Editor_OnFinished;
                        Enabled = false;
                        TheUser.MainPresenter.SlickLoadForm(f);
                        break;
                    }
                }
                catch (Exception ex)
                {
                    OnHasError?.Invoke(this, new ErrEventArgs("DisplaySchedEx", ex.Message));
                }
            }
            else
            {

                try
                {
                    // The default subject of a brand-new appointment is blanked so the editor
                    // opens with an empty subject.
                    if (e.Appointment.DataKey == null & e.Appointment.Subject == "New Appointment")
                        e.Appointment.Subject = "";

                    bool isPub;

                    // new appts
                    if (Convert.ToInt32(e.Appointment.DataKey) == 0)
                        isPub = true;
                    else
                        isPub = IsPublic(Convert.ToInt32(e.Appointment.DataKey));

                    if (EventView != null)
                    {
                        // Unsubscribing before disposal keeps the old editor from calling back
                        // into this view.
                        EventView.OnFinished -= Editor_OnFinished;
                        EventView.OnSaveEvent -= EventView_SaveEvent;
                        EventView.OnDeleteEvent -= EventView_DeleteEvent;
                        EventView.Dispose();
                    }
                    EventView = new CalendarEventView();
                    ControlForm f = Methods.InitializeForm(EventView, "Event", true, true);
                    EventView.Initialize(Convert.ToInt32(e.Appointment.DataKey), e.Appointment.Subject, e.Appointment.StartDateTime, e.Appointment.EndDateTime, e.Appointment.AllDayEvent, e.Appointment.Description, isPub);
                    EventView.OnFinished += Editor_OnFinished;
                    EventView.OnSaveEvent += EventView_SaveEvent;
                    EventView.OnDeleteEvent += EventView_DeleteEvent;
                    Enabled = false;
                    TheUser.MainPresenter.SlickLoadForm(f);

                }
                catch (Exception ex)
                {
                    OnHasError?.Invoke(this, new ErrEventArgs("DisplayEvent", ex.Message));
                }
            }

            this.ShowDefaultCursor();
        }
        private void CalInfo_AfterActiveDayChanged(object sender, AfterActiveDayChangedEventArgs e)
        {
            var theDate = e.Day.Date;
            // The load window is widened only when the user moves before its current start; for
            // example, picking a day 10 days before the start moves the start to 30 days before
            // that day, 40 days earlier than it was, and reloads.
            if(TheUser.Location.CalendarDateFrom != null 
               && theDate < TheUser.Location.CalendarDateFrom)
            {
                TheUser.Location.CalendarDateFrom = e.Day.Date.AddDays(-30);
                LoadEvents();
                LoadCal();
            }
        }
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {

            this.ShowWaitCursor();
            // Close only hides the parent form, the same as a user close, so the view keeps its
            // state.
            if (e.Tool.Key == "close")
                ParentForm.Hide();
            else if (e.Tool.Key == "refresh")
            {
                LoadEvents();
                LoadCal();
            }
                
            this.ShowDefaultCursor();
        }
    }
}
