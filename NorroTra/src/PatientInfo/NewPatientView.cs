/*
 * A WinForms user control for entering a new patient record and, when scheduling is shown, placing
 * that patient's first appointment on a day calendar. The presenter calls Initialize first, then
 * LoadListData to fill the lookup combos, then LoadData with the saved temporary record. While
 * these loads run, the Loading flag keeps the change handlers silent. After that, each user edit
 * goes out as an event: text and phone editors report on Leave, and combos report on ValueChanged,
 * through OnUpdateField with the control's Tag as the field name. Scheduling controls raise their
 * own events, and the presenter answers them through LoadCalendarData and RefreshCalendarData.
 * Within the calendar, the unsaved new appointment is the one whose DataKey is 0, and insurance
 * tabs keyed "ins" plus a number hold PatientInsTempView instances tracked in InsViews.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabs;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.Common;
using NorroTra.Modules.Search;
using NorroTra.Properties;

namespace NorroTra.Modules.PatientInfo
{
    using Appointment = Infragistics.Win.UltraWinSchedule.Appointment;
    public partial class NewPatientView : UserControl
    {
        /// <summary>
        /// Builds the designer controls and formats the toolbar. It also disables the "ins" tool
        /// until a saved record exists; LoadData (when r.ID &gt; 0) or EnableIns turns it back on.
        /// </summary>
        public NewPatientView()
        {
            this.InitializeComponent();
            Tbm.FormatToolbarManager(5);
            Tbm.SetToolEnabled("ins", false);
        }

        /// <summary>
        /// Carries a field name, usually a control's Tag such as "LastName", together with the new
        /// value; raised for every single-field edit the view reports.
        /// </summary>
        public event EventHandler<CodeAndValueEventArgs> OnUpdateField;
        public event EventHandler<NullableDateEventArgs> OnUpdateDob;
        public event EventHandler OnDoctorChanged;
        public event EventHandler OnVisitCodeChanged;
        public event EventHandler OnRoomChanged;
        public event EventHandler OnApptDateChanged;
        /// <summary>
        /// Carries the appointment date joined with the start time of the clicked empty time slot;
        /// see DayView_MouseClick.
        /// </summary>
        public event EventHandler<DateEventArgs> OnAddAppt;
        public event EventHandler OnRemoveAppt;
        public event EventHandler OnCancel;
        public event EventHandler OnCreate;

        /// <summary>
        /// Must run before LoadListData and LoadData, because it creates ApptList, wires the combo
        /// ValueChanged handlers and builds the popup menu that later calls use.
        /// mandatoryReferralSource and showEmailRefused decide which fields keep the "Mandatory"
        /// style. showSched chooses between the scheduling panel with its own buttons and the
        /// buttons at the bottom of the info tab.
        /// </summary>
        public void Initialize(NewPatientPresenter p, bool mandatoryReferralSource, bool showEmailRefused, bool showSched)
        {
            Presenter = p;
            
            // PatientDesc falls back to "Patient" when the location has no description of its own,
            // so this label then reads "Referring Patient".
            ReferPatLabel.Text = "Referring " + PatientDesc;
            MandatoryReferralSource = mandatoryReferralSource;
            ShowEmailRefused = showEmailRefused;
            // Clearing StyleSetName drops the "Mandatory" style that the designer puts on the
            // referral source editor.
            if (!MandatoryReferralSource)
            {
                ReferralSourceEditor.StyleSetName = "";
            }
            
            EmailRefusedPanel.Visible = ShowEmailRefused;
            // When the "email refused" checkbox is hidden, the email field also loses its
            // "Mandatory" style.
            if(!ShowEmailRefused)
            {
                EmailEditor.StyleSetName = "";
            }

            // The label keeps the designer's "Provider" text unless the location supplies a
            // non-empty provider description.
            if(MyLoc.ProviderDesc.Length>0) ProviderLabel.Text = MyLoc.ProviderDesc;
            PatientPortalEditor.Text = "Send New " + PatientDesc + " Link";
            CreateButton.Text = Create2Button.Text = "Create " + PatientDesc;

            // The room label and room combo are shown or hidden together, following the location's
            // ShowRoom setting.
            RoomLabel.Visible = RoomEditor.Visible = MyLoc.ShowRoom;

            // Starts empty, so CalInfo_AppointmentDataInitialized can query it safely before the
            // first RefreshCalendarData replaces it.
            ApptList = new List<Appt>();

            // Attaches Leave handlers to the text and phone editors, descending through the nested
            // panels of InfoPanel. The combos are wired one by one below because AddControlEvents
            // matches only the exact types UltraTextEditor, PhoneEditor and Panel.
            AddControlEvents(InfoPanel);
            StateEditor.ValueChanged += StateEditor_ValueChanged;
            CaseTypeEditor.ValueChanged += ComboEditor_ValueChanged;
            GenderEditor.ValueChanged += GenderEditor_ValueChanged;
            MaritalStatEditor.ValueChanged += ComboEditor_ValueChanged;
            EmployStatEditor.ValueChanged += ComboEditor_ValueChanged;
            VisitCodeEditor.ValueChanged += VisitCodeEditor_ValueChanged;
            DoctorEditor.ValueChanged += DoctorEditor_ValueChanged;
            RoomEditor.ValueChanged += RoomEditor_ValueChanged;

            // The button key "add" is the value that ReferralSourceEditor_OnButtonClick checks
            // for. The editor is read-only, so a value can only arrive through the search and add
            // dialogs.
            ReferralSourceEditor.ShowButton("add", Resources.plus);
            ReferralSourceEditor.ShowSearchButton();
            ReferralSourceEditor.ReadOnly = true;

            // The referring patient box is also read-only and is filled only through
            // SearchReferringPatient.
            ReferringPatientEditor.ShowSearchButton();
            ReferringPatientEditor.ReadOnly = true;

            // A one-item menu whose "delete" key PopupMenu_ToolClick handles; DayView_MouseUp
            // shows it only over the new appointment.
            PopupMenu = new PopupMenu();
            PopupMenu.Initialize("", Font);
            PopupMenu.AddButton("delete", "Delete", Resources.trash_alt);
            PopupMenu.ToolClick += PopupMenu_ToolClick;

            // ParentForm is null while the control is not yet placed on a form, and in that case
            // the handler that detaches events on closing is never attached.
            if (ParentForm != null)
            {
                ParentForm.FormClosing += ParentForm_FormClosing;
            }

            // With showSched true, the scheduling panel and its Create and Cancel pair are
            // visible. With showSched false, Create2Button and Cancelled2Button appear under the
            // info fields instead. Both pairs call the same click handlers.
            SchedPanel.Visible = CreateButton.Visible = CancelledButton.Visible = showSched;
            Create2Button.Visible = Cancelled2Button.Visible = !showSched;

            // A failure while reading checklists is only logged. Everything above has already run,
            // so the rest of the view works without a checklist list.
            try
            {
                List<CheckList> clList;
                using (var bp = new CheckListBp(TheUser.ConnectionString))
                {
                    // Only active checklists are offered, ordered by description.
                    clList = bp.GetCheckLists().Where(x => x.Active).OrderBy(x => x.Description).ToList();
                }

                // The checklist picker is hidden entirely when there is no active checklist.
                ChecklistPanel.Visible = clList.Count > 0;
            
                if (clList.Count > 0)
                {
                    var dtCheckList = new DataTable();
                    dtCheckList.Columns.Add("ID", typeof(int));
                    dtCheckList.Columns.Add("Description");
                    // A "None" row with ID 0 heads the list, and the selection is set to it, so by
                    // default no checklist is chosen and ChecklistID stays 0.
                    dtCheckList.Rows.Add(0, "None");
                    foreach (var checkList in clList)
                    {
                        dtCheckList.Rows.Add(checkList.ID, checkList.Description);
                    }

                    ChecklistEditor.DataSource = dtCheckList;
                    ChecklistEditor.Value = 0;
                }


            }
            catch (Exception ex)
            {
                Methods.LogError("NewPatientView.Initialize.HasCheckList", ex.Message);
            }
        }
        
        /// <summary>
        /// Mirrors Initialize by detaching the Leave handlers under InfoPanel and the combo
        /// ValueChanged handlers. Handlers wired in the designer, such as ChecklistEditor's, stay
        /// attached.
        /// </summary>
        private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            RemoveControlEvents(InfoPanel);
            StateEditor.ValueChanged -= StateEditor_ValueChanged;
            GenderEditor.ValueChanged -= GenderEditor_ValueChanged;
            CaseTypeEditor.ValueChanged -= ComboEditor_ValueChanged;
            MaritalStatEditor.ValueChanged -= ComboEditor_ValueChanged;
            EmployStatEditor.ValueChanged -= ComboEditor_ValueChanged;
            VisitCodeEditor.ValueChanged -= VisitCodeEditor_ValueChanged;
            DoctorEditor.ValueChanged -= DoctorEditor_ValueChanged;
            RoomEditor.ValueChanged -= RoomEditor_ValueChanged;
        }

        private NewPatientPresenter Presenter { get; set; }

        /// <summary>
        /// The int cast holds because the ID column of CaseTypeDataSource is typed int; the
        /// property returns 0 when nothing is selected.
        /// </summary>
        public int CaseTypeID
        {
            get
            {
                if(CaseTypeEditor.Value!=null) return (int)CaseTypeEditor.Value;
                return 0;
            }
        }
        /// <summary>
        /// Reads the code from the selected row rather than from Value, and returns "" when no
        /// doctor is selected.
        /// </summary>
        public String Doctor
        {
            get
            {
                if(DoctorEditor.Value!=null) return DoctorEditor.SelectedRow.GCode();
                return "";
            }
        }
        /// <summary>
        /// The setter selects a row by code, because VisitCodeEditor uses Code as its value member.
        /// </summary>
        public String VisitCode
        {
            get
            {
                if (VisitCodeEditor.Value != null) return VisitCodeEditor.SelectedRow.GCode();
                return "";
            }
            set { VisitCodeEditor.Value = value; }
        }
        /// <summary>
        /// The empty-code "Unassigned" row that LoadListData adds means Room can return "" even
        /// while a row is selected.
        /// </summary>
        public String Room
        {
            get
            {
                if (RoomEditor.Value != null) return RoomEditor.SelectedRow.GCode();
                return "";
            }
            set { RoomEditor.Value = value; }
        }
        /// <summary>
        /// Requires ApptDateEditor to hold a date, since DateFrom is nullable and .Value reads it
        /// directly.
        /// </summary>
        public DateTime ApptDate { get { return ApptDateEditor.DateFrom.Value; } }
        public bool PatientPortal { get { return PatientPortalEditor.Checked; } }
        /// <summary>
        /// Casts the caller's integer straight to the Infragistics enum, so the number must equal a
        /// member value of that enum; the same applies to the next property.
        /// </summary>
        public int TimeSlotInterval { set { DayView.TimeSlotInterval = (TimeSlotInterval)value; } }
        public int TimeSlotDescriptorLabelStyle { set { DayView.TimeSlotDescriptorLabelStyle = (TimeSlotDescriptorLabelStyle)value; } }
        /// <summary>
        /// Set only by ChecklistEditor_ValueChanged; it stays 0 until a numeric checklist value is
        /// chosen.
        /// </summary>
        public int ChecklistID { get; private set; }
        private IUserInfo TheUser { get { return Constants.TheUser; } }
        private ILocationData MyLoc { get { return TheUser.Location; } }
        /// <summary>
        /// Supplies the doctor time blocks and the schedule exceptions that LoadSchedule turns into
        /// working hours.
        /// </summary>
        private ISchedulerData MySched { get { return Constants.TheUser.Location.SchedulerData; } }
        /// <summary>
        /// True while data is loaded by code, so the ValueChanged and DateChanged handlers do not
        /// report programmatic values back as user edits.
        /// </summary>
        private bool Loading { get; set; }
        /// <summary>
        /// Holds the existing appointments for the calendar day. RefreshCalendarData replaces it,
        /// and appointment styling looks rows up in it by AppointID.
        /// </summary>
        private List<Appt> ApptList { get; set; }
        /// <summary>
        /// LoadSchedule treats a DoctorID of -1 as all doctors combined; 0 means no doctor is
        /// selected.
        /// </summary>
        private int DoctorID { get { if(DoctorEditor.Value!=null) return DoctorEditor.SelectedRow.GId(); return 0; } }
        private int VisitCodeID { get { if (VisitCodeEditor.Value != null) return VisitCodeEditor.SelectedRow.GId(); return 0; } }
        private bool MandatoryReferralSource { get; set; }
        private bool ShowEmailRefused { get; set; }
        private string PatientDesc
        {
            get
            {
                if(MyLoc.PatientDesc.Length==0) return "Patient";
                return MyLoc.PatientDesc;
            }
        }
        /// <summary>
        /// Null until the first insurance tab is created, either in LoadData or in Tbm_ToolClick,
        /// each of which creates the list lazily.
        /// </summary>
        private List<PatientInsTempView> InsViews { get; set; }

        /// <summary>
        /// Fills every lookup list and selects the first item of each as the default; the state
        /// list instead selects the passed state. Doctor and visit code use Code as the combo
        /// value, so Value is set from Code. Rooms get no default, but an "Unassigned" row comes
        /// first. Loading stays true throughout, so none of these selections is reported.
        /// </summary>
        public void LoadListData(List<string> States, string state, List<CaseType> CaseTypes, List<IdAndDescription> MaritalStats, List<IdAndDescription> EmployStats, List<Doctor> Doctors, List<VisitCode> VisitCodes, List<Room> Rooms)
        {
            Loading = true;

            //load State List
            StateEditor.DataSource = States;
            // The plain list of state strings is the data source itself, and the given state
            // becomes the selected value.
            StateEditor.Value = state;

            //load CaseType datasource
            CaseTypeDataSource.Rows.Clear();
            foreach(CaseType item in CaseTypes)
            {
                // Case types show their Display text in the Description column.
                CaseTypeDataSource.Rows.Add(item.ID, item.Display);
            }
            if (CaseTypes.Count > 0) CaseTypeEditor.Value = CaseTypes[0].ID;

            //load EmployStat datasource
            EmployStatDataSource.Rows.Clear();
            foreach(IdAndDescription item in EmployStats)
            {
                EmployStatDataSource.Rows.Add(item.ID, item.Description);
            }
            if (EmployStats.Count > 0) EmployStatEditor.Value = EmployStats[0].ID;

            //load MaritalStat datasource
            MaritalStatDataSource.Rows.Clear();
            foreach (IdAndDescription item in MaritalStats)
            {
                MaritalStatDataSource.Rows.Add(item.ID, item.Description);
            }
            if (MaritalStats.Count > 0) MaritalStatEditor.Value = MaritalStats[0].ID;

            //load Doctor datasource
            DoctorDataSource.Rows.Clear();
            foreach (Doctor item in Doctors)
            {
                DoctorDataSource.Rows.Add(item.ID, item.Code, item.Name);
            }
            if (Doctors.Count > 0) DoctorEditor.Value = Doctors[0].Code;
            Ultra.SizeCombo(DoctorEditor, false);

            //load VisitCode datasource
            LoadVisitCodes(VisitCodes);
            if (VisitCodes.Count > 0) VisitCodeEditor.Value = VisitCodes[0].Code;
            Ultra.SizeCombo(VisitCodeEditor, false);

            //load room datasource
            RoomDataSource.Rows.Clear();
            // The "Unassigned" row has ID 0 and an empty code. Because RoomEditor selects by Code,
            // setting Room to "" picks this row.
            RoomDataSource.Rows.Add(0, "", "Unassigned");
            foreach (Room item in Rooms)
            {
                RoomDataSource.Rows.Add(item.ID, item.Code, item.Description);
            }

            Loading = false;
        }
        /// <summary>
        /// Restores a saved temporary record. Text-like controls are filled by reflection, matching
        /// each control's Tag to a property name, and combos are overwritten only when the record
        /// holds a positive ID or a non-empty code, so LoadListData's defaults survive otherwise.
        /// It then rebuilds the insurance tabs, moves the calendar to the appointment day, reloads
        /// working hours and enables the insurance tool for saved records.
        /// </summary>
        public void LoadData(NewPatientTemp r, List<PatientInsTemp> insList)
        {
            Loading = true;

            LoadControls(r); //Load textboxes with values from newpatienttemp record

            // Set directly because DobEditor's type is not one of the control types that
            // LoadControl handles.
            DobEditor.DateFrom = r.DOB; //load Dob

            //Select list values from newpatienttemp
            if (r.CaseTypeID > 0) CaseTypeEditor.Value = r.CaseTypeID;
            if (r.EmployStatID > 0) EmployStatEditor.Value = r.EmployStatID;
            if (r.MaritalStatID > 0) MaritalStatEditor.Value = r.MaritalStatID;
            if (r.DoctorCode.Length > 0) DoctorEditor.Value = r.DoctorCode;
            if (r.VisitCode.Length > 0) VisitCodeEditor.Value = r.VisitCode;
            if (r.Room.Length > 0) RoomEditor.Value = r.Room;

            //Load insurance list
            foreach(PatientInsTemp ins in insList)
            {
                if(InsViews==null) InsViews = new List<PatientInsTempView>();
                var insView = new PatientInsTempView();
                insView.Initialize(ins, r);
                // Keys follow the count before each add: the first insurance gets "ins0", the
                // second "ins1". These match the keys Tbm_ToolClick probes for.
                UltraTab tab = TabMain.Tabs.Add("ins" + InsViews.Count, "Insurance Info");
                tab.TabPage.Controls.Add(insView);
                // Insurance tabs always show a close button, unlike the info tab, and closing one
                // goes through TabMain_TabClosing.
                tab.CloseButtonVisibility = TabCloseButtonVisibility.Always;
                insView.Dock = DockStyle.Fill;
                InsViews.Add(insView);
            }

            // When the record already has an appointment time, the date editor takes only its date
            // part and the calendar's active day moves to that day.
            if (r.ApptDateTime != null)
            {
                ApptDateEditor.DateFrom = r.ApptDateTime.Value.Date;
                CalInfo.ActiveDay = CalInfo.GetDay(r.ApptDateTime.Value, true);
            }
            SetApptLabel(r.ApptDateTime);

            LoadSchedule();
            // Insurance can be added only after the temporary record has an ID, because each
            // insurance row needs NewPatientTempID.
            Tbm.SetToolEnabled("ins", r.ID>0);

            Loading = false;
        }
        /// <summary>
        /// Hides the label for null; otherwise it shows the time formatted by NiceTime.
        /// </summary>
        private void SetApptLabel(DateTime? value)
        {
            ApptLabel.Visible = value != null;
            if (value == null) return;
            ApptLabel.Text = "Appointment will be scheduled for " + value.Value.NiceTime();
        }
        
        
        /// <summary>
        /// Fills InfoPanel recursively, then the view's own direct children whose exact type is not
        /// Panel and whose Tag is set.
        /// </summary>
        private void LoadControls(NewPatientTemp r)
        {
            LoadControls(InfoPanel, r); //load Infopanel controls
            foreach (Control ctrl in Controls) //load tabpage controls that are not panels
            {
                if (ctrl.GetType() != typeof(Panel))
                {
                    if (ctrl.Tag != null) LoadControl(ctrl, r);
                }
            }
        }
        /// <summary>
        /// Recursion descends only into controls whose exact type is Panel, so other containers are
        /// not walked. Any other control with a non-null Tag is passed to LoadControl. A Tag of ""
        /// matches no property name and loads nothing.
        /// </summary>
        private void LoadControls(Control container, NewPatientTemp r)
        {
            foreach (Control ctrl in container.Controls)
            {
                if (ctrl.GetType() == typeof(Panel))
                {
                    LoadControls(ctrl, r);
                }
                else
                {
                    if (ctrl.Tag != null) LoadControl(ctrl, r);
                }
            }
        }
        /// <summary>
        /// Scans all public properties of the record for one named like the Tag, then dispatches on
        /// the control's runtime type name. For example, LastNameEditor with Tag "LastName"
        /// receives the text of r.LastName. UltraCombo controls fall through the switch and are set
        /// by LoadData instead.
        /// </summary>
        private void LoadControl(Control ctrl, NewPatientTemp r)
        {
            foreach (PropertyInfo prop in r.GetType().GetProperties())
            {
                if (prop.Name == ctrl.Tag.ToString())
                {
                    switch (ctrl.GetType().Name)
                    {
                        case "UltraCheckEditor":
                            ((UltraCheckEditor)ctrl).Checked = (bool)prop.GetValue(r);
                            break;
                        case "UltraTextEditor":
                        case "UltraComboEditor":
                            // Combo editors such as StateEditor and GenderEditor are set through
                            // Text, which selects the matching list item.
                            ctrl.Text = prop.GetValue(r).ToString();
                            break;
                        case "PhoneEditor":
                            ((PhoneEditor)ctrl).SetValue(prop.GetValue(r).ToString());
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Clears and refills the visit code rows with ID, code, description and colour.
        /// VisitCodeEditor_InitializeRow later reads the int Color column to format each row.
        /// </summary>
        public void LoadVisitCodes(List<VisitCode> list)
        {
            VisitCodeDataSource.Rows.Clear();
            foreach (VisitCode item in list)
            {
                VisitCodeDataSource.Rows.Add(item.ID, item.Code, item.Description, item.Color);
            }
        }
        /// <summary>
        /// Maps column names of dt onto appointment fields and binds the table, so dt must carry
        /// these columns. The DataKey column holds the appointment ID that
        /// CalInfo_AppointmentDataInitialized styles by: negative, 0 for the new appointment, or a
        /// positive ID found in ApptList.
        /// </summary>
        public void LoadCalendarData(DataTable dt)
        {
            CalInfo.DataBindingsForAppointments.SubjectMember = "Subject";
            CalInfo.DataBindingsForAppointments.DescriptionMember = "Description";
            CalInfo.DataBindingsForAppointments.StartDateTimeMember = "StartDateTime";
            CalInfo.DataBindingsForAppointments.EndDateTimeMember = "EndDateTime";
            CalInfo.DataBindingsForAppointments.AllDayEventMember = "AllDayEvent";
            CalInfo.DataBindingsForAppointments.ReminderEnabledMember = "ReminderEnabled";
            CalInfo.DataBindingsForAppointments.ReminderIntervalMember = "ReminderInterval";
            CalInfo.DataBindingsForAppointments.ReminderUnitsMember = "ReminderUnits";
            CalInfo.DataBindingsForAppointments.OwnerKeyMember = "OwnerKey";
            CalInfo.DataBindingsForAppointments.RecurrenceIdMember = "RecurrenceId";
            CalInfo.DataBindingsForAppointments.RecurrenceMember = "Recurrence";
            CalInfo.DataBindingsForAppointments.OriginalStartDateTimeMember = "OriginalStartDateTime";
            CalInfo.DataBindingsForAppointments.AllPropertiesMember = "AllProperties";
            CalInfo.DataBindingsForAppointments.DataKeyMember = "DataKey";

            CalInfo.DataBindingsForAppointments.SetDataBinding(dt, "");
        }
        /// <summary>
        /// Replaces ApptList before RefreshData, so the styling handler looks up the new list. It
        /// then moves the active day to the date editor's date, reloads working hours and, when a
        /// time is given, scrolls it into view.
        /// </summary>
        public void RefreshCalendarData(List<Appt> apptList, DateTime? VisibleTime)
        {
            ApptList = apptList;
            CalInfo.DataBindingsForAppointments.RefreshData();
            CalInfo.ActiveDay = CalInfo.GetDay(ApptDateEditor.DateFrom.Value.Date, true);
            LoadSchedule();
            if (VisibleTime != null) DayView.EnsureTimeSlotVisible(VisibleTime.Value, true);
        }
        /// <summary>
        /// Rebinds the data and updates the label without touching ApptList or the working hours;
        /// used when only the new appointment's time changed.
        /// </summary>
        public void RefreshCalendarData(DateTime apptDateTime)
        {
            CalInfo.DataBindingsForAppointments.RefreshData();
            SetApptLabel(apptDateTime);
        }
        
        /// <summary>
        /// Shows the referral source wizard modally. Both wizard handlers close its form
        /// themselves, and the using blocks dispose the view and the form once ShowDialog returns.
        /// </summary>
        public void ReferralSourceSearch()
        {
            using (var cf = new ControlForm())
            {
                using (var view = new ReferralSourceWizardView())
                {
                    cf.InitializeForm(view, "Select Referral Source");
                    view.Initialize();
                    view.OnRefSourceSelected += ReferralSourceSearch_OnSelected;
                    view.OnPatientReferral += ReferralSourceSearch_OnPatientReferral;
                    cf.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Sets both DisplayText and Display so that the box shows the chosen description.
        /// </summary>
        public void SetReferralSource(string description)
        {
            ReferralSourceEditor.DisplayText = description;
            ReferralSourceEditor.Display = ReferralSourceEditor.DisplayText;
        }
        public void SetReferringPatient(string description)
        {
            ReferringPatientEditor.DisplayText = description;
            ReferringPatientEditor.Display = ReferringPatientEditor.DisplayText;
        }
        /// <summary>
        /// Lets the presenter turn on the insurance tool once the temporary record has been saved.
        /// </summary>
        public void EnableIns()
        {
            Tbm.SetToolEnabled("ins", true);
        }

        /// <summary>
        /// Matches exact types only, so subclasses of these editors get no handler. ZipEditor also
        /// has its own Leave handler from the designer; that handler was attached first and so runs
        /// before TextEditor_Leave.
        /// </summary>
        private void AddControlEvents(Control container)
        {
            // initialize text editor validation
            foreach (var control in container.Controls)
            {
                if (control.GetType() == typeof(UltraTextEditor))
                {
                    ((UltraTextEditor)control).Leave+=TextEditor_Leave;
                }
                else if (control.GetType() == typeof(PhoneEditor))
                {
                    ((PhoneEditor)control).Leave += PhoneEditor_Leave;
                }
                else if (control.GetType() == typeof(Panel))
                {
                    AddControlEvents(((Panel)control));
                }
            }
        }
        /// <summary>
        /// Must visit the same controls as AddControlEvents so that every attached handler is
        /// removed.
        /// </summary>
        private void RemoveControlEvents(Control container)
        {
            foreach (var control in container.Controls)
            {
                if (control.GetType() == typeof(UltraTextEditor))
                {
                    ((UltraTextEditor)control).Leave -= TextEditor_Leave;
                }
                else if (control.GetType() == typeof(PhoneEditor))
                {
                    ((PhoneEditor)control).Leave -= PhoneEditor_Leave;
                }
                else if (control.GetType() == typeof(Panel))
                {
                    RemoveControlEvents(((Panel)control));
                }
            }
        }

        /// <summary>
        /// Rebuilds the calendar's working hours in three passes. First comes the weekly pattern
        /// from the doctor's time blocks, then the blocking exceptions (Allow false), and finally
        /// the allowing exceptions (Allow true). Because allowances come last, they can add hours
        /// on dates that a block has closed.
        /// </summary>
        private void LoadSchedule()
        {
            //Load work hours for each day of the week
            //combine all doctors if "Any" subfolder selected
            int doctorID = DoctorID;
            List<TimeBlock> DoctorTimeBlocks;
            // With -1 (all doctors), the blocks come from the visit code instead, and doctorID
            // becomes 0 for the exception lookup below.
            if (doctorID == -1)
            {
                doctorID = 0; //(all doctors)
                DoctorTimeBlocks = MySched.GetVisitCodeTimeBlocks(VisitCodeID);
            }
            else
            {
                DoctorTimeBlocks = MySched.GetDoctorTimeBlocks(doctorID);
            }
            // Exceptions for scheduler 0 and for the chosen doctor are merged into one list.
            var schedExList = MySched.GetSchedExForScheduler(0);
            schedExList.AddRange(MySched.GetSchedExForScheduler(doctorID));


            // Clearing per-date settings and weekday hours first keeps hours from a previously
            // selected doctor out of the new view.
            CalInfo.DateSettings.Clear();

            // first set all days of the week to NOT have work hours
            foreach (Infragistics.Win.UltraWinSchedule.DayOfWeek dow in CalInfo.DaysOfWeek)
            {
                dow.ResetIsWorkDay();
                dow.WorkingHours.Clear();
            }

            int ord;
            // looper through the day settings (new days will be added after this too)
            for (int i=0; i<= (int)System.DayOfWeek.Saturday; i++)
            {
                // System.DayOfWeek runs from Sunday = 0 to Saturday = 6, while TimeBlock.DayID is
                // one-based, so Sunday maps to DayID 1 and Saturday to 7.
                ord = i + 1;
                // The cast of i to DayOfWeekEnum relies on that enum using the same Sunday-first
                // numbering.
                var dowColSetting = CalInfo.DaysOfWeek[(DayOfWeekEnum)i]; //find day of week
                if (DoctorTimeBlocks.Where(x => x.DayID == ord).Any()) //If doctor has work hours in the duration of this day of the week
                {
                    dowColSetting.IsWorkDay = true;
                    foreach (TimeBlock o in DoctorTimeBlocks.Where(x => x.DayID == ord).OrderBy(o => o.Time))
                    {
                        var time = o.Time.GetSaTimeSpan(); //convert time format
                        // Each time block becomes one five-minute working range; a block at 9:00
                        // gives 9:00–9:05. Consecutive blocks together cover a longer span,
                        // matching the DayView's five-minute slot interval.
                        dowColSetting.WorkingHours.Add(new TimeRange(time, time.Add(new TimeSpan(0, 5, 0))));
                    }
                }
                else dowColSetting.IsWorkDay = false;
            }
            
            // load the datesettings for the individual dates in the schedule that
            // have exceptions in the schedex tblGroup
            foreach (SchedExTimeBlock r in schedExList.Where(x => x.Allow == false).OrderBy(x => x.Date).ThenBy(x => x.DoctorID).ThenByDescending(x => x.AllDay).ToList())
            {
                // Blocking exceptions are processed by date, then doctor, with all-day entries
                // first. A date already given settings earlier in this pass is reused.
                CalendarDateSettings settings = null;
                bool found = false;
                if(CalInfo.DateSettings.Where(x =>x.Date == r.Date).Any())
                {
                    settings = CalInfo.DateSettings.Where(x => x.Date == r.Date).First();
                }
                else
                {
                    // A new date setting is created only when that weekday already has working
                    // hours. A block that falls on a regular day off, such as a Sunday with no
                    // Sunday blocks, changes nothing.
                    foreach (Infragistics.Win.UltraWinSchedule.DayOfWeek dow in CalInfo.DaysOfWeek)
                    {
                        if ((int)dow.DayOfTheWeek == (int)r.Date.DayOfWeek)
                        {
                            found = dow.WorkingHours.Count > 0;
                            break;
                        }
                    }
                    if (found)
                    {
                        settings = CalInfo.DateSettings.Add(r.Date);
                    }
                }

                if(settings != null)
                {
                    // An all-day block turns the date into a non-work day and clears its hours.
                    if (r.AllDay)
                    {
                        settings.IsWorkDay = DefaultableBoolean.False;
                        settings.WorkingHours.Clear();
                    }
                    else
                    {
                        // For a partial block, the helper receives the exception's time list and
                        // that weekday's blocks (same one-based DayID mapping) and returns time
                        // IDs. If the list is empty, the date becomes a day off; otherwise those
                        // times are added as five-minute ranges.
                        var DoctorBlocks = MySched.GetDoctorTimeBlocksForDate(r.TimeList, DoctorTimeBlocks.Where(o => o.DayID == (int)r.Date.DayOfWeek + 1).ToList());
                        if (DoctorBlocks.Count > 0)
                        {
                            settings.IsWorkDay = DefaultableBoolean.True;
                        }
                        else
                        {
                            settings.IsWorkDay = DefaultableBoolean.False;
                            settings.WorkingHours.Clear();
                        }
                        
                        foreach (int TimeID in DoctorBlocks.OrderBy(o => o))
                        {
                            var time = TimeID.GetSaTimeSpan();
                            // The Contains check stops duplicate ranges when several exceptions
                            // fall on the same date.
                            if (!settings.WorkingHours.Contains(new TimeRange(time, time.Add(new TimeSpan(0, 5, 0)))))
                            {
                                settings.WorkingHours.Add(new TimeRange(time, time.Add(new TimeSpan(0, 5, 0))));
                            }
                        }
                    }
                }
            }

            // load the datasettings for individual dates in the schedule that HAVE exceptions
            foreach (SchedExTimeBlock r in schedExList.Where(x => x.Allow == true).OrderBy(x => x.Date).ThenBy(x => x.DoctorID).ThenByDescending(x => x.AllDay).ToList())
            {
                // Allowing exceptions create date settings even on regular days off, so an
                // allowance can open a date that has no weekly hours.
                CalendarDateSettings settings = null;
                if (CalInfo.DateSettings.Where(x => x.Date == r.Date).Any())
                {
                    settings = CalInfo.DateSettings.Where(x => x.Date == r.Date).First();
                }
                else
                {
                    settings = CalInfo.DateSettings.Add(r.Date);
                }
                
                // The date is marked as a work day before its allowed times are added, again as
                // five-minute ranges with no duplicates.
                settings.IsWorkDay = DefaultableBoolean.True;
                foreach (int TimeID in MySched.GetDoctorTimeBlocksForDate(r.TimeList, DoctorTimeBlocks.Where(o => o.DayID == (int)r.Date.DayOfWeek + 1).ToList()).OrderBy(o => o))
                {
                    var time = TimeID.GetSaTimeSpan();
                    if (!settings.WorkingHours.Contains(new TimeRange(time, time.Add(new TimeSpan(0, 5, 0)))))
                    {
                        settings.WorkingHours.Add(new TimeRange(time, time.Add(new TimeSpan(0, 5, 0))));
                    }
                }
            }
        }
        /// <summary>
        /// Updates only the first appointment whose DataKey is 0, the unsaved new one, from the
        /// presenter's current visit code. For example, a 10:00 start with a 30-minute code gets an
        /// end of 10:30 plus that code's colour and subject.
        /// </summary>
        private void RefreshAppt()
        {
            foreach (Appointment appt in CalInfo.Appointments)
            {
                if (Convert.ToInt32(appt.DataKey) == 0)
                {
                    appt.EndDateTime = appt.StartDateTime.AddMinutes(Presenter.GetVisitCodeMinutes());
                    appt.BarColor = Presenter.GetVisitCodeColor().GetArgbColor();
                    appt.Subject = Presenter.GetAppointmentSubject();
                    break;
                }
            }
        }
        /// <summary>
        /// First asks for a referral source group; a SelectedID of 0 means the search was
        /// cancelled. It then repeats the code and description prompt until both are non-blank and
        /// the code is unused. Finally it inserts the new source, reports RefSourceID and shows the
        /// description.
        /// </summary>
        private void AddReferralSource()
        {
            int RefSourceGroupID = 0;
            string group;
            using (var search = new SearchPresenter("Select Referral Source Group", Presenter.GetReferralSourceGroups().ObjListToDt(),
                "", new List<string>() {"ID", "Locked", "Active"}))
            {
                search.Start();
                if(search.SelectedID==0) return;//canceled
                RefSourceGroupID = search.SelectedID;
                group = search.SelectedRow.RDescription();
            }
            
            string code="";
            string description="";
            while (true)
            {
                // Code and description are passed by ref, so each retry shows the values the user
                // typed last; a false result aborts without saving anything.
                if (!GetReferralSourceCode(group, ref code, ref description)) return; //canceled
                if (code.Trim().Length == 0 || description.Trim().Length == 0)
                {
                    Methods.DisplayMsg("Please provide both Code and Description for the new referral source.",
                        "New Referral Source", false);
                    continue;
                }
                if (Presenter.ReferralSourceExists(code))
                {
                    Methods.DisplayMsg(
                            string.Format("The referral source code '{0}' is already in use.  Please specify a different value.",
                                code), "New Referral Source", false);
                    continue;
                }
                break;
            }

            var refSource = new RefSource(0,RefSourceGroupID, code, description );
            // The new row's ID becomes both the editor's ID and the value reported as RefSourceID.
            int id = MyLoc.InsertReferralSource(refSource);
            ReferralSourceEditor.ID = id;
            UpdateField("RefSourceID", id);
            SetReferralSource(description);
        }
        /// <summary>
        /// Returns false when the dialog closes without saving; code and description then keep
        /// their earlier values.
        /// </summary>
        private bool GetReferralSourceCode(string group, ref string code, ref string description)
        {
            using (var cf = new ControlForm())
            {
                using (var view = new CodeAndDescriptionView(false, true))
                {
                    cf.InitializeForm(view, "New Referral Source");
                    view.Prompt = string.Format("Please enter a Code and Description for the new referral source under {0}", group);
                    view.Initialize(code, description, false);
                    cf.ShowDialog();
                    if(!view.Saved)return false;
                    code = view.Code;
                    description = view.Description;
                }
            }

            return true;
        }
        /// <summary>
        /// Sets the referring patient from a patient search. When no referral source is chosen yet,
        /// it also picks a default from the active sources in group "Referral - Patient". It
        /// prefers the description "Patient Referral" and falls back to code "PATREF" or "REFPAT".
        /// </summary>
        private void SearchReferringPatient()
        {
            DataRow dr = Methods.PatientSearch("", "Select the Referring Patient");
            if (dr == null) return;
            ReferringPatientEditor.ID = dr.RId();
            ReferringPatientEditor.DisplayText = dr.PatientIdentifier();
            ReferringPatientEditor.Display = ReferringPatientEditor.DisplayText;
            UpdateField("ReferringPatientID", ReferringPatientEditor.ID);

            // A referral source that is already chosen is never replaced by the default.
            if (ReferralSourceEditor.ID > 0) return;
            //Get default refsource for referring pat

            RefSource refSource = null;
            var refSrcList = MyLoc.GetReferralSources().Where(x => x.GroupDescription == "Referral - Patient").ToList();
            var rs = refSrcList.Where(x => x.Active && x.Description.IsEqual("Patient Referral"));
            if (rs.Any())
            {
                refSource = rs.First();
            }
            else
            {
                rs = refSrcList.Where(x => x.Active && (x.Code.IsEqual("PATREF") || x.Code.IsEqual("REFPAT")));
                if (rs.Any())
                {
                    refSource = rs.First();
                }
            }
            if (refSource != null)
            {
                ReferralSourceEditor.ID = refSource.ID;
                UpdateField("RefSourceID", refSource.ID);
                SetReferralSource(refSource.Description);
            }
        }

        /// <summary>
        /// With no subscriber, the null-conditional invoke does nothing, so edits are simply not
        /// reported.
        /// </summary>
        private void UpdateField(string code, object value)
        {
            OnUpdateField?.Invoke(this, new CodeAndValueEventArgs(code, value));
        }
        private void UpdateDob()
        {
            OnUpdateDob?.Invoke(this, new NullableDateEventArgs(DobEditor.DateFrom));
        }

        /// <summary>
        /// The Tag is the field name and the text is trimmed; FirstNameEditor holding " ANN "
        /// reports ("FirstName", "ANN").
        /// </summary>
        private void TextEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }
        /// <summary>
        /// Looks up city and state only when the zip has at least five characters and the city is
        /// still empty. It uses the first five characters, so "12345-6789" looks up "12345".
        /// Setting StateEditor.Value also runs StateEditor_ValueChanged.
        /// </summary>
        private void ZipEditor_Leave(object sender, EventArgs e)
        {
            if (ZipEditor.Text.Trim().Length < 5) return;
            if (CityEditor.Text.Trim().Length > 0) return;

            var codeAndDesc = Presenter.GetCityState(ZipEditor.Text.Trim().Substring(0,5));
            if (codeAndDesc == null) return;
            CityEditor.Text = codeAndDesc.Code;
            StateEditor.Value = codeAndDesc.Description;
            UpdateField(CityEditor.Tag.ToString(), codeAndDesc.Code);
            UpdateField(StateEditor.Tag.ToString(), codeAndDesc.Description);
        }
        /// <summary>
        /// Reports the State field from Text rather than Value.
        /// </summary>
        private void StateEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }
        private void GenderEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            UpdateField(((Control)sender).Tag.ToString(), ((Control)sender).Text.Trim());
        }
        /// <summary>
        /// Phone fields report PhoneEditor.GetValue rather than the displayed Text.
        /// </summary>
        private void PhoneEditor_Leave(object sender, EventArgs e)
        {
            UpdateField(((Control)sender).Tag.ToString(), ((PhoneEditor)sender).GetValue());
        }
        private void DobEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            UpdateDob();
        }
        /// <summary>
        /// Shared by the case type, marital status and employment status combos; the value reported
        /// is the selected int ID.
        /// </summary>
        private void ComboEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            UpdateField(((Control)sender).Tag.ToString(), ((UltraCombo)sender).Value);
        }
        /// <summary>
        /// A doctor change only raises OnDoctorChanged and does not call RefreshAppt, unlike the
        /// visit code and room handlers.
        /// </summary>
        private void DoctorEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            OnDoctorChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// RefreshAppt runs after subscribers have been notified, so the presenter has seen the new
        /// code before it is asked for minutes, colour and subject.
        /// </summary>
        private void VisitCodeEditor_ValueChanged(object sender, EventArgs e)
        {
            if(Loading) return;
            OnVisitCodeChanged?.Invoke(this, EventArgs.Empty);
            RefreshAppt();
        }
        private void RoomEditor_ValueChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            OnRoomChanged?.Invoke(this, EventArgs.Empty);
            RefreshAppt();
        }
        private void ApptDateEditor_DateChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            OnApptDateChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Checking "refused" disables the email field, clears it and reports Email as "".
        /// Unchecking re-enables the field but does not restore the old address.
        /// </summary>
        private void EmailRefusedEditor_CheckedChanged(object sender, EventArgs e)
        {
            if (Loading) return;
            UpdateField("EmailRefused", EmailRefusedEditor.Checked);
            EmailEditor.Enabled = !EmailRefusedEditor.Checked;
            if (!EmailRefusedEditor.Checked) return;
            EmailEditor.Text = "";
            UpdateField("Email", "");
        }

        /// <summary>
        /// Hides the ID column and the headers so the drop-down shows descriptions only.
        /// </summary>
        private void CaseTypeEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = e.Layout.Bands[0];
            layout.HideGridCol("ID");
            band.ColHeadersVisible = false;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }
        /// <summary>
        /// Hides the first column (ID), shows Code and Name, and puts Code first.
        /// </summary>
        private void DoctorEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = e.Layout.Bands[0];
            layout.HideGridCols(0);
            layout.ShowGridCols("Code", "Name");
            band.ColHeadersVisible = false;
            band.Columns["Code"].Header.VisiblePosition = 0;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }
        private void VisitCodeEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = e.Layout.Bands[0];
            layout.HideGridCols(0);
            layout.ShowGridCols("Code", "Description");
            band.ColHeadersVisible = false;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }
        /// <summary>
        /// Formats each visit code row from its int Color column.
        /// </summary>
        private void VisitCodeEditor_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            Methods.FormatApptRow(e.Row, e.Row.GInt("Color"));
        }
        private void RoomEditor_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = e.Layout.Bands[0];
            layout.HideGridCols(0);
            layout.ShowGridCols("Code", "Description");
            band.ColHeadersVisible = false;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }
        private void EmployStatDropDown_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = e.Layout.Bands[0];
            layout.HideGridCols(0);
            layout.ShowGridCols("Description");
            band.ColHeadersVisible = false;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }
        private void MaritalStatDropDown_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridLayout layout = e.Layout;
            UltraGridBand band = e.Layout.Bands[0];
            layout.HideGridCols(0);
            layout.ShowGridCols("Description");
            band.ColHeadersVisible = false;
            layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
        }
        /// <summary>
        /// Only a non-null numeric value updates ChecklistID; the "None" row sets it to 0.
        /// </summary>
        private void ChecklistEditor_ValueChanged(object sender, EventArgs e)
        {
            if (ChecklistEditor.Value != null && ChecklistEditor.Value.ToString().IsNumeric())
            {
                ChecklistID = Convert.ToInt32(ChecklistEditor.Value);
            }
        }

        //BUTTONS
        private void ReferralSourceEditor_OnSearch(object sender, TextEventArgs e)
        {
            // The wait cursor stays on while the modal wizard runs.
            this.ShowWaitCursor();
            ReferralSourceSearch();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Applies the wizard's choice when there is one, then closes the wizard's form in either
        /// case.
        /// </summary>
        private void ReferralSourceSearch_OnSelected(object sender, EventArgs e)
        {
            var view = (ReferralSourceWizardView)sender;
            if (view.RefSource != null)
            {
                ReferralSourceEditor.ID = view.RefSource.ID;
                UpdateField("RefSourceID", view.RefSource.ID);
                SetReferralSource(view.RefSource.Description);
            }
            view.ParentForm.Close();
        }
        /// <summary>
        /// Closes the wizard's form, then runs the referring patient search, which may also set a
        /// default referral source.
        /// </summary>
        private void ReferralSourceSearch_OnPatientReferral(object sender, EventArgs e)
        {
            ((UserControl)sender).ParentForm.Close();
            SearchReferringPatient();
        }
        /// <summary>
        /// Resets the editor's ID as well, so SearchReferringPatient treats the referral source as
        /// unset again.
        /// </summary>
        private void ReferralSourceEditor_OnClear(object sender, EventArgs e)
        {
            ReferralSourceEditor.ID = 0;
            UpdateField("RefSourceID", 0);
        }
        private void ReferringPatientEditor_OnSearch(object sender, TextEventArgs e)
        {
            this.ShowWaitCursor();
            SearchReferringPatient();
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Reports 0 for ReferringPatientID without resetting ReferringPatientEditor.ID.
        /// </summary>
        private void ReferringPatientEditor_OnClear(object sender, EventArgs e)
        {
            UpdateField("ReferringPatientID", 0);
        }
        private void MyCancelButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnCancel?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
        private void CreateButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnCreate?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// The add-source flow runs only for the "add" button key that Initialize registered.
        /// </summary>
        private void ReferralSourceEditor_OnButtonClick(object sender, TextEventArgs e)
        {
            if (e.Value != "add") return;
            this.ShowWaitCursor();
            AddReferralSource();
            this.ShowDefaultCursor();
        }
        private void Tbm_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            if(e.Tool.Key == "ins")
            {
                // A GetID of 0 means the temporary record is unsaved, and the click then adds
                // nothing.
                int PatientID = Presenter.GetID(); //check if NewPatienttemp record has been saved already
                if (PatientID > 0)
                {
                    //add patient insurance temp tab
                    if (InsViews == null) InsViews = new List<PatientInsTempView>();
                    var ins = new PatientInsTemp()
                    {
                        NewPatientTempID = PatientID
                    };
                    var insView = new PatientInsTempView();
                    insView.Initialize(ins, Presenter.NewPatient);

                    UltraTab tab;
                    // The tab key is the lowest index not used by an open tab. A hidden tab with
                    // that key is reused instead of added, since Add would fail on an existing key.
                    int keyIndex = 0;
                    while (TabMain.Tabs.Exists("ins" + keyIndex) && TabMain.Tabs["ins" + keyIndex].Visible) keyIndex++;
                    // For example, with "ins0" visible, "ins1" hidden and "ins2" visible, the loop
                    // stops at 1 and "ins1" is shown again.
                    if (TabMain.Tabs.Exists("ins" + keyIndex))
                    {
                        tab = TabMain.Tabs["ins" + keyIndex];
                        tab.Visible = true;
                    }
                    else
                    {
                        tab = TabMain.Tabs.Add("ins" + keyIndex, "Insurance Info");
                    }
                    tab.CloseButtonVisibility = TabCloseButtonVisibility.Always;
                    tab.TabPage.Controls.Add(insView);

                    insView.Dock = DockStyle.Fill;
                    InsViews.Add(insView);
                    // The new tab is selected so the user lands on the insurance form at once.
                    TabMain.SelectedTab = tab;
                }
            }
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Only "ins" tabs are handled. Confirmation is asked only for insurance that already has
        /// an ID, and declining cancels the close. The delete runs for every insurance tab; if it
        /// fails, the close is cancelled. On success, the view is removed from InsViews and
        /// disposed, and the tab key can later be reused by Tbm_ToolClick.
        /// </summary>
        private void TabMain_TabClosing(object sender, TabClosingEventArgs e)
        {
            if (!e.Tab.Key.StartsWith("ins")) return;
            var insView = e.Tab.TabPage.Controls[0] as PatientInsTempView; //get insview form tab
            if (insView.ID > 0 && !Methods.GetYesNo("Are you sure you want to delete this insurance information?", "Delete Insurance Information", false))
            {
                e.Cancel = true;
                return;
            }
            try
            {
                using (var bp = new InsuranceBp(TheUser.ConnectionString))
                {
                    bp.DeletePatientInsTemp(insView.ID);
                }
            }
            catch(Exception ex)
            {
                Methods.DisplayEx("NewPatientView.DeleteInsInfo", ex.Message, false);
                e.Cancel = true;
                return;
            }
            InsViews.Remove(insView); //remove insview from insview list
            insView.Dispose(); //dispose of insview
        }
        /// <summary>
        /// Styles each bound appointment by its DataKey. A negative key gets a black bar. Key 0,
        /// the new appointment, gets the visit code colour, bold text, a star image and yellow
        /// background, and is selected. A positive key is matched in ApptList by AppointID for
        /// colour, strikeout when Noappt is set, and status image; an unmatched positive key keeps
        /// the default look.
        /// </summary>
        private void CalInfo_AppointmentDataInitialized(object sender, AppointmentDataInitializedEventArgs e)
        {
            int id = Convert.ToInt32(e.Appointment.DataKey);
            if(id<0)
            {
                e.Appointment.BarColor = Color.Black;
                return;
            }
            if(id==0)
            {
                e.Appointment.BarColor = Presenter.GetVisitCodeColor().GetArgbColor();
                e.Appointment.Appearance.FontData.Bold = DefaultableBoolean.True;
                e.Appointment.Appearance.ImageHAlign = HAlign.Left;
                e.Appointment.Appearance.Image = Resources.stars;
                e.Appointment.Appearance.BackColor = Color.LightYellow;
                e.Appointment.Selected = true;
            }
            else
            {
                var rows = ApptList.Where(x => x.AppointID == id);
                if (rows.Any())
                {
                    e.Appointment.BarColor = rows.First().Color.GetArgbColor();
                    e.Appointment.Appearance.FontData.Strikeout = rows.First().Noappt ? DefaultableBoolean.True : DefaultableBoolean.False;
                    e.Appointment.Appearance.ImageHAlign = HAlign.Right;
                    e.Appointment.Appearance.Image = Presenter.GetApptStatusImage(rows.First().Status, rows.First().StartDateTime, rows.First().ID);
                }
            }
        }
        /// <summary>
        /// Cancels the built-in appointment dialog, so appointments are never edited through it.
        /// </summary>
        private void CalInfo_BeforeDisplayAppointmentDialog(object sender, DisplayAppointmentDialogEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// A click on an existing appointment is ignored. A click on an empty slot raises OnAddAppt
        /// with a date built by Tcd from ApptDate and the slot's start time.
        /// </summary>
        private void DayView_MouseClick(object sender, MouseEventArgs e)
        {
            if (DayView.GetAppointmentFromPoint(e.X, e.Y) != null) return;
            
            var timeSlot = DayView.GetTimeSlotFromPoint(e.Location);
            if (timeSlot == null) return;
            OnAddAppt?.Invoke(this, new DateEventArgs(ApptDate.Tcd(timeSlot.StartTime)));
        }
        /// <summary>
        /// Only a right-click on the new appointment (DataKey 0) opens the delete menu.
        /// </summary>
        private void DayView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            var appt = DayView.GetAppointmentFromPoint(e.X, e.Y);
            if (appt == null) return;
            if(Convert.ToInt32(appt.DataKey)!=0) return;
            PopupMenu.ShowMenu(DayView);
        }
        /// <summary>
        /// Removes the first DataKey 0 appointment from the calendar, breaking out before the
        /// collection is enumerated further, then notifies the presenter and hides the appointment
        /// label.
        /// </summary>
        private void PopupMenu_ToolClick(object sender, ToolClickEventArgs e)
        {
            if(e.Tool.Key != "delete") return;
            foreach(Appointment appt in CalInfo.Appointments)
            {
                if (Convert.ToInt32(appt.DataKey) == 0)
                {
                    CalInfo.Appointments.Remove(appt);
                    break;
                }
            }
            OnRemoveAppt?.Invoke(this, EventArgs.Empty);
            SetApptLabel(null);
        }
        /// <summary>
        /// Dragging appointments is always cancelled; the new appointment's time changes only
        /// through clicks on empty slots.
        /// </summary>
        private void DayView_BeforeAppointmentsMoved(object sender, CancelableAppointmentsEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
