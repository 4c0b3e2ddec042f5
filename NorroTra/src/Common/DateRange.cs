/*
 * Provides a date-range picker: two date editors and a combo of presets, kept in step through one
 * stored preset value. Picking a preset in the combo runs SetDateRange, which computes both dates
 * in PresetDates and raises DateChanged. Editing a date by hand compares the dates against a
 * snapshot taken when editing began, switches the preset to Custom, and raises DateChanged.
 * Whenever the combo is written from code, the suspend_change_event flag keeps that write from
 * refilling the dates. SetDateRangeValue works the other way, finding the preset that matches
 * dates which are already set.
 */
using System;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using CydeVo;

namespace NorroTra.Modules.Common {

    /// <summary>
    /// A from/to date pair with a preset choice (DateRangeValue), the range sibling of DateSingle.
    /// Picking a preset fills both dates; typing a date leaves the preset alone until
    /// SetDateRangeValue is called.
    /// </summary>
    public class DateRange : System.Windows.Forms.UserControl {
        /// <summary>
        /// The current preset. It is kept equal to the combo's value by the DateRangeValue setter
        /// and by RangeEditor_ValueChanged.
        /// </summary>
        private DateRangeValue date_range_value;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel MainPanel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateFromEditor;
        private Infragistics.Win.Misc.UltraLabel RangeLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateToEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor RangeEditor;
        public event EventHandler DateChanged;
        public event EventHandler OnAllDatesSelected;

        /// <summary>
        /// Dates as they were when an edit began. DateChange compares the current dates with these
        /// to decide whether anything really changed.
        /// </summary>
        private DateTime? DateFromBeforeEdit { get; set; } = null;
        private DateTime? DateToBeforeEdit { get; set; } = null;

        /// <summary>
        /// While true, RangeEditor_ValueChanged ignores combo changes, so a preset written by
        /// SetRange does not overwrite the dates.
        /// </summary>
        private bool suspend_change_event { get; set; } = false;

        public DateRange() {
            InitializeComponent();
            // The dates are set directly here, and SetRange only selects Today in the combo
            // without recomputing the dates.
            date_range_value = DateRangeValue.Today;
            DateFrom = DateTime.Now.Date;
            DateTo = DateTime.Now.Date;
            SetRange(DateRangeValue.Today);
        }

        /// <summary>
        /// Sets the preset and, unless setDates is false, fills the dates from it.
        /// </summary>
        public void Initialize(DateRangeValue value, bool setDates = true) {
            // SetRange writes the preset with the change event suspended, so the dates are filled
            // only by the explicit SetDateRange call below.
            SetRange(value);
            if (setDates) {
                SetDateRange();
            }
        }

        public string FieldName { get; set; } = "";

        public bool RangeEditorVisible {
            get {
                return RangeEditor.Visible;
            }
            set {
                RangeEditor.Visible = value;
            }
        }

        public string RangeLabelText {
            get {
                return RangeLabel.Text;
            }
            set {
                RangeLabel.Text = value;
            }
        }

        /// <summary>
        /// The getter reads only the from-editor, but the setter caps both editors.
        /// </summary>
        public DateTime MaxDate {
            get {
                return DateFromEditor.MaxDate;
            }
            set {
                DateFromEditor.MaxDate = value;
                DateToEditor.MaxDate = value;
            }
        }

        /// <summary>
        /// When the dates may not be empty, "All Dates" cannot clear them: OnAllDatesSelected is
        /// raised instead, so the owner can set the widest range it allows.
        /// </summary>
        public bool DatesNullable {
            get {
                return DateFromEditor.Nullable;
            }
            set {
                DateFromEditor.Nullable = value;
                DateToEditor.Nullable = value;
            }
        }

        public DateTime? DateFrom {
            get {
                // A null editor value gives null. Otherwise the time part is dropped, so callers
                // always get midnight.
                return DateFromEditor.Value == null ? (DateTime?)null : DateFromEditor.DateTime.Date;
            }
            set {
                SetEditor(DateFromEditor, value);
            }
        }

        public DateTime? DateTo {
            get {
                return DateToEditor.Value == null ? (DateTime?)null : DateToEditor.DateTime.Date;
            }
            set {
                SetEditor(DateToEditor, value);
            }
        }

        /// <summary>
        /// Setting the preset selects it in the combo, which fills the dates as a user's pick does.
        /// </summary>
        public DateRangeValue DateRangeValue {
            get {
                return date_range_value;
            }
            set {
                date_range_value = value;
                RangeEditor.Value = (int)value;
            }
        }

        private void SetEditor(UltraDateTimeEditor editor, DateTime? value) {
            if (value.HasValue) {
                editor.DateTime = value.Value.Date;
            }
            else {
                // A non-nullable editor is switched to nullable before it is cleared. For
                // DateFromEditor this also changes what DatesNullable reports afterwards.
                if (!editor.Nullable) {
                    editor.Nullable = true;
                }
                editor.Value = null;
            }
        }

        private void SetRange(DateRangeValue value) {
            suspend_change_event = true;
            this.DateRangeValue = value;
            suspend_change_event = false;
        }

        /// <summary>
        /// Fills both dates from the chosen preset and raises DateChanged. Custom keeps the dates.
        /// </summary>
        public void SetDateRange() {
            DateTime? from = DateFrom;
            DateTime? to = DateTo;
            // When the dates may not be empty, this returns early: the dates and snapshots are
            // left as they are, and DateChanged is not raised.
            if (date_range_value == DateRangeValue.All_Dates) {
                if (!DatesNullable) {
                    OnAllDatesSelected?.Invoke(this, EventArgs.Empty);
                    return;
                }
                from = null;
                to = null;
            }
            else if (date_range_value != DateRangeValue.Custom) {
                DateTime[] range = PresetDates(date_range_value);
                // A preset with no case in PresetDates comes back as MinValue, and the shown dates
                // are then kept unchanged.
                if (range[0] != DateTime.MinValue) {
                    from = range[0];
                    to = range[1];
                }
            }
            DateFrom = from;
            DateTo = to;
            // The snapshot is refreshed so that a following Leave or close-up does not treat the
            // preset's dates as a hand edit and switch the range to Custom.
            DateFromBeforeEdit = DateFrom;
            DateToBeforeEdit = DateTo;
            DateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Chooses the preset whose dates equal the ones shown, or Custom when none does.
        /// </summary>
        public void SetDateRangeValue() {
            DateTime? from = DateFrom;
            DateTime? to = DateTo;
            DateRangeValue found = DateRangeValue.Custom;
            if (from == null && to == null && DatesNullable) {
                found = DateRangeValue.All_Dates;
            }
            else {
                // Items are tried in combo order and the first match wins. Take a day on which
                // Week to Date also starts today: from = to = today then selects Today, because
                // Today comes earlier in the list.
                foreach (ValueListItem item in RangeEditor.Items) {
                    DateRangeValue v = (DateRangeValue)item.DataValue;
                    if (v == DateRangeValue.Custom || v == DateRangeValue.All_Dates) {
                        continue;
                    }
                    DateTime[] range = PresetDates(v);
                    // A null date never equals a preset date, so a half-empty range ends as
                    // Custom.
                    if (range[0] == from && range[1] == to) {
                        found = v;
                        break;
                    }
                }
            }
            SetRange(found);
        }

        private DateTime[] PresetDates(DateRangeValue v) {
            // Every preset is measured from midnight today. For example, with today on 15 March,
            // Last Month gives 1 February to the last day of February, and Last 30 Days gives 14
            // February to 15 March, which is 31 days counting both ends.
            DateTime today = DateTime.Now.Date;
            switch (v) {
            case DateRangeValue.Last_30_Days: return new[] { today.AddDays(-30), today };
            case DateRangeValue.Last_60_Days: return new[] { today.AddDays(-60), today };
            case DateRangeValue.Last_90_Days: return new[] { today.AddDays(-90), today };
            case DateRangeValue.Last_180_Days: return new[] { today.AddDays(-180), today };
            case DateRangeValue.Today: return new[] { today, today };
            case DateRangeValue.Yesterday: return new[] { today.AddDays(-1), today.AddDays(-1) };
            case DateRangeValue.Week_to_Date: return new[] { today.GetFirstDayOfWeek(), today };
            case DateRangeValue.Month_to_Date: return new[] { today.GetFirstDayOfMonth(), today };
            case DateRangeValue.Quarter_to_Date: return new[] { QuarterStart(today), today };
            case DateRangeValue.Year_to_Date: return new[] { today.GetFirstDayOfYear(), today };
            case DateRangeValue.Last_Week: return new[] { today.GetFirstDayOfWeek().AddDays(-7), today.GetFirstDayOfWeek().AddDays(-1) };
            case DateRangeValue.Last_Month: return new[] { today.GetFirstDayOfMonth().AddMonths(-1), today.GetFirstDayOfMonth().AddDays(-1) };
            case DateRangeValue.Last_Quarter: return new[] { QuarterStart(today).AddMonths(-3), QuarterStart(today).AddDays(-1) };
            case DateRangeValue.Last_Year: return new[] { today.GetFirstDayOfYear().AddYears(-1), today.GetFirstDayOfYear().AddDays(-1) };
            // The whole months before this one (Referral Analysis, the re-exam and comparison stats).
            case DateRangeValue.LastThreeMonths: return new[] { today.GetFirstDayOfMonth().AddMonths(-3), today.GetFirstDayOfMonth().AddDays(-1) };
            case DateRangeValue.Previous2Months: return new[] { today.GetFirstDayOfMonth().AddMonths(-2), today.GetFirstDayOfMonth().AddDays(-1) };
            case DateRangeValue.Previous12Months: return new[] { today.GetFirstDayOfMonth().AddMonths(-12), today.GetFirstDayOfMonth().AddDays(-1) };
            }
            return new[] { DateTime.MinValue, DateTime.MinValue };
        }

        private static DateTime QuarterStart(DateTime d) {
            // Integer division rounds the month down to the first month of its quarter. August
            // gives (8-1)/3*3+1 = 7, so 1 July; December gives 11/3*3+1 = 10, so 1 October.
            return new DateTime(d.Year, (d.Month - 1) / 3 * 3 + 1, 1);
        }

        private void RangeEditor_ValueChanged(object sender, EventArgs e) {
            // Only a change made by the user (or by the DateRangeValue setter) fills the dates;
            // SetRange raises the flag while it writes the combo from code.
            if (suspend_change_event == true || RangeEditor.Value == null) {
                return;
            }
            // DataValue holds the preset as a boxed int, so it is converted before the cast back
            // to DateRangeValue.
            date_range_value = (DateRangeValue)Convert.ToInt32(RangeEditor.Value);
            SetDateRange();
        }

        /// <summary>
        /// This runs both when a drop-down opens and when text editing starts, so the snapshot
        /// holds the dates from before the user's change.
        /// </summary>
        private void DateEditor_BeforeEdit(object sender, CancelEventArgs e) {
            DateFromBeforeEdit = DateFrom;
            DateToBeforeEdit = DateTo;
        }

        private void DateEditor_AfterEdit(object sender, EventArgs e) {
            // This fires on close-up and again on Leave. The second call finds no difference from
            // the snapshot and raises nothing.
            DateChange();
        }

        private void DateChange() {
            // A typed date makes the range Custom; no event is raised when nothing changed.
            if (DateFrom != DateFromBeforeEdit || DateTo != DateToBeforeEdit) {
                DateFromBeforeEdit = DateFrom;
                DateToBeforeEdit = DateTo;
                SetRange(DateRangeValue.Custom);
                DateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Item i in names gets the value i - 1. Reordering this array would therefore attach the
        /// wrong labels to the presets.
        /// </summary>
        private void InitializeComponent() {
            string[] names = { "Custom", "All Dates", "Last 30 Days", "Last 60 Days", "Last 90 Days", "Last 180 Days", "Today", "Yesterday",
                "Week to Date", "Month to Date", "Quarter to Date", "Year to Date", "Last Week", "Last Month", "Last Quarter", "Last Year" };
            this.MainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DateFromEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.RangeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DateToEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.RangeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AutoSize = true;
            this.MainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainPanel.ColumnCount = 4;
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainPanel.Controls.Add(this.DateFromEditor, 0, 0);
            this.MainPanel.Controls.Add(this.RangeLabel, 1, 0);
            this.MainPanel.Controls.Add(this.DateToEditor, 2, 0);
            this.MainPanel.Controls.Add(this.RangeEditor, 3, 0);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(4);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.RowCount = 1;
            this.MainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainPanel.Size = new System.Drawing.Size(396, 32);
            this.MainPanel.TabIndex = 0;
            // 
            // DateFromEditor
            // 
            this.DateFromEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateFromEditor.Margin = new System.Windows.Forms.Padding(0);
            this.DateFromEditor.Name = "DateFromEditor";
            this.DateFromEditor.Size = new System.Drawing.Size(107, 26);
            this.DateFromEditor.TabIndex = 0;
            this.DateFromEditor.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.DateEditor_BeforeEdit);
            this.DateFromEditor.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.DateEditor_BeforeEdit);
            this.DateFromEditor.AfterCloseUp += new System.EventHandler(this.DateEditor_AfterEdit);
            this.DateFromEditor.Leave += new System.EventHandler(this.DateEditor_AfterEdit);
            // 
            // RangeLabel
            // 
            this.RangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RangeLabel.AutoSize = true;
            this.RangeLabel.Name = "RangeLabel";
            this.RangeLabel.Text = "to";
            // 
            // DateToEditor
            // 
            this.DateToEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateToEditor.Margin = new System.Windows.Forms.Padding(0);
            this.DateToEditor.Name = "DateToEditor";
            this.DateToEditor.Size = new System.Drawing.Size(107, 26);
            this.DateToEditor.TabIndex = 1;
            this.DateToEditor.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.DateEditor_BeforeEdit);
            this.DateToEditor.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.DateEditor_BeforeEdit);
            this.DateToEditor.AfterCloseUp += new System.EventHandler(this.DateEditor_AfterEdit);
            this.DateToEditor.Leave += new System.EventHandler(this.DateEditor_AfterEdit);
            // 
            // RangeEditor
            // 
            this.RangeEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RangeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            // DataValue on each item is the DateRangeValue cast to int, -1 (Custom) to 14 (Last Year), then the
            // presets the screens name beyond those.
            for (int i = 0; i < names.Length; i++) {
                this.RangeEditor.Items.Add(new ValueListItem(i - 1, names[i]));
            }
            this.RangeEditor.Items.Add(new ValueListItem((int)DateRangeValue.LastThreeMonths, "Last Three Months"));
            this.RangeEditor.Items.Add(new ValueListItem((int)DateRangeValue.Previous2Months, "Previous 2 Months"));
            this.RangeEditor.Items.Add(new ValueListItem((int)DateRangeValue.Previous12Months, "Previous 12 Months"));
            this.RangeEditor.LimitToList = true;
            this.RangeEditor.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.RangeEditor.Name = "RangeEditor";
            this.RangeEditor.Size = new System.Drawing.Size(140, 26);
            this.RangeEditor.TabIndex = 2;
            this.RangeEditor.ValueChanged += new System.EventHandler(this.RangeEditor_ValueChanged);
            // 
            // DateRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DateRange";
            this.Size = new System.Drawing.Size(396, 32);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
