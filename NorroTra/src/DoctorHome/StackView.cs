/*
 * Hosts a doctor's day screen: a visit grid, a day-view calendar of the doctor's appointments and
 * calendar events, a scoreboard panel and an actions popup menu. The constructor only builds the
 * designer controls. Initialize must follow once the control sits on a form, because it wires the
 * grid events, sets today's date, loads visits, calendar and scoreboard, and hooks the parent
 * form's closing. ApptsForList is shared state: LoadCalendarData fills it, and both the calendar
 * data table and the appointment status images read from it. VisitComplete and VisitDeleted patch
 * matching grid rows in place, then call LoadCommand.
 */
using CydeVo.Model;
using Infragistics.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using ZendeTor;
using ValueList = Infragistics.Win.ValueList;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinToolTip;
using NorroTra.Modules.Common;
using NorroTra.Modules.Scoreboard;
using NorroTra.Modules.Shi;
using NorroTra.Modules.Stats;

namespace NorroTra.Modules.DoctorHome
{
  public partial class StackView : UserControl, IStackView
  {
    private ButtonTool DoctorTool;
    private Common.PopupMenu PopupMenu;
    private Common.PopupMenu VisitPopupMenu;
    private Common.PopupMenu SchedulePopupMenu;
    private Infragistics.Win.UltraWinGrid.UltraGrid VisitGrid;
    private Calculate3MonthAvi ThreeMonthAviCalculator;
    private OverdueVisitsPresenter OverdueVisitsPresenter;
    private OverdueVisitsView OverdueVisitsView;
    private IContainer components;
    private UltraButton ExpandCalendarButton;
    private UltraToolTipManager ToolTipManager;
    private Panel FillPanel;
    private Panel MainPanel;
    private FlowLayoutPanel DatePanel;
    private UltraCheckEditor VisitAllEditor;
    private UltraCheckEditor SignedInOnlyEditor;
    private UltraCheckEditor VisitCompleteEditor;
    private UltraButton VisitDatePrevButton;
    private Common.DateSingle VisitDateEditor;
    private Common.DateRange VisitDateRangeEditor;
    private UltraButton VisitDateNextButton;
    private Panel MidPanel;
    private UltraPanel GridPanel;
    private UltraButton SelectButton;
    private UltraButton RefreshButton;
    private UltraButton HiddenButton;
    private FlowLayoutPanel FilterPanel;
    private Common.SearchBox SearchEditor;
    private UltraCheckEditor FilterDoctorCheckBox;
    private UltraLabel StatsLabel;
    private UltraButton ExpandScoreboardButton;
    private UltraPanel CalendarPanel;
    private UltraDayView DayView;
    private UltraCalendarInfo CalInfo;
    private UltraCalendarLook CalLook;
    private UltraSplitter RightSplitter;
    private UltraSplitter LeftSplitter;
    private UltraPanel ToolPanel;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
    private UltraToolbarsManager TbmMain;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
    private UltraPanel ScoreboardPanel;
    private Timer Timer1;
    private UltraDataSource OutstandingChargeDataSource;
    private UltraPopupControlContainer popup1;
    private BackgroundWorker BgwVisit;
    private UltraButton NewButton;
    private Panel SelectPanel;
    private UltraFlowLayoutManager SelectPanelLayoutManager;

    public StackView()
    {
      // Loading and DateLoad are raised before InitializeComponent and stay raised into
      // Initialize. There DateLoad drops after the first LoadAll, and Loading drops as the last
      // step.
      this.Loading = true;
      this.DateLoad = true;
      this.InitializeComponent();
      this.TbmMain.FormatToolbarManager(5);
      this.HiddenVisits = new List<VisitHidden>();
      this.GridOrderBy = "";
    }

    /// <summary>
    /// The order matters. The date editors are made non-nullable and set to today before LoadAll.
    /// DateLoad is cleared before LoadCalendar. ParentForm is read at the end, so the control must
    /// already be parented or that line throws NullReferenceException.
    /// </summary>
    public void Initialize(IEhrDataAccess db)
    {
      this.Db = db;
      this.Db.UserData.MessagingCenter.OnHasMessage += new EventHandler<MessageEventArgs>(this.MessagingCenter_HasMessage);
      // Only system users keep the "support" toolbar tool.
      if (!db.SystemUser)
        this.TbmMain.Tools["support"].SharedProps.Visible = false;
      // VisitDate, VisitDateFrom and VisitDateTo read .Value on these editors, so a null date
      // would throw InvalidOperationException.
      this.VisitDateEditor.DateNullable = false;
      this.VisitDateRangeEditor.DatesNullable = false;
      this.DoctorTool = (ButtonTool) this.TbmMain.Tools["prov"];
      this.SearchEditor.ShowSearchButton();
      // The visit grid is built in code rather than by the designer, and every handler is attached
      // before it is docked into GridPanel.
      this.VisitGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.VisitGrid.InitializeLayout += new InitializeLayoutEventHandler(this.VisitGrid_InitializeLayout);
      this.VisitGrid.InitializeRow += new InitializeRowEventHandler(this.VisitGrid_InitializeRow);
      this.VisitGrid.BeforeSortChange += new BeforeSortChangeEventHandler(this.VisitGrid_BeforeSortChange);
      this.VisitGrid.AfterSortChange += new BandEventHandler(this.VisitGrid_AfterSortChange);
      this.VisitGrid.MouseUp += new MouseEventHandler(this.VisitGrid_MouseUp);
      this.VisitGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.VisitGrid_DoubleClickRow);
      this.VisitGrid.CellChange += new CellEventHandler(this.VisitGrid_CellChange);
      this.VisitGrid.ClickCellButton += new CellEventHandler(this.VisitGrid_ClickCellButton);
      this.GridPanel.ClientArea.Controls.Add(this.VisitGrid);
      this.VisitGrid.Dock = DockStyle.Fill;
      // The stored user setting drives the doctor filter checkbox, and it is off when no setting
      // has been saved.
      this.FilterDoctorCheckBox.Checked = db.CheckUserSetting("FilterProvider", false);
      this.SetDoctor();
      this.LastVisitID = new IdAndDate();
      // Today's date is set before LoadAll, so the first visit load is for today.
      this.VisitDateEditor.DateFrom = new DateTime?(DateTime.Now.Date);
      this.LoadSettings();
      this.LoadAll(false);
      this.DateLoad = false;
      this.LoadCalendar();
      // Shiitake locations hide the stats label, scoreboard, right splitter and scoreboard button,
      // and they never load the scoreboard.
      if (this.Shiitake)
      {
        this.StatsLabel.Visible = false;
        this.ScoreboardPanel.Visible = false;
        this.RightSplitter.Visible = false;
        this.ExpandScoreboardButton.Visible = false;
      }
      else
        this.LoadScoreboard();
      if (this.MyLoc.ProviderDesc.Length > 0)
        this.FilterDoctorCheckBox.Text = "Filter by " + this.MyLoc.ProviderDesc;
      // Each button key ("docs", "shi", "nonvisit", "settings", "regen") is handed to
      // PopupMenu_ToolClick. "shi" appears only when the SHI feature is enabled, and "regen" only
      // for system users.
      this.PopupMenu = new Common.PopupMenu();
      this.PopupMenu.ToolClick += new ToolClickEventHandler(this.PopupMenu_ToolClick);
      this.PopupMenu.Initialize("Actions", this.Font);
      this.PopupMenu.AddButton("docs", "Recent Documents", Methods.GetAppImage(Images.Fa.Document));
      if (db.CheckFeature("SHI"))
        this.PopupMenu.AddButton("shi", "SHI", Methods.GetAppImage(Images.Fa.PlusSquare));
      this.PopupMenu.AddButton("nonvisit", "Non-Visit Encounter", Methods.GetAppImage(Images.Fa.CheckSquareOutline));
      this.PopupMenu.AddButton("settings", "Settings", Methods.GetAppImage("settings"));
      if (db.SystemUser)
        this.PopupMenu.AddButton("regen", "Regenerate Documents", Methods.GetAppImage(Images.Fa.Refresh));
      // The timer starts only after visits, calendar and scoreboard have loaded.
      this.Timer1.Enabled = true;
      this.ParentForm.FormClosing += new FormClosingEventHandler(this.ParentForm_Closing);
      this.Loading = false;
    }

    /// <summary>
    /// Every access goes through the global Constants.TheUser, so MyLoc, MySched, LocationID and
    /// Shiitake reflect whatever location that user holds at the time of the call.
    /// </summary>
    private IUserInfo TheUser
    {
      get
      {
        return Constants.TheUser;
      }
    }

    private ILocationData MyLoc
    {
      get
      {
        return this.TheUser.Location;
      }
    }

    private ISchedulerData MySched
    {
      get
      {
        return this.TheUser.Location.SchedulerData;
      }
    }

    private IEhrDataAccess Db { get; set; }

    private int LocationID
    {
      get
      {
        return this.TheUser.Location.ID;
      }
    }

    /// <summary>
    /// This is re-evaluated on each read as today's date at midnight, independent of the date
    /// chosen in the editor.
    /// </summary>
    private DateTime CurrentDate
    {
      get
      {
        return DateTime.Now.Date;
      }
    }

    private DateTime VisitDate
    {
      get
      {
        return this.VisitDateEditor.DateFrom.Value;
      }
      set
      {
        this.VisitDateEditor.DateFrom = new DateTime?(value);
      }
    }

    private bool Shiitake
    {
      get
      {
        return this.TheUser.Location.Shiitake;
      }
    }

    private bool DateLoad { get; set; }

    private bool Loading { get; set; }

    private bool ReloadVisit { get; set; }

    private bool ReloadCalendar { get; set; }

    private BindingList<PatientVisit> VisitList { get; set; }

    private List<VisitHidden> HiddenVisits { get; set; }

    private Doctor Doctor { get; set; }

    /// <summary>
    /// It yields 0 when no doctor is selected, and RefreshApptDataSource treats any value of 0 or
    /// less as "no doctor".
    /// </summary>
    private int DoctorID
    {
      get
      {
        return this.Doctor != null ? this.Doctor.ID : 0;
      }
    }

    private bool ShowRoom { get; set; }

    private IdAndDate LastVisitID { get; set; }

    private int VisitScrollPos { get; set; }

    private List<ShiPresenter> Shi { get; set; }

    private ScoreboardWebPresenter ScoreboardPresenter { get; set; }

    private List<Appt> ApptsForList { get; set; }

    private List<CalendarEvent> CalendarEvents { get; set; }

    private bool MandExam { get; set; }

    private bool HighlightNoFutureAppts { get; set; }

    private DateTime? FirstTime { get; set; }

    private DateTime? LastTime { get; set; }

    private DateTime VisitDateFrom
    {
      get
      {
        return this.VisitDateRangeEditor.DateFrom.Value;
      }
    }

    private DateTime VisitDateTo
    {
      get
      {
        return this.VisitDateRangeEditor.DateTo.Value;
      }
    }

    private bool OverrideLastVisit { get; set; }

    private string GridOrderBy { get; set; }

    private SortIndicator GridTimeSortIndicator { get; set; }

    /// <summary>
    /// The key embeds the control's current width, so a saved calendar width applies only at that
    /// width. For example, width 1200 gives "EhrCalendarWidth1200".
    /// </summary>
    private string EhrCalendarWidthParm
    {
      get
      {
        return "EhrCalendarWidth" + this.Width.ToString();
      }
    }

    private string EhrScoreboardWidthParm
    {
      get
      {
        return "EhrScoreboardWidth" + this.Width.ToString();
      }
    }

    private bool CalendarExpanded { get; set; }

    private DataTable ApptDt { get; set; }

    private int SearchPatientID { get; set; }

    private int SearchPatientCaseID { get; set; }

    private bool ShowAll
    {
      get
      {
        return this.VisitAllEditor.Checked;
      }
    }

    private bool ThreeMonthAviCalculated { get; set; }

    private ValueAndTotal OverdueVisits { get; set; }

    /// <summary>
    /// When ShowAll is checked, reads and writes go to the range editor's start date; otherwise
    /// they go to the single-date editor. DateTo always uses the range editor.
    /// </summary>
    private DateTime? DateFrom
    {
      get
      {
        return this.ShowAll ? this.VisitDateRangeEditor.DateFrom : this.VisitDateEditor.DateFrom;
      }
      set
      {
        if (this.ShowAll)
          this.VisitDateRangeEditor.DateFrom = value;
        else
          this.VisitDateEditor.DateFrom = value;
      }
    }

    private DateTime? DateTo
    {
      get
      {
        return this.VisitDateRangeEditor.DateTo;
      }
      set
      {
        this.VisitDateRangeEditor.DateTo = value;
      }
    }

    public event EventHandler<FormEventArgs> OnLoadForm;

    public event EventHandler<LoadVisitEventArgs> OnStartVisit;

    public event EventHandler<LoadTherapyLogEventArgs> OnStartTherapyLog;

    public event EventHandler<IdEventArgs> OnShowPatientMenu;

    public event EventHandler OnShowSystemSetup;

    public event EventHandler<DateEventArgs> OnShowHistory;

    /// <summary>
    /// Only the first grid row whose visit date and patient case both match is updated. An existing
    /// VisitID is kept, and 0 is replaced with the new one. PortalComplete is set only for rows
    /// with a portal ID. LoadCommand runs only when a row matched, so an unmatched call changes
    /// nothing.
    /// </summary>
    public void VisitComplete(
      DateTime VisitDate,
      int PatientCaseID,
      int VisitID,
      bool SendToTherapy,
      int ChargeGroupID,
      bool ChargeGroupComplete)
    {
      foreach (UltraGridRow row in this.VisitGrid.Rows)
      {
        if (row.GVisitDate() == VisitDate && row.GPatientCaseID() == PatientCaseID)
        {
          if (row.GVisitID() == 0)
            row.SetGridRowValue("VisitID", VisitID);
          row.SetGridRowValue("VisitComplete", true);
          row.SetGridRowValue("DC", 2);
          row.SetGridRowValue("SendToTherapy", SendToTherapy);
          if (row.GPortalID() > 0)
            row.SetGridRowValue("PortalComplete", true);
          row.SetGridRowValue("ChargeGroupID", ChargeGroupID);
          row.SetGridRowValue("ChargeGroupComplete", ChargeGroupComplete);
          this.LoadCommand();
          break;
        }
      }
    }

    /// <summary>
    /// The first row carrying this VisitID loses its visit link. If it also has no appointment,
    /// portal or kiosk ID, nothing else justifies the row, so it is deleted without a prompt. The
    /// loop breaks right after, so the rows collection is not enumerated again after a deletion.
    /// </summary>
    public void VisitDeleted(int VisitID)
    {
      foreach (UltraGridRow row in this.VisitGrid.Rows)
      {
        if (row.GVisitID() == VisitID)
        {
          row.SetGridRowValue("VisitID", 0);
          row.SetGridRowValue("VisitComplete", false);
          if (row.GAppointID() == 0 && row.GPortalID() == 0 && row.GKioskID() == 0)
            row.Delete(false);
          this.LoadCommand();
          break;
        }
      }
    }

    private void LoadSettings()
    {
      // Whether the room is shown comes from a system parameter, not a per-user setting.
      this.ShowRoom = this.Db.CheckSysParm("ShowRoom");
    }

    private void LoadCalendar()
    {
      // This stores the inverse of the saved setting because ToggleCalendarExpanded flips it. For
      // example, a setting of true gives false here, and the toggle then shows the calendar and
      // sets it back to true.
      this.CalendarExpanded = !this.Db.CheckUserSetting("ShowEhrCalendar", true);
      this.ToggleCalendarExpanded();
      // The binding member names below must match the column names that
      // Ultra.CreateAppointmentsDataTable creates.
      this.ApptDt = Ultra.CreateAppointmentsDataTable();
      this.CalInfo.DataBindingsForAppointments.BindingContextControl = this;
      this.CalInfo.DataBindingsForAppointments.SubjectMember = "Subject";
      this.CalInfo.DataBindingsForAppointments.DescriptionMember = "Description";
      this.CalInfo.DataBindingsForAppointments.StartDateTimeMember = "StartDateTime";
      this.CalInfo.DataBindingsForAppointments.EndDateTimeMember = "EndDateTime";
      this.CalInfo.DataBindingsForAppointments.AllDayEventMember = "AllDayEvent";
      this.CalInfo.DataBindingsForAppointments.ReminderEnabledMember = "ReminderEnabled";
      this.CalInfo.DataBindingsForAppointments.ReminderIntervalMember = "ReminderInterval";
      this.CalInfo.DataBindingsForAppointments.ReminderUnitsMember = "ReminderUnits";
      this.CalInfo.DataBindingsForAppointments.OwnerKeyMember = "OwnerKey";
      this.CalInfo.DataBindingsForAppointments.RecurrenceIdMember = "RecurrenceId";
      this.CalInfo.DataBindingsForAppointments.RecurrenceMember = "Recurrence";
      this.CalInfo.DataBindingsForAppointments.OriginalStartDateTimeMember = "OriginalStartDateTime";
      this.CalInfo.DataBindingsForAppointments.AllPropertiesMember = "AllProperties";
      this.CalInfo.DataBindingsForAppointments.DataKeyMember = "DataKey";
      this.CalInfo.DataBindingsForAppointments.SetDataBinding(this.ApptDt, string.Empty);
      // The table is bound first, then the schedule and today's appointments and events are
      // loaded, and only then are rows pushed into the bound table.
      this.LoadSchedule();
      this.LoadCalendarData();
      this.RefreshDoctorCalendar();
      this.DayView.EnsureTimeSlotVisible(DateTime.Now, true);
    }

    /// <summary>
    /// The expanded state hides the day view and splitter and lets the panel auto-size down to its
    /// button. Expanding restores the width saved for the current control width and scrolls to the
    /// current time.
    /// </summary>
    private void ToggleCalendarExpanded()
    {
      if (this.CalendarExpanded)
      {
        this.DayView.Visible = false;
        this.LeftSplitter.Visible = false;
        this.CalendarPanel.AutoSize = true;
        this.SetExpandCalendarButtonImage(false);
        this.CalendarExpanded = false;
      }
      else
      {
        this.DayView.Visible = true;
        this.LeftSplitter.Visible = true;
        this.CalendarPanel.AutoSize = false;
        this.SetCalendarWidth();
        this.SetExpandCalendarButtonImage(true);
        this.DayView.EnsureTimeSlotVisible(DateTime.Now, true);
        this.CalendarExpanded = true;
      }
    }

    private void SetCalendarWidth()
    {
      // An empty string means no width has been saved, and the designer width stays. A non-numeric
      // stored value would make Convert.ToInt32 throw FormatException.
      string width = this.Db.GetUserSetting(this.EhrCalendarWidthParm, "");
      if (width.Length > 0)
        this.CalendarPanel.Width = Convert.ToInt32(width);
    }

    /// <summary>
    /// When called off the UI thread, this re-invokes itself through the day view, and the
    /// re-entered call takes the else branch. Rows are rebuilt before events are appended, and
    /// RefreshData comes last. Any exception is logged, not rethrown.
    /// </summary>
    private void RefreshDoctorCalendar()
    {
      try
      {
        if (this.DayView.InvokeRequired)
        {
          this.DayView.Invoke(new StackView.RefreshDoctorCalendarDelegate(this.RefreshDoctorCalendar));
        }
        else
        {
          this.LoadTimeSlotSettings();
          this.RefreshApptDataSource();
          this.LoadCalendarEvents();
          this.BindCalendarData();
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("StackView.RefreshDoctorCalendar", ex);
      }
    }

    private void LoadCalendarData()
    {
      // Both lists are cleared and reused rather than replaced.
      if (this.ApptsForList == null)
        this.ApptsForList = new List<Appt>();
      else
        this.ApptsForList.Clear();
      // Appointments are fetched for today (CurrentDate), not for the date shown in the visit
      // editor.
      this.ApptsForList.AddRange((IEnumerable<Appt>) this.MySched.GetAppts(this.CurrentDate));
      if (this.CalendarEvents == null)
        this.CalendarEvents = new List<CalendarEvent>();
      else
        this.CalendarEvents.Clear();
      // Only events whose span covers today are kept. An event running from the 3rd to the 5th is
      // kept on the 4th but not on the 6th.
      this.CalendarEvents.AddRange(this.MyLoc.GetCalendarEvents(this.TheUser.UserLogin, false).Where<CalendarEvent>(x => x.StartDateTime.Date <= this.CurrentDate && x.EndDateTime.Date >= this.CurrentDate));
    }

    public void LoadTimeSlotSettings()
    {
      // The setting's ID becomes the slot interval and its Value becomes the label style, both by
      // direct enum cast.
      IdAndInt timeSlotSettings = this.Db.TimeSlotSettings;
      this.DayView.TimeSlotInterval = (TimeSlotInterval) timeSlotSettings.ID;
      this.DayView.TimeSlotDescriptorLabelStyle = (TimeSlotDescriptorLabelStyle) timeSlotSettings.Value;
    }

    private void RefreshApptDataSource()
    {
      try
      {
        // Rows are cleared before the early returns, so an empty doctor or schedule still leaves
        // an empty appointment table.
        if (this.ApptDt == null)
          this.ApptDt = Ultra.CreateAppointmentsDataTable();
        else
          this.ApptDt.Rows.Clear();
        if (this.DoctorID <= 0)
          return;
        List<TimeBlock> timeBlocks = this.MySched.GetDoctorTimeBlocks(this.DoctorID);
        if (timeBlocks.Count == 0)
          return;
        // The earliest and latest doctor time blocks are combined with VisitDate through
        // Methods.Tcd to bound the visible logical day.
        this.FirstTime = new DateTime?(Methods.Tcd(this.VisitDate, timeBlocks.Min<TimeBlock>(x => x.Time).FromSaTime()));
        this.LastTime = new DateTime?(Methods.Tcd(this.VisitDate, timeBlocks.Max<TimeBlock>(x => x.Time).FromSaTime()));
        for (int index = this.ApptsForList.Count - 1; index >= 0; --index)
        {
          // Only appointments belonging to the selected doctor are added to the table.
          if (this.ApptsForList.Count >= index + 1 && this.ApptsForList[index] != null && this.ApptsForList[index].DoctorID == this.DoctorID)
            Ultra.AddAppointmentToDt(this.ApptsForList[index], this.ApptDt, true);
        }
        if (this.FirstTime.HasValue && this.LastTime.HasValue)
        {
          // The calendar day starts at the first block and spans to the last. For example, 08:00
          // to 17:30 gives an offset of 8:00 and a duration of 9:30. Only the Hours and Minutes
          // parts of the span are used.
          this.CalInfo.LogicalDayOffset = new TimeSpan(this.FirstTime.Value.Hour, this.FirstTime.Value.Minute, 0);
          TimeSpan duration = this.LastTime.Value.Subtract(this.FirstTime.Value);
          this.CalInfo.LogicalDayDuration = new TimeSpan(duration.Hours, duration.Minutes, 0);
        }
      }
      catch (Exception ex)
      {
        Methods.LogError("StackView.RefreshApptDataSource", ex);
      }
    }

    /// <summary>
    /// Events are appended to ApptDt, so this must run after RefreshApptDataSource, which clears
    /// the table. It runs even when that method returned early.
    /// </summary>
    private void LoadCalendarEvents()
    {
      foreach (CalendarEvent calendarEvent in this.CalendarEvents)
        Ultra.AddCalendarEventToDt(calendarEvent, this.ApptDt);
    }

    private void BindCalendarData()
    {
      this.CalInfo.DataBindingsForAppointments.RefreshData();
    }

    /// <summary>
    /// The appointment is looked up by ID in today's ApptsForList, and null is returned when it is
    /// absent. The first charge check wins over every code and shows the money icon. For "SI", the
    /// second charge check comes next, then a red note when SchedPopup is 2 or yellow otherwise,
    /// and finally a check mark. The balance filled by reference is not used here.
    /// </summary>
    private Image GetApptStatusImage(string code, DateTime appt_date_time, int appointId)
    {
      decimal balance = 0M;
      IEnumerable<Appt> appts = this.ApptsForList.Where<Appt>(x => x.ID == appointId);
      if (!appts.Any<Appt>())
        return null;
      if (Methods.PatientHasCharges(appts.First<Appt>(), ref balance, false, true))
        return Methods.GetAppImage(Images.Fa.Money);
      bool hasCharges = Methods.PatientHasCharges(appts.First<Appt>(), ref balance, true, false);
      bool hasNote = appts.First<Appt>().PopNote || appts.First<Appt>().NsNote;
      bool popupAlert = appts.First<Appt>().SchedPopup == 2;
      if (code == "SI")
      {
        if (hasCharges)
          return Methods.GetAppImage(Images.Fa.Usd);
        if (hasNote)
          return popupAlert ? Methods.GetAppImage("sticky-note-red") : Methods.GetAppImage("sticky-note-yellow");
        return Methods.GetAppImage(Images.Fa.Check);
      }
      return this.GetApptStatusImageNotSI(code, appt_date_time);
    }

    /// <summary>
    /// An empty code shows the clock only for an appointment later today. Past or other-day times,
    /// and any code not listed, return null.
    /// </summary>
    private Image GetApptStatusImageNotSI(string code, DateTime appt_date_time)
    {
      switch (code)
      {
        case "NS":
          return Methods.GetAppImage(Images.Fa.Times);
        case "RS":
          return Methods.GetAppImage(Images.Fa.Repeat);
        case "CW":
          return Methods.GetAppImage(Images.Fa.Hourglass);
        case "":
          if (appt_date_time.Date == DateTime.Now.Date && appt_date_time > DateTime.Now)
            return Methods.GetAppImage(Images.Fa.ClockOutline);
          break;
      }
      return null;
    }
  }
}
