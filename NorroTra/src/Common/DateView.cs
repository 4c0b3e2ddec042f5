/*
 * A date-picker user control shown inside a parent form, with a prompt, a three-month calendar, a
 * single-date box and Today, Cancel and OK buttons. Callers construct it, call Initialize with a
 * prompt and optional max and current dates, show the parent form, and read SelectedDate after the
 * form closes. The calendar's active day and DateSelect.DateFrom mirror each other through two
 * event handlers, so a pick in either place updates the other. Only the OK handler sets Saved, and
 * SelectedDate needs Saved to return a date.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinSchedule;
using CydeVo;

namespace NorroTra.Modules.Common
{
    public class DateView : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the active day and max date for the calendar; DateEditor reads it through its
        /// CalendarInfo property.
        /// </summary>
        private UltraCalendarInfo CalInfo;
        private UltraCalendarLook CalLook;
        private UltraMonthViewMulti DateEditor;
        private UltraLabel PromptLabel;

        private UltraButton CancelButton;

        private UltraButton SaveButton;

        private UltraButton TodayButton;

        private NorroTra.Modules.Common.DateSingle DateSelect;

        //===============================================================================================================
        // Public Methods
        //===============================================================================================================

        public DateView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Call once after construction; a null MaxDate keeps the "Today" shortcut.
        /// </summary>
        public void Initialize(string prompt, DateTime? MaxDate, DateTime? CurrentDate)
        {
            this.PromptLabel.Text = prompt;

            if (MaxDate.HasValue)
            {
                DateTime max = (DateTime)MaxDate;
                // The calendar and the date box get the same max date, so neither can pick a later
                // day; the Today button then shows that max date, which TodayButton_Click parses
                // back into a date.
                this.CalInfo.MaxDate = this.DateSelect.MaxDate = max;
                this.TodayButton.Text = MaxDate.Value.NiceDate();
            }

            if (CurrentDate.HasValue)
            {
                // A current date after the max date is ignored, so the calendar keeps its default
                // active day.
                if (!MaxDate.HasValue || CurrentDate <= MaxDate)
                    this.CalInfo.ActiveDay = this.CalInfo.GetDay((DateTime)CurrentDate, true);
            }

            // If the current date is within 60 days of the max date, start the view two months before the current date
            if (CurrentDate.HasValue && MaxDate.HasValue)
            {
                DateTime max = (DateTime)MaxDate;
                // Example: max 10 March, current 1 March gives 9 days, so the view opens at
                // January and the current month shows last of the three.
                TimeSpan range = max.Subtract((DateTime)CurrentDate);
                if (range.TotalDays < 60)
                    this.DateEditor.FirstMonth = this.CalInfo.GetMonth(((DateTime)CurrentDate).AddMonths(-2));
            }
        }

        /// <summary>
        /// Set to true only by SaveButton_Click in this control; the public setter also lets a
        /// caller change it.
        /// </summary>
        public bool Saved { get; set; }

        public DateTime? SelectedDate
        {
            get
            {
                // Cancel or closing the window leaves Saved false, so callers get null even if a
                // date was picked.
                if (!this.Saved) return null;
                if (!this.DateSelect.DateFrom.HasValue) return null;
                // Time of day is dropped, since the shortcut and the calendar both yield midnight
                // values.
                return this.DateSelect.DateFrom.Value.Date;
            }
        }

        //===============================================================================================================
        // Events
        //===============================================================================================================

        private void SaveButton_Click(System.Object sender, System.EventArgs e)
        {
            this.ShowWaitCursor();

            // Saved must be set before Close, because the caller reads SelectedDate after the
            // window closes.
            this.Saved = true;
            this.ParentForm.Close();

            this.ShowDefaultCursor();
        }

        private void CancelButton_Click(System.Object sender, System.EventArgs e)
        {
            this.ParentForm.Close();
        }

        private void DateSelect_DateChanged(object sender, EventArgs e)
        {
            if (!this.DateSelect.DateFrom.HasValue)
            {
                // Clearing the date box also clears the calendar selection; AfterActiveDayChanged
                // then gets a null day and returns, so DateFrom stays empty.
                this.CalInfo.ActiveDay = null;
            }
            else
            {
                this.CalInfo.ActiveDay = this.CalInfo.GetDay((DateTime)this.DateSelect.DateFrom, true);
                // Scrolls the three-month view so that a date typed far from the shown months
                // becomes visible.
                this.DateEditor.EnsureVisible(this.CalInfo.ActiveDay.Month);
            }
        }

        private void CalInfo_AfterActiveDayChanged(System.Object sender, AfterActiveDayChangedEventArgs e)
        {
            // Setting DateFrom raises DateChanged, which sets ActiveDay again; this relies on
            // setting the same day not raising AfterActiveDayChanged again, or the two handlers
            // would keep feeding each other.
            if (e.Day == null) return;
            this.DateSelect.DateFrom = e.Day.Date;
        }

        private void TodayButton_Click(System.Object sender, System.EventArgs e)
        {
            // The button text is either the designer's "Today" or the NiceDate text of the max
            // date set in Initialize, so it is parsed back to a date; the parse only works if
            // NiceDate output is readable by Convert.ToDateTime.
            this.DateSelect.DateFrom = this.TodayButton.Text == "Today" ? DateTime.Now.Date : Convert.ToDateTime(this.TodayButton.Text);
            // DateFrom was just given a non-null value on the line above, so this cast cannot
            // fail.
            this.CalInfo.ActiveDay = this.CalInfo.GetDay((DateTime)this.DateSelect.DateFrom, true);
        }

        //===============================================================================================================
        // Designer
        //===============================================================================================================

        protected override void Dispose(bool disposing)
        {
            // CalInfo and CalLook were created with this container, so disposing it releases them;
            // the child controls are disposed through base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// MonthDimensions of 3 by 1 shows three months side by side, which is why Initialize
        /// starts the view two months back to put the current month last. DateSelect gets a
        /// DateFrom here, so pressing OK without picking anything still returns that date.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.CalInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.CalLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.DateEditor = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.TodayButton = new Infragistics.Win.Misc.UltraButton();
            this.DateSelect = new NorroTra.Modules.Common.DateSingle();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CalInfo
            // 
            this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.CalInfo.DataBindingsForOwners.BindingContextControl = this;
            this.CalInfo.SettingsKey = "DateView.CalInfo";
            this.CalInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.CalInfo_AfterActiveDayChanged);
            // 
            // CalLook
            // 
            this.CalLook.SettingsKey = "DateView.CalLook";
            // 
            // DateEditor
            // 
            this.DateEditor.CalendarInfo = this.CalInfo;
            this.DateEditor.CalendarLook = this.CalLook;
            this.DateEditor.Location = new System.Drawing.Point(25, 71);
            this.DateEditor.MonthDimensions = new System.Drawing.Size(3, 1);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new System.Drawing.Size(574, 172);
            this.DateEditor.TabIndex = 0;
            // 
            // PromptLabel
            // 
            appearance17.TextHAlignAsString = "Center";
            appearance17.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance17;
            this.PromptLabel.Location = new System.Drawing.Point(25, 23);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(574, 40);
            this.PromptLabel.TabIndex = 1;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(443, 277);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 130;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(524, 277);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 129;
            this.SaveButton.Text = "OK";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // TodayButton
            // 
            this.TodayButton.AutoSize = true;
            this.TodayButton.Location = new System.Drawing.Point(25, 249);
            this.TodayButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.TodayButton.Name = "TodayButton";
            this.TodayButton.ShowFocusRect = false;
            this.TodayButton.Size = new System.Drawing.Size(75, 29);
            this.TodayButton.StyleSetName = "ButtonLink";
            this.TodayButton.TabIndex = 132;
            this.TodayButton.Text = "Today";
            this.TodayButton.Click += new System.EventHandler(this.TodayButton_Click);
            // 
            // DateSelect
            // 
            this.DateSelect.AutoSize = true;
            this.DateSelect.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateSelect.DateFrom = new System.DateTime(2025, 5, 29, 0, 0, 0, 0);
            this.DateSelect.DateNullable = true;
            this.DateSelect.DateSingleValue = CydeVo.DateSingleValue.None;
            this.DateSelect.DropDownVisible = true;
            this.DateSelect.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateSelect.Location = new System.Drawing.Point(259, 250);
            this.DateSelect.Margin = new System.Windows.Forms.Padding(4);
            this.DateSelect.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DateSelect.Name = "DateSelect";
            this.DateSelect.RangeEditorVisible = false;
            this.DateSelect.Size = new System.Drawing.Size(107, 26);
            this.DateSelect.StyleSetName = "";
            this.DateSelect.TabIndex = 133;
            this.DateSelect.DateChanged += new System.EventHandler(this.DateSelect_DateChanged);
            // 
            // DateView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DateSelect);
            this.Controls.Add(this.TodayButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.DateEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DateView";
            this.Size = new System.Drawing.Size(629, 321);
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
