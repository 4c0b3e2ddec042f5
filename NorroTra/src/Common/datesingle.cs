/*
 * Shows one date editor beside a combo of relative date presets and keeps the two in step both
 * ways. When the user picks a preset, RangeEditor_ValueChanged passes it to SetDate, which writes
 * the matching date (or clears it) and raises DateChanged. When the user edits the date, the old
 * value is kept in DateFromBeforeEdit as editing starts. DateChange then compares against it on
 * close-up or leave, reselects the fitting preset through SetDateSingleValue and raises
 * DateChanged. The suspend_change_event flag is the shared state that stops code-driven combo
 * writes from looping back into SetDate.
 */
using System;
using System.ComponentModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using CydeVo;

namespace NorroTra.Modules.Common {

    public class DateSingle : System.Windows.Forms.UserControl {
        /// <summary>
        /// Backing field for DateSingleValue. SetDate writes it directly from the combo, so the
        /// combo is not written back while it already shows that value.
        /// </summary>
        private DateSingleValue date_single_value;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel MainPanel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateFromEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor RangeEditor;
        /// <summary>
        /// Raised by SetDate after a preset is applied and by DateChange after the user edits the
        /// date. Writing DateFrom from code does not raise it.
        /// </summary>
        public event EventHandler DateChanged;

        /// <summary>
        /// The date as it stood when the user opened the calendar or began typing, with null
        /// meaning the editor was empty. DateChange compares the current date against it.
        /// </summary>
        private DateTime? DateFromBeforeEdit { get; set; } = null;
        
        /// <summary>
        /// While true, RangeEditor_ValueChanged ignores combo changes, so code that writes the
        /// combo does not also rewrite the date.
        /// </summary>
        private bool suspend_change_event { get; set; } = false;

        public DateSingle() {
            InitializeComponent();

            // The field is set directly because the DateFrom setter below works out the preset
            // again from the date anyway.
            date_single_value = DateSingleValue.Today;

            // Writing DateFrom fills the editor and also selects the matching preset, which is
            // Today here.
            DateFrom = DateTime.Now.Date;
        }

        /// <summary>
        /// Only hides or shows the combo. The preset is still tracked, and DateSingleValue still
        /// reads and writes it.
        /// </summary>
        public bool RangeEditorVisible {
            get {
                return RangeEditor.Visible;
            }
            set {
                RangeEditor.Visible = value;
            }
        }
        
        /// <summary>
        /// The getter reads true only for Always, so any other button style set on the editor
        /// elsewhere reads as false.
        /// </summary>
        public bool DropDownVisible {
            get {
                return DateFromEditor.DropDownButtonDisplayStyle == ButtonDisplayStyle.Always;
            }
            set {
                if (value) {
                    DateFromEditor.DropDownButtonDisplayStyle = ButtonDisplayStyle.Always;
                }
                else {
                    DateFromEditor.DropDownButtonDisplayStyle = ButtonDisplayStyle.Never;
                }
            }
        }

        /// <summary>
        /// Passes straight through to the date editor. Nothing else in this control reads it.
        /// </summary>
        public DateTime MaxDate {
            get {
                return DateFromEditor.MaxDate;
            }
            set {
                DateFromEditor.MaxDate = value;
            }
        }

        public string StyleSetName {
            get {
                return DateFromEditor.StyleSetName;
            }
            set {
                DateFromEditor.StyleSetName = value;
            }
        }

        /// <summary>
        /// The time part is always dropped: the getter returns the date only, or null when the
        /// editor is empty.
        /// </summary>
        public DateTime? DateFrom {
            get {
                DateTime? tmp_date = null;
                if (DateFromEditor.Value != null) {
                    tmp_date = DateFromEditor.DateTime.Date;
                }
                

                return tmp_date;
            }
            set {
                // Only the date part is kept, so noon of a day still compares equal to the
                // presets, which are all computed with .Date.
                if (value.HasValue) {
                    DateFromEditor.DateTime = value.Value.Date;
                }
                else {
                    // Nullable is switched on before null is assigned, so that assigning null is
                    // allowed even when DateNullable was set false.
                    if (!DateFromEditor.Nullable) {
                        DateFromEditor.Nullable = true;
                    }
                    DateFromEditor.Value = null;
                }
                // Reselects the preset that fits the new date. The setter raises no DateChanged,
                // because the flag inside SetDateSingleValue keeps the combo write from reaching
                // SetDate.
                SetDateSingleValue();
            }
        }

        private void SetDateSingleValue() {
            // Raising the flag first stops RangeEditor_ValueChanged from running SetDate while
            // RangeEditor.Value is written below, so the editor's date is not overwritten by the
            // preset's date or a null.
            suspend_change_event = true; //without this DateSingleValue is being set to wrong value every time
            if (DateFrom == null) {
                this.DateSingleValue = DateSingleValue.Custom;
            }
            else if (DateFrom == DateTime.Now.AddDays(-30).Date) {
                this.DateSingleValue = DateSingleValue.DaysAgo30;
            }
            else if (DateFrom == DateTime.Now.AddDays(-60).Date) {
                this.DateSingleValue = DateSingleValue.DaysAgo60;
            }
            else if (DateFrom == DateTime.Now.AddDays(-90).Date) {
                this.DateSingleValue = DateSingleValue.DaysAgo90;
            }
            else if (DateFrom == DateTime.Now.AddDays(-180).Date) {
                this.DateSingleValue = DateSingleValue.DaysAgo180;
            }
            else if (DateFrom == DateTime.Now.Date) {
                this.DateSingleValue = DateSingleValue.Today;
            }
            else if (DateFrom == DateTime.Now.AddDays(-1).Date) {
                this.DateSingleValue = DateSingleValue.Yesterday;
            }
            else if (DateFrom == DateTime.Now.AddDays(-7).Date) {
                this.DateSingleValue = DateSingleValue.Last7;
            }
            else if (DateFrom == DateTime.Now.AddMonths(-1).Date) {
                this.DateSingleValue = DateSingleValue.Last30;
            }
            else if (DateFrom == DateTime.Now.AddMonths(-3).Date) {
                this.DateSingleValue = DateSingleValue.Last90;
            }
            else if (DateFrom == DateTime.Now.AddYears(-1).Date) {
                this.DateSingleValue = DateSingleValue.Last365;
            }
            else {
                // Any date that matches no preset, future dates included, falls to Custom.
                this.DateSingleValue = DateSingleValue.Custom;
            }
            suspend_change_event = false;
        }

        public DateSingleValue DateSingleValue {
            get {
                return date_single_value; 
            }
            // When this is set from outside with the flag down, the combo write goes through
            // RangeEditor_ValueChanged to SetDate, so the date moves to the preset and DateChanged
            // is raised.
            set {
                date_single_value = value;
                // DataValue on each combo item is the enum value cast to int, so the enum members
                // and the item DataValues set in InitializeComponent must stay in step.
                RangeEditor.Value = (int)value;
            }
        }

        /// <summary>
        /// Turning nullability off also strips the three presets that would clear the date. Turning
        /// it back on does not restore them.
        /// </summary>
        public bool DateNullable {
            get {
                return DateFromEditor.Nullable;
            }
            set {
                DateFromEditor.Nullable = value;

                if (value == false) {
                    
                    // The loop walks backwards so removing an item does not shift the indexes
                    // still to be visited.
                    for (int i = RangeEditor.Items.Count-1; i >= 0; i--) {
                        if ((DateSingleValue)(RangeEditor.Items[i].DataValue) == DateSingleValue.Something ||
                            (DateSingleValue)(RangeEditor.Items[i].DataValue) == DateSingleValue.Nothing ||
                            (DateSingleValue)(RangeEditor.Items[i].DataValue) == DateSingleValue.NoneAll) {
                            RangeEditor.Items.Remove(RangeEditor.Items[i]);
                        }
                        
                    }
                    
                }
            }
        }
        public void RemoveSomethingNothing() {
            // This relies on the last two items being Nothing and Something, as added in
            // InitializeComponent. With fewer than two items left, Count-1 goes below zero and the
            // index throws.
            RangeEditor.Items.Remove(RangeEditor.Items[RangeEditor.Items.Count-1]);
            // After the first removal Count has dropped by one, so the same expression now reaches
            // the item that was second to last.
            RangeEditor.Items.Remove(RangeEditor.Items[RangeEditor.Items.Count-1]);
        }
     
        /// <summary>
        /// Applies the combo's current preset to the date editor. It reads the combo, not
        /// date_single_value, as its source, and it can also be called from outside.
        /// </summary>
        public void SetDate() {

            // A null combo value is skipped here. All other values are cast straight to the enum.
            if (RangeEditor.Value == null) {
                return;
            }
            // A Custom selection matches no case below, so the date is left as it is, yet
            // DateChanged is still raised.
            date_single_value = (DateSingleValue)RangeEditor.Value;

            switch (date_single_value) {
            // NoneAll, Nothing and Something all clear the date, so the date alone cannot tell
            // them apart. Only DateSingleValue keeps which one was picked.
            case DateSingleValue.NoneAll:
                DateFromEditor.Value = null;
                break;
            case DateSingleValue.DaysAgo30:
                DateFromEditor.DateTime = DateTime.Now.AddDays(-30).Date;
                break;
            case DateSingleValue.DaysAgo60:
                DateFromEditor.DateTime = DateTime.Now.AddDays(-60).Date;
                break;
            case DateSingleValue.DaysAgo90:
                DateFromEditor.DateTime = DateTime.Now.AddDays(-90).Date;
                break;
            case DateSingleValue.DaysAgo180:
                DateFromEditor.DateTime = DateTime.Now.AddDays(-180).Date;
                break;
            case DateSingleValue.Today:
                DateFromEditor.DateTime = DateTime.Now.Date;
                break;
            case DateSingleValue.Yesterday:
                DateFromEditor.DateTime = DateTime.Now.AddDays(-1).Date;
                break;
            case DateSingleValue.Last7:
                DateFromEditor.DateTime = DateTime.Now.AddDays(-7).Date;
                break;
            // Last30, Last90 and Last365 step back whole calendar months or a year, while the
            // DaysAgo presets count days. AddMonths keeps the day number and moves to the month's
            // last day when that day does not exist.
            case DateSingleValue.Last30:
                DateFromEditor.DateTime = DateTime.Now.AddMonths(-1).Date;
                break;
            case DateSingleValue.Last90:
                DateFromEditor.DateTime = DateTime.Now.AddMonths(-3).Date;
                break;
            case DateSingleValue.Last365:
                DateFromEditor.DateTime = DateTime.Now.AddYears(-1).Date;
                break;
            case DateSingleValue.Nothing:
                DateFromEditor.Value = null;
                break;
            case DateSingleValue.Something:
                DateFromEditor.Value = null;
                break;
            }
            // The event fires even when the new date equals the old one, unlike DateChange, which
            // fires only on a real change.
            DateChanged?.Invoke(this, EventArgs.Empty);
        }
        
        private void RangeEditor_ValueChanged(object sender, EventArgs e) {
            // The flag is set by SetDateSingleValue and SetRangeCustom while they write the combo
            // from code. Only a change made by the user goes on to SetDate.
            if (suspend_change_event == true) {
                return;
            }
            SetDate();
        }

        private void DateFromEditor_BeforeDropDown(object sender, CancelEventArgs e) {
            // The date is kept before the calendar opens or typing starts, so DateChange can
            // compare against it afterwards.
            DateFromBeforeEdit = DateFromEditor.Value != null ? DateFromEditor.DateTime : (DateTime?)null;
        }

        /// <summary>
        /// Same snapshot as for the calendar, taken when typing begins instead.
        /// </summary>
        private void DateFromEditor_BeforeEnterEditMode(object sender, CancelEventArgs e) {
            DateFromBeforeEdit = DateFromEditor.Value != null ? DateFromEditor.DateTime : (DateTime?)null;
        }

        /// <summary>
        /// Closing the calendar is when a picked date is checked. Leave covers dates that were
        /// typed.
        /// </summary>
        private void DateFromEditor_AfterCloseUp(object sender, EventArgs e) {
            DateChange();
        }

        private void DateFromEditor_Leave(object sender, EventArgs e) {
            DateChange();
        }

        /// <summary>
        /// Marks the preset as Custom without touching the date. The flag keeps the combo write
        /// from reaching SetDate, which would find no case and only raise DateChanged.
        /// </summary>
        private void SetRangeCustom() {
            suspend_change_event = true; //without this DateSingleValue is being set to wrong value every time
            this.DateSingleValue = DateSingleValue.Custom;
            suspend_change_event = false;
        }
        
        private void DateChange() {
            // The first branch covers going from no date to a date, or from one date to another.
            // The second covers going from a date to none. If nothing changed, no event is raised.
            if (
                (DateFromBeforeEdit == null && DateFromEditor.Value != null) || 
                (DateFromBeforeEdit != null && DateFromEditor.DateTime != DateFromBeforeEdit.Value)
               ) {
                // The stored date is updated straight away, so a Leave that follows AfterCloseUp
                // sees no difference and does not raise DateChanged twice.
                DateFromBeforeEdit = DateFromEditor.DateTime;
                // SetDateSingleValue runs before the event, so handlers already see the preset
                // that fits the new date.
                SetDateSingleValue();
                DateChanged?.Invoke(this, EventArgs.Empty);
            }
            else if (DateFromBeforeEdit != null && DateFromEditor.Value == null) {
                DateFromBeforeEdit = null;
                // A cleared date always reselects as Custom, because SetDateSingleValue maps null
                // to Custom. This holds even when the date had been emptied through NoneAll,
                // Nothing or Something.
                SetDateSingleValue();
                DateChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The designer container is disposed first, then the base control disposes its child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel, both editors and the fourteen combo items, and wires the editor events
        /// that drive SetDate and DateChange. The combo is a DropDownList limited to its list, so
        /// user picks can only give one of these DataValues. The item order here is what
        /// RemoveSomethingNothing and DateNullable depend on.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            this.MainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DateFromEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.RangeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.AutoSize = true;
            this.MainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainPanel.ColumnCount = 2;
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.MainPanel.Controls.Add(this.DateFromEditor, 0, 0);
            this.MainPanel.Controls.Add(this.RangeEditor, 1, 0);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(4);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.RowCount = 1;
            this.MainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainPanel.Size = new System.Drawing.Size(255, 26);
            this.MainPanel.TabIndex = 0;
            // 
            // DateFromEditor
            // 
            this.DateFromEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DateFromEditor.Location = new System.Drawing.Point(0, 0);
            this.DateFromEditor.Margin = new System.Windows.Forms.Padding(0);
            this.DateFromEditor.Name = "DateFromEditor";
            this.DateFromEditor.Size = new System.Drawing.Size(107, 26);
            this.DateFromEditor.TabIndex = 0;
            this.DateFromEditor.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.DateFromEditor_BeforeDropDown);
            this.DateFromEditor.AfterCloseUp += new System.EventHandler(this.DateFromEditor_AfterCloseUp);
            this.DateFromEditor.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.DateFromEditor_BeforeEnterEditMode);
            this.DateFromEditor.Leave += new System.EventHandler(this.DateFromEditor_Leave);
            // 
            // RangeEditor
            // 
            this.RangeEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RangeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = -1;
            valueListItem1.DisplayText = "Custom";
            valueListItem2.DataValue = 0;
            valueListItem2.DisplayText = "All Dates";
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "30 Days Ago";
            valueListItem4.DataValue = 2;
            valueListItem4.DisplayText = "60 Days Ago";
            valueListItem5.DataValue = 3;
            valueListItem5.DisplayText = "90 Days Ago";
            valueListItem6.DataValue = 4;
            valueListItem6.DisplayText = "180 Days Ago";
            valueListItem7.DataValue = 5;
            valueListItem7.DisplayText = "Today";
            valueListItem8.DataValue = 6;
            valueListItem8.DisplayText = "Yesterday";
            valueListItem9.DataValue = 7;
            valueListItem9.DisplayText = "1 Week Ago";
            valueListItem10.DataValue = 8;
            valueListItem10.DisplayText = "1 Month Ago";
            valueListItem11.DataValue = 9;
            valueListItem11.DisplayText = "1 Quarter Ago";
            valueListItem12.DataValue = 10;
            valueListItem12.DisplayText = "1 Year Ago";
            valueListItem13.DataValue = 11;
            valueListItem13.DisplayText = "Nothing";
            valueListItem14.DataValue = 12;
            valueListItem14.DisplayText = "Something";
            this.RangeEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14});
            this.RangeEditor.LimitToList = true;
            this.RangeEditor.Location = new System.Drawing.Point(115, 0);
            this.RangeEditor.Margin = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.RangeEditor.Name = "RangeEditor";
            this.RangeEditor.Size = new System.Drawing.Size(140, 26);
            this.RangeEditor.TabIndex = 2;
            this.RangeEditor.ValueChanged += new System.EventHandler(this.RangeEditor_ValueChanged);
            // 
            // DateSingle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DateSingle";
            this.Size = new System.Drawing.Size(255, 26);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangeEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
