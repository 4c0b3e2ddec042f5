/*
 * Runs a visit's summary screen: a panel of SummaryView sections, a button panel, and a control
 * panel where one editor at a time replaces or collapses the summary. Initialize stores the visit
 * data object Vd, through which the database, patient, case and date properties are read. It then
 * wires the section handlers, loads every section and the calendar, and subscribes to the user's
 * messaging center. The exercise, modality and therapy log methods change Vd's lists first, redraw
 * the matching section, and then refresh an open therapy editor or presenter. The Send methods
 * stamp messages with app identity, location, case and visit date before posting them to the
 * messaging center.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolTip;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ControlEventArgs = ZendeTor.ControlEventArgs;
using NorroTra;
using NorroTra.Model;
using NorroTra.Modules.ChargeEntry;
using NorroTra.Modules.Diagnosis;
using NorroTra.Modules.DoctorHome;
using NorroTra.Modules.EhrXray;
using NorroTra.Modules.Problem;
using NorroTra.Modules.Search;
using NorroTra.Modules.Therapy;
using NorroTra.Modules.TreatmentPlan;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitSummaryView : UserControl, IVisitSummaryView
    {
        #region Data Access

        /// <summary>
        /// Both user properties read Constants.TheUser on every access rather than keeping their
        /// own reference.
        /// </summary>
        private IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => Constants.TheUser.Location;
        /// <summary>
        /// Vd must be assigned, normally by Initialize, before Db, PatientID, PatientCaseID or
        /// VisitDate are read, because each of them dereferences it.
        /// </summary>
        public IVisitData Vd { get; set; }
        private IEhrDataAccess Db => Vd.Db;
        CydeVo.Model.Doctor Doc { get; set; }
        private int PatientID => Vd.PatientID;
        private int PatientCaseID => Vd.PatientCaseID;
        private DateTime VisitDate => Vd.VisitDate;
        public int CaseChange { get; set; }

        #endregion


        #region Private Data

        private bool DiagAlert { get; set; }
        private string DiagAlertText { get; set; }
        private string Title { get; set; }
        private bool SummaryCollapsed { get; set; }
        /// <summary>
        /// Set by DisplayControl, and true only when the open editor's return target is exactly
        /// "Visit Summary".
        /// </summary>
        private bool ReturnToSummary { get; set; }
        /// <summary>
        /// Checked by RefreshDiags; a null or disposed value means the diagnosis list is not open.
        /// </summary>
        private NorroTra.Modules.Diagnosis.DiagListView Diag;
        private CaseDiagPresenter DiagPresenter;
        private NorroTra.Modules.Problem.PortalPresenter MyPortalPresenter;
        private NorroTra.Modules.EhrXray.XrayPresenter XrayPresenter;
        private ICtrlView XrayView;
        private Panel XrayPanel;
        /// <summary>
        /// Set by the messaging handler when a calendar change arrives for this patient and
        /// location; nothing is reloaded at that moment.
        /// </summary>
        private bool CalendarNeedsReload { get; set; }
        private bool XrayHidden { get; set; }
        private int XrayHeight { get; set; }
        private VisitTherapyDataPresenter TherapyDataPresenter;
        /// <summary>
        /// Cleared by CheckCloseControl when the therapy view is closed; callers check both null
        /// and IsDisposed before reloading it.
        /// </summary>
        private VisitTherapyView TherapyEditor;
        private VisitModalityEditorView ModalityEditor;
        private ChargeEntryCalendarPresenter CalendarPresenter;
        private GetCalendarData CalendarData;
        private NoteModuleHtmlView HtmlEditor;
        /// <summary>
        /// Gates CheckShinValues; while it is false that method returns without touching the score
        /// record.
        /// </summary>
        private bool UpdateShiValues { get; set; }
        private VisitRomView RomView;
        private GoalImportView GoalView;
        private NorroTra.Modules.Problem.OatPresenter OatPresenter;
        private string ComplaintPopup;
        private string AssessmentPopup;

        public event EventHandler<ControlEventArgs> OnShowMdiForm;
        public event EventHandler OnPortalProcessed;
        public event EventHandler OnShowPatientInfo;
        public event EventHandler<TpEventArgs> OnTreatmentPlanUpdated;
        public event EventHandler OnXrayButtonVisible;
        private bool QuickNoteVisible { get; set; }
        /// <summary>
        /// Re-reads the facility setting on each access instead of caching it.
        /// </summary>
        private bool AIEnabled { get { return MyLoc.CheckFacilitySetting("AIEnabled"); } }
        /// <summary>
        /// CheckCloseControl never disposes this editor, so the same instance can be shown again.
        /// </summary>
        private AssessmentTpView AssessmentTpEditor;
        private bool AssessmentTpEditorInitialized { get; set; }
        IWebView WebView;
        private UltraTextEditor PopupNote;
        /// <summary>
        /// Calendar changes are matched by patient and summary changes by case, and both are then
        /// ignored when posted from another location. Home note updates are matched by patient only
        /// and are accepted from any location.
        /// </summary>
        private void MessagingCenter_HasMessage(object sender, MessageEventArgs e)
        {
            // Messages come from a center owned by the user object rather than by this control, so
            // this guard stops work on a control that has already been disposed.
            if (this.IsDisposed)
            {
                return;
            }
            if (e.MessageType == MessageType.CalendarChanged && e.PatientID == PatientID)
            {
                if (e.LocationID != Db.LocationID)
                {
                    return;
                }
                // Only a flag is set here; the actual reload is left to whatever later checks
                // CalendarNeedsReload.
                CalendarNeedsReload = true;
            }
            else if (e.MessageType == MessageType.EhrSummaryChanged && e.PatientCaseID == PatientCaseID)
            {
                if (e.LocationID != Db.LocationID)
                {
                    return;
                }
                // A dated message carries the new onset date, so it goes straight into Vd. An
                // undated one reloads the whole visit record before the onset field is redrawn.
                if (e.Date.HasValue)
                {
                    Vd.OnsetDate = e.Date.Value;
                    LoadOnset();
                }
                else
                {
                    Vd.LoadVisit();
                    LoadOnset();
                }
            }
            else if (e.MessageType == MessageType.HomeNoteUpdated && e.PatientID == PatientID)
            {
                // New note has been entered by staff
                CheckNotes();
            }
        }
        #endregion

        /// <summary>
        /// Alerts and ComplaintPopup get values here so that RemoveAlert in LoadAll and any other
        /// reader never meet null, even before Initialize runs.
        /// </summary>
        public VisitSummaryView()
        {
            InitializeComponent();
            ComplaintPopup = "";
            Alerts = new List<string>();
            QuickNoteButton.SetButtonImage(Resources.rabbit_running);
            Formatting.SetTooltip(toolTipMgr, QuickNoteButton, "View the <i><b>Quick Note</b></i>", "", true);
        }

        /// <summary>
        /// Order matters: Vd is stored first because Db.CheckFeature and every loader read through
        /// it. The handler subscription and the problem timer come last, inside the try, so if any
        /// load throws they are skipped and the error only reaches the log.
        /// </summary>
        public void Initialize(IVisitData vd, CydeVo.Model.Doctor doc, bool allowImport = false)
        {
            Vd = vd;
            Doc = doc;
            PopupNote = Methods.GetPopupNote(400, 200);
            QuickNoteVisible = MyLoc.CheckFacilitySetting("QuickNote");
            // Without the HSMS feature the CC button is relabelled; with it the button keeps its
            // existing caption.
            if (!Db.CheckFeature("HSMS")) { ButtonPanel.SetCaption((int)VisitSummaryType.Cc, "Posture/Ortho/Neuro"); }
            try
            {
                AddHandlers();
                LoadData();
                LoadCalendar();
                DisplaySummary();
                CheckNotes();
                TheUser.MessagingCenter.OnHasMessage += MessagingCenter_HasMessage;
                TimerProblem.Enabled = true;
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitSummaryView.Initialize", ex);
            }
        }

        /// <summary>
        /// Wraps LoadAll in SuspendLayout/ResumeLayout so that the many section reloads lay out
        /// once instead of after each change.
        /// </summary>
        public void LoadData()
        {
            SuspendLayout();
            LoadAll();
            ResumeLayout();
        }


        public void LoadAll()
        {
            // With visit code "V2" the caption becomes "V2 " + patient name + " " + case name. An
            // empty code drops both the prefix and its space.
            Text = (Vd.VisitCode.Length > 0 ? Vd.VisitCode + " " : "") + Db.GetPatientNameForForm(PatientCaseID) + " " + Db.GetCaseName(PatientCaseID);
            // These three run outside the try, so an exception here escapes to the caller. A
            // failure in the block below is logged instead, and it stops the remaining loaders,
            // EnableTreatment included.
            LoadSummary(null);
            LoadReasonForVisit(false);
            RemoveAlert("problems");
            try
            {
                LoadStory();
                LoadProblemSummary();
                LoadPalpsObs();
                LoadRom();
                LoadOrtho();
                LoadEx();
                LoadXray();
                LoadDiags();
                LoadOnset();
                LoadModalities();
                LoadObvetro();
                LoadExercises();
                LoadAssessment();
                LoadTreatmentResponse();
                LoadPlan(false);
                // Runs last so that treatment section visibility and the plan position are set
                // after the sections have been loaded.
                EnableTreatment(Vd.Treating);
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitSummaryView.ShowData.LoadSummaries", ex.Message);
            }
        }

        /// <summary>
        /// Copies edited story HTML back to the visit only when all three hold: the first panel
        /// control's exact type is NoteModuleHtmlView (a subclass would not match), HtmlChanged is
        /// set, and the navigation label reads "Story".
        /// </summary>
        public void CheckModuleEditors()
        {
            if (ControlPanel.Controls.Count > 0 && ControlPanel.Controls[0].GetType() == typeof(NoteModuleHtmlView))
            {
                NoteModuleHtmlView view = (NoteModuleHtmlView)ControlPanel.Controls[0];
                if (view.HtmlChanged && NavLabel.Text == "Story")
                {
                    SetText("Story", view.Html);
                }
            }
        }

        /// <summary>
        /// Recomputes the neck and Oswestry scores from the current problem list and writes them to
        /// the visit's score record. If the record ID is 0 it loads the record once and gives up
        /// when the ID is still 0, so no record is created here. A primary score of -1 is replaced
        /// by the upper or lower function score; for example, Neck -1 with an upper function score
        /// of 40 stores 40. Both values are written together, then the total is updated.
        /// </summary>
        public void CheckShinValues()
        {
            if (!UpdateShiValues)
            {
                return;
            }
            if (Vd.ShinID == 0)
            {
                Vd.LoadShin(true);
            }
            if (Vd.ShinID == 0)
            {
                return;
            }
            Vd.SHI.Neck = VisitHelpers.GetNeckScore(Db, ProblemList);
            Vd.SHI.Oswestry = VisitHelpers.GetOswestryScore(Db, ProblemList);
            if (Vd.SHI.Neck == -1)
            {
                Vd.SHI.Neck = VisitHelpers.GetUpperFuncScore(Db, ProblemList);
            }
            if (Vd.SHI.Oswestry == -1)
            {
                Vd.SHI.Oswestry = VisitHelpers.GetLowerFuncScore(Db, ProblemList);
            }
            Vd.UpdateShinValues(new List<string>() { "Neck", "Oswestry" }, new List<int>() { Vd.SHI.Neck, Vd.SHI.Oswestry });
            Vd.UpdateShinTotal();
        }

        /// <summary>
        /// Returns the screen to its default state: all section buttons blue, the summary expanded,
        /// and the nav button disabled by an empty caption. The quick note button shows only when
        /// the facility setting is on and Vd.IsNPorRA is false.
        /// </summary>
        public void DisplaySummary()
        {
            ClearSelected();
            ExpandSummary();
            NavLabel.Text = "Visit Summary";
            SetNavButton("");
            QuickNoteButton.Visible = QuickNoteVisible && !Vd.IsNPorRA;
        }

        #region Exercise Data Updates

        /// <summary>
        /// A duplicate is ignored: if any listed exercise already has rx's ID, nothing is redrawn
        /// or forwarded. Otherwise the exercise is appended, the section redrawn, and an open
        /// therapy presenter told about it.
        /// </summary>
        public void ExerciseAdded(VisitRx rx)
        {
            foreach (VisitRx er in Vd.VisitRxList)
            {
                if (er.ID == rx.ID)
                {
                    return;
                }
            }
            Vd.VisitRxList.Add(rx);
            LoadExercises();
            TherapyDataPresenter?.ExerciseAdded(rx);
        }

        /// <summary>
        /// Only unperformed exercises are removed; performed ones stay in the list and are redrawn.
        /// </summary>
        public void ExerciseCleared()
        {
            Vd.VisitRxList.RemoveAll(x => !x.Performed);
            LoadExercises();
            if (TherapyEditor != null && !TherapyEditor.IsDisposed)
            {
                TherapyEditor.ReloadExercise(false);
            }
        }

        /// <summary>
        /// Removing from the list inside foreach works only because the method returns straight
        /// away, before the enumerator advances. An unknown ID changes and redraws nothing.
        /// </summary>
        public void ExerciseDeleted(int ID)
        {
            foreach (VisitRx rx in Vd.VisitRxList)
            {
                if (rx.ID == ID)
                {
                    Vd.VisitRxList.Remove(rx);
                    LoadExercises();
                    if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                    {
                        TherapyEditor.ReloadExercise(false);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Sets the flag on the first exercise with this ID and redraws. A therapy editor that has
        /// already been torn down is skipped by the IsDisposed check.
        /// </summary>
        public void ExercisePerformed(int ID, bool Performed)
        {
            foreach (VisitRx rx in Vd.VisitRxList)
            {
                if (rx.ID == ID)
                {
                    rx.Performed = Performed;
                    LoadExercises();
                    if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                    {
                        TherapyEditor.ReloadExercise(false);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Applies the flag to every exercise, then redraws once rather than once per item; an
        /// empty list still redraws and refreshes the editor.
        /// </summary>
        public void ExercisePerformedAll(bool Performed)
        {
            foreach (VisitRx rx in Vd.VisitRxList)
            {
                rx.Performed = Performed;
            }
            LoadExercises();
            if (TherapyEditor != null && !TherapyEditor.IsDisposed)
            {
                TherapyEditor.ReloadExercise(false);
            }
        }

        /// <summary>
        /// Copies only Sets, Reps, Weight, Rest and Notes onto the matching item. No other field of
        /// rx, and not the rx object itself, enters the list.
        /// </summary>
        public void ExerciseUpdated(VisitRx rx)
        {
            foreach (VisitRx ex in Vd.VisitRxList)
            {
                if (ex.ID == rx.ID)
                {
                    ex.Sets = rx.Sets;
                    ex.Reps = rx.Reps;
                    ex.Weight = rx.Weight;
                    ex.Rest = rx.Rest;
                    ex.Notes = rx.Notes;
                    LoadExercises();
                    if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                    {
                        TherapyEditor.ReloadExercise(false);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// This and the next two setters each write one therapy log field, redraw the exercise
        /// section, and notify the presenter if one exists.
        /// </summary>
        public void ExNotesUpdated(string value)
        {
            Vd.TherapyLog.ExNotes = value;
            LoadExercises();
            TherapyDataPresenter?.TherapyLogUpdated();
        }

        public void ExTimeUpdated(int value)
        {
            Vd.TherapyLog.ExTime = value;
            LoadExercises();
            TherapyDataPresenter?.TherapyLogUpdated();
        }

        public void GroupExUpdated(bool value)
        {
            Vd.TherapyLog.GroupEx = value;
            LoadExercises();
            TherapyDataPresenter?.TherapyLogUpdated();
        }



        #endregion Exercise Data Updates


        /// <summary>
        /// Redraws the onset field from Vd.OnsetDate, showing an empty value when there is none.
        /// The date is clickable only while the visit is not complete.
        /// </summary>
        public void LoadOnset()
        {
            OnsetEditor.DateVisible = true;
            OnsetEditor.DateText = "Onset Date";
            if (Vd.OnsetDate.HasValue)
            {
                OnsetEditor.DateValue = Vd.OnsetDate.Value.NiceDate();
            }
            else
            {
                OnsetEditor.DateValue = "";
            }
            OnsetEditor.DateClickEnabled = !Vd.Complete;
        }

        public void LoadProblemList()
        {
            Vd.LoadProblemList(true);
        }

        public void LoadTreatmentResponse()
        {
            TreatmentResponseEditor.Initialize(Vd);
        }

        #region Modality Data Updates

        /// <summary>
        /// Mirrors ExerciseAdded: a modality whose ID is already listed is ignored. Otherwise it is
        /// appended, the section redrawn, and an open therapy presenter told about it.
        /// </summary>
        public void ModalityAdded(VisitModality vm)
        {
            foreach (VisitModality v in Vd.ModalityList)
            {
                if (v.ID == vm.ID)
                {
                    return;
                }
            }
            Vd.ModalityList.Add(vm);
            LoadModalities();
            TherapyDataPresenter?.ModalityAdded(vm);
        }

        /// <summary>
        /// As with exercises, the list changes inside foreach and the method returns at once, so
        /// enumeration never continues over the modified list.
        /// </summary>
        public void ModalityDeleted(int ID)
        {
            foreach (VisitModality vm in Vd.ModalityList)
            {
                if (vm.ID == ID)
                {
                    Vd.ModalityList.Remove(vm);
                    LoadModalities();
                    if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                    {
                        TherapyEditor.ReloadModality(false);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Only the first modality with this ID is flagged; the therapy editor is reloaded only if
        /// it exists and is not disposed.
        /// </summary>
        public void ModalityDoNotBill(int ID, bool DoNotBill)
        {
            foreach (VisitModality vm in Vd.ModalityList)
            {
                if (vm.ID == ID)
                {
                    vm.DoNotBill = DoNotBill;
                    LoadModalities();
                    if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                    {
                        TherapyEditor.ReloadModality(false);
                    }
                    return;
                }
            }
        }

        public void ModalityPerformed(int ID, bool Performed)
        {
            foreach (VisitModality vm in Vd.ModalityList)
            {
                if (vm.ID == ID)
                {
                    vm.Performed = Performed;
                    LoadModalities();
                    if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                    {
                        TherapyEditor.ReloadModality(false);
                    }
                    return;
                }
            }
        }

        public void ModalityPerformedAll(bool Performed)
        {
            foreach (VisitModality vm in Vd.ModalityList)
            {
                vm.Performed = Performed;
            }
            LoadModalities();
            if (TherapyEditor != null && !TherapyEditor.IsDisposed)
            {
                TherapyEditor.ReloadModality(false);
            }
        }

        /// <summary>
        /// Copies the CPT code, units, unit type, value, locations, goals and notes onto the
        /// matching modality; the incoming object itself is not stored. An unmatched ID changes
        /// nothing.
        /// </summary>
        public void ModalityUpdated(VisitModality vm)
        {
            foreach (VisitModality m in Vd.ModalityList)
            {
                if (m.ID == vm.ID)
                {
                    m.CptCode = vm.CptCode;
                    m.Units = vm.Units;
                    m.UnitType = vm.UnitType;
                    m.Value = vm.Value;
                    m.Locations = vm.Locations;
                    m.Goals = vm.Goals;
                    m.Notes = vm.Notes;
                    LoadModalities();
                    if (TherapyEditor != null && !TherapyEditor.IsDisposed)
                    {
                        TherapyEditor.ReloadModality(false);
                    }
                    return;
                }
            }
        }

        #endregion Modality Data Updates

        /// <summary>
        /// Reloads the diagnosis list only while its view exists and is not disposed; otherwise the
        /// call does nothing.
        /// </summary>
        public void RefreshDiags()
        {
            if (Diag == null || Diag.IsDisposed)
            {
                return;
            }
            LoadDiagList(true);
        }

        /// <summary>
        /// The log is reloaded from the database first and handed to the presenter; only then are
        /// both sections redrawn from the new data.
        /// </summary>
        public void RefreshTherapyLog()
        {
            Vd.LoadTherapyLog();
            TherapyDataPresenter?.TherapyLogRefreshed(Vd.TherapyLog);
            LoadModalities();
            LoadExercises();
        }

        /// <summary>
        /// Refreshes the data model before the view, so LoadData draws from freshly loaded visit
        /// data.
        /// </summary>
        public void RefreshVisit()
        {
            Vd.LoadData();
            LoadData();
        }

        public void ReloadVisitRec()
        {
            Vd.LoadVisit();
            LoadOnset();
        }

        public void SetTpButtonToolTip(string value)
        {
            ButtonPanel.SetTooltip(VisitSummaryType.PlanTP, value);
        }

        public void TherapyLogNotesUpdated(string value)
        {
            Vd.TherapyLog.Notes = value;
            LoadModalities();
            TherapyDataPresenter?.TherapyLogNotesUpdated();
        }

        /// <summary>
        /// This and the next two methods set the treatment plan button's indicator to red, to
        /// orange, or clear it.
        /// </summary>
        public void ShowTpRedLight()
        {
            ButtonPanel.ShowRedLight((int)VisitSummaryType.PlanTP);
        }

        public void ShowTpOrangeLight()
        {
            ButtonPanel.ShowOrangeLight((int)VisitSummaryType.PlanTP);
        }

        public void ClearTpIndicator()
        {
            ButtonPanel.HideImage(VisitSummaryType.PlanTP);
        }

        /// <summary>
        /// Picks which X-ray report to edit. A report already tied to the visit (XrayID &gt; 0)
        /// opens directly. Otherwise, when the case has incomplete reports, a search lists them:
        /// picking one opens it, cancelling does nothing, and anything else falls through to a new
        /// report. With no incomplete reports, a new one (ID 0) opens without a prompt.
        /// </summary>
        public void LoadXrayReport()
        {
            if (Vd.XrayID > 0)
            {
                EditXray(Vd.XrayID);
                return;
            }
            var unread = Db.GetXrayList(PatientCaseID).Where(x => !x.Complete);
            if (unread.Any())
            {
                // The using block disposes the search. Its extra function button reaches
                // Search_OnFunction through its caption text.
                using (var search = new NorroTra.Modules.Search.SearchPresenter("X-ray Reports", unread.ToList().ObjListToDt("", true),
                "", null,
                 new List<Cf>() { new Cf("XrayDate", "X-ray Date", ColType.Date), new Cf("Views") },
                true, false, true, false, false, false, 0, "",
                new List<string>() { "Create New X-ray Report" },
                false, false, false, false, true, 0, 0, 0, false, false, 0, "", true, UIElementBorderStyle.Etched
                                , "", ""))
                {
                    search.OnFunction += Search_OnFunction;
                    search.Start("");
                    if (search.SelectedID > 0)
                    {
                        EditXray(search.SelectedID);
                        return;
                    }
                    else if (search.Cancelled)
                    {
                        return;
                    }
                }
            }
            EditXray(0);
        }

        /// <summary>
        /// The caption must match the string passed to the search exactly; if the text changes in
        /// one place only, the button no longer opens a new report. The search is closed after the
        /// editor opens.
        /// </summary>
        private void Search_OnFunction(object sender, ZendeTor.TextEventArgs e)
        {
            if (e.Value == "Create New X-ray Report")
            {
                EditXray(0);
                ((SearchPresenter)sender).Close();
            }
        }

        #region Private Methods

        private string GetText(string code)
        {
            return Vd.GetText(code);
        }

        private void SetText(string code, string value)
        {
            Vd.SetText(code, value, "text");
        }

        private void SetValue(string code, string value)
        {
            Vd.SetVisitValue(code, value);
        }

        /// <summary>
        /// Each overload stamps the app identity, location, case and visit date, which are the
        /// values receivers such as MessagingCenter_HasMessage filter on. The overloads differ only
        /// in adding an ID, a payload, or both.
        /// </summary>
        private ZendeTor.MessageEventArgs GetMessageEventArgs(MessageType MessageType, object Payload)
        {
            return new ZendeTor.MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.Ehr) { PatientCaseID = PatientCaseID, Date = VisitDate, Payload = Payload };
        }

        private ZendeTor.MessageEventArgs GetMessageEventArgs(MessageType MessageType)
        {
            return new ZendeTor.MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.Ehr) { PatientCaseID = PatientCaseID, Date = VisitDate };
        }

        private ZendeTor.MessageEventArgs GetMessageEventArgs(MessageType MessageType, int ID)
        {
            return new ZendeTor.MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.Ehr) { PatientCaseID = PatientCaseID, Date = VisitDate, ID = ID };
        }

        private ZendeTor.MessageEventArgs GetMessageEventArgs(MessageType MessageType, int ID, object Payload)
        {
            return new ZendeTor.MessageEventArgs(Db.AppIdentity, Db.LocationID, MessageType, MessageSource.Ehr) { PatientCaseID = PatientCaseID, Date = VisitDate, ID = ID, Payload = Payload };
        }

        private void SendClockOp()
        {
            // Posts TimeOpAdd with the case and date but no ID or payload.
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TimeOpAdd), true);
        }

        #endregion Private Methods

        #region Therapy Messaging Handlers

        /// <summary>
        /// Added and updated messages carry the item's ID plus its JSON form, so the whole item
        /// travels with the message.
        /// </summary>
        private void SendModalityAdded(VisitModality vm)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TheraphyModalityAdded, vm.ID, vm.ToJson()), true);
        }

        private void SendExerciseAdded(VisitRx rx)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TheraphyExerciseAdded, rx.ID, rx.ToJson()), true);
        }

        private void SendModalityUpdated(VisitModality vm)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyModalityUpdated, vm.ID, vm.ToJson()), true);
        }

        private void SendExerciseUpdated(VisitRx rx)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyExerciseUpdated, rx.ID, rx.ToJson()), true);
        }

        private void SendRefreshExercises()
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.RefreshExercises), true);
        }

        private void SendModalityDeleted(int ID)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TheraphyModalityDeleted, ID), true);
        }

        private void SendExerciseDeleted(int ID)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyExerciseDeleted, ID), true);
        }

        private void SendExerciseCleared()
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyExerciseCleared), true);
        }

        /// <summary>
        /// Per-item performed flags travel as an IdAndBool serialized to JSON in the payload. The
        /// All variants send the bare bool as the payload, with no ID.
        /// </summary>
        private void SendModalityPerformed(int ID, bool Performed)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyModalityPerformed, new IdAndBool(ID, Performed).ToJson()), true);
        }

        private void SendModalityPerformedAll(bool Performed)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyModalityPerformedAll, Performed), true);
        }

        private void SendExercisePerformed(int ID, bool Performed)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyExercisePerformed, new IdAndBool(ID, Performed).ToJson()), true);
        }

        private void SendExercisePerformedAll(bool Performed)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyExercisePerformedAll, Performed), true);
        }

        /// <summary>
        /// The therapy log setters send the new value itself as the payload.
        /// </summary>
        private void SendExTimeUpdated(int value)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyExTimeUpdated, value), true);
        }

        private void SendGroupExUpdated(bool value)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyGroupExUpdated, value), true);
        }

        private void SendExNotesUpdated(string value)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyExerciseNotesUpdated, value), true);
        }

        private void SendTherapyLogNotesUpdated(string value)
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyLogNotesUpdated, value), true);
        }

        private void SendTherapyComplete()
        {
            Db.UserData.MessagingCenter.HasMessage(GetMessageEventArgs(MessageType.TherapyChanged), true);
        }

        #endregion Therapy Messaging Handlers

        #region Proper-like Data

        public int LoadVisitID { get; set; }
        public int NewComplaint { get; set; }
        private int VisitID => Vd.VisitID;
        private int NewProblemCount => Vd.NewProblemCount;
        /// <summary>
        /// Each read calls Vd.GetNewProblemList again, so callers get the list as it stands at that
        /// moment.
        /// </summary>
        private List<Complaint> NewProblemList => Vd.GetNewProblemList();
        private int ProblemCount => Vd.ProblemCount;
        private List<Complaint> ProblemList => Vd.ProblemList;
        private int PrimaryID => Vd.PrimaryID;
        /// <summary>
        /// Returns the first entry of Vd.GetProblemList(false, true), or null when that list is
        /// empty. The list is fetched once for the count and again for the element.
        /// </summary>
        private Complaint PrimaryComplaint => Vd.GetProblemList(false, true).Count > 0 ? Vd.GetProblemList(false, true)[0] : null;

        #endregion Proper-like Data

        #region Private Data

        #region Alert List

        /// <summary>
        /// Created in the constructor and replaced wholesale by RemoveAlert.
        /// </summary>
        private List<string> Alerts;

        private void AddAlert(string alert)
        {
            Alerts.AddToList(alert);
        }

        /// <summary>
        /// Drops every entry equal to alert by building a new list. Removing an absent alert leaves
        /// the contents unchanged, and the other entries keep their order.
        /// </summary>
        private void RemoveAlert(string alert)
        {
            List<string> newAlerts = new List<string>();
            foreach (string val in Alerts)
            {
                if (val != alert)
                {
                    newAlerts.AddToList(val);
                }
            }
            Alerts = newAlerts;
        }

        #endregion Alert List

        #region Summary View Display Control

        /// <summary>
        /// Shows ctrl in the control panel after closing the previous editor. An IVisitControl is
        /// given this view as its summary, and ctrl fills the panel unless dock is false. Passing a
        /// summary_button collapses the summary and grays that button after resetting all buttons
        /// to blue; the default None hides the summary instead. The nav button then reads "Return
        /// to " + return_to.
        /// </summary>
        private void DisplayControl(Control ctrl, string title, string return_to = "Visit Summary", bool dock = true, VisitSummaryType summary_button = VisitSummaryType.None)
        {
            ControlPanel.SuspendLayout();
            CheckCloseControl();
            if (ctrl as IVisitControl != null)
            { (ctrl as IVisitControl).VisitSummary = this; }
            ControlPanel.AddControlToPanel(ctrl);
            if (dock) { ctrl.Dock = DockStyle.Fill; }
            if (summary_button != VisitSummaryType.None)
            {
                CollapseSummary();
            }
            else
            {
                HideSummary();
            }
            NavLabel.Text = title;
            SetNavButton("Return to " + return_to);
            // Only the exact default text counts; any other return_to leaves ReturnToSummary
            // false.
            ReturnToSummary = (return_to == "Visit Summary");
            if (summary_button != VisitSummaryType.None)
            {
                ClearSelected();
                ButtonPanel.ButtonGray(summary_button);
            }
            ControlPanel.ResumeLayout();
        }

        private void ClearSelected()
        {
            ButtonPanel.ButtonsBlue();
        }

        /// <summary>
        /// The outgoing IVisitControl is told Complete() before removal. The therapy view is not
        /// disposed here; its presenter is disposed and both references are cleared, which makes
        /// the TherapyEditor null checks elsewhere skip reloads. The assessment TP editor is kept
        /// for reuse, and any other control is disposed. Exceptions are logged, so a failure can
        /// leave the panel uncleared.
        /// </summary>
        private void CheckCloseControl()
        {
            try
            {
                if (ControlPanel.Controls.Count > 0)
                {
                    if (ControlPanel.Controls[0] as IVisitControl != null)
                    {
                        (ControlPanel.Controls[0] as IVisitControl).Complete();
                    }
                    if (ControlPanel.Controls[0] is VisitTherapyView)
                    {
                        TherapyDataPresenter.Dispose();
                        TherapyEditor = null;
                        TherapyDataPresenter = null;
                    }
                    else if (ControlPanel.Controls[0] != AssessmentTpEditor)
                    {
                        ControlPanel.Controls[0].Dispose();
                    }
                    ControlPanel.Controls.Clear();
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitSummary.CheckCloseControl", ex);
            }
        }

        /// <summary>
        /// An empty caption disables the button, which is how DisplaySummary marks that there is no
        /// return target.
        /// </summary>
        private void SetNavButton(string caption)
        {
            NavButton.Enabled = caption.Length > 0;
            NavButton.Text = caption;
        }

        /// <summary>
        /// Matches on the exact type name. Only direct children of SummaryPanel whose class is
        /// named SummaryView are returned; derived types and deeper-nested controls are not.
        /// </summary>
        private List<SummaryView> GetSummaryControls()
        {
            var arr = new List<SummaryView>();
            foreach (Control c in SummaryPanel.Controls)
            {
                if (c.GetType().Name == nameof(SummaryView))
                {
                    arr.Add((SummaryView)c);
                }
            }
            return arr;
        }

        #endregion Summary View Display Control

        /// <summary>
        /// Wires the same five handlers to each summary section found by GetSummaryControls.
        /// </summary>
        private void AddHandlers()
        {
            foreach (SummaryView ctrl in GetSummaryControls())
            {
                ctrl.OnClear += ClearHandler;
                ctrl.OnNoteClick += NoteHandler;
                ctrl.OnTextDoubleClick += TextDoubleClickHandler;
                ctrl.OnShowPeekPopup += ShowPeekPopup;
                ctrl.OnClosePeekPopup += ClosePeekPopup;
            }
        }

        /// <summary>
        /// True shows both the button and the section and false hides them; VisibleLocked is set to
        /// the opposite of value.
        /// </summary>
        private void Invisible(bool value, VisitSummaryType btn, SummaryView summary)
        {
            if (value)
            {
                ButtonPanel.ShowButton(btn);
            }
            else
            {
                ButtonPanel.HideButton(btn);
            }
            summary.Visible = value;
            summary.VisibleLocked = !value;
        }

        /// <summary>
        /// Places the plan section one spacing step below the last visible section, using the gap
        /// between the two sections above it. With Modalities at Y 250 and Exercise at Y 300 the
        /// plan goes to 350; without treatment, Diag at 150 and Assessment at 200 put it at 250.
        /// The treatment response section shows only while treating and while the control panel is
        /// hidden.
        /// </summary>
        private void EnableTreatment(bool Treating)
        {
            Invisible(Treating, VisitSummaryType.Obvetro, ObvetroEditor);
            Invisible(Treating, VisitSummaryType.Modalities, ModalitiesEditor);
            Invisible(Treating, VisitSummaryType.Exercise, ExerciseEditor);
            TreatmentResponseEditor.Visible = (Treating && !ControlPanel.Visible);
            if (Treating)
            {
                PlanEditor.Location = new System.Drawing.Point(PlanEditor.Location.X, ExerciseEditor.Location.Y + (ExerciseEditor.Location.Y - ModalitiesEditor.Location.Y));
            }
            else
            {
                PlanEditor.Location = new System.Drawing.Point(PlanEditor.Location.X, AssessmentEditor.Location.Y + (AssessmentEditor.Location.Y - DiagEditor.Location.Y));
            }
        }
        #endregion Private Data

        #region Controls

        private System.ComponentModel.IContainer components;
        private NorroTra.Modules.DoctorHome.VisitSummaryButtonView ButtonPanel;
        private SummaryView ReasonEditor;
        private System.Windows.Forms.Panel ControlPanel;
        private System.Windows.Forms.Panel SummaryPanel;
        private System.Windows.Forms.Panel CalendarPanel;
        private NorroTra.Modules.ChargeEntry.ChargeEntryCalendarView CalView;
        private SummaryView ExerciseEditor;
        private SummaryView ExamsEditor;
        private SummaryView OrthoEditor;
        private TreatmentResponseView TreatmentResponseEditor;
        private SummaryView XrayEditor;
        private SummaryView RomEditor;
        private SummaryView PlanEditor;
        private SummaryView PalpEditor;
        private SummaryView ModalitiesEditor;
        private SummaryView StoryEditor;
        private SummaryView ObvetroEditor;
        private SummaryView ComplaintEditor;
        private SummaryView DiagEditor;
        private SummaryView AssessmentEditor;
        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private Infragistics.Win.Misc.UltraLabel VisitSummaryLabel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipMgr;
        private System.Windows.Forms.FlowLayoutPanel NavPanel;
        private Infragistics.Win.Misc.UltraButton NoteButton;
        private Infragistics.Win.Misc.UltraButton NavButton;
        private Infragistics.Win.Misc.UltraLabel NavLabel;
        /// <summary>
        /// Enabled at the end of Initialize, and only when every load before it succeeded.
        /// </summary>
        private System.Windows.Forms.Timer TimerProblem;
        private SummaryView OnsetEditor;
        private Infragistics.Win.Misc.UltraButton QuickNoteButton;

        #endregion Controls
    }
}
