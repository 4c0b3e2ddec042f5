namespace NorroTra.Modules.Common
{
    partial class CalendarView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.MonthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.CalInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.CalLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.DateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.MonthView)).BeginInit();
            this.SuspendLayout();
            // 
            // MonthView
            // 
            this.MonthView.BackColor = System.Drawing.SystemColors.Window;
            this.MonthView.CalendarInfo = this.CalInfo;
            this.MonthView.CalendarLook = this.CalLook;
            this.MonthView.Location = new System.Drawing.Point(16, 21);
            this.MonthView.MonthDimensions = new System.Drawing.Size(1, 2);
            this.MonthView.MonthOrientation = Infragistics.Win.UltraWinSchedule.MonthOrientation.AcrossThenDown;
            this.MonthView.Name = "MonthView";
            this.MonthView.ResizeMode = Infragistics.Win.UltraWinSchedule.ResizeMode.UseMonthDimensions;
            this.MonthView.Size = new System.Drawing.Size(146, 256);
            this.MonthView.TabIndex = 0;
            // 
            // CalInfo
            // 
            this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.CalInfo.DataBindingsForOwners.BindingContextControl = this;
            this.CalInfo.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Sunday;
            this.CalInfo.SelectTypeActivity = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            this.CalInfo.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            this.CalInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.CalInfo_AfterActiveDayChanged);
            // 
            // DateLabel
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.DateLabel.Appearance = appearance1;
            this.DateLabel.Location = new System.Drawing.Point(16, 293);
            this.DateLabel.Name = "DateLabel";
            this.DateLabel.Size = new System.Drawing.Size(146, 30);
            this.DateLabel.TabIndex = 1;
            this.DateLabel.Text = "[Date Value]";
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(61, 329);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(56, 28);
            this.ClearButton.TabIndex = 7;
            this.ClearButton.Text = "Clear";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // CalendarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.DateLabel);
            this.Controls.Add(this.MonthView);
            this.Name = "CalendarView";
            this.Size = new System.Drawing.Size(181, 379);
            ((System.ComponentModel.ISupportInitialize)(this.MonthView)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti MonthView;
        private Infragistics.Win.Misc.UltraLabel DateLabel;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalInfo;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalLook;
    }
}
