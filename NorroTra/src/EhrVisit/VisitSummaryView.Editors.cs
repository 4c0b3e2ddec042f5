/*
 * Event handlers and editor loaders for the visit summary control. Most handlers either call into
 * Vd, Db or a business helper and then reload a section, or build a child view, show it through
 * DisplayControl and wire its events back to handlers here. The presenters and editors kept in
 * fields (diagnosis, portal, x-ray, assessment, therapy, web view) persist between calls. Each is
 * either rebuilt after the old one is disposed, or reused with its handlers attached only once. A
 * set of panel routines swaps the summary, control, navigation and x-ray panels. The Quick Note
 * web page posts JSON messages that are dispatched to Vd updates or peek popups.
 */
using ZendeTor;
using System.Linq;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using NorroTra.Modules.Common;
using CydeVo;
using Infragistics.Win.Misc;
using NorroTra.Modules.Diagnosis;
using NorroTra.Modules.Therapy;
using CydeVo.Model;
using NorroTra.Modules.EhrVisit;
using System.Drawing;
using Infragistics.Win;
using Newtonsoft.Json;

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitSummaryView : UserControl, IVisitSummaryView
    {
        #region Event Handlers

        #region Assessment

        /// <summary>
        /// Deletes the goal whose ID is e.Value through TpBp, then removes the first goal with that
        /// ID from Vd.Goals so the in-memory list matches. If no goal matches, nothing is removed.
        /// If any step throws, the error is displayed and the assessment is not reloaded.
        /// </summary>
        private void Goals_DeleteGoal(object sender, IntEventArgs e)
        {
            try
            {
                using (TpBp tp = new TpBp(Db.DbConnStr))
                {
                    tp.DeletePatientCaseGoal(e.Value);
                }

                // The query is lazy: Any and First each run it over Vd.Goals, which is still
                // unchanged at that point.
                IEnumerable<PatientCaseGoal> goals = Vd.Goals.Where(x => x.ID == e.Value);

                if (goals.Any())
                {
                    Vd.Goals.Remove(goals.First());
                }
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("TpSummaryView.DeleteTpGoal", ex.Message, false);
                // Returning here skips LoadAssessment, so a failed delete leaves the displayed
                // assessment as it was.
                return;
            }

            LoadAssessment();
        }

        /// <summary>
        /// Resolves only the goals whose IDs are in e.Values. LoadAssessment runs even after an
        /// exception, so the view shows whatever state Vd was left in.
        /// </summary>
        private void Goals_ResolveSelected(object sender, IntEventArgs e)
        {
            try
            {
                Vd.ResolveGoals(e.Values);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitSummaryView.Goals_ResolveAll");
            }

            LoadAssessment();
        }

        /// <summary>
        /// Clears only the goals whose IDs are in e.Values; the assessment is reloaded whether or
        /// not the call throws.
        /// </summary>
        private void Goals_ClearSelected(object sender, IntEventArgs e)
        {
            try
            {
                Vd.ClearGoals(e.Values);
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitSummaryView.Goals_ClearSelected");
            }

            LoadAssessment();
        }

        /// <summary>
        /// Uses the parameterless ResolveGoals overload; the assessment is reloaded even if it
        /// throws.
        /// </summary>
        private void Goals_ResolveAll(object sender, EventArgs e)
        {
            try
            {
                Vd.ResolveGoals();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitSummaryView.Goals_ResolveAll");
            }

            LoadAssessment();
        }

        /// <summary>
        /// Uses the parameterless ClearGoals overload; the assessment is reloaded even if it
        /// throws.
        /// </summary>
        private void Goals_ClearAll(object sender, EventArgs e)
        {
            try
            {
                Vd.ClearGoals();
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "VisitSummaryView.Goals_Clear");
            }

            LoadAssessment();
        }

        #endregion

        #region Exams

        /// <summary>
        /// A new VisitExView is built on every call and shown before Initialize runs. Its two
        /// events are subscribed only after Initialize, so anything raised during initialization is
        /// not handled here. A null nm is passed straight through to Initialize.
        /// </summary>
        private void LoadExSummary(VisitNoteModule nm = null)
        {
            VisitExView view = new VisitExView();

            DisplayControl(view, "Specific Exam Summary", "Visit Summary", true, VisitSummaryType.ExamSummaryFull);

            view.Initialize(Vd, nm);
            view.OnReloadSummary += Exam_OnReloadSummary;
            view.OnHasTitle += VisitView_HasTitle;
        }

        /// <summary>
        /// Builds the exams line as a comma-separated list. It starts with each exam in Vd.ExList
        /// as link text, then each Ortho note-module child that Vd resolves, then any additional
        /// findings behind a bold label. For example, two exams plus findings "x" give "link1,
        /// link2, Additional Findings: x". A separator is only written when text already precedes
        /// it.
        /// </summary>
        public void LoadEx()
        {
            string text = "";

            foreach(VisitEx ex in Vd.ExList)
            {
                // The ternary adds ", " before every item but the first, so an empty Vd.ExList
                // leaves text empty.
                text += (text.Length > 0 ? ", " : "") + Formatting.LinkText(ex.Description);
            }

            ExamsEditor.TextValue = text;

            // Load Specific Exams not recognized otherwise
            foreach (var child in MyLoc.GetNoteModuleChildren(Convert.ToInt32(NoteModuleType.Ortho)).Where(x => x.NoteModuleID > 0))
            {
                var nm = Vd.GetNoteModule(child.NoteModuleID, child.Description);
                if (nm != null)
                {
                    ExamsEditor.TextValue += (ExamsEditor.TextValue.Length > 0 ? ", " : "") + Formatting.LinkText(nm.Description);
                }
            }

            // The local text is reused for the additional findings; when it is empty, the exams
            // line is left unchanged.
            text = GetText(Constants.AdditionalFindings);

            if (text.Length > 0)
            {
                ExamsEditor.TextValue += (ExamsEditor.TextValue.Length > 0 ? ", " : "") + Formatting.Bold("Additional Findings: ", 0) + text;
            }
        }

        /// <summary>
        /// The view from TheUser.GetExView is cast to Control for display, so its implementation
        /// must derive from Control or the cast throws. Every list passed to Initialize is fetched
        /// for the same ex.RegionID and ex.LeftRight pair.
        /// </summary>
        private void LoadEx(VisitEx ex)
        {
            IExView view = TheUser.GetExView();

            DisplayControl((Control)view, $"{ex.Description} Exam", "Visit Summary", true, VisitSummaryType.ExamSummaryFull);

            view.Initialize("", "", Vd, ex, Vd.GetObsByRegion(ex.RegionID, ex.LeftRight), Vd.GetExPalp(ex.RegionID, ex.LeftRight), Vd.GetRomByRegion(ex.RegionID, ex.LeftRight), Vd.GetOrthoByRegion(ex.RegionID, ex.LeftRight), Vd.GetMuscleTestByRegion(ex.RegionID, ex.LeftRight));
        }

        #endregion

        #region Xray

        /// <summary>
        /// An id above zero opens the existing x-ray record with that id. Zero or less starts one
        /// for the current case and visit date. Each call replaces XrayPresenter with a new
        /// presenter, and all six handlers are attached before Start so none of its events are
        /// missed.
        /// </summary>
        private void EditXray(int id = 0)
        {
            if (id > 0)
            {
                XrayPresenter = new Modules.EhrXray.XrayPresenter(Db, Doc.ID, id);
            }
            else
            {
                XrayPresenter = new Modules.EhrXray.XrayPresenter(Db, Doc.ID, PatientCaseID, VisitDate);
            }

            XrayPresenter.OnShowMain += Xray_ShowMain;
            XrayPresenter.OnShowReport += Xray_ShowReport;
            XrayPresenter.OnPrint += Xray_Print;
            XrayPresenter.OnComplete += Xray_Complete;
            XrayPresenter.OnSave += Xray_Save;
            XrayPresenter.OnDelete += Xray_Delete;

            XrayPresenter.Start(true);
        }

        #endregion

        #region Diag

        /// <summary>
        /// Before building a new view and presenter pair, any earlier Diag and DiagPresenter are
        /// disposed (unless already disposed) and cleared. This keeps a single diagnosis presenter
        /// wired to this control. Handlers are attached and the view is displayed before
        /// LoadDiagList fills it from Vd.
        /// </summary>
        private void EditDiag()
        {
            if(Diag != null)
            {
                if (!Diag.IsDisposed)
                {
                    Diag.Dispose();
                }

                Diag = null;
            }

            if (DiagPresenter != null)
            {
                if (!DiagPresenter.IsDisposed)
                {
                    DiagPresenter.Dispose();
                }

                DiagPresenter = null;
            }

            Diag = new DiagListView();
            DiagPresenter = new CaseDiagPresenter(Diag, true, false, true, true);

            DiagPresenter.OnComplete += DiagPresenter_OnComplete;
            DiagPresenter.OnRefresh += DiagPresenter_OnRefresh;
            DiagPresenter.OnDiagsUpdated += DiagPresenter_OnDiagsUpdated;

            DisplayControl(Diag, "Diagnosis", "Visit Summary", true, VisitSummaryType.ViewDiag);

            LoadDiagList();
        }

        #endregion

        #region Assessment

        /// <summary>
        /// When the visit has no treatment plan (TpID is 0), one is created through Vd.NewTp(0).
        /// Listeners are then sent the new TpRec and the assessment is reloaded before the editor
        /// opens. The editor is created lazily and then reused. Initialize runs only while the
        /// editor reports it is not initialized, and it is editable only while the plan is not
        /// complete. Exceptions are logged, not shown.
        /// </summary>
        private void EditAssess()
        {
            try
            {
                if(Vd.TpID == 0)
                {
                    Vd.NewTp(0);
                    // The null-conditional call skips notification when nothing is subscribed.
                    OnTreatmentPlanUpdated?.Invoke(this, new TpEventArgs(Vd.TpRec));
                    LoadAssessment();
                }

                if (AssessmentTpEditor == null)
                {
                    AssessmentTpEditor = new AssessmentTpView();
                }

                if (!AssessmentTpEditor.Initialized)
                {
                    AssessmentTpEditor.Initialize(Vd, !Vd.TpComplete);
                }

                // The title drops "Assessment" when Vd.IsNPorRA is true.
                DisplayControl(AssessmentTpEditor, Vd.IsNPorRA ? "Treatment Plan" : "Assessment and Treatment Plan", "Visit Summary", true, VisitSummaryType.ViewAssess);

                // This flag is separate from the editor's own Initialized state. Because the
                // editor is reused, subscribing on every call would add each handler again, and
                // every event would then run it once per earlier call.
                if (!AssessmentTpEditorInitialized)
                {
                    AssessmentTpEditor.OnImportTherapies += Tp_ImportTherapies;
                    AssessmentTpEditor.OnComplete += Tp_Complete;
                    AssessmentTpEditor.OnTreatmentPlanUpdated += Tp_Updated;
                    AssessmentTpEditor.OnTreatmentPlanObvetroUpdated += Tp_ObvetroUpdated;
                    AssessmentTpEditor.OnTreatmentPlanModalitiesUpdated += Tp_ModalitiesUpdated;
                    AssessmentTpEditor.OnTreatmentPlanRxUpdated += Tp_RxUpdated;
                    AssessmentTpEditor.OnTreatmentPlanRxTimeUpdated += Tp_RxTimeUpdated;
                    AssessmentTpEditor.OnTreatmentPlanRxExNotesUpdated += Tp_RxExNotesUpdated;
                    AssessmentTpEditor.OnTreatmentPlanRxGroupExUpdated += Tp_RxGroupExUpdated;
                    AssessmentTpEditor.OnTreatmentPlanComplete += Tp_TpComplete;
                    AssessmentTpEditor.OnAssessmentUpdated += Assessment_OnAssessmentUpdated;
                    AssessmentTpEditor.OnRomUpdated += Assessment_OnRomUpdated;
                    AssessmentTpEditor.OnVasUpdated += Assessment_OnVasUpdated;
                    AssessmentTpEditor.OnGoalsUpdated += Assessment_OnGoalsUpdated;

                    AssessmentTpEditorInitialized = true;
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitSummaryView.EditAssess", ex);
            }
        }
        #endregion

        #region Therapies

        /// <summary>
        /// Opens the techniques view with the default empty technique.
        /// </summary>
        private void EditObvetro()
        {
            DisplayObvetro();
        }

        /// <summary>
        /// The false flag makes LoadTherapyPresenter show the add-modality panel and gray the
        /// Modalities button.
        /// </summary>
        private void EditModality()
        {
            LoadTherapyPresenter(false, VisitSummaryType.Modalities);
        }

        /// <summary>
        /// The true flag makes LoadTherapyPresenter show the add-exercise panel and gray the
        /// Exercises button.
        /// </summary>
        private void EditExercise()
        {
            LoadTherapyPresenter(true, VisitSummaryType.Exercises);
        }

        #endregion

        #region Plan

        /// <summary>
        /// Builds a new plan view per call, initialized for the Plan note-module type with 0 as its
        /// third argument. Its change handler is attached after display.
        /// </summary>
        private void EditPlan()
        {
            VisitPlanView view = new VisitPlanView();
            view.Initialize(Vd, (int)NoteModuleType.Plan, 0);
            DisplayControl(view, "Plan", "Visit Summary", true, VisitSummaryType.Plan);
            view.OnValueChanged += PlanEditor_OnValueChanged;
        }
        #endregion

        #region Portal

        /// <summary>
        /// DestroyPortal runs first, so an earlier presenter is unsubscribed and disposed before
        /// MyPortalPresenter is replaced. If Initialize returns false, the method returns before
        /// any handler is attached or anything is displayed. The field still holds that new
        /// presenter. The title is NewProblemCount pluralized when Vd.CaseHistoryUpdate is set,
        /// otherwise "Review History".
        /// </summary>
        private void LoadPortal(int ProblemID = 0)
        {
            DestroyPortal();

            MyPortalPresenter = new Modules.Problem.PortalPresenter(new NorroTra.Modules.EhrPortal.PortalView(), Vd);

            if(!MyPortalPresenter.Initialize(Vd.PortalID, Vd.TreatProvID, Vd.PortalRec, ProblemID, Vd.IsNP, Vd.IsRA))
            {
                return;
            }

            MyPortalPresenter.OnProcessed += Portal_Processed;
            MyPortalPresenter.OnDeleted += Portal_Deleted;
            MyPortalPresenter.OnShowPatientInfo += Portal_ShowPatientInfo;
            MyPortalPresenter.OnProblemUpdated += Portal_ProblemUpdated;
            MyPortalPresenter.OnsetDateUpdated += Portal_OnsetDateUpdated;
            MyPortalPresenter.OnProblemListReloaded += Portal_ProblemListReloaded;
            MyPortalPresenter.OnResolveProblemList += Portal_ResolveProblemList;
            MyPortalPresenter.OnResolveVisitProblemList += Portal_ResolveVisitProblemList;
            MyPortalPresenter.OnInsertVisitProblemsFromPortal += Portal_InsertVisitProblemsFromPortal;
            MyPortalPresenter.OnCreateReport += Portal_CreateReport;
            MyPortalPresenter.OnRefreshPatient += Portal_RefreshPatient;
            MyPortalPresenter.OnRefreshSummary += Portal_RefreshSummary;

            DisplayControl((Control)MyPortalPresenter.View, Vd.CaseHistoryUpdate ? NewProblemCount.Pluralize("Review New Complaint") : "Review History", "Visit Summary", true, VisitSummaryType.ViewPortalComplaints);
        }

        /// <summary>
        /// Does nothing when no portal presenter exists. Otherwise it detaches the handlers,
        /// disposes the presenter and clears the field. An exception is logged; if it is thrown
        /// before the last line, the field keeps the presenter.
        /// </summary>
        private void DestroyPortal()
        {
            if(MyPortalPresenter == null)
            {
                return;
            }

            try
            {
                MyPortalPresenter.OnProcessed -= Portal_Processed;
                MyPortalPresenter.OnDeleted -= Portal_Deleted;
                MyPortalPresenter.OnShowPatientInfo -= Portal_ShowPatientInfo;
                MyPortalPresenter.OnProblemUpdated -= Portal_ProblemUpdated;
                MyPortalPresenter.OnProblemListReloaded -= Portal_ProblemListReloaded;
                MyPortalPresenter.OnResolveProblemList -= Portal_ResolveProblemList;
                MyPortalPresenter.OnResolveVisitProblemList -= Portal_ResolveVisitProblemList;
                MyPortalPresenter.OnInsertVisitProblemsFromPortal -= Portal_InsertVisitProblemsFromPortal;
                MyPortalPresenter.OnCreateReport -= Portal_CreateReport;
                MyPortalPresenter.OnRefreshPatient -= Portal_RefreshPatient;
                MyPortalPresenter.OnRefreshSummary -= Portal_RefreshSummary;

                MyPortalPresenter.Dispose();
                MyPortalPresenter = null;
            }
            catch(Exception e)
            {
                Methods.LogError("VisitSummaryView.DestroyPortal", e);
            }
        }

        #endregion

        #region Problems
        /// <summary>
        /// A fresh problem view per call; AddNew and id pass straight through to Initialize.
        /// VisitSummary gives the view a reference to this control. It shares the
        /// ViewPortalComplaints button with the portal.
        /// </summary>
        private void ModifyProblems(bool AddNew = false, int id = 0)
        {
            VisitProblemView view = new VisitProblemView();
            view.Initialize(Vd, AddNew, id);
            view.VisitSummary = this;
            DisplayControl(view, "List of Complaints", "Visit Summary", true, VisitSummaryType.ViewPortalComplaints);
        }

        /// <summary>
        /// While Vd.CaseHistoryUpdate is set, new complaints go through the portal review;
        /// otherwise the problem list opens in add mode.
        /// </summary>
        private void AddNewProblem()
        {
            if (Vd.CaseHistoryUpdate)
            {
                LoadPortal();
            }
            else
            {
                ModifyProblems(true);
            }
        }
        #endregion

        #region Controls

        /// <summary>
        /// The x-ray panel is created once, sized to ControlPanel and added to this control. Later
        /// calls reuse it. Creation must come before HideSummary, which positions and shows the
        /// panel only when it exists. The parent form's caption is saved in Title and extended, so
        /// "Visit" with title "Report" becomes "Visit - Report"; CloseXrayControl restores it.
        /// </summary>
        private void ShowXrayControl(ICtrlView ctrl, string title)
        {
            XrayView = ctrl;

            if (XrayPanel == null)
            {
                XrayPanel = new Panel();
                this.Controls.Add(XrayPanel);
                XrayPanel.Size = new System.Drawing.Size(ControlPanel.Width, ControlPanel.Height);
            }

            HideSummary();

            NavPanel.Visible = false;

            XrayPanel.Controls.Clear();
            XrayPanel.Controls.Add((Control)ctrl);
            // ParentForm must be set here, so the control has to be hosted on a form before an
            // x-ray view is shown.
            Title = this.ParentForm.Text;
            this.ParentForm.Text = Title + " - " + title;
        }

        /// <summary>
        /// Reverses ShowXrayControl: the view leaves the panel, the summary returns, the view is
        /// disposed and the saved caption is restored. XrayPanel is used without a null check here
        /// and in ShowSummary, so ShowXrayControl must have run first.
        /// </summary>
        private void CloseXrayControl()
        {
            XrayPanel.Controls.Remove((Control)XrayView);
            ShowSummary();

            if(XrayView != null)
            {
                ((Control)XrayView).Dispose();
                XrayView = null;
            }

            NavPanel.Visible = true;

            this.ParentForm.Text = Title;
        }

        /// <summary>
        /// Hides the summary panel and its side editors and lets ControlPanel fill the area.
        /// SummaryCollapsed records this so ShowSummary can return to the collapsed layout. The
        /// Suspend/Resume pair batches the layout changes into one pass.
        /// </summary>
        private void CollapseSummary()
        {
            SummaryPanel.SuspendLayout();

            CalendarPanel.Visible = false;
            OnsetEditor.Visible = false;
            TreatmentResponseEditor.Visible = false;
            SummaryPanel.Visible = false;

            ControlPanel.Dock = DockStyle.Fill;
            ControlPanel.Visible = true;

            SummaryCollapsed = true;

            SummaryPanel.ResumeLayout();
        }

        /// <summary>
        /// Undoes CollapseSummary: ControlPanel is hidden and undocked, and the summary with its
        /// side editors returns. TreatmentResponseEditor is only made visible when Vd.Treating is
        /// true; otherwise its visibility is left as it was. The x-ray panel, if created, is
        /// hidden.
        /// </summary>
        private void ExpandSummary()
        {
            this.SuspendLayout();
            ControlPanel.Visible = false;
            SummaryPanel.Visible = true;
            ControlPanel.Dock = DockStyle.None;
            // Mono leaves a hidden right-anchored control where it was while its panel was resized; both
            // are put back beside the lines they end (6 px on, as designed), where Windows keeps them.
            OnsetEditor.Left = DiagEditor.Right + 6;
            CalendarPanel.Left = ObvetroEditor.Right + 6;
            OnsetEditor.Visible = true;
            if (Vd.Treating)
            {
                TreatmentResponseEditor.Visible = true;
            }

            if (XrayPanel != null)
            {
                XrayPanel.Visible = false;
            }

            CalendarPanel.Visible = true;

            SummaryCollapsed = false;
            this.ResumeLayout();
        }

        /// <summary>
        /// Hides every summary panel. Any x-ray panel is moved to the navigation panel's location
        /// and widened to this control's width less 20, so a 1000-pixel control gives a 980-pixel
        /// panel.
        /// </summary>
        private void HideSummary()
        {
            ButtonPanel.Visible = false;
            SummaryPanel.Visible = false;
            ControlPanel.Visible = false;
            CalendarPanel.Visible = false;


            TreatmentResponseEditor.Visible = false;

            NavPanel.Visible = false;

            if (XrayPanel != null)
            {
                XrayPanel.Location = new System.Drawing.Point(NavPanel.Location.X, NavPanel.Location.Y);
                XrayPanel.Width = this.Width - 20;
                XrayPanel.Visible = true;
            }
        }

        /// <summary>
        /// Restores the summary after an x-ray view. With SummaryCollapsed set it only brings back
        /// ControlPanel and stops. Otherwise it shows the calendar and, depending on Vd.Treating,
        /// the treatment-response editor, then runs ExpandSummary.
        /// </summary>
        private void ShowSummary()
        {
            ButtonPanel.Visible = true;
            SummaryPanel.Visible = true;
            XrayPanel.Visible = false;
            NavPanel.Visible = true;

            if (SummaryCollapsed)
            {
                ControlPanel.Visible = true;
                return;
            }

            CalendarPanel.Visible = true;

            TreatmentResponseEditor.Visible = Vd.Treating;

            NavPanel.Visible = true;
            ControlPanel.Visible = false;
            ExpandSummary();
        }
        #endregion

        #region Diag
        /// <summary>
        /// Depends on DiagPresenter, which EditDiag creates; is_refresh is passed through to
        /// LoadDiags unchanged.
        /// </summary>
        private void LoadDiagList(bool is_refresh = false)
        {
            DiagPresenter.LoadDiags(VisitID, PatientID, PatientCaseID, Vd.GetDiagList(), is_refresh);
        }

        /// <summary>
        /// Order of steps: the visit's charge diagnoses are updated from the visit, then the
        /// displayed list is reloaded. For NP or RA visits the current list is then written to the
        /// patient case. When Vd reports no current problems, the no-current-problems diagnosis for
        /// VisitDate is inserted after that write.
        /// </summary>
        private void DiagsUpdated()
        {
            Db.UpdateVisitChargeDiags(VisitID);
            LoadDiags();

            if (Vd.IsNPorRA)
            {
                Db.SetPatientCaseDiags(PatientCaseID, Vd.GetDiagList());

                if (Vd.NoCurrentProblems)
                {
                    Db.InsertPatientCaseDiag(PatientCaseID, Methods.GetNoCurrentProblemsDiag(VisitDate));
                }
            }
        }

        /// <summary>
        /// Returns false without a start date. Otherwise every condition must hold: the visit date
        /// is on or before the start date, the patient is being treated, the plan is today's, and
        /// the therapy log is neither signed nor started. A visit a day before the start date
        /// passes the date test, but any log start time still gives false.
        /// </summary>
        private bool CanUpdateTherapyFromTp(DateTime? StartDate)
        {
            if (!StartDate.HasValue)
            {
                return false;
            }

            return Vd.VisitDate <= StartDate && Vd.Treating && Vd.TpIsToday && !Vd.TherapyLogSigned && !Vd.TherapyLogStartTime.HasValue;
        }
        #endregion

        #region Therapies

        /// <summary>
        /// Reloads the three therapy sections in a fixed order: techniques, modalities, exercises.
        /// </summary>
        private void LoadTherapies()
        {
            LoadObvetro();
            LoadModalities();
            LoadExercises();
        }

        /// <summary>
        /// A new techniques view is built per call and displayed before it is initialized with Vd
        /// and the technique. An empty technique is passed through as is.
        /// </summary>
        private void DisplayObvetro(string technique = "")
        {
            VisitObvetroView view = new VisitObvetroView();
            DisplayControl(view, "Chiropractic Techniques", "Visit Summary", true, VisitSummaryType.Obvetro);
            view.Initialize(Vd, technique);
            view.OnHasTitle += VisitView_HasTitle;
            // Leaving the techniques (its own return button, or the summary's) shows what they now hold.
            view.OnComplete += NavBtn_Click;
            // Disposed fires however the view is torn down, so the summary's techniques line is
            // reloaded each time the view goes away.
            view.Disposed += (s, a) => LoadObvetro();
        }

        #region Modalities
        /// <summary>
        /// Safe to call repeatedly. The editor is removed from TherapyEditor before disposal, and
        /// the field is cleared so the next call does nothing.
        /// </summary>
        private void CloseModalityEditor()
        {
            if (ModalityEditor != null)
            {
                TherapyEditor.RemoveControl(ModalityEditor);
                ModalityEditor.Dispose();
                ModalityEditor = null;
            }
        }

        /// <summary>
        /// If a therapy view is already the first control in ControlPanel, it is reused. It only
        /// switches to the add-exercise panel (closing any modality editor) or the add-modality
        /// panel, then clears the selection, grays the given button and returns. Otherwise a new
        /// VisitTherapyView is shown. TherapyDataPresenter is built only once, with the view
        /// current at that time, and its handlers are wired once; LoadData runs on every rebuild.
        /// </summary>
        private void LoadTherapyPresenter(bool ShowAddExercises, VisitSummaryType summary_button)
        {
            // Count is tested before index 0, so an empty ControlPanel falls through to a rebuild
            // instead of throwing.
            if(TherapyEditor != null && ControlPanel.Controls.Count > 0 && ControlPanel.Controls[0] is VisitTherapyView)
            {
                if (ShowAddExercises)
                {
                    TherapyEditor.DisplayAddExercise();
                    CloseModalityEditor();
                }
                else
                {
                    TherapyEditor.DisplayAddModality();
                }

                ClearSelected();
                ButtonPanel.ButtonGray(summary_button);
                return;
            }

            TherapyEditor = new VisitTherapyView();
            TherapyEditor.OnDisplayReport += TherapyEditor_OnDisplayReport;
            TherapyEditor.OnCheckVisitBilling += TherapyEditor_OnCheckVisitBilling;

            DisplayControl(TherapyEditor, "Therapies", "Visit Summary", true, summary_button);

            if(TherapyDataPresenter == null)
            {
                TherapyDataPresenter = new VisitTherapyDataPresenter(TherapyEditor);
                TherapyDataPresenter.OnRefreshTherapyLog += TherapyDataPresenter_OnRefreshTherapyLog;
                TherapyDataPresenter.OnRefreshExercises += TherapyDataPresenter_OnRefreshExercises;
                TherapyDataPresenter.OnSignTherapyLog += TherapyDataPresenter_OnSignTherapyLog;
                TherapyDataPresenter.OnModalityAdded += TherapyDataPresenter_OnModalityAdded;
                TherapyDataPresenter.OnModalityUpdated += TherapyDataPresenter_OnModalityUpdated;
                TherapyDataPresenter.OnModalityPerformed += TherapyDataPresenter_OnModalityPerformed;
                TherapyDataPresenter.OnModalityPerformedAll += TherapyDataPresenter_OnModalityPerformedAll;
                TherapyDataPresenter.OnExercisePerformed += TherapyDataPresenter_OnExercisePerformed;
                TherapyDataPresenter.OnExercisePerformedAll += TherapyDataPresenter_OnExercisePerformedAll;
                TherapyDataPresenter.OnEditModality += TherapyDataPresenter_OnEditModality;
                TherapyDataPresenter.OnModalityDeleted += TherapyDataPresenter_OnModalityDeleted;
                TherapyDataPresenter.OnExerciseAdded += TherapyDataPresenter_OnExerciseAdded;
                TherapyDataPresenter.OnExerciseUpdated += TherapyDataPresenter_OnExerciseUpdated;
                TherapyDataPresenter.OnExerciseDeleted += TherapyDataPresenter_OnExerciseDeleted;
                TherapyDataPresenter.OnAllExercisesCleared += TherapyDataPresenter_OnAllExercisesCleared;
                TherapyDataPresenter.OnUpdateExTime += TherapyDataPresenter_OnUpdateExTime;
                TherapyDataPresenter.OnUpdateGroupEx += TherapyDataPresenter_OnUpdateGroupEx;
                TherapyDataPresenter.OnUpdateExNotes += TherapyDataPresenter_OnUpdateExNotes;
                TherapyDataPresenter.OnTherapyLogNotesUpdated += TherapyDataPresenter_OnTherapyLogNotesUpdated;
                TherapyDataPresenter.OnClockOp += TherapyDataPresenter_OnClockOp;
                TherapyDataPresenter.OnReplaceProcedureHtml += TherapyDataPresenter_OnReplaceProcedureHtml;
                TherapyDataPresenter.OnReplaceTherapyStamp += TherapyDataPresenter_OnReplaceTherapyStamp;
                TherapyDataPresenter.OnTherapyCompleted += TherapyDataPresenter_OnTherapyCompleted;
            }

            TherapyDataPresenter.LoadData(VisitID, Vd.TherapyLog, Vd.ModalityList, Vd.VisitRxList, ShowAddExercises);
        }

        #endregion

        #endregion

        #region Quick Note
        /// <summary>
        /// Cached HTML shared by ShowQuickNote, the web view's initialized handler and the message
        /// handler.
        /// </summary>
        private string QuickNoteHtml { get; set; }

        /// <summary>
        /// Reads the Quick Note HTML for the desktop user and visit. On any exception the error is
        /// logged and the cache is set to empty, which callers treat as nothing to show.
        /// </summary>
        private void LoadQuickNoteHtml()
        {
            try
            {
                using (VisitBp visitBp = new VisitBp(TheUser.ConnectionString))
                {
                    QuickNoteHtml = visitBp.GetQuickNoteHtml(TheUser.DesktopUserID, VisitID);
                }
            }
            catch(Exception ex)
            {
                Methods.LogError("VisitSummary.LoadQuickNoteHtml", ex);
                QuickNoteHtml = "";
            }
        }

        /// <summary>
        /// Reloads the HTML and stops if it is empty. An existing, undisposed web view is reused
        /// and navigated straight after display. A new one gets its handlers attached and is
        /// navigated later by QuickNote_OnInitializedForHtml. The Quick Note button is hidden once
        /// the view is displayed.
        /// </summary>
        private void ShowQuickNote()
        {
            try
            {
                LoadQuickNoteHtml();

                if(QuickNoteHtml.Length == 0) { return; }

                bool display_webview = true;

                // display_webview false marks a fresh control, which is not navigated here.
                // Attaching handlers only at creation keeps a reused view to one subscription
                // each.
                if (WebView == null || ((UserControl)WebView).IsDisposed)
                {
                    display_webview = false;

                    WebView = TheUser.MainPresenter.GetWebCtrl();

                    WebView.OnInitialized += QuickNote_OnInitializedForHtml;
                    WebView.OnMessageReceived += QuickNote_OnMessageReceived;
                }

                DisplayControl((Control)WebView, "Quick Note", "Visit Summary", true, VisitSummaryType.WebView);

                if (display_webview)
                {
                    WebView.NavigateToString(QuickNoteHtml);
                }

                QuickNoteButton.Visible = false;
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitSummary.ShowQuickNote", ex);
            }
        }

        #region Web Dependency

        /// <summary>
        /// Navigates with the cached QuickNoteHtml, so the cache must be loaded before the control
        /// finishes initializing; ShowQuickNote loads it first.
        /// </summary>
        private void QuickNote_OnInitializedForHtml(object sender, EventArgs e)
        {
            try
            {
                ((IWebView)sender).NavigateToString(QuickNoteHtml);
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitSummary.WebView_OnInitializedForHtml", ex);
            }
        }

        #endregion

        #region BrowserBox

        /// <summary>
        /// The message is a JSON string that itself holds a JSON object, so it is deserialized
        /// twice into a dictionary. Both the "buttonId" and "data" keys are required, or the method
        /// returns before any cursor change. The parts from RemoveUnderscore select the action
        /// (part 0) and its arguments (parts 1 and 2). Technique updates are saved and then the
        /// page is reloaded. Pain popups return early without a reload. Any other id only reloads
        /// the page.
        /// </summary>
        private void QuickNote_OnMessageReceived(object sender, TextEventArgs e)
        {
            try
            {
                // The first pass yields the inner JSON text; the second builds the key-to-value
                // dictionary from it.
                string json = JsonConvert.DeserializeObject<string>(e.Value);
                Dictionary<string, string> data = JsonHelpers.CreateFromJsonString<Dictionary<string, string>>(json);

                var item = data.Where(x => x.Key == "buttonId");

                if (!item.Any())
                {
                    return;
                }

                // Parts 1 and 2 are indexed below for some actions, so those actions rely on the
                // buttonId yielding at least three parts.
                var arr = item.First().Value.RemoveUnderscore();
                string id = arr[0];




                item = data.Where(x => x.Key == "data");

                if (!item.Any())
                {
                    return;
                }

                ((IWebView)sender).ShowWaitCursor();

                // From here json holds the "data" value, not the message.
                json = item.First().Value;

                // Both kinds transform the data through ToggleRenvatecState first. The result goes
                // to UpdateSublux with parts 1 and 2, or to the left or right palpation update,
                // chosen by whether part 2 equals "left".
                if (id.IsEqual("sublux") || id.IsEqual("palp"))
                {
                    json = Methods.ToggleRenvatecState(json, false, true);

                    if (id.IsEqual("sublux"))
                    {
                        Vd.UpdateSublux(arr[1], arr[2], json);
                    }
                    else if(arr[2].IsEqual("left"))
                    {
                        Vd.UpdateSpinalPalpLeft(arr[1], json);
                    }
                    else
                    {
                        Vd.UpdateSpinalPalpRight(arr[1], json);
                    }
                }
                else if (id.IsEqual("vas"))
                {
                    OneToTen view = new OneToTen();
                    // Non-numeric data is passed as -1, so data "7" gives 7 and empty data gives
                    // -1.
                    view.Initialize(arr[1].ToInt(), json.IsNumeric() ? json.ToInt() : -1);
                    view.OnClose += ClosePeekPopup;
                    view.OnSave += Vas_Save;
                    TheUser.MainPresenter.ShowPeekPopup(view);
                    ((IWebView)sender).ShowDefaultCursor();
                    return;
                }
                else if (id.IsEqual("freq"))
                {
                    PainFrequencyView view = new PainFrequencyView();
                    view.Initialize(arr[1].ToInt(), json);
                    view.OnClose += ClosePeekPopup;
                    view.OnValueSelected += Freq_Save;
                    TheUser.MainPresenter.ShowPeekPopup(view);
                    ((IWebView)sender).ShowDefaultCursor();
                    return;
                }
                else if (id.IsEqual("qual"))
                {
                    PainQualitiesView view = new PainQualitiesView();
                    view.Initialize(arr[1].ToInt(), json);
                    view.OnClose += ClosePeekPopup;
                    view.OnValueSelected += Qual_Save;
                    TheUser.MainPresenter.ShowPeekPopup(view);
                    ((IWebView)sender).ShowDefaultCursor();
                    return;
                }

                // Every path that changed data reloads the HTML and renavigates only when some was
                // returned, so a failed load leaves the current page in place.
                LoadQuickNoteHtml();

                if(QuickNoteHtml.Length > 0)
                {
                    ((IWebView)sender).NavigateToString(QuickNoteHtml);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("VisitSummary.PalpHistory_OnMessageReceived", ex);
            }

            ((IWebView)sender).ShowDefaultCursor();
        }
        #endregion

        #endregion

        #endregion
    }
}
