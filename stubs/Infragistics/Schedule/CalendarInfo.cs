// Stand-in for the control suite's schedule library (Infragistics.Win.UltraWinSchedule), which no
// registry serves: the calendar info that holds owners and appointments (filled by hand or bound
// to a data source through its member names), the days of the week, the active day and the
// selection, with the events the scheduler screens handle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinSchedule
{
    public enum FirstDayOfWeek { Default, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
    public enum SelectType { None, Single, SingleAutoDrag, Extended, ExtendedAutoDrag }
    public enum DayOfWeekEnum { Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }

    /// <summary>A span of the day, from Start to End.</summary>
    public struct TimeRange : IEquatable<TimeRange>
    {
        public TimeRange(TimeSpan start, TimeSpan end) { StartTime = start; EndTime = end; }
        public TimeSpan StartTime { get; }
        public TimeSpan EndTime { get; }
        public bool Equals(TimeRange other) { return StartTime == other.StartTime && EndTime == other.EndTime; }
        public override bool Equals(object obj) { return obj is TimeRange r && Equals(r); }
        public override int GetHashCode() { return StartTime.GetHashCode() ^ EndTime.GetHashCode(); }
    }

    public class WorkingHoursCollection : IEnumerable<TimeRange>
    {
        private readonly List<TimeRange> items = new List<TimeRange>();
        public int Count { get { return items.Count; } }
        public TimeRange this[int index] { get { return items[index]; } }
        public void Add(TimeRange range) { items.Add(range); }
        public bool Contains(TimeRange range) { return items.Contains(range); }
        public bool Remove(TimeRange range) { return items.Remove(range); }
        public void Clear() { items.Clear(); }
        public IEnumerator<TimeRange> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        internal bool Covers(TimeSpan time)
        {
            foreach (var r in items) if (time >= r.StartTime && time < r.EndTime) return true;
            return false;
        }
    }

    /// <summary>A weekday of the calendar: whether it is worked and its working hours.</summary>
    public class DayOfWeek
    {
        public DayOfWeek(System.DayOfWeek day) { Day = day; ResetIsWorkDay(); }
        public System.DayOfWeek Day { get; }
        public DayOfWeekEnum DayOfTheWeek { get { return (DayOfWeekEnum)(int)Day; } }
        public bool IsWorkDay { get; set; }
        public DateTime WorkDayStartTime { get; set; } = DateTime.Today.AddHours(8);
        public DateTime WorkDayEndTime { get; set; } = DateTime.Today.AddHours(17);
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public WorkingHoursCollection WorkingHours { get; } = new WorkingHoursCollection();

        /// <summary>Puts the weekday back to its default: Monday to Friday are worked.</summary>
        public void ResetIsWorkDay() { IsWorkDay = Day != System.DayOfWeek.Saturday && Day != System.DayOfWeek.Sunday; }
    }

    /// <summary>The calendar's settings for one date, which win over its weekday settings.</summary>
    public class CalendarDateSettings
    {
        internal CalendarDateSettings(DateTime date) { Date = date.Date; }
        public DateTime Date { get; }
        public DefaultableBoolean IsWorkDay { get; set; }
        public WorkingHoursCollection WorkingHours { get; } = new WorkingHoursCollection();
    }

    public class DateSettingsCollection : IEnumerable<CalendarDateSettings>
    {
        private readonly List<CalendarDateSettings> items = new List<CalendarDateSettings>();
        public int Count { get { return items.Count; } }

        public CalendarDateSettings Add(DateTime date)
        {
            var s = items.Find(x => x.Date == date.Date);
            if (s == null) items.Add(s = new CalendarDateSettings(date));
            return s;
        }

        public void Clear() { items.Clear(); }
        public IEnumerator<CalendarDateSettings> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class DaysOfWeekCollection : IEnumerable<DayOfWeek>
    {
        private readonly DayOfWeek[] days = new DayOfWeek[7];

        internal DaysOfWeekCollection()
        {
            for (int i = 0; i < 7; i++) days[i] = new DayOfWeek((System.DayOfWeek)i);
        }

        public DayOfWeek this[DayOfWeekEnum day] { get { return days[(int)day]; } }
        public DayOfWeek this[System.DayOfWeek day] { get { return days[(int)day]; } }
        public int Count { get { return 7; } }

        /// <summary>Takes the designer's settings for that weekday.</summary>
        public void Add(DayOfWeek day) { days[(int)day.Day] = day; }

        public IEnumerator<DayOfWeek> GetEnumerator() { return ((IEnumerable<DayOfWeek>)days).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>An owner's settings for one weekday.</summary>
    public class DayOfWeekSettings
    {
        internal DayOfWeekSettings(System.DayOfWeek day) { DayOfTheWeek = day; }
        public System.DayOfWeek DayOfTheWeek { get; }
        public DefaultableBoolean IsWorkDay { get; set; }
        public WorkingHoursCollection WorkingHours { get; } = new WorkingHoursCollection();
    }

    /// <summary>An owner's settings for one date, which win over its weekday settings.</summary>
    public class OwnerDateSettings
    {
        internal OwnerDateSettings(DateTime date) { Date = date.Date; }
        public DateTime Date { get; }
        public DefaultableBoolean IsWorkDay { get; set; }
        public WorkingHoursCollection WorkingHours { get; } = new WorkingHoursCollection();
    }

    public class OwnerDateSettingsCollection : IEnumerable<OwnerDateSettings>
    {
        private readonly List<OwnerDateSettings> items = new List<OwnerDateSettings>();
        public int Count { get { return items.Count; } }
        public OwnerDateSettings this[DateTime date] { get { return items.Find(x => x.Date == date.Date) ?? Add(date); } }

        public OwnerDateSettings Add(DateTime date)
        {
            var s = items.Find(x => x.Date == date.Date);
            if (s == null) items.Add(s = new OwnerDateSettings(date));
            return s;
        }

        public void Clear() { items.Clear(); }
        public bool Exists(DateTime date) { return items.Exists(x => x.Date == date.Date); }
        public IEnumerator<OwnerDateSettings> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class OwnerDayOfWeekSettingsCollection : IEnumerable<DayOfWeekSettings>
    {
        private readonly DayOfWeekSettings[] days = new DayOfWeekSettings[7];
        internal OwnerDayOfWeekSettingsCollection() { for (int i = 0; i < 7; i++) days[i] = new DayOfWeekSettings((System.DayOfWeek)i); }
        public DayOfWeekSettings this[System.DayOfWeek day] { get { return days[(int)day]; } }
        public DayOfWeekSettings this[DayOfWeekEnum day] { get { return days[(int)day]; } }
        public IEnumerator<DayOfWeekSettings> GetEnumerator() { return ((IEnumerable<DayOfWeekSettings>)days).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>Whose schedule an appointment is on (a doctor, a room...).</summary>
    public class Owner : Infragistics.Shared.KeyedSubObjectBase
    {
        public Owner() { }
        public Owner(string key, string name) : base(key) { Name = name; }

        public string Name { get; set; } = string.Empty;
        public bool Visible { get; set; } = true;
        public bool IsUnassigned { get; internal set; }
        public object BindingListObject { get; internal set; }
        public OwnerDateSettingsCollection DateSettings { get; } = new OwnerDateSettingsCollection();
        public OwnerDayOfWeekSettingsCollection DayOfWeekSettings { get; } = new OwnerDayOfWeekSettingsCollection();
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();

        /// <summary>Whether the owner works at this time of that date.</summary>
        public bool IsWorkingTime(DateTime time)
        {
            OwnerDateSettings ds = null;
            foreach (var d in DateSettings) if (d.Date == time.Date) ds = d;
            if (ds != null && ds.IsWorkDay != DefaultableBoolean.Default)
                return ds.IsWorkDay == DefaultableBoolean.True && (ds.WorkingHours.Count == 0 || ds.WorkingHours.Covers(time.TimeOfDay));
            var wd = DayOfWeekSettings[time.DayOfWeek];
            if (wd.IsWorkDay == DefaultableBoolean.False) return false;
            return wd.WorkingHours.Count == 0 || wd.WorkingHours.Covers(time.TimeOfDay);
        }

        public override string ToString() { return Name; }
    }

    public class OwnersCollection : IEnumerable<Owner>
    {
        private readonly List<Owner> items = new List<Owner>();
        private readonly UltraCalendarInfo info;

        internal OwnersCollection(UltraCalendarInfo info)
        {
            this.info = info;
            UnassignedOwner = new Owner(string.Empty, "(Unassigned)") { IsUnassigned = true };
        }

        public Owner UnassignedOwner { get; }
        public int Count { get { return items.Count; } }
        public Owner this[int index] { get { return items[index]; } }
        public Owner this[string key]
        {
            get
            {
                if (string.IsNullOrEmpty(key)) return UnassignedOwner;
                var o = items.Find(x => x.Key == key);
                if (o == null) throw new KeyNotFoundException("No owner with key " + key);
                return o;
            }
        }

        public bool Exists(string key) { return items.Exists(x => x.Key == key); }

        public Owner Add(string key, string name)
        {
            var o = new Owner(key, name);
            items.Add(o);
            info.OnChanged();
            return o;
        }

        public void Add(Owner owner) { items.Add(owner); info.OnChanged(); }
        public void Remove(Owner owner) { items.Remove(owner); info.OnChanged(); }
        public void Clear() { items.Clear(); info.OnChanged(); }
        internal void Set(List<Owner> owners) { items.Clear(); items.AddRange(owners); }
        internal Owner Find(string key) { return string.IsNullOrEmpty(key) ? UnassignedOwner : items.Find(x => x.Key == key); }

        public IEnumerator<Owner> GetEnumerator() { return new List<Owner>(items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>An appointment: a subject from a start to an end time, on one owner's schedule.</summary>
    public class Appointment : Infragistics.Shared.SubObjectBase
    {
        private string ownerKey = string.Empty;

        public Appointment() { }

        public Appointment(DateTime startDateTime, DateTime endDateTime)
        {
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }

        internal UltraCalendarInfo CalendarInfo { get; set; }

        public string Subject { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public string Location { get; set; } = string.Empty;
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public bool AllDayEvent { get; set; }
        public bool Visible { get; set; } = true;
        public bool Locked { get; set; }
        public object DataKey { get; set; }
        public object BindingListObject { get; internal set; }
        public Color BarColor { get; set; } = Color.Empty;
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();

        public string OwnerKey { get { return ownerKey; } set { ownerKey = value ?? string.Empty; } }

        public Owner Owner
        {
            get { return CalendarInfo?.Owners.Find(ownerKey); }
            set { OwnerKey = value == null || value.IsUnassigned ? string.Empty : value.Key; }
        }

        public bool Selected
        {
            get { return CalendarInfo != null && CalendarInfo.SelectedAppointments.Contains(this); }
            set
            {
                if (CalendarInfo == null) return;
                if (value) CalendarInfo.SelectedAppointments.Add(this);
                else CalendarInfo.SelectedAppointments.Remove(this);
            }
        }

        public TimeSpan Duration { get { return EndDateTime - StartDateTime; } }

        /// <summary>The start, as the scheduler reads it when adding beside an appointment.</summary>
        public DateTime Start { get { return StartDateTime; } }

        public override string ToString() { return Subject; }
    }

    public class AppointmentsCollection : IEnumerable<Appointment>
    {
        private readonly List<Appointment> items = new List<Appointment>();
        private readonly UltraCalendarInfo info;

        internal AppointmentsCollection(UltraCalendarInfo info) { this.info = info; }

        public int Count { get { return items.Count; } }
        public Appointment this[int index] { get { return items[index]; } }

        public Appointment Add(DateTime start, DateTime end, string subject)
        {
            var a = new Appointment(start, end) { Subject = subject ?? string.Empty };
            Add(a);
            return a;
        }

        public Appointment Add(DateTime start, string subject) { return Add(start, start.AddMinutes(30), subject); }

        public int Add(Appointment appointment)
        {
            appointment.CalendarInfo = info;
            items.Add(appointment);
            info.OnChanged();
            return items.Count - 1;
        }

        public void Remove(Appointment appointment)
        {
            if (!items.Remove(appointment)) return;
            info.SelectedAppointments.Remove(appointment);
            info.OnChanged();
        }

        public void RemoveAt(int index) { Remove(items[index]); }
        public bool Contains(Appointment appointment) { return items.Contains(appointment); }
        public void Clear() { items.Clear(); info.SelectedAppointments.Clear(); info.OnChanged(); }

        internal void Set(List<Appointment> list)
        {
            items.Clear();
            foreach (var a in list) { a.CalendarInfo = info; items.Add(a); }
        }

        /// <summary>The visible appointments that touch this date, by start time.</summary>
        public List<Appointment> GetAppointmentsInRange(DateTime from, DateTime to)
        {
            var list = items.FindAll(a => a.Visible && a.StartDateTime < to && a.EndDateTime > from
                                          || a.Visible && a.StartDateTime >= from && a.StartDateTime < to);
            list.Sort((x, y) => x.StartDateTime.CompareTo(y.StartDateTime));
            return list;
        }

        public IEnumerator<Appointment> GetEnumerator() { return new List<Appointment>(items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SelectedAppointmentsCollection : IEnumerable<Appointment>
    {
        private readonly List<Appointment> items = new List<Appointment>();
        private readonly UltraCalendarInfo info;

        internal SelectedAppointmentsCollection(UltraCalendarInfo info) { this.info = info; }

        public int Count { get { return items.Count; } }
        public Appointment this[int index] { get { return items[index]; } }
        public bool Contains(Appointment a) { return items.Contains(a); }

        public void Add(Appointment a)
        {
            if (a == null || items.Contains(a)) return;
            if (info.SelectTypeActivity == SelectType.Single || info.SelectTypeActivity == SelectType.SingleAutoDrag) items.Clear();
            items.Add(a);
            info.OnSelectedAppointmentsChanged();
        }

        public void Remove(Appointment a) { if (items.Remove(a)) info.OnSelectedAppointmentsChanged(); }

        /// <summary>After the data is read again, selects the new appointments with the old keys.</summary>
        internal void Reselect(List<Appointment> list, List<object> keys)
        {
            items.Clear();
            foreach (var a in list)
                if (a.DataKey != null && keys.Exists(k => Equals(k, a.DataKey))) items.Add(a);
        }

        public void Clear()
        {
            if (items.Count == 0) return;
            items.Clear();
            info.OnSelectedAppointmentsChanged();
        }

        public IEnumerator<Appointment> GetEnumerator() { return new List<Appointment>(items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A day of the calendar.</summary>
    public class Day
    {
        internal Day(UltraCalendarInfo info, DateTime date) { CalendarInfo = info; Date = date.Date; }
        public UltraCalendarInfo CalendarInfo { get; }
        public DateTime Date { get; }
        public Month Month { get { return new Month(CalendarInfo, Date); } }
        public System.DayOfWeek DayOfWeek { get { return Date.DayOfWeek; } }
        public bool Selected { get { return CalendarInfo.SelectedDateRanges.Contains(Date); } }
        public List<Appointment> Appointments { get { return CalendarInfo.Appointments.GetAppointmentsInRange(Date, Date.AddDays(1)); } }
        public override bool Equals(object obj) { return obj is Day d && d.Date == Date && d.CalendarInfo == CalendarInfo; }
        public override int GetHashCode() { return Date.GetHashCode(); }
    }

    public class Month
    {
        internal Month(UltraCalendarInfo info, DateTime date) { CalendarInfo = info; FirstDate = new DateTime(date.Year, date.Month, 1); }
        public UltraCalendarInfo CalendarInfo { get; }
        public DateTime FirstDate { get; }
        public int MonthNumber { get { return FirstDate.Month; } }
        public int Year { get { return FirstDate.Year; } }
        public int DaysInMonth { get { return DateTime.DaysInMonth(Year, MonthNumber); } }
        public string LongDescription { get { return FirstDate.ToString("MMMM yyyy"); } }
        public override string ToString() { return LongDescription; }
    }

    /// <summary>The selected dates.</summary>
    public class SelectedDateRanges : IEnumerable<DateTime>
    {
        /// <summary>
        /// Holds single dates, so Count equals SelectedDaysCount and Add returns nothing, unlike
        /// the library's collection, which holds DateRange objects and counts ranges.
        /// </summary>
        private readonly List<DateTime> dates = new List<DateTime>();
        private readonly UltraCalendarInfo info;

        internal SelectedDateRanges(UltraCalendarInfo info) { this.info = info; }

        public int SelectedDaysCount { get { return dates.Count; } }
        public int Count { get { return dates.Count; } }

        public void Add(DateTime date)
        {
            if (!dates.Contains(date.Date)) dates.Add(date.Date);
            info.OnChanged();
        }

        public void Add(DateTime from, DateTime to)
        {
            for (var d = from.Date; d <= to.Date; d = d.AddDays(1)) if (!dates.Contains(d)) dates.Add(d);
            info.OnChanged();
        }

        public bool Contains(DateTime date) { return dates.Contains(date.Date); }
        public void Clear() { dates.Clear(); info.OnChanged(); }

        public IEnumerator<DateTime> GetEnumerator() { return dates.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
