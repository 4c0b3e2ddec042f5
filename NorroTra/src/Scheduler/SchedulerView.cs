/*
 * Hosts a scheduling screen as a WinForms user control: day, week and month calendar tabs, an
 * optional cluster booking tab, an appointment list panel (TodayView), an optional scoreboard tab,
 * and explorer bar grids for visit codes and doctors. The constructor only builds the list
 * control; Initialize must run next to read facility and user settings, relabel provider and
 * patient captions, build the popup menu and report items, set up calendar bindings and load
 * appointments. Data comes from the location's shared scheduler data reached through
 * Constants.TheUser, and Initialize subscribes to that data's load events last. Flags such as
 * Loading and ChangingDays mark phases while the view is being set up or switching days.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.Misc;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra.Modules.Common;
using NorroTra.Modules.Scoreboard;
using Appointment = Infragistics.Win.UltraWinSchedule.Appointment;
using Extensions = CydeVo.Extensions;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinGrid;

namespace NorroTra.Modules.Scheduler
{
    using Appointment = Infragistics.Win.UltraWinSchedule.Appointment;
    public partial class SchedulerView : UserControl, ISchedulerView
    {
        /// <summary>
        /// Appointment list created in the constructor and docked into TodayPanel; ShowRoom,
        /// MandExam and HighlightNoFutureAppts below forward straight to it.
        /// </summary>
        private readonly ApptListView TodayView;
        /// <summary>
        /// Created in Initialize only when the location is not Shiitake, so it stays null
        /// otherwise; RefreshScoreboard checks for that.
        /// </summary>
        private ScoreboardWebPresenter ScoreboardPresenter;
        private ScoreboardWebView ScoreboardView;
        private PopupMenu PopupMenu;
        /// <summary>
        /// Created on the first call to ShowClusterBooking and reused after that, including after
        /// HideClusterBooking.
        /// </summary>
        private ClusterBookView ClusterBook;
        private IContainer components;
        private Panel MenuPanel;
        private UltraExplorerBar ExplorerBar;
        private UltraExplorerBarContainerControl UltraExplorerBarContainerControl1;
        private UltraMonthViewMulti calAppt;
        private UltraExplorerBarContainerControl UltraExplorerBarContainerControl2;
        private UltraGrid VisitCodeGrid;
        private UltraExplorerBarContainerControl UltraExplorerBarContainerControl3;
        private UltraGrid DoctorGrid;
        private UltraExplorerBarContainerControl UltraExplorerBarContainerControl4;
        private UltraOptionSet ViewOption;
        private UltraCalendarLook CalLook;
        private UltraCalendarInfo CalInfo;
        private UltraToolTipManager ToolTipManager;
        private UltraDataSource CalendarDataSource;
        private UltraTabControl ViewTabControl;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraDayView DayView;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraWeekView WeekView;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraMonthViewSingle MonthView;
        private UltraTabPageControl UltraTabPageControl7;
        private UltraTabControl StackTabControl;
        private UltraTabSharedControlsPage UltraTabSharedControlsPage2;
        private UltraTabPageControl UltraTabPageControl4;
        private UltraPanel TodayPanel;
        private UltraTabPageControl UltraTabPageControl5;
        private UltraTabPageControl ScoreboardPage;
        private UltraSplitter RightSplitter;
        private Panel ListPanel;
        private UltraButton ExpandButton;
        /// <summary>
        /// Kept in step with CalInfo: InitializeCalendar gives both the same workday times and
        /// appointment bindings, and LoadDate gives both the same active day.
        /// </summary>
        private UltraCalendarInfo CalInfo2;

        /// <summary>
        /// InitializeComponent must run first because the designer-made TodayPanel and
        /// StackTabControl are used below. Loading stays true until the end of Initialize.
        /// TimeSlotOwner and DefaultTitle start as empty strings so later Length checks, such as
        /// the one in SetTitle, never see null.
        /// </summary>
        public SchedulerView()
        {
            InitializeComponent();
            Loading = true;
            ApptListVisible = true;
            TimeSlotOwner = "";
            DefaultTitle = "";

            TodayView = new ApptListView();
            TodayPanel.ClientArea.Controls.Add(TodayView);
            TodayView.Dock = DockStyle.Fill;

            StackTabControl.Tabs["queue"].Visible = false;
            Guests = new();
        }

        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private ISchedulerData MySched => MyLoc.SchedulerData;
        private bool Loading { get; set; }
        private bool ChangingDays { get; set; }
        private bool CalendarDataLoading { get; set; }
        private bool SuspendClusterBookLoading { get; set; }
        private DateTime StartTimeMorning { get; set; }
        private DateTime StartTimeEvening { get; set; }
        private TimeSlot TimeSlot { get; set; }
        private TimeSlot LastTimeSlot { get; set; }
        private string TimeSlotOwner { get; set; }
        private string DefaultTitle { get; set; }
        /// <summary>
        /// Falls back to Doctor when the option set has no value; otherwise the option value is
        /// cast to the enum, and Initialize sets it to 1 when no saved view is found.
        /// </summary>
        private OwnerViewType OwnerView => ViewOption.Value == null ? OwnerViewType.Doctor : (OwnerViewType)ViewOption.Value;
        /// <summary>
        /// True only when the grid is bound, has rows, and its first row is selected; an unbound or
        /// empty grid gives false. AllVisitCodes applies the same rule to the visit code grid.
        /// </summary>
        private bool AllDoctors => DoctorGrid.DataSource != null && DoctorGrid.Rows.Count > 0 && DoctorGrid.Rows[0].GSelected();
        private bool AllVisitCodes => VisitCodeGrid.DataSource != null && VisitCodeGrid.Rows.Count > 0 && VisitCodeGrid.Rows[0].GSelected();
        private BindingList<VisitCode> VisitCodeListForSched { get; set; }
        private BindingList<SchedDoctor> DoctorListForSched { get; set; }
        private bool ApptListVisible { get; set; }
        private int ApptListWidth { get; set; }
        private bool ListExpInit { get; set; }
        private int LastApptId { get; set; }
        private bool ShowRoom { get => TodayView.ShowRoom; set => TodayView.ShowRoom = value; }
        private bool MandExam { set => TodayView.MandExam = value; }
        private bool MandExamOnSched { get; set; }
        private bool UseProviderCode { get; set; }
        private bool ApptListLoading { get; set; }
        private bool ReloadApptList { get; set; }
        private bool ClusterBookingOn { get; set; }
        private bool HighlightNoFutureAppts { get => TodayView.HighlightNoFutureAppts; set => TodayView.HighlightNoFutureAppts = value; }
        private List<Guest> Guests { get; set; }
        /// <summary>
        /// The setting key carries the control's current width, so a saved list width is kept per
        /// control width; a width of 1200 gives the key "SchedulerListWidth1200".
        /// </summary>
        private string SchedulerListWidthParm => $"SchedulerListWidth{Width}";
        /// <summary>
        /// The calendar's active day, or today's date when no day is active yet.
        /// </summary>
        private DateTime CurrentDate => CalInfo.ActiveDay == null ? DateTime.Now.Date : CalInfo.ActiveDay.Date;
        private int PopupToolID { get; set; }
        private int ListPopupPatientID { get; set; }
        private int SchedPopupPatientID { get; set; }
        private int MemoPatientId { get; set; }
        private SchedAppt ApptToUpdateTime { get; set; }
        private bool Shiitake => MyLoc.Shiitake;
        /// <summary>
        /// An empty location description falls back to "Provider". The result relabels the view
        /// option, the explorer bar groups and the print items; PatientDesc works the same way with
        /// "Patient".
        /// </summary>
        private string ProviderDesc => MyLoc.ProviderDesc.Length == 0 ? "Provider" : MyLoc.ProviderDesc;
        private string PatientDesc => MyLoc.PatientDesc.Length == 0 ? "Patient" : MyLoc.PatientDesc;

        /// <summary>
        /// Only hooks the parent form's FormClosing; the handler is defined elsewhere in the class.
        /// </summary>
        public void AddParentFormHandlers(ControlForm parentFrm)
        {
            parentFrm.FormClosing += ParentFrm_FormClosing;
        }

        /// <summary>
        /// The whole setup is in one try block, so an exception is logged and the remaining steps
        /// are skipped. Loading is still cleared at the end in every case. Settings are read before
        /// the captions and menus that depend on ProviderDesc, PatientDesc and Shiitake.
        /// </summary>
        public void Initialize(string StyleSetName)
        {
            try
            {
                ClusterBookingOn = MyLoc.CheckFacilitySetting("ClusterBooking");

                // ShowClusterBooking(false) creates the cluster view and shows its tab without
                // loading data, since the calendar and appointments are not set up yet.
                if (ClusterBookingOn)
                {
                    ShowClusterBooking(false);
                }
                else
                {
                    ViewTabControl.Tabs["cluster"].Visible = false;
                }

                if (StyleSetName.Length > 0)
                {
                    ExplorerBar.StyleSetName = StyleSetName;
                }

                LoadSettings();

                // Shiitake locations lose the scoreboard tab. Otherwise the web view is built and
                // docked, and the presenter's events are wired before LoadData so none of its
                // callbacks are missed.
                if (Shiitake)
                {
                    StackTabControl.Tabs["scoreboard"].Visible = false;
                }
                else
                {
                    ScoreboardView = new ScoreboardWebView();
                    ScoreboardPage.Controls.Add(ScoreboardView);
                    ScoreboardView.Dock = DockStyle.Fill;

                    ScoreboardPresenter = new ScoreboardWebPresenter(ScoreboardView);
                    ScoreboardPresenter.OnShowSetup += ScoreboardPresenter_ShowSetup;
                    ScoreboardPresenter.OnNoStats += ScoreboardPresenter_NoStats;
                    ScoreboardPresenter.LoadData();
                    ScoreboardView.ShowCollapseButton();
                }

                // Matches the exact designer caption "Provider"; a caption that differs in any way
                // is left unchanged.
                foreach (var item in ViewOption.Items)
                {
                    if (item.DisplayText == "Provider")
                    {
                        item.DisplayText = ProviderDesc;
                    }
                }

                foreach (var group in ExplorerBar.Groups)
                {
                    if (group.Text == "Providers")
                    {
                        group.Text = $"{ProviderDesc}s";
                    }
                    else if (group.Text == "Print")
                    {
                        foreach (var item in group.Items)
                        {
                            if (item.Text == "Provider Schedule")
                            {
                                item.Text = $"{ProviderDesc} Schedule";
                            }
                        }
                    }
                }

                // A numeric saved value becomes the view option value; an empty or non-numeric
                // value gives 1. For example "2" gives 2, and "" gives 1.
                string VOpt = TheUser.GetUserFacilitySetting("SchedView");

                if (VOpt.Length > 0 && VOpt.IsNumeric())
                {
                    ViewOption.Value = Convert.ToInt32(VOpt);
                }
                else
                {
                    ViewOption.Value = 1;
                }

                LoadVisitCodeAndDoctorLists();

                // All three calendar views share one mouse-up handler.
                DayView.MouseUp += ScheduleControl_MouseUp;
                WeekView.MouseUp += ScheduleControl_MouseUp;
                MonthView.MouseUp += ScheduleControl_MouseUp;

                // The menu is initialized before tools are added, and each tool gets a key such as
                // "signin" or "cancel" that tells the tools apart in PopupMenu_ToolClick. The
                // three phone entries are labels with empty text at this point.
                PopupMenu = new PopupMenu();
                PopupMenu.Initialize("", Font);
                PopupMenu.ToolClick += PopupMenu_ToolClick;
                PopupMenu.AddButton("signin", "Sign In", Methods.GetAppImage(Fa.SignIn));
                PopupMenu.AddButton("new", "New Appointment", Methods.GetAppImage(Fa.Plus));
                PopupMenu.AddButton("newpt", $"New {PatientDesc}", Methods.GetAppImage(Fa.NewPatient));
                PopupMenu.AddButton("noshow", "No Show", Methods.GetAppImage(Fa.Ban));
                PopupMenu.AddButton("resched", "Reschedule ...", Methods.GetAppImage(Fa.Calendar));
                PopupMenu.AddButton("cancel", "Cancel Appointment", Methods.GetAppImage(Fa.Times));
                PopupMenu.AddButton("ghl", "Book GHL Appointment", Methods.GetAppImage(Fa.Tachometer));
                PopupMenu.AddButton("edit", "Edit Appointment", Methods.GetAppImage(Fa.Edit));
                PopupMenu.AddButton("enc", "Encounter Form", Methods.GetAppImage(Img.RedCommaFile));
                PopupMenu.AddButton("history", "View History", Methods.GetAppImage(Fa.HistoryFile));
                PopupMenu.AddButton("intake", "View Intake Form", Methods.GetAppImage(Fa.HistoryFile));
                PopupMenu.AddButton("daily_note", "View Visit Note", Methods.GetAppImage(Fa.FileWord));
                PopupMenu.AddButton("pp", Shiitake ? "Send Intake Form" : $"Send {PatientDesc} Portal Link", Methods.GetAppImage(Fa.Send));
                PopupMenu.AddButton("ra", "Send Reactivation Link", Methods.GetAppImage(Fa.Send));
                PopupMenu.AddButton("info", $"{PatientDesc} Menu", Methods.GetAppImage(Fa.Bars));
                PopupMenu.AddButton("sms", "New Text Message", Methods.GetAppImage("comment"));
                PopupMenu.AddLabel("mobile_phone", "", Methods.GetAppImage(Fa.MobilePhone));
                PopupMenu.AddLabel("home_phone", "", Methods.GetAppImage(Fa.HomePhone));
                PopupMenu.AddLabel("work_phone", "", Methods.GetAppImage(Fa.BusinessPhone));

                // The report items are added in code. "enc", "recall" and "recon" are added only
                // for non-Shiitake locations, and the same keys and captions are repeated as print
                // items on the list view below.
                ExplorerBar.Groups["report"].Items.Add("appt_list", "Appointment List").Settings.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Img.RedCommaFile);
                ExplorerBar.Groups["report"].Items.Add("sched_type", "Visit Type Schedule").Settings.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Img.Visit);
                ExplorerBar.Groups["report"].Items.Add("sched_prov", $"{ProviderDesc} Schedule").Settings.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Img.Prov);

                if (!Shiitake)
                {
                    ExplorerBar.Groups["report"].Items.Add("enc", "Encounter Forms").Settings.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Img.EncDoc);
                    ExplorerBar.Groups["report"].Items.Add("recall", "Recall List").Settings.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Img.RedCommaFile);
                    ExplorerBar.Groups["report"].Items.Add("recon", "Schedule Reconciliation").Settings.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Img.SchedRecon);
                }

                // InitializeCalendar clears the owner bindings and sets the appointment bindings
                // before LoadCalendarOwner supplies owners.
                InitializeCalendar();
                LoadCalendarOwner();

                var ApView = TodayView;
                ApView.Initialize();
                ApView.AddPrintItem("appt_list", "Appointment List", Methods.GetAppImage(Img.RedCommaFile));
                ApView.AddPrintItem("sched_type", "Visit Type Schedule", Methods.GetAppImage(Img.Visit));
                ApView.AddPrintItem("sched_prov", $"{ProviderDesc} Schedule", Methods.GetAppImage(Img.Prov));

                if (!Shiitake)
                {
                    ApView.AddPrintItem("enc", "Encounter Forms", Methods.GetAppImage(Img.EncDoc));
                    ApView.AddPrintItem("recall", "Recall List", Methods.GetAppImage(Img.RedCommaFile));
                    ApView.AddPrintItem("recon", "Schedule Reconciliation", Methods.GetAppImage(Img.SchedRecon));
                }

                // The list data is reloaded when it is missing, has no date, or belongs to a day
                // other than CurrentDate. Suggestions go to the main presenter only when the
                // viewed day is today. Both branches end by filling the list.
                if (MySched.ApptsForList == null || MySched.ApptsDate == null || (MySched.ApptsDate != CurrentDate))
                {
                    List<CodeAndDesc> suggestions = MySched.LoadApptsForList(CurrentDate, false);

                    if (CurrentDate.Date == DateTime.Now.Date)
                    {
                        TheUser.MainPresenter.AddSuggestions(suggestions);
                    }

                    LoadApptList();
                }
                else
                {
                    LoadApptList();
                }

                // Schedule data is fetched only if it has not been loaded yet; otherwise the
                // already loaded appointments are reused.
                if (!MySched.SchedLoaded)
                {
                    MySched.LoadApptsForSched(CurrentDate);
                }

                LoadCalendar();
                SetVisibleTimeSlots();
                // SetTitle uses ParentForm, so the control must already be placed on a form when
                // Initialize runs.
                SetTitle();

                // Scrolls the day view to the current time only when today is shown.
                if (CurrentDate == DateTime.Now.Date)
                {
                    DayView.EnsureTimeSlotVisible(DateTime.Now, true);
                }

                // These subscriptions use +=, so calling Initialize a second time would attach
                // every handler twice.
                MySched.OnApptsForSchedLoaded += MySched_OnApptsForSchedLoaded;
                MySched.OnApptsForListLoaded += MySched_OnApptsForListLoaded;
                MySched.OnSchedExLoaded += MySched_OnSchedExLoaded;
                TodayView.OnShowWaitCursor += TodayView_OnShowWaitCursor;
                TodayView.OnShowDefaultCursor += TodayView_OnShowDefaultCursor;
                TodayView.OnPrintFunc += TodayView_OnPrintFunc;
                TodayView.OnCellValueChange += TodayView_OnCellValueChange;
                TodayView.OnCellButtonClick += TodayView_OnCellButtonClick;
                TodayView.OnCellHover += TodayView_OnCellHover;
                TodayView.OnCollapse += TodayView_OnCollapse;
                TodayView.OnCellDoubleClick += TodayView_OnCellDoubleClick;
                TodayView.OnAlertLinkClicked += TodayView_OnAlertLinkClicked;
                TodayView.OnNameLinkClicked += TodayView_OnNameLinkClicked;
                TodayView.OnRowLeftClick += TodayView_OnRowLeftClick;
                TodayView.OnRowRightClick += TodayView_OnRowRightClick;
                TodayView.OnRowActivate += TodayView_OnRowActivate;
                TodayView.OnRefresh += TodayView_OnRefresh;
                TodayView.OnSendMsg += TodayView_OnSendMsg;
            }
            catch (Exception ex)
            {
                Methods.LogError("SchedulerView.Init", ex);
            }

            // Runs after the try/catch, so Loading is cleared even when setup failed.
            Loading = false;
        }

        /// <summary>
        /// The settings object's ID is cast to the time slot interval and its Value to the label
        /// style, so both must hold valid enum values.
        /// </summary>
        public void LoadTimeSlotSettings()
        {
            var settings = TheUser.GetTimeSlotSettings();
            DayView.TimeSlotInterval = (TimeSlotInterval)settings.ID;
            DayView.TimeSlotDescriptorLabelStyle = (TimeSlotDescriptorLabelStyle)settings.Value;
        }

        /// <summary>
        /// Does nothing when the scoreboard was never created, as on Shiitake locations, or when
        /// its presenter is disposed.
        /// </summary>
        public void RefreshScoreboard()
        {
            if (ScoreboardPresenter != null && !ScoreboardPresenter.IsDisposed)
            {
                ScoreboardPresenter.ShowRefreshAvailable();
            }
        }

        /// <summary>
        /// Shows the cluster tab and creates the view on first use only, so its event handlers are
        /// attached once. With loadData the view is initialized from the location's cluster
        /// settings, doctors and default visit code, and then given only the appointments dated
        /// CurrentDate; this requires MySched.ApptsForSched to be loaded.
        /// </summary>
        public void ShowClusterBooking(bool loadData)
        {
            ViewTabControl.Tabs["cluster"].Visible = true;

            if (ClusterBook == null)
            {
                ClusterBook = new ClusterBookView();
                ViewTabControl.Tabs["cluster"].TabPage.Controls.Add(ClusterBook);
                ClusterBook.Dock = DockStyle.Fill;
                ClusterBook.OnAdd += ClusterBook_OnAdd;
                ClusterBook.OnShowMenu += ClusterBook_OnShowMenu;
                ClusterBook.OnMoveAppt += ClusterBook_OnMoveAppt;
            }

            ClusterBookingOn = true;

            if (loadData)
            {
                ClusterBook.Initialize(CurrentDate, MyLoc.GetClusterBookSettings(), MyLoc.GetDoctorsForSched(false), MyLoc.GetClusterBookDefaultVisitCodeId());
                ClusterBook.AddAppts(MySched.ApptsForSched.Where(x => x.ApptDate == CurrentDate).ToList());
            }
        }

        /// <summary>
        /// Only hides the tab and clears the flag; the ClusterBook instance and its handlers stay
        /// for a later ShowClusterBooking.
        /// </summary>
        public void HideClusterBooking()
        {
            ClusterBookingOn = false;
            ViewTabControl.Tabs["cluster"].Visible = false;
        }

        /// <inheritdoc />
        public void ReloadSetup()
        {
            // Re-applies owner setup to each calendar owner using the current owner view type.
            foreach (Owner item in CalInfo.Owners)
            {
                Helpers.InitializeOwner(item, OwnerView);
            }
        }

        /// <inheritdoc />
        public void UpdateApptRoom(int AppointID, string Room)
        {
            // Updates only the first list row with this appointment ID.
            foreach (var row in TodayView.Rows)
            {
                if (row.GAppointID() == AppointID)
                {
                    row.SetGridRowValue("Room", Room);
                    break;
                }
            }
            // The calendar owner key is moved only when owners are rooms, because in other owner
            // views the key is not a room. Appointments are matched by DataKey, which
            // InitializeCalendar binds to AppointID, compared as strings.
            if (OwnerView == OwnerViewType.Room)
            {
                foreach (Appointment item in CalInfo.Appointments)
                {
                    if (item.DataKey.ToString() == AppointID.ToString())
                    {
                        item.OwnerKey = Room;
                        break;
                    }
                }
            }
        }

        /// <inheritdoc />
        public void JumpToDate(DateTime dat, int AppointID)
        {
            // ChangingDays is raised while switching so other handlers can tell a programmatic day
            // change apart. The date is loaded only when it differs from CurrentDate, and the row
            // is activated in both cases.
            ChangingDays = true;

            if (dat.Date != CurrentDate)
            {
                LoadDate(dat);
            }

            TodayView.ActivateRow(AppointID);
            ChangingDays = false;
        }

        private void LoadSettings()
        {
            ShowRoom = MyLoc.ShowRoom;
            MandExam = MyLoc.CheckFacilitySetting("MandatoryNPExam");
            MandExamOnSched = TheUser.CheckUserFacilitySetting("MandatoryNPExam");

            // The user-level setting forces the mandatory exam on, except when the user is
            // IsZendaDex.
            if (MandExamOnSched && !TheUser.IsZendaDex)
            {
                MandExam = true;
            }

            // An empty setting means highlighting is on; otherwise only "true" in any letter case
            // turns it on. For example "" gives true and "False" gives false.
            string s = TheUser.GetUserFacilitySetting("HighlightNoFutureAppts");
            HighlightNoFutureAppts = s.Length == 0 || s.ToLower() =="true";
            UseProviderCode = TheUser.CheckUserFacilitySetting("SchedUseProviderCode");
        }

        /// <summary>
        /// The form's own caption is captured once in DefaultTitle, so repeated calls replace the
        /// date instead of adding another one. For example "Scheduler" becomes "Scheduler - "
        /// followed by the long date of CurrentDate.
        /// </summary>
        private void SetTitle()
        {
            if (DefaultTitle.Length == 0)
            {
                DefaultTitle = ParentForm.Text;
            }

            ParentForm.Text = $"{DefaultTitle} - {CurrentDate.ToLongDateString()}";
        }

        /// <summary>
        /// Moves both calendar infos to the day and replaces the selection with that single date.
        /// </summary>
        private void LoadDate(DateTime dat)
        {
            CalInfo.ActiveDay = CalInfo.GetDay(dat, true);
            CalInfo2.ActiveDay = CalInfo2.GetDay(dat, true);
            CalInfo.SelectedDateRanges.Clear();
            CalInfo.SelectedDateRanges.Add(dat);
        }

        /// <summary>
        /// The current width is saved only when a saved width already exists for this control
        /// width. The panel then shrinks to a 32 pixel strip that shows just the expand button.
        /// </summary>
        private void CollapseApptList()
        {
            if (TheUser.GetUserSetting(SchedulerListWidthParm, "").Length > 0)
            {
                TheUser.UpdateUserSetting(SchedulerListWidthParm, ListPanel.Width.ToString());
            }

            StackTabControl.Visible = false;
            ExpandButton.Visible = true;
            ListPanel.Width = 32;
            RightSplitter.Visible = false;
            ApptListVisible = false;
        }

        /// <summary>
        /// A saved width is used only if it parses and is larger than the 32 pixel collapsed width.
        /// Otherwise ApptListWidth is used, or 400 when that is 0; for example a saved "32" with
        /// ApptListWidth 0 gives 400.
        /// </summary>
        private void ExpandApptList()
        {
            StackTabControl.Visible = true;
            ExpandButton.Visible = false;
            RightSplitter.Visible = true;
            ApptListVisible = true;

            string s = TheUser.GetUserSetting(SchedulerListWidthParm, "");

            if (int.TryParse(s, out int savedWidth) && savedWidth > 32)
            {
                ListPanel.Width = Convert.ToInt32(s);
            }
            else
            {
                ListPanel.Width = ApptListWidth > 0 ? ApptListWidth : 400;
            }
        }

        /// <summary>
        /// Calls from another thread are marshalled to the UI thread through Invoke and then
        /// return, so the body always runs on the control's thread. SetDefaultTimeSlotColors runs
        /// after the try block, even when the setup inside it failed.
        /// </summary>
        private void InitializeCalendar()
        {
            if (InvokeRequired)
            {
                Invoke(new InitializeCalendarDelegate(InitializeCalendar));
                return;
            }

            try
            {
                // Mon - Sat
                CalInfo.DaysOfWeek[DayOfWeekEnum.Sunday].IsWorkDay = CalInfo2.DaysOfWeek[DayOfWeekEnum.Sunday].IsWorkDay = false;

                for (int i = 1; i <= 6; i++)
                {
                    // Set workday start time to 12:00 AM
                    DayOfWeekEnum e = (DayOfWeekEnum)i;
                    // A time-only string parses to today's date at that time. Start 12:00 AM and
                    // end 11:59 PM make the whole day working time on each day from 1 to 6.
                    CalInfo.DaysOfWeek[e].WorkDayStartTime = CalInfo2.DaysOfWeek[e].WorkDayStartTime = Convert.ToDateTime("12:00 AM");
                    CalInfo.DaysOfWeek[e].WorkDayEndTime = CalInfo2.DaysOfWeek[e].WorkDayEndTime = Convert.ToDateTime("11:59 PM");
                }

                // The same property names are bound in both calendar infos. DataKey is AppointID,
                // which UpdateApptRoom relies on when it matches calendar appointments.
                CalInfo.DataBindingsForAppointments.DataKeyMember = CalInfo2.DataBindingsForAppointments.DataKeyMember = "AppointID";
                CalInfo.DataBindingsForAppointments.SubjectMember = CalInfo2.DataBindingsForAppointments.SubjectMember = "SubjectWithNN";
                CalInfo.DataBindingsForAppointments.DescriptionMember = CalInfo2.DataBindingsForAppointments.DescriptionMember = "Notes";
                CalInfo.DataBindingsForAppointments.StartDateTimeMember = CalInfo2.DataBindingsForAppointments.StartDateTimeMember = "StartDateTime";
                CalInfo.DataBindingsForAppointments.EndDateTimeMember = CalInfo2.DataBindingsForAppointments.EndDateTimeMember = "EndDateTime";

                ClearCalendarOwners();
                LoadTimeSlotSettings();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("SchedulerView.InitializeCalendar", ex.Message, false);
            }

            SetDefaultTimeSlotColors();
        }

        /// <summary>
        /// Detaches owner data and owner key members on CalInfo only, so appointments belong to no
        /// owner until owners are loaded again; CalInfo2's owner bindings are left unchanged.
        /// </summary>
        private void ClearCalendarOwners()
        {
            CalInfo.DataBindingsForOwners.DataSource = null;
            CalInfo.DataBindingsForAppointments.OwnerKeyMember = null;
            CalInfo.DataBindingsForOwners.NameMember = null;
            CalInfo.DataBindingsForOwners.KeyMember = null;
        }

        /// <summary>
        /// Matches InitializeCalendar's signature so it can be passed to Invoke.
        /// </summary>
        private delegate void InitializeCalendarDelegate();
    }
}
