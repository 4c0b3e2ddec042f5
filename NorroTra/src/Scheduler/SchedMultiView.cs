/*
 * Lets a user schedule appointments for one patient, or reschedule given ones, optionally as a
 * linked pair with a second visit code and doctor. The constructor builds the toolbars and search
 * boxes. LoadHandlers subscribes to the parent form and the patient search box, so it needs the
 * control to already sit on a form. Initialize then fills every editor and grid from location and
 * user settings, the patient's cases and past appointments, keeping Loading true until it
 * finishes. When the parent form closes outside reschedule mode, a passing CheckData starts a
 * save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using CydeVo;
using CydeVo.Model;
using ZendeTor.Images;
using ZendeTor;
using NorroTra.Modules.Common;

#pragma warning disable CS0169, CS0414, CS0108, CS8600, CS8618// Ignore compile warnings because of VB.NET code conversion

namespace NorroTra.Modules.Scheduler
{
    using Appointment = CydeVo.Model.Appointment;
    public partial class SchedMultiView : UserControl
    {
        /// <summary>
        /// Builds the main toolbar (close, patient search label and hosted box, settings, a
        /// future-appointment popup menu, a hidden reschedule label, a patient menu) and formats
        /// the TbmFuture tools. Initialize later looks up "search", "searchlabel" and "resched" by
        /// key, so the keys used here must stay in step with those lookups.
        /// </summary>
        public SchedMultiView()
        {
            InitializeComponent();
            Tbm.FormatToolbarManager(5);
            Tbm.AddButtonTool("close", "Close", Methods.GetAppImage("close"));
            Tbm.AddToolbarLabel("searchlabel", "Patient Search");
            // Created in code rather than by the designer; the field is readonly, so this
            // constructor is the only place it can be assigned.
            PatSearchBox = new SearchBox
            {
                Width = 172
            };
            Tbm.AddToolbarControlContainer("search", PatSearchBox);
            SchedSettingsTool = Tbm.AddToolbarButton("sched_set", "Scheduler Settings", Methods.GetAppImage("settings"));
            FutureMenu = Tbm.AddToolbarPopupMenu("tbrMain", "futuremenu", "Future Appts. Tools");
            FutureMenu.AddToolbarMenuButton("future", "Print Future Appointments", Methods.GetAppImage(Img.Printer));
            FutureMenu.AddToolbarMenuButton("cancel_fut", "Cancel All Future Appointments", Methods.GetAppImage(Img.Cancel));
            FutureMenu.AddToolbarMenuButton("resched_fut", "Reschedule All Future Appointments", Methods.GetAppImage(Img.Reschedule));
            FutureMenu.AddToolbarMenuButton("delete_fut", "Delete All Future Appointments", Methods.GetAppImage(Img.Trash));
            ReschedLabel = Tbm.AddToolbarLabel("resched", "Resched");
            // Starts hidden; Initialize shows it only when resched is true.
            ReschedLabel.SharedProps.Visible = false;
            PatientMenuTool = Tbm.AddButtonTool("patient_menu", "", Methods.GetAppImage(Fa.BarsStaggered));
            Tbm.ToolbarSettings.PaddingTop = 5;
            TbmFuture.FormatToolbarManager(5);
            TbmFuture.SetToolImage("refresh");
            TbmFuture.SetToolImage("edit");
            TbmFuture.SetToolImage("cancel");
            TbmFuture.SetToolImage("save");
            PatSearchBox.ShowSearchButton();
            PatSearchBox.AllowClearAutoDisplay = DefaultableBoolean.False;
            VisitCodeEditor.ShowSearchButton();
            VisitCodeEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            DoctorEditor.ShowSearchButton();
            DoctorEditor.AllowClearAutoDisplay = DefaultableBoolean.False;
            LinkedVisitCodeEditor.ShowSearchButton();
            LinkedDoctorEditor.ShowSearchButton();
            NoteButton.Appearance.Image = Methods.GetAppImage(Fa.StickyNote);
            // The past-appointment range editor defaults to the last three months.
            PastApptDateEditor.RemoveSomethingNothing();
            PastApptDateEditor.DateSingleValue = CydeVo.DateSingleValue.Last3Months;
            // Both lists exist from construction, so Initialize can Clear and AddRange on
            // ReAppointments without a null check.
            Guests = new List<Guest>();
            ReAppointments = new List<Appointment>();
        }

        /// <summary>
        /// The readonly fields from here to FutureMenu are built in the constructor; the rest are
        /// plain component fields.
        /// </summary>
        private readonly NorroTra.Modules.Common.SearchBox PatSearchBox;
        private UltraFormattedLinkLabel NoteView;
        private readonly ButtonTool PatientMenuTool;
        private readonly ButtonTool SchedSettingsTool;
        private readonly LabelTool ReschedLabel;
        private readonly PopupMenuTool FutureMenu;
        private SchedAvailView AvailAppt;
        private System.ComponentModel.IContainer components;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager Tbm;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Panel LeftPanel;
        private Panel RightPanel;
        private FlowLayoutPanel DowPanel;
        private UltraCheckEditor SuEditor;
        private UltraCheckEditor MoEditor;
        private UltraCheckEditor TuEditor;
        private UltraCheckEditor WeEditor;
        private UltraCheckEditor ThEditor;
        private UltraCheckEditor FrEditor;
        private UltraCheckEditor SaEditor;
        private NorroTra.Modules.Common.SearchBox VisitCodeEditor;
        private NorroTra.Modules.Common.SearchBox DoctorEditor;
        private UltraLabel DoctorLabel;
        private UltraLabel UltraLabel1;
        private UltraLabel UltraLabel2;
        private UltraButton SearchButton;
        private UltraCheckEditor LinkEditor;
        private UltraCheckEditor FirstOfHourEditor;
        private UltraDateTimeEditor StartEditor;
        private UltraLabel UltraLabel6;
        private UltraNumericEditor DaysEditor;
        private UltraButton TomorrowButton;
        private UltraButton TodayButton;
        private UltraLabel NPExamLabel;
        private UltraLabel lblTime;
        private UltraLabel UltraLabel5;
        private UltraGrid PMGrid;
        private UltraGrid AMGrid;
        private UltraButton NoteButton;
        private UltraDateTimeEditor TimeEditor;
        private UltraCombo CaseEditor;
        private UltraLabel UltraLabel4;
        private Panel LinkedPanel;
        private UltraLabel lblLink;
        private UltraGrid LinkGrid;
        private UltraLabel LinkedDoctorLabel;
        private NorroTra.Modules.Common.SearchBox LinkedDoctorEditor;
        private NorroTra.Modules.Common.SearchBox LinkedVisitCodeEditor;
        private UltraLabel lblLinkedVisitCode;
        private UltraLabel lblLinkLine;
        private UltraCombo LinkCaseEditor;
        private UltraLabel ultraLabel7;
        private UltraExplorerBar ApptExplorerBar;
        private UltraExplorerBarContainerControl UltraExplorerBarContainerControl1;
        private Panel SelectedPanel;
        private UltraGrid SelectGrid;
        private UltraButton SchedButton;
        private UltraExplorerBarContainerControl UltraExplorerBarContainerControl2;
        private UltraGrid FutureGrid;
        private UltraExplorerBarContainerControl UltraExplorerBarContainerControl3;
        private UltraGrid PastGrid;
        private Panel PastDatePanel;
        private UltraLabel ultraLabel8;
        private NorroTra.Modules.Common.DateSingle PastApptDateEditor;
        private UltraDataSource CaseDataSource;
        private UltraPanel FutureToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Left;
        private UltraToolbarsManager TbmFuture;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Top;

        /// <summary>
        /// ParentForm is dereferenced, so this throws if the control is not yet on a form. Each
        /// call adds another subscription, so calling it twice would run the closing save twice.
        /// </summary>
        public void LoadHandlers()
        {
            ParentForm.FormClosing += ParentForm_Closing;
            PatSearchBox.OnSearch += PatSearchBox_OnSearch;
        }

        /// <summary>
        /// Every optional string defaults to empty, and an empty value is filled from the patient's
        /// past appointments further down. When resched is true, reAppointments must be non-null
        /// with at least one item, because its Count and first element are read without checks.
        /// </summary>
        public void Initialize(int patientId, string visitCode = "", string doctor = "", bool resched = false, string linkedVisitCode = "",
            string linkedDoctor = "", string note = "", List<Appointment> reAppointments = null, DateTime? newApptDate = null)
        {
            PatientID = patientId;
            Resched = resched;
            if (reAppointments != null)
            {
                // Replaces any earlier list, so calling Initialize twice on the same control
                // keeps only the appointments passed in this call.
                ReAppointments.Clear();
                ReAppointments.AddRange(reAppointments);
            }

            ApptNote = note;

            // Loading stays true across all the setup steps below and is cleared only as the last
            // statement.
            Loading = true;
            if (MyLoc.PatientDesc.Length > 0)
            {
                // With a PatientDesc of "Client", for example, the label reads "Client Search"; an
                // empty description keeps the constructor's caption.
                Tbm.Tools["searchlabel"].SharedProps.Caption = MyLoc.PatientDesc + " Search";
            }

            if (MyLoc.ProviderDesc.Length > 0)
            {
                DoctorLabel.Text = LinkedDoctorLabel.Text = MyLoc.ProviderDesc + " Preference";
            }

            // The facility setting is the default; a non-empty per-user value of "true" or
            // anything else overrides it, but users for whom IsZendaDex is true always get the
            // facility value.
            MandExam = TheUser.Location.CheckFacilitySetting("MandatoryNPExam");
            if (!TheUser.IsZendaDex)
            {
                var sSet = TheUser.GetUserFacilitySetting("MandatoryNPExam");
                if (sSet.Length > 0)
                {
                    MandExam = sSet.ToLower() == "true";
                }
            }

            // The first-of-hour box follows the per-user facility setting on every Initialize,
            // overwriting whatever the user last chose.
            FirstOfHourEditor.Checked = TheUser.CheckUserFacilitySetting("SchedAutoFirstAvail");
            SchedSettingsTool.SharedProps.Visible = TheUser.GetFeaturePermission(Constants.SchedulerSettings);
            // The search box and its label are shown together and hidden together, only when not
            // rescheduling.
            Tbm.Tools["search"].SharedProps.Visible = Tbm.Tools["searchlabel"].SharedProps.Visible = !resched;

            // With two reschedule appointments, the link box is shown and checked, the caption
            // reads "Rescheduling multiple appointments", and the second appointment supplies the
            // linked visit code and doctor. With one appointment, the link box is hidden and
            // unchecked, and the caption names that appointment.
            if (resched)
            {
                LinkEditor.Visible = LinkEditor.Checked = reAppointments.Count > 1;
                SetLink();
                ReschedLabel.SharedProps.Visible = true;
                if (reAppointments.Count == 1)
                {
                    ReschedLabel.SharedProps.Caption = $"Rescheduling {Methods.GetApptLabel(GetReAppt(0).VisitCode, GetReAppt(0).Doctor, GetReAppt(0).ApptDateTime)}";
                }
                else
                {
                    ReschedLabel.SharedProps.Caption = "Rescheduling multiple appointments";
                }

                // In reschedule mode the first appointment's visit code and doctor replace
                // whatever the caller passed.
                visitCode = GetReAppt(0).VisitCode;
                doctor = GetReAppt(0).Doctor;
                if (reAppointments.Count > 1)
                {
                    linkedVisitCode = GetReAppt(1).VisitCode;
                    linkedDoctor = GetReAppt(1).Doctor;
                }
            }
            else
            {
                ReschedLabel.SharedProps.Visible = false;
                LinkEditor.Visible = true;
                LinkEditor.Checked = false;
                SetLink();
            }

            // The start date is set only while the editor is empty, so a second Initialize keeps
            // the date already shown. With no newApptDate the default is midnight of tomorrow.
            if (StartEditor.Value == null)
            {
                if (!newApptDate.HasValue)
                {
                    StartEditor.DateTime = DateTime.Now.AddDays(1).Date;
                }
                else
                {
                    StartEditor.DateTime = newApptDate.Value;
                }
            }

            // Rows are cleared first so repeated calls don't duplicate cases. Only the first
            // default case is added, and it is added whether active or not. Active non-default
            // cases follow, newest entry date first.
            CaseDataSource.Rows.Clear();
            ParentForm.Text = TheUser.MainPresenter.PatientFormTitle(resched ? "Reschedule Appt" : "Schedule Appts", PatientID);

            PastGrid.Visible = FutureGrid.Visible = true;

            var cases = MyLoc.GetMyPatient(PatientID).GetCases().Where(x => x.IsDefault);
            if (cases.Any())
            {
                CaseDataSource.Rows.Add(cases.First().ID, cases.First().CaseDesc);
            }

            foreach (var pc in MyLoc.GetMyPatient(PatientID).GetCases().Where(x => x.Active && !x.IsDefault).OrderByDescending(x => x.EntryDate))
            {
                CaseDataSource.Rows.Add(pc.ID, pc.CaseDesc);
            }

            // Marks the first row whose ID equals the patient's default case; if none matches,
            // nothing is selected. The same is repeated for the linked case combo below.
            foreach (UltraGridRow row in CaseEditor.Rows)
            {
                if (row.GId() == MyLoc.GetMyPatient(PatientID).DefCaseID)
                {
                    row.Cells["Selected"].Value = true;
                    break;
                }
            }

            foreach (UltraGridRow row in LinkCaseEditor.Rows)
            {
                if (row.GId() == MyLoc.GetMyPatient(PatientID).DefCaseID)
                {
                    row.Cells["Selected"].Value = true;
                    break;
                }
            }

            // LoadOtherAppts runs before the scan below, which reads PastGrid's rows.
            LoadOtherAppts();

            DateTime? futureApptDate = null;
            DateTime? lastApptDate = null;
            var lastApptDoctor = "";
            var lastApptVisitCode = "";
            var nextApptDoctor = "";
            var nextApptVisitCode = "";

            // Past Grid - has no sorting, build last and next appt / doctor / visitcode using custom algorithm
            if (visitCode.Length == 0)
            {
                // Get the max appt date for en date, has to be latest date
                foreach (UltraGridRow row in PastGrid.Rows)
                {
                    if (!futureApptDate.HasValue)
                    {
                        futureApptDate = row.GDateTime("ApptDate").Date;
                    }
                    else
                    {
                        if (row.GDateTime("ApptDate").Date > futureApptDate.Value)
                        {
                            futureApptDate = row.GDateTime("ApptDate").Date;
                        }
                    }
                }

                // Get the *earliest* time for the appt on the latest date
                if (futureApptDate.HasValue)
                {
                    // Second pass keeps the earliest time on that latest date (10:30 in the
                    // example) and takes its doctor and visit code as the "last" appointment. On
                    // equal times the row met first wins, because the comparison is strict.
                    foreach (UltraGridRow row in PastGrid.Rows)
                    {
                        if (row.GDateTime("ApptDate").Date == futureApptDate.Value)
                        {
                            if (!lastApptDate.HasValue)
                            {
                                lastApptDate = row.GDateTime("ApptDateTime");
                                lastApptDoctor = row.GString("Doctor");
                                lastApptVisitCode = row.GString("VisitCode");
                            }
                            else
                            {
                                if (row.GDateTime("ApptDateTime") < lastApptDate.Value)
                                {
                                    lastApptDate = row.GDateTime("ApptDateTime");
                                    lastApptDoctor = row.GString("Doctor");
                                    lastApptVisitCode = row.GString("VisitCode");
                                    continue;
                                }
                            }
                        }
                    }
                }

                // Takes the first row in grid order whose date-time is later than the "last" one
                // (the 14:00 row in the example) as the "next" appointment. This is the first such
                // row in row order, not necessarily the soonest later one. Empty grids leave every
                // last/next value empty.
                if (lastApptDate.HasValue)
                {
                    foreach (UltraGridRow row in PastGrid.Rows)
                    {
                        if (row.GDateTime("ApptDateTime") > lastApptDate.Value)
                        {
                            nextApptDoctor = row.GString("Doctor");
                            nextApptVisitCode = row.GString("VisitCode");
                            break;
                        }
                    }
                }
            }

            // Caller-supplied or reschedule values win; only empty arguments take the scanned
            // values. When visitCode was not empty the scan was skipped, so an empty doctor stays
            // empty.
            if (doctor.Length == 0)
            {
                doctor = lastApptDoctor;
            }

            if (visitCode.Length == 0)
            {
                visitCode = lastApptVisitCode;
            }

            if (linkedDoctor.Length == 0)
            {
                linkedDoctor = nextApptDoctor;
            }

            if (linkedVisitCode.Length == 0)
            {
                linkedVisitCode = nextApptVisitCode;
            }

            // An ID of 0 means the code was not found, so the location's first visit code is used
            // instead. The editor is set only for a positive ID.
            var vpid = MyLoc.GetVisitCodeID(visitCode, false);
            if (vpid == 0)
            {
                vpid = MyLoc.GetFirstVisitCode();
            }

            if (vpid > 0)
            {
                SetVisitCode(vpid);
            }

            // A recognized linked code turns linking on, while an unknown one falls back to the
            // first visit code without checking the link box.
            if (linkedVisitCode.Length > 0)
            {
                vpid = MyLoc.GetVisitCodeID(linkedVisitCode, false);
                if (vpid == 0)
                {
                    vpid = MyLoc.GetFirstVisitCode();
                }
                else
                {
                    LinkEditor.Checked = true;
                }

                SetLinkedVisitCode(vpid);
            }

            // VisitCodeID is read from the editor just set above, so the visit code must be
            // applied before the doctor lookup. A NotSet result is turned into 0 before the GetDoc
            // call.
            var did = MyLoc.GetDoctorID(ProvType.Referring, doctor, true, true, VisitCodeID);
            if (did == (int)CydeVo.SpecialProvider.NotSet)
            {
                did = 0;
            }

            // When no doctor is found for the ID, the NotSet provider is requested instead, with
            // the last argument true. SetDoctor runs only if one of the two calls returns a
            // doctor.
            var doc = MyLoc.GetDoc(ProvType.Referring, did, "", true, true, VisitCodeID, false) ??
                      MyLoc.GetDoc(ProvType.Referring, (int)CydeVo.SpecialProvider.NotSet, "", true, true, VisitCodeID, true);
            if (doc != null)
            {
                SetDoctor(doc.ID);
            }

            // Mirrors the doctor lookup for the linked side, using LinkedVisitCodeID and reusing
            // did and doc.
            if (linkedDoctor.Length > 0)
            {
                did = MyLoc.GetDoctorID(ProvType.Referring, linkedDoctor, true, true, LinkedVisitCodeID);
                if (did == (int)CydeVo.SpecialProvider.NotSet)
                {
                    did = 0;
                }

                doc = MyLoc.GetDoc(ProvType.Referring, did, "", true, true, LinkedVisitCodeID, false) ??
                      MyLoc.GetDoc(ProvType.Referring, (int)CydeVo.SpecialProvider.NotSet, "", true, true, LinkedVisitCodeID, true);
                if (doc != null)
                {
                    SetLinkedDoctor(doc.ID);
                }
            }

            // Outside reschedule mode, the SchedAnyProvider setting clears both doctor editors to
            // 0, overriding the lookups above.
            if (!Resched && TheUser.CheckUserFacilitySetting("SchedAnyProvider"))
            {
                SetDoctor(0);
                SetLinkedDoctor(0);
            }

            // Monday to Friday follow SchedAutoDOW, and Saturday and Sunday follow
            // SchedAutoSatSun; every box is overwritten on each call.
            var auto = TheUser.CheckUserFacilitySetting("SchedAutoDOW");
            MoEditor.Checked = TuEditor.Checked = WeEditor.Checked = ThEditor.Checked = FrEditor.Checked = auto;
            auto = TheUser.CheckUserFacilitySetting("SchedAutoSatSun");
            SuEditor.Checked = SaEditor.Checked = auto;

            // The "am" row starts checked when the current hour is below 12 and the "pm" row when
            // it is 12 or above, so exactly one of the two is checked. At 11:59 it is "am"; at
            // 12:00 it is "pm".
            var amDt = new DataTable();
            amDt.Columns.Add("Selected", typeof(bool));
            amDt.Columns.Add("Time");
            amDt.Rows.Add(DateTime.Now.Hour < 12, "am");
            amDt.Rows.Add(false, "7am");
            amDt.Rows.Add(false, "8am");
            amDt.Rows.Add(false, "9am");
            amDt.Rows.Add(false, "10am");
            amDt.Rows.Add(false, "11am");
            AMGrid.SetGridDt(amDt);

            var pmDt = new DataTable();
            pmDt.Columns.Add("Selected", typeof(bool));
            pmDt.Columns.Add("Time");
            pmDt.Rows.Add(DateTime.Now.Hour >= 12, "pm");
            pmDt.Rows.Add(false, "12pm");
            pmDt.Rows.Add(false, "1pm");
            pmDt.Rows.Add(false, "2pm");
            pmDt.Rows.Add(false, "3pm");
            pmDt.Rows.Add(false, "4pm");
            pmDt.Rows.Add(false, "5pm");
            pmDt.Rows.Add(false, "6pm +");
            PMGrid.SetGridDt(pmDt);

            // Offers gaps of 15, 30 or 45 minutes; 30 is checked by default.
            var linkDt = new DataTable();
            linkDt.Columns.Add("Selected", typeof(bool));
            linkDt.Columns.Add("Display");
            linkDt.Columns.Add("minutes", typeof(int));
            linkDt.Rows.Add(false, "15 minutes", 15);
            linkDt.Rows.Add(true, "30 minutes", 30);
            linkDt.Rows.Add(false, "45 minutes", 45);
            LinkGrid.SetGridDt(linkDt);

            // The select grid is initialized before it is filled.
            InitSelectGrid();
            SetSelectGrid();

            // Called again now that the grids exist, after the calls in the reschedule and
            // non-reschedule branches.
            SetLink();

            // The note button shows only when the note text is non-empty. An ID of 2 gives the red
            // icon; any other ID gives yellow.
            PopupNotes = Methods.GetSchedPopNotes(PatientID, false, true);
            NoteButton.Visible = PopupNotes.Value.Length > 0;
            NoteButton.Appearance.Image = Methods.GetAppImage(PopupNotes.ID == 2 ? "sticky-note-red" : "sticky-note-yellow");

            NPExamLabel.Visible = false;
            // NP takes precedence over RE: an NP exam shows a yellow "NP EXAM REQUIRED", and an
            // RE-only exam shows an orange "RE-EXAM REQUIRED". Errors are logged and not rethrown,
            // so Loading is still reset below.
            if (MandExam)
            {
                try
                {
                    using (var bp = new ApptBp(TheUser.ConnectionString))
                    {
                        var exam = bp.GetExamsForAppt(TheUser.AllianceID, PatientID);
                        if (exam != null)
                        {
                            if (exam.NP || exam.RE)
                            {
                                NPExamLabel.Visible = true;
                                NPExamLabel.Text = exam.NP ? "NP EXAM REQUIRED" : "RE-EXAM REQUIRED";
                                NPExamLabel.Appearance.BackColor = (exam.NP ? Color.Yellow : Color.Orange);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Methods.LogError("SchedMultiView.Init.CheckExam", ex);
                }
            }

            Loading = false;
        }

        // Properties

        public int PatientID { get; set; }

        /// <summary>
        /// Re-read on each access through Constants rather than cached; MyLoc and MySched chain
        /// from it the same way.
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
                return TheUser.Location;
            }
        }

        private ISchedulerData MySched
        {
            get
            {
                return MyLoc.SchedulerData;
            }
        }

        private List<Guest> Guests { get; set; }

        private bool Resched { get; set; }

        private List<Appointment> ReAppointments { get; set; }

        private bool Loading { get; set; }

        private bool Saving { get; set; }

        private bool MandExam { get; set; }

        private string ApptNote { get; set; }

        private IdAndValue PopupNotes { get; set; }

        /// <summary>
        /// These four ID properties read the editors live, so they reflect the most recent Set
        /// call.
        /// </summary>
        private int DoctorID
        {
            get
            {
                return DoctorEditor.ID;
            }
        }

        private int VisitCodeID
        {
            get
            {
                return VisitCodeEditor.ID;
            }
        }

        private int LinkedDoctorID
        {
            get
            {
                return LinkedDoctorEditor.ID;
            }
        }

        private int LinkedVisitCodeID
        {
            get
            {
                return LinkedVisitCodeEditor.ID;
            }
        }

        private bool ShowConflicts { get; set; }

        private bool SelectedPanelIsRight { get; set; }

        /// <summary>
        /// Mirrors the link checkbox at the moment it is read.
        /// </summary>
        private bool Linked
        {
            get
            {
                return LinkEditor.Checked;
            }
        }

        private List<ApptLess> OtherAppts { get; set; }

        // Event Handlers

        private void ParentForm_Closing(object sender, FormClosingEventArgs e)
        {
            if (!Resched && CheckData())
            {
                StartSave();
            }
        }
    }
}
