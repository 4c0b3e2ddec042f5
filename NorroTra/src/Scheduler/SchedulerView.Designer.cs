namespace NorroTra.Modules.Scheduler
{
    public partial class SchedulerView : System.Windows.Forms.UserControl, ZendeTor.ISchedulerView
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.DayOfWeek dayOfWeek1 = new Infragistics.Win.UltraWinSchedule.DayOfWeek(System.DayOfWeek.Saturday);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AppointID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SubjectWithNN");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StartDateTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EndDateTime");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Location");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Doctor");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NPH");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IntakeForm");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Room");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NPHcomplete");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.DayOfWeek dayOfWeek2 = new Infragistics.Win.UltraWinSchedule.DayOfWeek(System.DayOfWeek.Saturday);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchedulerView));
            this.UltraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.calAppt = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            this.CalInfo = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.CalendarDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CalLook = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
            this.UltraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.ViewOption = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.VisitCodeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.DoctorGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.DayView = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.WeekView = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
            this.CalInfo2 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.MonthView = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            this.UltraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.TodayPanel = new Infragistics.Win.Misc.UltraPanel();
            this.UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ScoreboardPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.MenuPanel = new System.Windows.Forms.Panel();
            this.ExplorerBar = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ViewTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.StackTabControl = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.RightSplitter = new Infragistics.Win.Misc.UltraSplitter();
            this.ListPanel = new System.Windows.Forms.Panel();
            this.ExpandButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraExplorerBarContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calAppt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarDataSource)).BeginInit();
            this.UltraExplorerBarContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewOption)).BeginInit();
            this.UltraExplorerBarContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeGrid)).BeginInit();
            this.UltraExplorerBarContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoctorGrid)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WeekView)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthView)).BeginInit();
            this.UltraTabPageControl4.SuspendLayout();
            this.TodayPanel.SuspendLayout();
            this.MenuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerBar)).BeginInit();
            this.ExplorerBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewTabControl)).BeginInit();
            this.ViewTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StackTabControl)).BeginInit();
            this.StackTabControl.SuspendLayout();
            this.ListPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraExplorerBarContainerControl1
            // 
            this.UltraExplorerBarContainerControl1.Controls.Add(this.calAppt);
            this.UltraExplorerBarContainerControl1.Location = new System.Drawing.Point(6, 66);
            this.UltraExplorerBarContainerControl1.Name = "UltraExplorerBarContainerControl1";
            this.UltraExplorerBarContainerControl1.Size = new System.Drawing.Size(161, 315);
            this.UltraExplorerBarContainerControl1.TabIndex = 0;
            // 
            // calAppt
            // 
            appearance1.FontData.SizeInPoints = 10F;
            this.calAppt.Appearance = appearance1;
            this.calAppt.CalendarInfo = this.CalInfo;
            this.calAppt.CalendarLook = this.CalLook;
            this.calAppt.Location = new System.Drawing.Point(7, 3);
            this.calAppt.MonthDimensions = new System.Drawing.Size(1, 2);
            this.calAppt.Name = "calAppt";
            this.calAppt.Size = new System.Drawing.Size(171, 308);
            this.calAppt.TabIndex = 17;
            // 
            // CalInfo
            // 
            this.CalInfo.AllowAllDayEvents = false;
            this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
            this.CalInfo.DataBindingsForAppointments.DataKeyMember = "";
            this.CalInfo.DataBindingsForAppointments.DataSource = this.CalendarDataSource;
            this.CalInfo.DataBindingsForAppointments.DescriptionMember = "";
            this.CalInfo.DataBindingsForAppointments.EndDateTimeMember = "";
            this.CalInfo.DataBindingsForAppointments.StartDateTimeMember = "";
            this.CalInfo.DataBindingsForAppointments.SubjectMember = "";
            this.CalInfo.DataBindingsForOwners.BindingContextControl = this;
            dayOfWeek1.IsWorkDay = true;
            this.CalInfo.DaysOfWeek.Add(dayOfWeek1);
            this.CalInfo.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Default;
            this.CalInfo.LogicalDayDuration = System.TimeSpan.Parse("15:00:00");
            this.CalInfo.LogicalDayOffset = System.TimeSpan.Parse("05:00:00");
            this.CalInfo.SelectTypeActivity = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            this.CalInfo.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            this.CalInfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(this.CalInfo_AfterActiveDayChanged);
            this.CalInfo.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.CalInfo_BeforeDisplayAppointmentDialog);
            this.CalInfo.AfterSelectedAppointmentsChange += new System.EventHandler(this.CalInfo_AfterSelectedAppointmentsChange);
            this.CalInfo.AppointmentDataInitialized += new Infragistics.Win.UltraWinSchedule.AppointmentDataInitializedEventHandler(this.CalInfo_AppointmentDataInitialized);
            this.CalInfo.OwnerDataInitialized += new Infragistics.Win.UltraWinSchedule.OwnerDataInitializedEventHandler(this.CalInfo_OwnerDataInitialized);
            this.CalInfo.AppointmentDataError += new Infragistics.Win.UltraWinSchedule.AppointmentDataErrorEventHandler(this.CalInfo_AppointmentDataError);
            // 
            // CalendarDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(System.DateTime);
            ultraDataColumn5.DataType = typeof(System.DateTime);
            ultraDataColumn9.DataType = typeof(bool);
            ultraDataColumn10.DataType = typeof(bool);
            ultraDataColumn12.DataType = typeof(bool);
            this.CalendarDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12});
            // 
            // CalLook
            // 
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(151)))), ((int)(((byte)(161)))));
            this.CalLook.ActiveDayAppearance = appearance2;
            // 
            // UltraExplorerBarContainerControl4
            // 
            this.UltraExplorerBarContainerControl4.Controls.Add(this.ViewOption);
            this.UltraExplorerBarContainerControl4.Location = new System.Drawing.Point(13, 431);
            this.UltraExplorerBarContainerControl4.Name = "UltraExplorerBarContainerControl4";
            this.UltraExplorerBarContainerControl4.Size = new System.Drawing.Size(154, 90);
            this.UltraExplorerBarContainerControl4.TabIndex = 3;
            // 
            // ViewOption
            // 
            this.ViewOption.BackColor = System.Drawing.Color.Transparent;
            this.ViewOption.BackColorInternal = System.Drawing.Color.Transparent;
            this.ViewOption.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ViewOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewOption.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "All";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Provider";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Visit Type";
            valueListItem4.DataValue = 3;
            valueListItem4.DisplayText = "Room";
            this.ViewOption.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.ViewOption.ItemSpacingHorizontal = 3;
            this.ViewOption.ItemSpacingVertical = 3;
            this.ViewOption.Location = new System.Drawing.Point(0, 0);
            this.ViewOption.Name = "ViewOption";
            this.ViewOption.Size = new System.Drawing.Size(154, 90);
            this.ViewOption.TabIndex = 10;
            this.ViewOption.ValueChanged += new System.EventHandler(this.ViewOption_ValueChanged);
            // 
            // UltraExplorerBarContainerControl2
            // 
            this.UltraExplorerBarContainerControl2.Controls.Add(this.VisitCodeGrid);
            this.UltraExplorerBarContainerControl2.Location = new System.Drawing.Point(1, 453);
            this.UltraExplorerBarContainerControl2.Name = "UltraExplorerBarContainerControl2";
            this.UltraExplorerBarContainerControl2.Size = new System.Drawing.Size(171, 0);
            this.UltraExplorerBarContainerControl2.TabIndex = 1;
            this.UltraExplorerBarContainerControl2.Visible = false;
            // 
            // VisitCodeGrid
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.VisitCodeGrid.DisplayLayout.Appearance = appearance3;
            this.VisitCodeGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.VisitCodeGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitCodeGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.VisitCodeGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.VisitCodeGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VisitCodeGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.VisitCodeGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.VisitCodeGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.VisitCodeGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.VisitCodeGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.VisitCodeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.VisitCodeGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitCodeGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.VisitCodeGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.VisitCodeGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.VisitCodeGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.VisitCodeGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.VisitCodeGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VisitCodeGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.VisitCodeGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Automatic;
            this.VisitCodeGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.VisitCodeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.VisitCodeGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.VisitCodeGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.VisitCodeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisitCodeGrid.Location = new System.Drawing.Point(0, 0);
            this.VisitCodeGrid.Margin = new System.Windows.Forms.Padding(0);
            this.VisitCodeGrid.Name = "VisitCodeGrid";
            this.VisitCodeGrid.Size = new System.Drawing.Size(171, 0);
            this.VisitCodeGrid.TabIndex = 18;
            this.VisitCodeGrid.Text = "Visit Types";
            this.VisitCodeGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.VisitCodeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VisitCodeGrid_InitializeLayout);
            this.VisitCodeGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.VisitCodeGrid_CellChange);
            // 
            // UltraExplorerBarContainerControl3
            // 
            this.UltraExplorerBarContainerControl3.Controls.Add(this.DoctorGrid);
            this.UltraExplorerBarContainerControl3.Location = new System.Drawing.Point(1, 487);
            this.UltraExplorerBarContainerControl3.Name = "UltraExplorerBarContainerControl3";
            this.UltraExplorerBarContainerControl3.Size = new System.Drawing.Size(171, 0);
            this.UltraExplorerBarContainerControl3.TabIndex = 2;
            this.UltraExplorerBarContainerControl3.Visible = false;
            // 
            // DoctorGrid
            // 
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DoctorGrid.DisplayLayout.Appearance = appearance15;
            this.DoctorGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.DoctorGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.DoctorGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DoctorGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.DoctorGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DoctorGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.DoctorGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DoctorGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DoctorGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DoctorGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.DoctorGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DoctorGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.DoctorGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DoctorGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.DoctorGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DoctorGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.DoctorGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.DoctorGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.DoctorGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.DoctorGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.DoctorGrid.DisplayLayout.Override.RowAppearance = appearance25;
            this.DoctorGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DoctorGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.DoctorGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Automatic;
            this.DoctorGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DoctorGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DoctorGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.DoctorGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DoctorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DoctorGrid.Location = new System.Drawing.Point(0, 0);
            this.DoctorGrid.Margin = new System.Windows.Forms.Padding(0);
            this.DoctorGrid.Name = "DoctorGrid";
            this.DoctorGrid.Size = new System.Drawing.Size(171, 0);
            this.DoctorGrid.TabIndex = 19;
            this.DoctorGrid.Text = "Providers";
            this.DoctorGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.DoctorGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DoctorGrid_InitializeLayout);
            this.DoctorGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DoctorGrid_CellChange);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.DayView);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 25);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(639, 624);
            // 
            // DayView
            // 
            this.DayView.AutoAppointmentDialog = false;
            this.DayView.CalendarInfo = this.CalInfo;
            this.DayView.CalendarLook = this.CalLook;
            this.DayView.CurrentTimeIndicatorVisible = Infragistics.Win.DefaultableBoolean.True;
            this.DayView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DayView.GroupingStyle = Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.OwnerWithinDate;
            this.DayView.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DayView.Location = new System.Drawing.Point(0, 0);
            this.DayView.MinimumColumnWidth = 100;
            this.DayView.Name = "DayView";
            this.DayView.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
            this.DayView.ShowOwnerHeader = Infragistics.Win.DefaultableBoolean.True;
            this.DayView.Size = new System.Drawing.Size(639, 624);
            this.DayView.TabIndex = 0;
            this.DayView.TimeSlotDescriptorLabelStyle = Infragistics.Win.UltraWinSchedule.TimeSlotDescriptorLabelStyle.LocalizedTime;
            this.DayView.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.FiveMinutes;
            this.DayView.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.DayView_BeforeAppointmentEdited);
            this.DayView.BeforeAppointmentToolTipDisplayed += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventHandler(this.DayView_BeforeAppointmentToolTipDisplayed);
            this.DayView.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(this.DayView_AppointmentsDragDrop);
            this.DayView.AppointmentResized += new Infragistics.Win.UltraWinSchedule.AppointmentResizedHandler(this.DayView_AppointmentResized);
            this.DayView.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.DayView_MouseEnterElement);
            this.DayView.MouseLeaveElement += new Infragistics.Win.UIElementEventHandler(this.DayView_MouseLeaveElement);
            this.DayView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseDoubleClick);
            this.DayView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DayView_MouseMove);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.WeekView);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(639, 624);
            // 
            // WeekView
            // 
            this.WeekView.AllowDrop = true;
            this.WeekView.AutoAppointmentDialog = false;
            this.WeekView.CalendarInfo = this.CalInfo2;
            this.WeekView.CalendarLook = this.CalLook;
            this.WeekView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WeekView.Location = new System.Drawing.Point(0, 0);
            this.WeekView.Name = "WeekView";
            this.WeekView.Size = new System.Drawing.Size(639, 624);
            this.WeekView.TabIndex = 0;
            this.WeekView.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.ScheduleControl_BeforeAppointmentEdit);
            this.WeekView.MoreActivityIndicatorClicked += new Infragistics.Win.UltraWinSchedule.MoreActivityIndicatorClickedEventHandler(this.ScheduleControl_MoreActivityIndicatorClicked);
            this.WeekView.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(this.WeekView_AppointmentsDragDrop);
            // 
            // CalInfo2
            // 
            this.CalInfo2.AllowAllDayEvents = false;
            this.CalInfo2.DataBindingsForAppointments.BindingContextControl = this;
            this.CalInfo2.DataBindingsForAppointments.DataKeyMember = "";
            this.CalInfo2.DataBindingsForAppointments.DataSource = this.CalendarDataSource;
            this.CalInfo2.DataBindingsForAppointments.DescriptionMember = "";
            this.CalInfo2.DataBindingsForAppointments.EndDateTimeMember = "";
            this.CalInfo2.DataBindingsForAppointments.StartDateTimeMember = "";
            this.CalInfo2.DataBindingsForAppointments.SubjectMember = "";
            this.CalInfo2.DataBindingsForOwners.BindingContextControl = this;
            dayOfWeek2.IsWorkDay = true;
            this.CalInfo2.DaysOfWeek.Add(dayOfWeek2);
            this.CalInfo2.FirstDayOfWeek = Infragistics.Win.UltraWinSchedule.FirstDayOfWeek.Default;
            this.CalInfo2.LogicalDayDuration = System.TimeSpan.Parse("15:00:00");
            this.CalInfo2.LogicalDayOffset = System.TimeSpan.Parse("05:00:00");
            this.CalInfo2.SelectTypeActivity = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            this.CalInfo2.SelectTypeDay = Infragistics.Win.UltraWinSchedule.SelectType.Single;
            this.CalInfo2.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.CalInfo_BeforeDisplayAppointmentDialog);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.MonthView);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(639, 624);
            // 
            // MonthView
            // 
            this.MonthView.CalendarInfo = this.CalInfo2;
            this.MonthView.CalendarLook = this.CalLook;
            this.MonthView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MonthView.Location = new System.Drawing.Point(0, 0);
            this.MonthView.Name = "MonthView";
            this.MonthView.Size = new System.Drawing.Size(639, 624);
            this.MonthView.TabIndex = 0;
            this.MonthView.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.ScheduleControl_BeforeAppointmentEdit);
            this.MonthView.MoreActivityIndicatorClicked += new Infragistics.Win.UltraWinSchedule.MoreActivityIndicatorClickedEventHandler(this.ScheduleControl_MoreActivityIndicatorClicked);
            this.MonthView.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(this.MonthView_AppointmentsDragDrop);
            // 
            // UltraTabPageControl7
            // 
            this.UltraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl7.Name = "UltraTabPageControl7";
            this.UltraTabPageControl7.Size = new System.Drawing.Size(639, 624);
            // 
            // UltraTabPageControl4
            // 
            this.UltraTabPageControl4.Controls.Add(this.TodayPanel);
            this.UltraTabPageControl4.Location = new System.Drawing.Point(1, 26);
            this.UltraTabPageControl4.Name = "UltraTabPageControl4";
            this.UltraTabPageControl4.Size = new System.Drawing.Size(375, 621);
            // 
            // TodayPanel
            // 
            this.TodayPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TodayPanel.Location = new System.Drawing.Point(0, 0);
            this.TodayPanel.Name = "TodayPanel";
            this.TodayPanel.Size = new System.Drawing.Size(375, 621);
            this.TodayPanel.TabIndex = 27;
            // 
            // UltraTabPageControl5
            // 
            this.UltraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl5.Name = "UltraTabPageControl5";
            this.UltraTabPageControl5.Size = new System.Drawing.Size(375, 621);
            // 
            // ScoreboardPage
            // 
            this.ScoreboardPage.Location = new System.Drawing.Point(-10000, -10000);
            this.ScoreboardPage.Name = "ScoreboardPage";
            this.ScoreboardPage.Size = new System.Drawing.Size(375, 621);
            // 
            // MenuPanel
            // 
            this.MenuPanel.Controls.Add(this.ExplorerBar);
            this.MenuPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.MenuPanel.Location = new System.Drawing.Point(0, 0);
            this.MenuPanel.Name = "MenuPanel";
            this.MenuPanel.Size = new System.Drawing.Size(200, 650);
            this.MenuPanel.TabIndex = 0;
            // 
            // ExplorerBar
            // 
            this.ExplorerBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.FontData.SizeInPoints = 10F;
            this.ExplorerBar.Appearance = appearance27;
            this.ExplorerBar.Controls.Add(this.UltraExplorerBarContainerControl1);
            this.ExplorerBar.Controls.Add(this.UltraExplorerBarContainerControl2);
            this.ExplorerBar.Controls.Add(this.UltraExplorerBarContainerControl3);
            this.ExplorerBar.Controls.Add(this.UltraExplorerBarContainerControl4);
            ultraExplorerBarGroup1.Expanded = false;
            ultraExplorerBarGroup1.Key = "today";
            ultraExplorerBarGroup1.Settings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            ultraExplorerBarGroup1.Text = "Today";
            ultraExplorerBarGroup2.Container = this.UltraExplorerBarContainerControl1;
            ultraExplorerBarGroup2.Key = "cal";
            ultraExplorerBarGroup2.Settings.ContainerHeight = 315;
            ultraExplorerBarGroup2.Settings.ItemAreaInnerMargins.Left = 5;
            ultraExplorerBarGroup2.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup2.Text = "Calendar";
            ultraExplorerBarGroup3.Container = this.UltraExplorerBarContainerControl4;
            ultraExplorerBarGroup3.Key = "view";
            ultraExplorerBarGroup3.Settings.ContainerHeight = 90;
            ultraExplorerBarGroup3.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup3.Text = "View";
            ultraExplorerBarGroup4.Container = this.UltraExplorerBarContainerControl2;
            ultraExplorerBarGroup4.Expanded = false;
            ultraExplorerBarGroup4.Key = "visitcode";
            ultraExplorerBarGroup4.Settings.ItemAreaInnerMargins.Bottom = 0;
            ultraExplorerBarGroup4.Settings.ItemAreaInnerMargins.Left = 0;
            ultraExplorerBarGroup4.Settings.ItemAreaInnerMargins.Right = 0;
            ultraExplorerBarGroup4.Settings.ItemAreaInnerMargins.Top = 0;
            ultraExplorerBarGroup4.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup4.Text = "Visit Types";
            ultraExplorerBarGroup5.Container = this.UltraExplorerBarContainerControl3;
            ultraExplorerBarGroup5.Expanded = false;
            ultraExplorerBarGroup5.Key = "doctor";
            ultraExplorerBarGroup5.Settings.ItemAreaInnerMargins.Bottom = 0;
            ultraExplorerBarGroup5.Settings.ItemAreaInnerMargins.Left = 0;
            ultraExplorerBarGroup5.Settings.ItemAreaInnerMargins.Right = 0;
            ultraExplorerBarGroup5.Settings.ItemAreaInnerMargins.Top = 0;
            ultraExplorerBarGroup5.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.ControlContainer;
            ultraExplorerBarGroup5.Text = "Providers";
            ultraExplorerBarGroup6.Expanded = false;
            ultraExplorerBarGroup6.Key = "report";
            ultraExplorerBarGroup6.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
            ultraExplorerBarGroup6.Text = "Print";
            ultraExplorerBarGroup7.Expanded = false;
            ultraExplorerBarGroup7.Key = "settings";
            ultraExplorerBarGroup7.Settings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
            ultraExplorerBarGroup7.Text = "Settings";
            this.ExplorerBar.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4,
            ultraExplorerBarGroup5,
            ultraExplorerBarGroup6,
            ultraExplorerBarGroup7});
            this.ExplorerBar.GroupSettings.HotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.ExplorerBar.GroupSettings.ShowExpansionIndicator = Infragistics.Win.DefaultableBoolean.False;
            this.ExplorerBar.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.LargeImagesWithText;
            this.ExplorerBar.GroupSpacing = 5;
            this.ExplorerBar.Location = new System.Drawing.Point(5, 7);
            this.ExplorerBar.Margin = new System.Windows.Forms.Padding(5);
            this.ExplorerBar.Margins.Bottom = 0;
            this.ExplorerBar.Margins.Left = 0;
            this.ExplorerBar.Margins.Right = 0;
            this.ExplorerBar.Margins.Top = 0;
            this.ExplorerBar.Name = "ExplorerBar";
            this.ExplorerBar.Size = new System.Drawing.Size(190, 638);
            this.ExplorerBar.TabIndex = 40;
            this.ExplorerBar.UseLargeGroupHeaderImages = Infragistics.Win.DefaultableBoolean.False;
            this.ExplorerBar.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.ExplorerBar.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.ExplorerBar_GroupClick);
            this.ExplorerBar.ItemClick += new Infragistics.Win.UltraWinExplorerBar.ItemClickEventHandler(this.ExplorerBar_ItemClick);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // ViewTabControl
            // 
            appearance28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ViewTabControl.Appearance = appearance28;
            this.ViewTabControl.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ViewTabControl.Controls.Add(this.ultraTabPageControl1);
            this.ViewTabControl.Controls.Add(this.ultraTabPageControl2);
            this.ViewTabControl.Controls.Add(this.ultraTabPageControl3);
            this.ViewTabControl.Controls.Add(this.UltraTabPageControl7);
            this.ViewTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewTabControl.Location = new System.Drawing.Point(200, 0);
            this.ViewTabControl.Name = "ViewTabControl";
            this.ViewTabControl.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ViewTabControl.Size = new System.Drawing.Size(641, 650);
            this.ViewTabControl.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.LimitRectangle;
            this.ViewTabControl.TabIndex = 11;
            ultraTab1.Key = "day";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Day View";
            ultraTab2.Key = "week";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Week View";
            ultraTab3.Key = "month";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Month View";
            ultraTab4.Key = "cluster";
            ultraTab4.TabPage = this.UltraTabPageControl7;
            ultraTab4.Text = "Cluster";
            this.ViewTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(639, 624);
            // 
            // StackTabControl
            // 
            this.StackTabControl.Controls.Add(this.UltraTabSharedControlsPage2);
            this.StackTabControl.Controls.Add(this.UltraTabPageControl4);
            this.StackTabControl.Controls.Add(this.UltraTabPageControl5);
            this.StackTabControl.Controls.Add(this.ScoreboardPage);
            this.StackTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StackTabControl.Location = new System.Drawing.Point(0, 0);
            this.StackTabControl.Name = "StackTabControl";
            this.StackTabControl.SharedControlsPage = this.UltraTabSharedControlsPage2;
            this.StackTabControl.Size = new System.Drawing.Size(379, 650);
            this.StackTabControl.TabIndex = 38;
            ultraTab5.Key = "appts";
            ultraTab5.TabPage = this.UltraTabPageControl4;
            ultraTab5.Text = "Appointments";
            ultraTab6.Key = "queue";
            ultraTab6.TabPage = this.UltraTabPageControl5;
            ultraTab6.Text = "Queue";
            ultraTab7.Key = "scoreboard";
            ultraTab7.TabPage = this.ScoreboardPage;
            ultraTab7.Text = "Scoreboard";
            this.StackTabControl.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab5,
            ultraTab6,
            ultraTab7});
            // 
            // UltraTabSharedControlsPage2
            // 
            this.UltraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage2.Name = "UltraTabSharedControlsPage2";
            this.UltraTabSharedControlsPage2.Size = new System.Drawing.Size(375, 621);
            // 
            // RightSplitter
            // 
            this.RightSplitter.BackColor = System.Drawing.SystemColors.Control;
            this.RightSplitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightSplitter.Location = new System.Drawing.Point(841, 0);
            this.RightSplitter.Name = "RightSplitter";
            this.RightSplitter.RestoreExtent = 0;
            this.RightSplitter.Size = new System.Drawing.Size(6, 650);
            this.RightSplitter.TabIndex = 43;
            this.RightSplitter.SplitterDragCompleted += new Infragistics.Win.Misc.SplitterDragCompletedEventHandler(this.RightSplitter_SplitterDragCompleted);
            // 
            // ListPanel
            // 
            this.ListPanel.Controls.Add(this.ExpandButton);
            this.ListPanel.Controls.Add(this.StackTabControl);
            this.ListPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ListPanel.Location = new System.Drawing.Point(847, 0);
            this.ListPanel.Name = "ListPanel";
            this.ListPanel.Size = new System.Drawing.Size(379, 650);
            this.ListPanel.TabIndex = 44;
            // 
            // ExpandButton
            // 
            appearance29.Image = ((object)(resources.GetObject("appearance4.Image")));
            this.ExpandButton.Appearance = appearance29;
            this.ExpandButton.AutoSize = true;
            this.ExpandButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013ControlButton;
            this.ExpandButton.Location = new System.Drawing.Point(3, 3);
            this.ExpandButton.Name = "ExpandButton";
            this.ExpandButton.Size = new System.Drawing.Size(26, 26);
            this.ExpandButton.StyleSetName = "ButtonLink";
            this.ExpandButton.TabIndex = 39;
            this.ExpandButton.Visible = false;
            this.ExpandButton.Click += new System.EventHandler(this.ExpandButton_Click);
            // 
            // SchedulerView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ViewTabControl);
            this.Controls.Add(this.RightSplitter);
            this.Controls.Add(this.ListPanel);
            this.Controls.Add(this.MenuPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SchedulerView";
            this.Size = new System.Drawing.Size(1226, 650);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SchedulerView_Paint);
            this.UltraExplorerBarContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.calAppt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalendarDataSource)).EndInit();
            this.UltraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ViewOption)).EndInit();
            this.UltraExplorerBarContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VisitCodeGrid)).EndInit();
            this.UltraExplorerBarContainerControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DoctorGrid)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DayView)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WeekView)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MonthView)).EndInit();
            this.UltraTabPageControl4.ResumeLayout(false);
            this.TodayPanel.ResumeLayout(false);
            this.MenuPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExplorerBar)).EndInit();
            this.ExplorerBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ViewTabControl)).EndInit();
            this.ViewTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StackTabControl)).EndInit();
            this.StackTabControl.ResumeLayout(false);
            this.ListPanel.ResumeLayout(false);
            this.ListPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
