// Stand-in for the control suite's schedule library (Infragistics.Win.UltraWinSchedule), which no
// registry serves: UltraCalendarInfo, its data bindings (appointments and owners read from any
// list, DataTable or binding source by member name), the look shared by the views, and the event
// arguments the scheduler screens handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>Reads rows of a data source by member name.</summary>
    public abstract class CalendarBindingsBase
    {
        private object dataSource;
        private string dataMember = string.Empty;
        private IBindingList watched;
        internal readonly UltraCalendarInfo Info;
        internal bool Dirty = true;

        internal CalendarBindingsBase(UltraCalendarInfo info) { Info = info; }

        public Control BindingContextControl { get; set; }

        public object DataSource { get { return dataSource; } set { dataSource = value; Changed(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? string.Empty; Changed(); } }

        public void SetDataBinding(object source, string member)
        {
            dataSource = source;
            dataMember = member ?? string.Empty;
            Changed();
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshData()
        {
            Changed();
            Info.EnsureBound();
        }

        protected void Changed()
        {
            Dirty = true;
            Info.OnChanged();
        }

        internal IList GetRows(out PropertyDescriptorCollection props)
        {
            props = null;
            if (dataSource == null) return null;
            var list = ListBindingHelper.GetList(dataSource, dataMember) as IList;
            if (list == null) return null;
            var bl = list as IBindingList;
            if (bl != watched)
            {
                if (watched != null) watched.ListChanged -= List_ListChanged;
                watched = bl;
                if (watched != null) watched.ListChanged += List_ListChanged;
            }
            props = ListBindingHelper.GetListItemProperties(list);
            return list;
        }

        private void List_ListChanged(object sender, ListChangedEventArgs e) { Changed(); }

        internal static object Read(PropertyDescriptorCollection props, object row, string member)
        {
            if (string.IsNullOrEmpty(member) || row == null) return null;
            var pd = props?.Find(member, true) ?? TypeDescriptor.GetProperties(row).Find(member, true);
            if (pd == null) throw new ArgumentException("The data source has no member " + member);
            var v = pd.GetValue(row);
            return v == DBNull.Value ? null : v;
        }
    }

    public class AppointmentsDataBinding : CalendarBindingsBase
    {
        private string dataKey, subject, description, start, end, ownerKey, allDay, location;

        internal AppointmentsDataBinding(UltraCalendarInfo info) : base(info) { }

        public string DataKeyMember { get { return dataKey; } set { dataKey = value; Changed(); } }
        public string SubjectMember { get { return subject; } set { subject = value; Changed(); } }
        public string DescriptionMember { get { return description; } set { description = value; Changed(); } }
        public string StartDateTimeMember { get { return start; } set { start = value; Changed(); } }
        public string EndDateTimeMember { get { return end; } set { end = value; Changed(); } }
        public string OwnerKeyMember { get { return ownerKey; } set { ownerKey = value; Changed(); } }
        public string AllDayEventMember { get { return allDay; } set { allDay = value; Changed(); } }
        public string LocationMember { get { return location; } set { location = value; Changed(); } }
        /// <summary>
        /// These seven members are only stored: Load reads none of them, so bound rows give no
        /// reminders, recurrences or saved properties, which the library maps from these members.
        /// </summary>
        public string ReminderEnabledMember { get; set; }
        public string ReminderIntervalMember { get; set; }
        public string ReminderUnitsMember { get; set; }
        public string RecurrenceIdMember { get; set; }
        public string RecurrenceMember { get; set; }
        public string OriginalStartDateTimeMember { get; set; }
        public string AllPropertiesMember { get; set; }

        internal bool IsBound { get { return DataSource != null && !string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end); } }

        /// <summary>One appointment for each row that has a start and an end.</summary>
        internal List<Appointment> Load()
        {
            var result = new List<Appointment>();
            PropertyDescriptorCollection props;
            var rows = GetRows(out props);
            if (rows == null) return result;
            foreach (var row in rows)
            {
                try
                {
                    var s = Read(props, row, start);
                    var e = Read(props, row, end);
                    if (s == null || e == null) continue;
                    var a = new Appointment(Convert.ToDateTime(s), Convert.ToDateTime(e))
                    {
                        Subject = Convert.ToString(Read(props, row, subject)) ?? string.Empty,
                        Description = Convert.ToString(Read(props, row, description)) ?? string.Empty,
                        Location = Convert.ToString(Read(props, row, location)) ?? string.Empty,
                        OwnerKey = Convert.ToString(Read(props, row, ownerKey)),
                        DataKey = Read(props, row, dataKey),
                        AllDayEvent = Convert.ToBoolean(Read(props, row, allDay) ?? false),
                        BindingListObject = row
                    };
                    result.Add(a);
                }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is ArgumentException)
                {
                    Info.OnAppointmentDataError(new AppointmentDataErrorEventArgs(ex.Message, row));
                }
            }
            return result;
        }
    }

    public class OwnersDataBinding : CalendarBindingsBase
    {
        private string key, name;

        internal OwnersDataBinding(UltraCalendarInfo info) : base(info) { }

        public string KeyMember { get { return key; } set { key = value; Changed(); } }
        public string NameMember { get { return name; } set { name = value; Changed(); } }
        /// <summary>
        /// Only stored: Load ignores it and every bound owner stays visible, whereas the library
        /// reads each owner's visibility from this member.
        /// </summary>
        public string VisibleMember { get; set; }

        internal bool IsBound { get { return DataSource != null && !string.IsNullOrEmpty(key); } }

        internal List<Owner> Load()
        {
            var result = new List<Owner>();
            PropertyDescriptorCollection props;
            var rows = GetRows(out props);
            if (rows == null) return result;
            foreach (var row in rows)
            {
                var k = Convert.ToString(Read(props, row, key));
                if (string.IsNullOrEmpty(k)) continue;
                var n = string.IsNullOrEmpty(name) ? k : Convert.ToString(Read(props, row, name));
                result.Add(new Owner(k, n) { BindingListObject = row });
            }
            return result;
        }
    }

    /// <summary>
    /// The calendar data the schedule views show: owners, appointments, weekdays, the active day
    /// and the selection.
    /// </summary>
    public class UltraCalendarInfo : Component, ISupportInitialize
    {
        private Day activeDay;
        private bool binding;
        private readonly AppointmentsCollection appointments;
        private readonly OwnersCollection owners;

        public UltraCalendarInfo()
        {
            appointments = new AppointmentsCollection(this);
            owners = new OwnersCollection(this);
            SelectedAppointments = new SelectedAppointmentsCollection(this);
            SelectedDateRanges = new SelectedDateRanges(this);
            DataBindingsForAppointments = new AppointmentsDataBinding(this);
            DataBindingsForOwners = new OwnersDataBinding(this);
        }

        public UltraCalendarInfo(IContainer container) : this() { container?.Add(this); }

        public event AfterActiveDayChangedEventHandler AfterActiveDayChanged;
        public event AppointmentDataInitializedEventHandler AppointmentDataInitialized;
        public event OwnerDataInitializedEventHandler OwnerDataInitialized;
        public event AppointmentDataErrorEventHandler AppointmentDataError;
        public event DisplayAppointmentDialogEventHandler BeforeDisplayAppointmentDialog;
        public event EventHandler AfterSelectedAppointmentsChange;
        public event CancelableAppointmentEventHandler BeforeAppointmentAdded;

        /// <summary>Raised when anything the views draw has changed.</summary>
        internal event EventHandler DataChanged;

        public AppointmentsDataBinding DataBindingsForAppointments { get; }
        public OwnersDataBinding DataBindingsForOwners { get; }
        public SelectedAppointmentsCollection SelectedAppointments { get; }
        public SelectedDateRanges SelectedDateRanges { get; }
        public DaysOfWeekCollection DaysOfWeek { get; } = new DaysOfWeekCollection();
        public DateSettingsCollection DateSettings { get; } = new DateSettingsCollection();

        /// <summary>Whether the calendar works at this time: date settings first, then the weekday.</summary>
        internal bool IsWorkingTime(DateTime time)
        {
            foreach (var d in DateSettings)
                if (d.Date == time.Date && d.IsWorkDay != DefaultableBoolean.Default)
                    return d.IsWorkDay == DefaultableBoolean.True && (d.WorkingHours.Count == 0 || d.WorkingHours.Covers(time.TimeOfDay));
            var w = DaysOfWeek[time.DayOfWeek];
            if (!w.IsWorkDay) return false;
            if (w.WorkingHours.Count > 0) return w.WorkingHours.Covers(time.TimeOfDay);
            return time.TimeOfDay >= w.WorkDayStartTime.TimeOfDay && time.TimeOfDay < w.WorkDayEndTime.TimeOfDay;
        }

        public AppointmentsCollection Appointments { get { EnsureBound(); return appointments; } }
        public OwnersCollection Owners { get { EnsureBound(); return owners; } }

        public bool AllowAllDayEvents { get; set; } = true;
        public bool AppointmentActionsEnabled { get; set; }
        public FirstDayOfWeek FirstDayOfWeek { get; set; }
        public SelectType SelectTypeActivity { get; set; } = SelectType.Extended;
        public SelectType SelectTypeDay { get; set; } = SelectType.Extended;
        public TimeSpan LogicalDayOffset { get; set; }
        public TimeSpan LogicalDayDuration { get; set; } = TimeSpan.FromHours(24);
        public DateTime MinDate { get; set; } = new DateTime(1900, 1, 1);
        public DateTime MaxDate { get; set; } = new DateTime(2100, 12, 31);
        public string SettingsKey { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The day the views show (today until one is set); setting it raises
        /// AfterActiveDayChanged, the first time even for today, so a screen that sets its
        /// opening day gets its handler run.
        /// </summary>
        public Day ActiveDay
        {
            get { return activeDay ?? new Day(this, DateTime.Today); }
            set
            {
                if (value == null) return;
                var d = value.CalendarInfo == this ? value : GetDay(value.Date, true);
                if (activeDay != null && activeDay.Date == d.Date) { activeDay = d; return; }
                activeDay = d;
                AfterActiveDayChanged?.Invoke(this, new AfterActiveDayChangedEventArgs(d));
                OnChanged();
            }
        }

        /// <summary>
        /// The create argument is ignored and a new Day comes back for any date, where the library
        /// returns null for a day not yet created when create is false.
        /// </summary>
        public Day GetDay(DateTime date, bool create) { return new Day(this, date); }

        public Month GetMonth(DateTime date) { return new Month(this, date); }
        public Month GetMonth(int month, int year) { return new Month(this, new DateTime(year, month, 1)); }

        /// <summary>The first day of the week the views lay out from.</summary>
        internal System.DayOfWeek WeekStart
        {
            get
            {
                return FirstDayOfWeek == FirstDayOfWeek.Default
                    ? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek
                    : (System.DayOfWeek)((int)FirstDayOfWeek - 1);
            }
        }

        /// <summary>Reads the bound data sources again if their settings or rows changed.</summary>
        internal void EnsureBound()
        {
            if (binding) return;
            binding = true;
            try
            {
                if (DataBindingsForOwners.Dirty && DataBindingsForOwners.IsBound)
                {
                    DataBindingsForOwners.Dirty = false;
                    var list = DataBindingsForOwners.Load();
                    owners.Set(list);
                    foreach (var o in list) OwnerDataInitialized?.Invoke(this, new OwnerDataInitializedEventArgs(o));
                }
                if (DataBindingsForAppointments.Dirty && DataBindingsForAppointments.IsBound)
                {
                    DataBindingsForAppointments.Dirty = false;
                    var keys = new List<object>();
                    foreach (var s in SelectedAppointments) keys.Add(s.DataKey);
                    var list = DataBindingsForAppointments.Load();
                    appointments.Set(list);
                    SelectedAppointments.Reselect(list, keys);
                    foreach (var a in list) AppointmentDataInitialized?.Invoke(this, new AppointmentDataInitializedEventArgs(a));
                }
            }
            finally { binding = false; }
        }

        internal void OnChanged() { DataChanged?.Invoke(this, EventArgs.Empty); }

        internal void OnSelectedAppointmentsChanged()
        {
            AfterSelectedAppointmentsChange?.Invoke(this, EventArgs.Empty);
            OnChanged();
        }

        internal void OnAppointmentDataError(AppointmentDataErrorEventArgs e)
        {
            AppointmentDataError?.Invoke(this, e);
            if (e.ShowMessageBox) MessageBox.Show(e.Message, "Appointment data");
        }

        /// <summary>Asks whether the appointment dialog may open; false if a handler cancelled it.</summary>
        internal bool OnBeforeDisplayAppointmentDialog(Appointment appointment)
        {
            var e = new DisplayAppointmentDialogEventArgs(appointment);
            BeforeDisplayAppointmentDialog?.Invoke(this, e);
            return !e.Cancel;
        }

        internal bool OnBeforeAppointmentAdded(Appointment appointment)
        {
            var e = new CancelableAppointmentEventArgs(appointment);
            BeforeAppointmentAdded?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    /// <summary>Colours and style shared by the schedule views.</summary>
    public class UltraCalendarLook : Component
    {
        public UltraCalendarLook() { }
        public UltraCalendarLook(IContainer container) : this() { container?.Add(this); }

        public ViewStyle ViewStyle { get; set; }
        public string SettingsKey { get; set; }
        public Infragistics.Win.Appearance ActiveDayAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance AppointmentAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance DayAppearance { get; set; } = new Infragistics.Win.Appearance();
    }

    public enum ViewStyle { Default, Standard, Office2003, Office2007, Office }

    #region Event arguments
    public delegate void AfterActiveDayChangedEventHandler(object sender, AfterActiveDayChangedEventArgs e);
    public delegate void AppointmentDataInitializedEventHandler(object sender, AppointmentDataInitializedEventArgs e);
    public delegate void OwnerDataInitializedEventHandler(object sender, OwnerDataInitializedEventArgs e);
    public delegate void AppointmentDataErrorEventHandler(object sender, AppointmentDataErrorEventArgs e);
    public delegate void DisplayAppointmentDialogEventHandler(object sender, DisplayAppointmentDialogEventArgs e);
    public delegate void CancelableAppointmentEventHandler(object sender, CancelableAppointmentEventArgs e);
    public delegate void BeforeAppointmentEditedEventHandler(object sender, CancelableAppointmentEventArgs e);
    public delegate void AfterAppointmentEditedEventHandler(object sender, AppointmentEventArgs e);
    public delegate void BeforeAppointmentEditEventHandler(object sender, BeforeAppointmentEditEventArgs e);
    public delegate void AfterAppointmentEditEventHandler(object sender, AfterAppointmentEditEventArgs e);
    public delegate void BeforeAppointmentsMovedEventHandler(object sender, CancelableAppointmentsEventArgs e);
    public delegate void BeforeAppointmentsDeletedEventHandler(object sender, BeforeAppointmentsDeletedEventArgs e);
    public delegate void BeforeActivitiesDeletedEventHandler(object sender, BeforeActivitiesDeletedEventArgs e);
    public delegate void BeforeAppointmentToolTipDisplayedEventHandler(object sender, BeforeAppointmentToolTipDisplayedEventArgs e);
    public delegate void BeforeAppointmentResizedEventHandler(object sender, BeforeAppointmentResizedEventArgs e);
    public delegate void AppointmentResizedHandler(object sender, AppointmentResizedEventArgs e);
    public delegate void AppointmentsDragDropHandler(object sender, AppointmentsDragDropEventArgs e);
    public delegate void MoreActivityIndicatorClickedEventHandler(object sender, MoreActivityIndicatorClickedEventArgs e);

    public class AfterActiveDayChangedEventArgs : EventArgs
    {
        public AfterActiveDayChangedEventArgs(Day day) { Day = day; }
        public Day Day { get; }
    }

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
    }

    public class AppointmentDataInitializedEventArgs : AppointmentEventArgs
    {
        public AppointmentDataInitializedEventArgs(Appointment appointment) : base(appointment) { }
    }

    public class OwnerDataInitializedEventArgs : EventArgs
    {
        public OwnerDataInitializedEventArgs(Owner owner) { Owner = owner; }
        public Owner Owner { get; }
    }

    public class AppointmentDataErrorEventArgs : EventArgs
    {
        public AppointmentDataErrorEventArgs(string message, object row) { Message = message; ListObject = row; }
        public string Message { get; }
        public object ListObject { get; }
        public bool ShowMessageBox { get; set; } = true;
    }

    public class CancelableAppointmentEventArgs : CancelEventArgs
    {
        public CancelableAppointmentEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
    }

    public class DisplayAppointmentDialogEventArgs : CancelableAppointmentEventArgs
    {
        public DisplayAppointmentDialogEventArgs(Appointment appointment) : base(appointment) { }
        public bool IsExistingAppointment { get { return Appointment?.CalendarInfo != null; } }
    }

    public class BeforeAppointmentEditEventArgs : CancelableAppointmentEventArgs
    {
        public BeforeAppointmentEditEventArgs(Appointment appointment) : base(appointment) { }
    }

    public class AfterAppointmentEditEventArgs : AppointmentEventArgs
    {
        public AfterAppointmentEditEventArgs(Appointment appointment) : base(appointment) { }
    }

    public class BeforeAppointmentToolTipDisplayedEventArgs : CancelableAppointmentEventArgs
    {
        public BeforeAppointmentToolTipDisplayedEventArgs(Appointment appointment) : base(appointment) { }
    }

    public class BeforeAppointmentResizedEventArgs : CancelableAppointmentEventArgs
    {
        public BeforeAppointmentResizedEventArgs(Appointment appointment, DateTime newStart, DateTime newEnd) : base(appointment)
        {
            NewStartDateTime = newStart;
            NewEndDateTime = newEnd;
        }
        public DateTime NewStartDateTime { get; }
        public DateTime NewEndDateTime { get; }
    }

    public class AppointmentResizedEventArgs : AppointmentEventArgs
    {
        public AppointmentResizedEventArgs(Appointment appointment) : base(appointment) { }
    }

    public class CancelableAppointmentsEventArgs : CancelEventArgs
    {
        public CancelableAppointmentsEventArgs(List<Appointment> appointments) { Appointments = appointments.ToArray(); }
        public Appointment[] Appointments { get; }
    }

    public class BeforeAppointmentsDeletedEventArgs : CancelableAppointmentsEventArgs
    {
        public BeforeAppointmentsDeletedEventArgs(List<Appointment> appointments) : base(appointments) { }
        public bool DisplayPromptMsg { get; set; } = true;
    }

    public class BeforeActivitiesDeletedEventArgs : CancelEventArgs
    {
        public BeforeActivitiesDeletedEventArgs(List<Appointment> appointments) { Appointments = appointments.ToArray(); }
        public Appointment[] Appointments { get; }
        public bool DisplayPromptMsg { get; set; } = true;
    }

    public class AppointmentsDragDropEventArgs : EventArgs
    {
        public AppointmentsDragDropEventArgs(List<Appointment> appointments, Owner initialOwner, Owner newOwner)
        {
            Appointments = appointments.ToArray();
            InitialOwner = initialOwner;
            NewOwner = newOwner;
        }
        public Appointment[] Appointments { get; }
        public Owner InitialOwner { get; }
        public Owner NewOwner { get; }
        public bool ClearSelectedAppointments { get; set; } = true;
    }

    public class MoreActivityIndicatorClickedEventArgs : EventArgs
    {
        public MoreActivityIndicatorClickedEventArgs(Day day) { Day = day; }
        public Day Day { get; }
    }
    #endregion
}
