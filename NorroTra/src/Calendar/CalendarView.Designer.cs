namespace NorroTra.Modules.Calendar
{
    partial class CalendarView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();

                if (SchedEx != null)
                {
                    SchedEx.OnFinished -= Editor_OnFinished;
                    SchedEx.Dispose();
                }
                if (EventView != null)
                {
                    EventView.OnFinished -= Editor_OnFinished;
                    EventView.OnSaveEvent -= EventView_SaveEvent;
                    EventView.OnDeleteEvent -= EventView_DeleteEvent;
                    EventView.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.DayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.CalInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.CalLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.WeekView = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
            this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.MonthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.TopPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraFormDockArea4 = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.UltraFormDockArea1 = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.UltraFormDockArea2 = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.TabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraSchedulePrintDocument1 = new Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument(this.components);
            this._mvm = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.UltraFormDockArea3 = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).BeginInit();
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WeekView)).BeginInit();
            this.UltraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthView)).BeginInit();
            this.TopPanel.ClientArea.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            this.TabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._mvm)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.DayView);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(1, 26);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(701, 428);
            // 
            // DayView
            // 
            this.DayView.AllDayEventAreaScrolling = Infragistics.Win.UltraWinSchedule.AllDayEventAreaScrolling.Both;
            this.DayView.CalendarInfo = this.CalInfo;
            this.DayView.CalendarLook = this.CalLook;
            this.DayView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DayView.Location = new System.Drawing.Point(0, 0);
            this.DayView.Name = "DayView";
            this.DayView.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
            this.DayView.Size = new System.Drawing.Size(701, 428);
            this.DayView.TabIndex = 0;
            this.DayView.Text = "UltraDayView1";
            this.DayView.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.DayView_BeforeAppointmentEdited);
            this.DayView.AfterAppointmentEdited += new Infragistics.Win.UltraWinSchedule.AfterAppointmentEditedEventHandler(this.DayView_AfterAppointmentEdited);
            this.DayView.BeforeAppointmentsDeleted += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentsDeletedEventHandler(this.DayView_BeforeAppointmentsDeleted);
            // 
            // CalInfo
            // 
            this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.CalInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.CalInfo_AfterActiveDayChanged);
            this.CalInfo.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.CalInfo_BeforeDisplayAppointmentDialog);
            this.CalInfo.BeforeAppointmentAdded += new Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventHandler(this.CalInfo_BeforeAppointmentAdded);
            // 
            // CalLook
            // 
            this.CalLook.ViewStyle = Infragistics.Win.UltraWinSchedule.ViewStyle.Office2007;
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.WeekView);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(701, 428);
            // 
            // WeekView
            // 
            this.WeekView.CalendarInfo = this.CalInfo;
            this.WeekView.CalendarLook = this.CalLook;
            this.WeekView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeekView.Location = new System.Drawing.Point(0, 0);
            this.WeekView.Name = "WeekView";
            this.WeekView.Size = new System.Drawing.Size(701, 428);
            this.WeekView.TabIndex = 0;
            this.WeekView.AfterAppointmentEdit += new Infragistics.Win.UltraWinSchedule.AfterAppointmentEditEventHandler(this.SchedView_AfterAppointmentEdit);
            this.WeekView.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.SchedView_BeforeActivitiesDeleted);
            // 
            // UltraTabPageControl3
            // 
            this.UltraTabPageControl3.Controls.Add(this.MonthView);
            this.UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(701, 428);
            // 
            // MonthView
            // 
            this.MonthView.CalendarInfo = this.CalInfo;
            this.MonthView.CalendarLook = this.CalLook;
            this.MonthView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MonthView.Location = new System.Drawing.Point(0, 0);
            this.MonthView.Name = "MonthView";
            this.MonthView.Size = new System.Drawing.Size(701, 428);
            this.MonthView.TabIndex = 0;
            this.MonthView.AfterAppointmentEdit += new Infragistics.Win.UltraWinSchedule.AfterAppointmentEditEventHandler(this.SchedView_AfterAppointmentEdit);
            this.MonthView.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(this.SchedView_BeforeActivitiesDeleted);
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSize = true;
            // 
            // TopPanel.ClientArea
            // 
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(917, 23);
            this.TopPanel.TabIndex = 29;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.TopPanel.ClientArea;
            this.TbmMain.ShowFullMenusDelay = 500;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(917, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(917, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(917, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // UltraFormDockArea4
            // 
            this.UltraFormDockArea4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.UltraFormDockArea4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.UltraFormDockArea4.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this.UltraFormDockArea4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraFormDockArea4.Location = new System.Drawing.Point(917, 0);
            this.UltraFormDockArea4.Name = "UltraFormDockArea4";
            this.UltraFormDockArea4.Size = new System.Drawing.Size(0, 500);
            // 
            // UltraFormDockArea1
            // 
            this.UltraFormDockArea1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.UltraFormDockArea1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.UltraFormDockArea1.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this.UltraFormDockArea1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraFormDockArea1.Location = new System.Drawing.Point(0, 0);
            this.UltraFormDockArea1.Name = "UltraFormDockArea1";
            this.UltraFormDockArea1.Size = new System.Drawing.Size(917, 0);
            // 
            // UltraFormDockArea2
            // 
            this.UltraFormDockArea2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.UltraFormDockArea2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.UltraFormDockArea2.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this.UltraFormDockArea2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraFormDockArea2.Location = new System.Drawing.Point(0, 500);
            this.UltraFormDockArea2.Name = "UltraFormDockArea2";
            this.UltraFormDockArea2.Size = new System.Drawing.Size(917, 0);
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(701, 428);
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.Controls.Add(this.UltraTabSharedControlsPage1);
            this.TabControl.Controls.Add(this.UltraTabPageControl1);
            this.TabControl.Controls.Add(this.UltraTabPageControl2);
            this.TabControl.Controls.Add(this.UltraTabPageControl3);
            this.TabControl.Location = new System.Drawing.Point(199, 29);
            this.TabControl.Name = "TabControl";
            this.TabControl.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.TabControl.Size = new System.Drawing.Size(705, 457);
            this.TabControl.TabIndex = 28;
            ultraTab3.Key = "day";
            ultraTab3.TabPage = this.UltraTabPageControl2;
            ultraTab3.Text = "Day";
            ultraTab2.Key = "week";
            ultraTab2.TabPage = this.UltraTabPageControl1;
            ultraTab2.Text = "Week";
            ultraTab4.Key = "month";
            ultraTab4.TabPage = this.UltraTabPageControl3;
            ultraTab4.Text = "Month";
            this.TabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab2,
            ultraTab4});
            // 
            // _mvm
            // 
            this._mvm.AutoAppointmentDialog = true;
            this._mvm.BackColor = System.Drawing.SystemColors.Window;
            this._mvm.CalendarInfo = this.CalInfo;
            this._mvm.CalendarLook = this.CalLook;
            this._mvm.Location = new System.Drawing.Point(3, 29);
            this._mvm.MonthDimensions = new System.Drawing.Size(1, 2);
            this._mvm.Name = "_mvm";
            this._mvm.Size = new System.Drawing.Size(190, 332);
            this._mvm.TabIndex = 27;
            // 
            // UltraFormDockArea3
            // 
            this.UltraFormDockArea3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.UltraFormDockArea3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(122)))), ((int)(((byte)(204)))));
            this.UltraFormDockArea3.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this.UltraFormDockArea3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UltraFormDockArea3.Location = new System.Drawing.Point(0, 0);
            this.UltraFormDockArea3.Name = "UltraFormDockArea3";
            this.UltraFormDockArea3.Size = new System.Drawing.Size(0, 500);
            // 
            // CalendarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.UltraFormDockArea4);
            this.Controls.Add(this.UltraFormDockArea1);
            this.Controls.Add(this.UltraFormDockArea2);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this._mvm);
            this.Controls.Add(this.UltraFormDockArea3);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CalendarView";
            this.Size = new System.Drawing.Size(917, 500);
            this.UltraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).EndInit();
            this.UltraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WeekView)).EndInit();
            this.UltraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MonthView)).EndInit();
            this.TopPanel.ClientArea.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            this.TabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._mvm)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel TopPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea UltraFormDockArea4;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea UltraFormDockArea1;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea UltraFormDockArea2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabControl;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        private Infragistics.Win.UltraWinSchedule.UltraWeekView WeekView;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalInfo;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarLook CalLook;

        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        private Infragistics.Win.UltraWinSchedule.UltraDayView DayView;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle MonthView;
        private Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument UltraSchedulePrintDocument1;
        private Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti _mvm;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea UltraFormDockArea3;
    }
}
