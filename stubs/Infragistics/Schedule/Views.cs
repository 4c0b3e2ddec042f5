// Stand-in for the control suite's schedule views (Infragistics.Win.UltraWinSchedule), which no
// registry serves: the day view (time slots by owner), the week and month views and the small
// month calendar. Each draws its calendar info's appointments plainly, selects on click, moves
// appointments by dragging, and raises the events the scheduler screens handle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinSchedule
{
    /// <summary>
    /// Imitates the schedule views of Infragistics UltraWinSchedule with plain drawing. Each view
    /// draws its UltraCalendarInfo's appointments when painted and records the rectangles it draws.
    /// Hit tests, clicks, drags and double-clicks then map a point back to an appointment, a day,
    /// or a time and owner. The shared base class handles selection, moving by drag, deleting with
    /// the Delete key and the double-click dialog. The day, week, month and small-month views
    /// supply the layout and the point-to-time mapping. The hit lists are rebuilt on every paint,
    /// so a point lookup reflects only the last drawing.
    /// </summary>
    public enum TimeSlotInterval { OneMinute = 1, TwoMinutes = 2, FiveMinutes = 5, SixMinutes = 6, TenMinutes = 10, FifteenMinutes = 15, TwentyMinutes = 20, ThirtyMinutes = 30, SixtyMinutes = 60 }
    /// <summary>Which slots carry a time label: on the hour, every slot, or every other slot.</summary>
    public enum TimeSlotDescriptorLabelStyle { LocalizedTime = 1, HoursAndMinutes = 2, MultiTime = 3 }
    public enum DayViewGroupingStyle { DateWithinOwner, OwnerWithinDate }
    public enum MonthOrientation { DownThenAcross, AcrossThenDown }
    public enum ResizeMode { UseMonthDimensions, UseFixedSize }
    public enum AllDayEventAreaScrolling { None, Vertical, Both }

    /// <summary>A time slot of the day view.</summary>
    public class TimeSlot
    {
        internal TimeSlot(DateTime start, DateTime end) { StartTime = start; EndTime = end; }
        public DateTime StartTime { get; }
        public DateTime EndTime { get; }
    }

    /// <summary>Base of the schedule views: their calendar info, look and the hit areas drawn.</summary>
    public abstract class ScheduleViewBase : Control, ISupportInitialize
    {
        private UltraCalendarInfo info;
        protected readonly List<KeyValuePair<Rectangle, Appointment>> Hits = new List<KeyValuePair<Rectangle, Appointment>>();
        private Appointment hover, dragged;
        private Point dragFrom;
        private bool dragging;
        private RootElement root;

        protected ScheduleViewBase()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            BackColor = Color.White;
            root = new RootElement(this);
        }

        public event UIElementEventHandler MouseEnterElement;
        public event UIElementEventHandler MouseLeaveElement;
        public event AppointmentsDragDropHandler AppointmentsDragDrop;
        public event CancelableAppointmentEventHandler AppointmentDoubleClicked;

        public UltraCalendarInfo CalendarInfo
        {
            get { return info ?? (CalendarInfo = new UltraCalendarInfo()); }
            set
            {
                if (info != null) info.DataChanged -= Info_DataChanged;
                info = value;
                if (info != null) info.DataChanged += Info_DataChanged;
                Invalidate();
            }
        }

        /// <summary>
        /// CalendarLook is stored but never read. Colours and fonts come from fixed values and each
        /// appointment's Appearance, whereas in the library the look object sets the views'
        /// appearance.
        /// </summary>
        public UltraCalendarLook CalendarLook { get; set; }
        /// <summary>
        /// AutoAppointmentDialog is stored but never read here. A double-click always goes on to
        /// OnBeforeDisplayAppointmentDialog, whereas in UltraWinSchedule setting it to false stops
        /// the appointment dialog from being shown automatically.
        /// </summary>
        public bool AutoAppointmentDialog { get; set; } = true;
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        private void Info_DataChanged(object sender, EventArgs e)
        {
            if (IsDisposed) return;
            if (InvokeRequired) { if (IsHandleCreated) BeginInvoke(new MethodInvoker(Invalidate)); }
            else Invalidate();
        }

        public Appointment GetAppointmentFromPoint(int x, int y) { return GetAppointmentFromPoint(new Point(x, y)); }

        public Appointment GetAppointmentFromPoint(Point point)
        {
            for (int i = Hits.Count - 1; i >= 0; i--)
                if (Hits[i].Key.Contains(point)) return Hits[i].Value;
            return null;
        }

        /// <summary>The time and owner a point of the view stands for, if it stands for one.</summary>
        protected virtual bool TryGetTimeAndOwner(Point point, out DateTime time, out Owner owner)
        {
            time = DateTime.MinValue;
            owner = null;
            return false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Hits.Clear();
            try { Draw(e.Graphics); }
            catch (Exception ex) when (!(ex is OutOfMemoryException))
            {
                e.Graphics.DrawString(ex.Message, Font, Brushes.Red, 2, 2);
            }
        }

        protected abstract void Draw(Graphics g);

        /// <summary>Draws one appointment as a box with a coloured bar and its subject.</summary>
        protected void DrawAppointment(Graphics g, Appointment a, Rectangle r)
        {
            if (r.Width < 2 || r.Height < 2) return;
            var app = a.Appearance;
            var back = app.BackColor.IsEmpty ? Color.FromArgb(235, 242, 255) : app.BackColor;
            using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
            var bar = a.BarColor.IsEmpty ? Color.SteelBlue : a.BarColor;
            using (var b = new SolidBrush(bar)) g.FillRectangle(b, r.X, r.Y, 5, r.Height);
            g.DrawRectangle(a.Selected ? Pens.Black : Pens.Gray, r);
            var img = app.Image as Image;
            var textRect = new Rectangle(r.X + 7, r.Y + 1, r.Width - 8, r.Height - 2);
            if (img != null && r.Height >= 12)
            {
                int size = Math.Min(16, r.Height - 2);
                g.DrawImage(img, new Rectangle(r.Right - size - 2, r.Y + 1, size, size));
                textRect.Width -= size + 2;
            }
            var font = app.HasFontData ? app.FontData.CreateFont(Font) : Font;
            var fore = app.ForeColor.IsEmpty ? Color.Black : app.ForeColor;
            TextRenderer.DrawText(g, a.Subject, font, textRect, fore, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            if (font != Font) font.Dispose();
            Hits.Add(new KeyValuePair<Rectangle, Appointment>(r, a));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            var a = GetAppointmentFromPoint(e.Location);
            if (a != null && e.Button == MouseButtons.Left)
            {
                if (CalendarInfo.SelectTypeActivity != SelectType.None) a.Selected = true;
                dragged = a;
                dragFrom = e.Location;
            }
            else if (a == null && e.Button == MouseButtons.Left)
            {
                CalendarInfo.SelectedAppointments.Clear();
                OnEmptyClick(e.Location);
            }
        }

        protected virtual void OnEmptyClick(Point point) { }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragged != null && e.Button == MouseButtons.Left &&
                (Math.Abs(e.X - dragFrom.X) > 4 || Math.Abs(e.Y - dragFrom.Y) > 4))
                dragging = true;
            var a = GetAppointmentFromPoint(e.Location);
            if (a != hover)
            {
                if (hover != null) MouseLeaveElement?.Invoke(this, new UIElementEventArgs(new DayView.AppointmentUIElement(root, hover)));
                hover = a;
                if (hover != null) MouseEnterElement?.Invoke(this, new UIElementEventArgs(new DayView.AppointmentUIElement(root, hover)));
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            var a = dragged;
            bool moved = dragging;
            dragged = null;
            dragging = false;
            if (moved && a != null) DropAppointment(a, dragFrom, e.Location);
            base.OnMouseUp(e);
        }

        /// <summary>Moves a dragged appointment to the time and owner under the drop point.</summary>
        protected virtual void DropAppointment(Appointment a, Point from, Point to)
        {
            DateTime t0, t1;
            Owner o0, o1;
            if (!TryGetTimeAndOwner(from, out t0, out o0) || !TryGetTimeAndOwner(to, out t1, out o1)) return;
            var list = new List<Appointment> { a };
            if (!OnBeforeAppointmentsMoved(list)) return;
            var shift = t1 - t0;
            var initial = a.Owner;
            a.StartDateTime += shift;
            a.EndDateTime += shift;
            if (o1 != null && o1 != initial) a.Owner = o1;
            var args = new AppointmentsDragDropEventArgs(list, initial, o1 ?? initial);
            AppointmentsDragDrop?.Invoke(this, args);
            if (args.ClearSelectedAppointments) CalendarInfo.SelectedAppointments.Clear();
            Invalidate();
        }

        protected virtual bool OnBeforeAppointmentsMoved(List<Appointment> list) { return true; }

        /// <summary>
        /// A double-click opens the appointment dialog (through BeforeDisplayAppointmentDialog, which
        /// the screens cancel for their own): for the appointment under the mouse, or on an empty
        /// place for a new one there, not yet added and with no DataKey.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            var a = GetAppointmentFromPoint(e.Location);
            DateTime t;
            Owner o;
            if (a != null)
            {
                var c = new CancelableAppointmentEventArgs(a);
                AppointmentDoubleClicked?.Invoke(this, c);
                if (!c.Cancel) CalendarInfo.OnBeforeDisplayAppointmentDialog(a);
            }
            else if (e.Button == MouseButtons.Left && TryGetTimeAndOwner(e.Location, out t, out o))
            {
                var n = NewAppointmentAt(t);
                n.Subject = "New Appointment";
                n.OwnerKey = o == null || o.IsUnassigned ? string.Empty : o.Key;
                CalendarInfo.OnBeforeDisplayAppointmentDialog(n);
            }
            base.OnMouseDoubleClick(e);
        }

        /// <summary>A new appointment at this place: the whole day in a day's box.</summary>
        protected virtual Appointment NewAppointmentAt(DateTime time) { return new Appointment(time.Date, time.Date.AddDays(1)) { AllDayEvent = true }; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && CalendarInfo.SelectedAppointments.Count > 0)
            {
                var list = new List<Appointment>(CalendarInfo.SelectedAppointments);
                if (OnBeforeDelete(list))
                    foreach (var a in list) CalendarInfo.Appointments.Remove(a);
            }
        }

        protected virtual bool OnBeforeDelete(List<Appointment> list) { return true; }

        /// <summary>The visible owners laid out as columns; the unassigned owner first when shown.</summary>
        protected List<Owner> VisibleOwners()
        {
            var list = new List<Owner>();
            var owners = CalendarInfo.Owners;
            if (owners.UnassignedOwner.Visible || owners.Count == 0) list.Add(owners.UnassignedOwner);
            foreach (var o in owners) if (o.Visible) list.Add(o);
            return list;
        }

        protected static bool SameOwner(Appointment a, Owner o)
        {
            return o.IsUnassigned ? string.IsNullOrEmpty(a.OwnerKey) || a.Owner == null : a.OwnerKey == o.Key;
        }

        private class RootElement : UIElement
        {
            private readonly Control control;
            public RootElement(Control control) : base(null) { this.control = control; Rect = control.ClientRectangle; }
            public override Control Control { get { return control; } }
        }
    }

    /// <summary>The day view: a column of time slots for each owner, with their appointments.</summary>
    public class UltraDayView : ScheduleViewBase
    {
        private const int HeaderHeight = 24;
        private TimeSlotInterval interval = TimeSlotInterval.ThirtyMinutes;
        private int scroll;
        private readonly VScrollBar bar = new VScrollBar { Dock = DockStyle.Right };

        public UltraDayView()
        {
            Controls.Add(bar);
            bar.Scroll += (s, e) => { scroll = bar.Value; Invalidate(); };
        }

        /// <summary>
        /// BeforeAppointmentEdited, AfterAppointmentEdited, BeforeAppointmentToolTipDisplayed,
        /// BeforeAppointmentResized and AppointmentResized are never raised in this stub, which has
        /// no in-place editing, resizing or tooltips. The real UltraDayView offers these and raises
        /// the events. Only BeforeAppointmentsMoved (on a drag) and BeforeAppointmentsDeleted (on
        /// the Delete key) are raised here.
        /// </summary>
        public event BeforeAppointmentEditedEventHandler BeforeAppointmentEdited;
        public event AfterAppointmentEditedEventHandler AfterAppointmentEdited;
        public event BeforeAppointmentsMovedEventHandler BeforeAppointmentsMoved;
        public event BeforeAppointmentsDeletedEventHandler BeforeAppointmentsDeleted;
        public event BeforeAppointmentToolTipDisplayedEventHandler BeforeAppointmentToolTipDisplayed;
        public event BeforeAppointmentResizedEventHandler BeforeAppointmentResized;
        public event AppointmentResizedHandler AppointmentResized;

        public TimeSlotInterval TimeSlotInterval { get { return interval; } set { interval = value; Invalidate(); } }
        public TimeSlotDescriptorLabelStyle TimeSlotDescriptorLabelStyle { get; set; } = TimeSlotDescriptorLabelStyle.LocalizedTime;
        /// <summary>
        /// GroupingStyle is stored but ignored. Draw and TryGetTimeAndOwner always put owners
        /// within each date: column c is owner c % owners.Count on date c / owners.Count. The
        /// library arranges the columns according to this setting.
        /// </summary>
        public DayViewGroupingStyle GroupingStyle { get; set; }
        public DefaultableBoolean CurrentTimeIndicatorVisible { get; set; }
        /// <summary>
        /// ShowClickToAddIndicator, ShowOwnerHeader's Default value and AllDayEventAreaScrolling
        /// draw nothing of their own here. No all-day event area is drawn at all, unlike the
        /// library's day view, which shows all-day events in a band above the time slots.
        /// </summary>
        public DefaultableBoolean ShowClickToAddIndicator { get; set; }
        public DefaultableBoolean ShowOwnerHeader { get; set; }
        public AllDayEventAreaScrolling AllDayEventAreaScrolling { get; set; }
        public int MinimumColumnWidth { get; set; } = 60;
        public int TimeSlotHeight { get; set; } = 20;

        /// <summary>The time column: wide enough for the longest label ("12:00 PM") in the view's font.</summary>
        private int TimeWidth { get { return Math.Max(64, TextRenderer.MeasureText(new DateTime(2000, 1, 1, 12, 0, 0).ToShortTimeString(), Font).Width + 8); } }

        private int Minutes { get { return Math.Max(1, (int)interval); } }
        private DateTime DayStart { get { return CalendarInfo.ActiveDay.Date + CalendarInfo.LogicalDayOffset; } }
        private int SlotCount
        {
            get
            {
                var d = CalendarInfo.LogicalDayDuration <= TimeSpan.Zero ? TimeSpan.FromHours(24) : CalendarInfo.LogicalDayDuration;
                return Math.Max(1, (int)Math.Ceiling(d.TotalMinutes / Minutes));
            }
        }

        private List<DateTime> Dates()
        {
            var dates = new List<DateTime>(CalendarInfo.SelectedDateRanges);
            if (dates.Count == 0 || !dates.Contains(CalendarInfo.ActiveDay.Date)) dates = new List<DateTime> { CalendarInfo.ActiveDay.Date };
            dates.Sort();
            return dates;
        }

        private Rectangle ColumnsArea { get { return new Rectangle(TimeWidth, HeaderHeight, Math.Max(1, ClientSize.Width - TimeWidth - bar.Width), Math.Max(1, ClientSize.Height - HeaderHeight)); } }

        private void UpdateScroll()
        {
            int total = SlotCount * TimeSlotHeight;
            int view = ColumnsArea.Height;
            bar.Minimum = 0;
            bar.LargeChange = Math.Max(1, view);
            bar.SmallChange = TimeSlotHeight;
            bar.Maximum = Math.Max(0, total - 1);
            bar.Enabled = total > view;
            scroll = Math.Max(0, Math.Min(scroll, Math.Max(0, total - view)));
            if (bar.Value != scroll) bar.Value = Math.Min(scroll, bar.Maximum);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            scroll -= Math.Sign(e.Delta) * TimeSlotHeight * 3;
            UpdateScroll();
            Invalidate();
        }

        protected override void Draw(Graphics g)
        {
            UpdateScroll();
            var area = ColumnsArea;
            var owners = VisibleOwners();
            var dates = Dates();
            int cols = Math.Max(1, owners.Count * dates.Count);
            float colWidth = Math.Max(MinimumColumnWidth, area.Width / (float)cols);
            var start = DayStart;

            // time slots and their labels
            g.SetClip(new Rectangle(0, HeaderHeight, ClientSize.Width - bar.Width, area.Height));
            for (int i = 0; i < SlotCount; i++)
            {
                int y = HeaderHeight + i * TimeSlotHeight - scroll;
                if (y + TimeSlotHeight < HeaderHeight || y > ClientSize.Height) continue;
                var t = start.AddMinutes(i * Minutes);
                for (int c = 0; c < cols; c++)
                {
                    var owner = owners[c % owners.Count];
                    var rect = new RectangleF(area.X + c * colWidth, y, colWidth, TimeSlotHeight);
                    var when = dates[c / owners.Count] + (t - start.Date);
                    bool work = owner.IsUnassigned ? CalendarInfo.IsWorkingTime(when) : owner.IsWorkingTime(when);
                    using (var b = new SolidBrush(work ? Color.White : Color.FromArgb(240, 240, 240))) g.FillRectangle(b, rect);
                    g.DrawRectangle(Pens.Gainsboro, rect.X, rect.Y, rect.Width, rect.Height);
                }
                bool label = TimeSlotDescriptorLabelStyle == TimeSlotDescriptorLabelStyle.HoursAndMinutes
                    || TimeSlotDescriptorLabelStyle == TimeSlotDescriptorLabelStyle.MultiTime && i % 2 == 0
                    || t.Minute == 0;
                if (label) TextRenderer.DrawText(g, t.ToShortTimeString(), Font, new Rectangle(0, y, TimeWidth - 4, TimeSlotHeight), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }

            // appointments
            for (int c = 0; c < cols; c++)
            {
                var owner = owners[c % owners.Count];
                var date = dates[c / owners.Count];
                var from = date + CalendarInfo.LogicalDayOffset;
                var list = CalendarInfo.Appointments.GetAppointmentsInRange(from, from.AddMinutes(SlotCount * Minutes)).FindAll(a => SameOwner(a, owner));
                var lanes = new List<DateTime>();
                var laneOf = new Dictionary<Appointment, int>();
                foreach (var a in list)
                {
                    int lane = lanes.FindIndex(end => end <= a.StartDateTime);
                    if (lane < 0) { lanes.Add(a.EndDateTime); lane = lanes.Count - 1; } else lanes[lane] = a.EndDateTime;
                    laneOf[a] = lane;
                }
                float laneWidth = (colWidth - 8) / Math.Max(1, lanes.Count);
                foreach (var a in list)
                {
                    double top = (a.StartDateTime - from).TotalMinutes / Minutes * TimeSlotHeight;
                    double height = Math.Max(TimeSlotHeight / 2.0, (a.EndDateTime - a.StartDateTime).TotalMinutes / Minutes * TimeSlotHeight);
                    var r = new Rectangle((int)(area.X + c * colWidth + 2 + laneOf[a] * laneWidth), (int)(HeaderHeight + top - scroll), (int)laneWidth - 2, (int)height - 1);
                    DrawAppointment(g, a, r);
                }
            }

            if (CurrentTimeIndicatorVisible == DefaultableBoolean.True && dates.Contains(DateTime.Today))
            {
                int y = (int)(HeaderHeight + (DateTime.Now - (DateTime.Today + CalendarInfo.LogicalDayOffset)).TotalMinutes / Minutes * TimeSlotHeight - scroll);
                g.DrawLine(Pens.OrangeRed, TimeWidth, y, ClientSize.Width - bar.Width, y);
            }
            g.ResetClip();

            // header
            g.FillRectangle(SystemBrushes.Control, 0, 0, ClientSize.Width, HeaderHeight);
            for (int c = 0; c < cols; c++)
            {
                var owner = owners[c % owners.Count];
                var date = dates[c / owners.Count];
                string text = owners.Count == 1 && owner.IsUnassigned || ShowOwnerHeader == DefaultableBoolean.False
                    ? date.ToString("ddd M/d") : (dates.Count > 1 ? date.ToString("M/d ") : "") + owner.Name;
                var rect = new Rectangle((int)(area.X + c * colWidth), 0, (int)colWidth, HeaderHeight);
                g.DrawRectangle(SystemPens.ControlDark, rect);
                TextRenderer.DrawText(g, text, Font, rect, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override bool TryGetTimeAndOwner(Point point, out DateTime time, out Owner owner)
        {
            time = DateTime.MinValue;
            owner = null;
            var area = ColumnsArea;
            if (point.Y < HeaderHeight || point.X < TimeWidth) return false;
            var owners = VisibleOwners();
            var dates = Dates();
            int cols = Math.Max(1, owners.Count * dates.Count);
            float colWidth = Math.Max(MinimumColumnWidth, area.Width / (float)cols);
            int c = Math.Min(cols - 1, Math.Max(0, (int)((point.X - area.X) / colWidth)));
            int slot = (point.Y - HeaderHeight + scroll) / TimeSlotHeight;
            owner = owners[c % owners.Count];
            time = dates[c / owners.Count] + CalendarInfo.LogicalDayOffset + TimeSpan.FromMinutes(slot * Minutes);
            return true;
        }

        public TimeSlot GetTimeSlotFromPoint(Point point)
        {
            DateTime t;
            Owner o;
            if (!TryGetTimeAndOwner(point, out t, out o)) return null;
            return new TimeSlot(t, t.AddMinutes(Minutes));
        }

        public TimeSlot GetTimeSlotFromPoint(int x, int y) { return GetTimeSlotFromPoint(new Point(x, y)); }

        public TimeSlot GetTimeSlotFromTime(DateTime time)
        {
            var start = time.Date + CalendarInfo.LogicalDayOffset;
            int slot = (int)Math.Floor((time - start).TotalMinutes / Minutes);
            var t = start.AddMinutes(slot * Minutes);
            return new TimeSlot(t, t.AddMinutes(Minutes));
        }

        public Owner GetOwnerFromPoint(Point point)
        {
            DateTime t;
            Owner o;
            return TryGetTimeAndOwner(point, out t, out o) ? o : null;
        }

        public Owner GetOwnerFromPoint(int x, int y) { return GetOwnerFromPoint(new Point(x, y)); }

        /// <summary>The owner whose column holds this point.</summary>
        public Owner OwnerFromPoint(Point point) { return GetOwnerFromPoint(point); }

        /// <summary>Scrolls so the slot with this index (from the top of the day) is in view.</summary>
        public void EnsureTimeSlotVisible(int slotIndex, bool scrollToTop)
        {
            int y = Math.Max(0, slotIndex) * TimeSlotHeight;
            if (scrollToTop || y < scroll || y > scroll + ColumnsArea.Height - TimeSlotHeight) scroll = y;
            UpdateScroll();
            Invalidate();
        }

        /// <summary>Scrolls so the slot holding this time is in view.</summary>
        public void EnsureTimeSlotVisible(DateTime time, bool scrollToTop)
        {
            int y = (int)((time - (time.Date + CalendarInfo.LogicalDayOffset)).TotalMinutes / Minutes) * TimeSlotHeight;
            if (scrollToTop || y < scroll || y > scroll + ColumnsArea.Height - TimeSlotHeight) scroll = Math.Max(0, y);
            UpdateScroll();
            Invalidate();
        }

        protected override bool OnBeforeAppointmentsMoved(List<Appointment> list)
        {
            var e = new CancelableAppointmentsEventArgs(list);
            BeforeAppointmentsMoved?.Invoke(this, e);
            return !e.Cancel;
        }

        protected override Appointment NewAppointmentAt(DateTime time) { return new Appointment(time, time.AddMinutes(Minutes)); }

        protected override bool OnBeforeDelete(List<Appointment> list)
        {
            var e = new BeforeAppointmentsDeletedEventArgs(list);
            BeforeAppointmentsDeleted?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    /// <summary>Base of the week and month views: a grid of days with their appointments listed.</summary>
    public abstract class DayGridViewBase : ScheduleViewBase
    {
        private readonly List<KeyValuePair<Rectangle, DateTime>> dayRects = new List<KeyValuePair<Rectangle, DateTime>>();
        private readonly List<KeyValuePair<Rectangle, DateTime>> moreRects = new List<KeyValuePair<Rectangle, DateTime>>();

        /// <summary>
        /// AfterAppointmentEdit and BeforeAppointmentEdit are never raised in this stub, which has
        /// no in-place editing. The library's week and month views raise them when an appointment's
        /// subject is edited in place.
        /// </summary>
        public event AfterAppointmentEditEventHandler AfterAppointmentEdit;
        public event BeforeActivitiesDeletedEventHandler BeforeActivitiesDeleted;
        public event BeforeAppointmentEditEventHandler BeforeAppointmentEdit;
        public event MoreActivityIndicatorClickedEventHandler MoreActivityIndicatorClicked;

        protected abstract List<DateTime> ShownDates(out int columns);

        protected override void Draw(Graphics g)
        {
            dayRects.Clear();
            moreRects.Clear();
            int columns;
            var dates = ShownDates(out columns);
            int rows = (dates.Count + columns - 1) / columns;
            float w = ClientSize.Width / (float)columns, h = ClientSize.Height / (float)Math.Max(1, rows);
            int line = Font.Height + 4;
            for (int i = 0; i < dates.Count; i++)
            {
                var date = dates[i];
                var r = new Rectangle((int)(i % columns * w), (int)(i / columns * h), (int)w, (int)h);
                dayRects.Add(new KeyValuePair<Rectangle, DateTime>(r, date));
                bool active = date == CalendarInfo.ActiveDay.Date;
                using (var b = new SolidBrush(active ? Color.FromArgb(255, 250, 220) : Color.White)) g.FillRectangle(b, r);
                g.DrawRectangle(Pens.Silver, r);
                TextRenderer.DrawText(g, date.ToString(this is UltraWeekView ? "dddd, MMMM d" : "d"), Font, new Rectangle(r.X + 2, r.Y + 1, r.Width - 4, line), ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                var list = CalendarInfo.Appointments.GetAppointmentsInRange(date, date.AddDays(1));
                int y = r.Y + line + 2, shown = 0;
                foreach (var a in list)
                {
                    if (y + line > r.Bottom - 2)
                    {
                        var more = new Rectangle(r.Right - 18, r.Bottom - 14, 16, 12);
                        TextRenderer.DrawText(g, "▼", Font, more, Color.DimGray);
                        moreRects.Add(new KeyValuePair<Rectangle, DateTime>(more, date));
                        break;
                    }
                    var box = new Rectangle(r.X + 2, y, r.Width - 4, line);
                    DrawAppointment(g, a, box);
                    y += line + 1;
                    shown++;
                }
            }
        }

        protected override bool TryGetTimeAndOwner(Point point, out DateTime time, out Owner owner)
        {
            owner = null;
            time = DateTime.MinValue;
            foreach (var d in dayRects)
                if (d.Key.Contains(point)) { time = d.Value; return true; }
            return false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            foreach (var m in moreRects)
                if (m.Key.Contains(e.Location))
                {
                    MoreActivityIndicatorClicked?.Invoke(this, new MoreActivityIndicatorClickedEventArgs(CalendarInfo.GetDay(m.Value, true)));
                    return;
                }
            base.OnMouseDown(e);
        }

        protected override void OnEmptyClick(Point point)
        {
            DateTime t;
            Owner o;
            if (TryGetTimeAndOwner(point, out t, out o) && CalendarInfo.SelectTypeDay != SelectType.None)
            {
                CalendarInfo.SelectedDateRanges.Clear();
                CalendarInfo.SelectedDateRanges.Add(t);
                CalendarInfo.ActiveDay = CalendarInfo.GetDay(t, true);
            }
        }

        protected override bool OnBeforeDelete(List<Appointment> list)
        {
            var e = new BeforeActivitiesDeletedEventArgs(list);
            BeforeActivitiesDeleted?.Invoke(this, e);
            return !e.Cancel;
        }

        protected List<DateTime> Week(DateTime date)
        {
            var first = date.Date;
            while (first.DayOfWeek != CalendarInfo.WeekStart) first = first.AddDays(-1);
            var list = new List<DateTime>();
            for (int i = 0; i < 7; i++) list.Add(first.AddDays(i));
            return list;
        }
    }

    /// <summary>The week of the active day, a box for each day.</summary>
    public class UltraWeekView : DayGridViewBase
    {
        protected override List<DateTime> ShownDates(out int columns)
        {
            columns = 7;
            return Week(CalendarInfo.ActiveDay.Date);
        }
    }

    /// <summary>The month of the active day, one row for each week.</summary>
    public class UltraMonthViewSingle : DayGridViewBase
    {
        protected override List<DateTime> ShownDates(out int columns)
        {
            columns = 7;
            var first = new DateTime(CalendarInfo.ActiveDay.Date.Year, CalendarInfo.ActiveDay.Date.Month, 1);
            var list = new List<DateTime>();
            var week = Week(first)[0];
            var last = first.AddMonths(1).AddDays(-1);
            for (var d = week; d <= last || list.Count % 7 != 0; d = d.AddDays(1)) list.Add(d);
            return list;
        }
    }

    /// <summary>Small month calendars; clicking a day makes it the active day.</summary>
    public class UltraMonthViewMulti : ScheduleViewBase
    {
        private readonly List<KeyValuePair<Rectangle, DateTime>> dayRects = new List<KeyValuePair<Rectangle, DateTime>>();
        private DateTime firstMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        public Size MonthDimensions { get; set; } = new Size(1, 1);
        public MonthOrientation MonthOrientation { get; set; }
        public ResizeMode ResizeMode { get; set; }

        /// <summary>The first month shown.</summary>
        public Month FirstMonth
        {
            get { return CalendarInfo.GetMonth(firstMonth); }
            set { if (value != null) { firstMonth = value.FirstDate; Invalidate(); } }
        }

        /// <summary>Brings the month of this date into view.</summary>
        public void EnsureVisible(DateTime date)
        {
            int count = Math.Max(1, MonthDimensions.Width * MonthDimensions.Height);
            var m = new DateTime(date.Year, date.Month, 1);
            if (m < firstMonth || m >= firstMonth.AddMonths(count)) firstMonth = m;
            Invalidate();
        }

        public void EnsureVisible(Day day) { if (day != null) EnsureVisible(day.Date); }
        public void EnsureVisible(Month month) { if (month != null) EnsureVisible(month.FirstDate); }

        protected override void Draw(Graphics g)
        {
            dayRects.Clear();
            int cols = Math.Max(1, MonthDimensions.Width), rows = Math.Max(1, MonthDimensions.Height);
            float mw = ClientSize.Width / (float)cols, mh = ClientSize.Height / (float)rows;
            if (!Appearance.BackColor.IsEmpty) using (var b = new SolidBrush(Appearance.BackColor)) g.FillRectangle(b, ClientRectangle);
            var busy = new HashSet<DateTime>();
            foreach (var a in CalendarInfo.Appointments) busy.Add(a.StartDateTime.Date);
            for (int m = 0; m < cols * rows; m++)
            {
                int cx = MonthOrientation == MonthOrientation.AcrossThenDown ? m % cols : m / rows;
                int cy = MonthOrientation == MonthOrientation.AcrossThenDown ? m / cols : m % rows;
                var month = firstMonth.AddMonths(m);
                var area = new RectangleF(cx * mw, cy * mh, mw, mh);
                float cell = Math.Min(area.Width / 7f, area.Height / 8f);
                TextRenderer.DrawText(g, month.ToString("MMMM yyyy"), Font, new Rectangle((int)area.X, (int)area.Y, (int)area.Width, (int)cell), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                var start = month;
                while (start.DayOfWeek != CalendarInfo.WeekStart) start = start.AddDays(-1);
                for (int i = 0; i < 7; i++)
                    TextRenderer.DrawText(g, start.AddDays(i).ToString("ddd").Substring(0, 2), Font, new Rectangle((int)(area.X + i * cell), (int)(area.Y + cell), (int)cell, (int)cell), Color.DimGray, TextFormatFlags.HorizontalCenter);
                for (int i = 0; i < 42; i++)
                {
                    var d = start.AddDays(i);
                    var r = new Rectangle((int)(area.X + i % 7 * cell), (int)(area.Y + (2 + i / 7) * cell), (int)cell, (int)cell);
                    bool inMonth = d.Month == month.Month, allowed = d >= CalendarInfo.MinDate.Date && d <= CalendarInfo.MaxDate.Date;
                    if (d == CalendarInfo.ActiveDay.Date && inMonth) g.FillRectangle(Brushes.LightSteelBlue, r);
                    var font = busy.Contains(d) ? new Font(Font, FontStyle.Bold) : Font;
                    TextRenderer.DrawText(g, d.Day.ToString(), font, r, inMonth && allowed ? ForeColor : Color.Silver, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    if (font != Font) font.Dispose();
                    // a day outside the calendar's MinDate..MaxDate can't be picked
                    if (inMonth && allowed) dayRects.Add(new KeyValuePair<Rectangle, DateTime>(r, d));
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var d in dayRects)
                if (d.Key.Contains(e.Location))
                {
                    if (CalendarInfo.SelectTypeDay != SelectType.None)
                    {
                        CalendarInfo.SelectedDateRanges.Clear();
                        CalendarInfo.SelectedDateRanges.Add(d.Value);
                    }
                    CalendarInfo.ActiveDay = CalendarInfo.GetDay(d.Value, true);
                    Invalidate();
                    return;
                }
        }
    }

    /// <summary>Prints the appointments of the calendar info's active day as a plain list.</summary>
    public class UltraSchedulePrintDocument : PrintDocument
    {
        /// <summary>
        /// Prints a single page, a plain text list of the active day's appointments, and ignores
        /// CalendarInfo's other dates. The library's print document instead renders the schedule
        /// through its print styles over the chosen range.
        /// </summary>
        public UltraSchedulePrintDocument() { }
        public UltraSchedulePrintDocument(IContainer container) : this() { container?.Add(this); }

        public UltraCalendarInfo CalendarInfo { get; set; }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (CalendarInfo == null) return;
            var day = CalendarInfo.ActiveDay.Date;
            float y = e.MarginBounds.Top;
            using (var font = new Font("Arial", 10))
            {
                e.Graphics.DrawString(day.ToLongDateString(), font, Brushes.Black, e.MarginBounds.Left, y);
                y += font.Height * 2;
                foreach (var a in CalendarInfo.Appointments.GetAppointmentsInRange(day, day.AddDays(1)))
                {
                    e.Graphics.DrawString(a.StartDateTime.ToShortTimeString() + " - " + a.EndDateTime.ToShortTimeString() + "  " + a.Subject, font, Brushes.Black, e.MarginBounds.Left, y);
                    y += font.Height;
                }
            }
            e.HasMorePages = false;
        }
    }
}

namespace Infragistics.Win.UltraWinSchedule.DayView
{
    /// <summary>The on-screen element of an appointment, as the mouse enter/leave events report it.</summary>
    public class AppointmentUIElement : UIElement
    {
        public AppointmentUIElement(UIElement parent, Appointment appointment) : base(parent) { Appointment = appointment; }
        public Appointment Appointment { get; }
        protected override object GetOwnContext(Type type) { return type == null || type.IsInstanceOfType(Appointment) ? Appointment : null; }
    }
}
