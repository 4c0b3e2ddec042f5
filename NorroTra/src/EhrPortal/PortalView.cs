/*
 * Hosts one patient portal submission as a tabbed review screen: a header of patient-name fields,
 * a column of keyed IndicatorButton tabs, and a content panel that shows one tab's view at a time.
 * Initialize must run first because it stores PortalRec, which most other members read. Clicking a
 * tab creates that tab's view on first use and raises a matching OnLoad* event so the host can
 * fill it; later clicks reuse the cached view. Evaluation methods turn question answers and
 * reviewed flags into orange tab indicators, and header edits raise OnUpdatePatientField only when
 * a value differs from the patient record. A timer blinks the Informed Consent button while that
 * alert is pending.
 */
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ControlEventArgs = ZendeTor.ControlEventArgs;

namespace NorroTra.Modules.EhrPortal
{
    public partial class PortalView : UserControl, IPortalView, ICtrlView
    {
        /// <summary>
        /// Tab views are created lazily by HandleTabButtonClick and kept in these fields, so
        /// revisiting a tab shows the same instance with its state intact. The four complaint views
        /// map to the tab keys comp1 to comp4.
        /// </summary>
        private INewProblemView complaint1;
        private INewProblemView complaint2;
        private INewProblemView complaint3;
        private INewProblemView complaint4;
        private AutoAccidentGridView AaView;
        private RosView ros;
        private HealthHistoryView health_history;
        private SurgeryView surgeries;
        private IFamilyHistoryView family_history;
        private PersonalHistoryView personal_history;
        private SmokerStatusView smoking;
        private PatientMedView meds;
        private SupplementsView supplements;
        private DemographicsView demo;
        /// <summary>
        /// Report viewer shown over the whole control by DisplayReport; any earlier viewer is
        /// disposed before a new one is made.
        /// </summary>
        private Html.VisitHtmlViewer HtmlViewer;
        /// <summary>
        /// The overlay currently shown by ShowControl, or null when the normal tabbed layout is
        /// visible.
        /// </summary>
        private ICtrlView Ctrl_View;
        public PortalView()
        {
            // The two link buttons get their icons after InitializeComponent, because their
            // appearances are created there.
            InitializeComponent();
            PatientInfoButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.InfoCircle);
            ReportButton.Appearance.Image = Methods.GetAppImage(ZendeTor.Images.Fa.Eye);
        }
        public void Initialize(Portal portalRec, List<Complaint> problemList, List<PortalQuestion> questionList, List<CodeAndValue> valueList, PatientSmokingStatus smoke, int currentProblemId, bool portalCertified, bool isNp)
        {
            // PortalRec must be set before anything else here, since LoadPatientInfo, NewComplaint
            // and Processed all read it.
            PortalRec = portalRec;
            DeleteButton.Visible = !portalRec.Processed;
            CompleteButton.Visible = !portalRec.Processed;
            // The auto accident tab starts hidden in InitializeComponent and is only shown when
            // the record has AA set.
            if (portalRec.AA)
                GetTabButton("aa").Visible = true;
            LoadPatientInfo();
            LoadComplaints(problemList, currentProblemId);
            // Without portal certification the smoking and demographics tabs stay hidden, so their
            // indicators are never evaluated.
            if (portalCertified)
                EvaluateSmoking(smoke, questionList);
            else
            {
                SmokingButton.Visible = false;
                DemographicsButton.Visible = false;
            }

            if (isNp)
            { 
                InfConButton.Visible = true;
                CheckInfCon();
            }

            // A history update without an auto accident is treated as a new-complaint entry: only
            // the comp tabs stay visible, the header is hidden, and Merge and Resolve are offered
            // instead of Delete and Complete.
            if (NewComplaint)
            {
                foreach (Control c in TabPanel.Controls)
                {
                    if (c.GetType().Name == "IndicatorButton")
                    {
                        if (!((IndicatorButton)c).Key.StartsWith("comp"))
                            c.Visible = false;
                    }
                }
                NamePanel.Visible = false;
                DeleteButton.Visible = false;
                CompleteButton.Visible = false;
            }
            else
            {
                MergeButton.Visible = false;
                ResolveButton.Visible = false;
            }

            // Maps the requested problem's position in problemList to a tab key, so index 0 opens
            // comp1 and index 2 opens comp3. A tab that LoadComplaints already opened is reused
            // here, because HandleTabButtonClick keeps the live view.
            var found = false;
            if (currentProblemId > 0)
            {
                for (int i = 0; i <= problemList.Count - 1; i++)
                {
                    if (problemList[i].ID == currentProblemId)
                    {
                        found = true;
                        TabButton_Click(GetTabButton($"comp{i + 1}"), EventArgs.Empty);
                    }
                }
            }
            // When no matching problem is found, comp1 is opened; if its view reports ID 0, focus
            // goes to its name field.
            if (!found)
            {
                TabButton_Click(GetTabButton("comp1"), EventArgs.Empty);
                if (complaint1.ID == 0)
                    complaint1.NameFocus();
            }
            // Click handlers are attached only after the programmatic tab opens above, which call
            // TabButton_Click directly rather than through the buttons.
            LoadTabButtonHandlers();
            LoadSurgeryTab(questionList);
            LoadReviewIndicators(portalRec, valueList);

            // The host answers OnLoadQuestions, typically by calling back into LoadQuestions with
            // the current answers.
            OnLoadQuestions?.Invoke(this, EventArgs.Empty);

            // Starts the alert blink timer, which InitializeComponent sets to tick every 500 ms.
            TimerProblem.Enabled = true;
        }

        /// <summary>
        /// Events through which the view asks its host to load data, save edits or change state;
        /// the view itself does no data access apart from the report and consent dialogs.
        /// </summary>
        public event EventHandler OnComplete;
        public event EventHandler OnShowPatientInfo;
        public event EventHandler<BoolEventArgs> OnCheckInfCon;
        public event EventHandler OnShowInfCon;
        public event EventHandler OnProcessed;
        public event EventHandler OnDeleted;
        public event EventHandler<BoolEventArgs> OnProblemUpdated;
        public event EventHandler<ControlEventArgs> OnLoadComplaint;
        public event EventHandler<ControlEventArgs> OnLoadRos;
        public event EventHandler<ControlEventArgs> OnLoadAa;
        public event EventHandler<ControlEventArgs> OnLoadHealthHistory;
        public event EventHandler<ControlEventArgs> OnLoadSurgery;
        public event EventHandler<ControlEventArgs> OnLoadFamilyHealthHistory;
        public event EventHandler<ControlEventArgs> OnLoadPersonalHistory;
        public event EventHandler<ControlEventArgs> OnLoadSmokingStatus;
        public event EventHandler<ControlEventArgs> OnLoadMeds;
        public event EventHandler<ControlEventArgs> OnLoadSupplements;
        public event EventHandler<ControlEventArgs> OnLoadDemographics;
        public event EventHandler OnRemoveAutoAccident;
        public event EventHandler OnLoadQuestions;
        public event EventHandler<TextEventArgs> OnUpdateReviewed;
        public event EventHandler<CodeAndValueEventArgs> OnUpdatePatientField;
        public event EventHandler OnResolvePreviousComplaints;
        public event EventHandler OnMergeComplaints;        
        public event EventHandler OnLoadReport;
        public event EventHandler OnCreateReport;
        public event EventHandler<IdEventArgs> OnSaveReport;
        public  bool CanClose { get; set; }

        /// <summary>
        /// Patient data is fetched again from the current user's location on every read of
        /// PatientRec, so edits compare against the latest copy.
        /// </summary>
        private ZendeTor.IUserInfo TheUser => Constants.TheUser;
        private ILocationData MyLoc => TheUser.Location;
        private string CtrlTitle { get; set; }
        private int PatientID => PortalRec.PatientID;
        private Portal PortalRec { get; set; }
        private ZendeTor.IPatientData PatientRec => MyLoc.GetMyPatient(PatientID);
        /// <summary>
        /// Pending alert names; the list stays null until AddAlert first runs, and every reader
        /// checks for null.
        /// </summary>
        private List<string> Alerts { get; set; }
        /// <summary>
        /// Blink phase shared by all alerts in TimerProblem_Tick; it starts null, alternates
        /// between "" and "orange", and each tick flips it.
        /// </summary>
        private string AlertColor { get; set; }
        private bool Processed => PortalRec.Processed;
        private string Gender
        {
            // A null selection reads as an empty string, which UpdateGender treats as no choice.
            get => GenderEditor.Value == null ? "" : GenderEditor.Value.ToString();
            set => GenderEditor.Value = value;
        }
        private string Title
        {
            get => TitleEditor.Value == null ? "" : TitleEditor.Value.ToString();
            set => TitleEditor.Value = value;
        }
        /// <summary>
        /// Only the date part is kept, so a time of day in the editor never causes a DOB update.
        /// </summary>
        private DateTime? DOB => DobEditor.Value == null ? null : (DateTime?)DobEditor.DateTime.Date;
        private bool NewComplaint => !PortalRec.AA && PortalRec.HistoryUpdate;

        /// <summary>
        /// Undoes ShowControl: disposes the overlay, shows the tabbed layout again, restores the
        /// saved window title and allows closing.
        /// </summary>
        public void CloseControl()
        {
            if (Ctrl_View != null)
                this.FillPanel.Controls.Remove((Control)Ctrl_View);
            this.FillPanel.Visible = true;
            if (Ctrl_View != null)
            {
                ((Control)Ctrl_View).Dispose();
                Ctrl_View = null;
            }
            if (ParentForm != null)
                this.ParentForm.Text = CtrlTitle;
            CanClose = true;
        }
        public void ClearControls()
        {
            // Empties the content panel without disposing the cached tab views, which are still
            // held in their fields.
            ControlPanel.ClientArea.Controls.Clear();
        }
        public void LoadComplaint(string key, string name)
        {
            // An empty name leaves the tab's default text, and an unknown key is ignored.
            if (name.Length > 0)
            {
                var a = GetTabButton(key);
                if (a != null)
                    a.Text = name;
            }
        }
        /// <summary>
        /// Fills the four complaint tabs from the list and opens the selected one. When no id is
        /// given, the complaint chosen for ordinal 1 becomes the selection. Each tab is first reset
        /// to its default label, so a tab with no matching complaint goes back to "Primary
        /// Complaint" or "Other Complaint".
        /// </summary>
        public void LoadComplaints(List<Complaint> ProblemList, int selected_problem_id)
        {
            if (selected_problem_id == 0)
            {
                Complaint problem = GetProblemFromList(ProblemList, 1);
                if (problem != null)
                    selected_problem_id = problem.ID;
            }
            for (int i = 1; i <= 4; i++)
            {
                var btn = GetTabButton($"comp{i}");
                btn.Text = i == 1 ? "Primary Complaint" : "Other Complaint";
                // Only the first four complaints can get a tab; GetProblemFromList decides which
                // complaint fills each position.
                if (ProblemList.Count >= i)
                {
                    Complaint problem = GetProblemFromList(ProblemList, i);
                    if (problem != null)
                    {
                        btn.Text = problem.Location;
                        if (problem.ID == selected_problem_id)
                            TabButton_Click(btn, EventArgs.Empty);
                    }
                }
            }
        }
        /// <summary>
        /// A tab is flagged only when its section has content and the reviewed flag in values is
        /// not "true"; for example a family history count of 2 with "familyReviewed" set to "True"
        /// leaves the family tab unflagged.
        /// </summary>
        public void LoadReviewIndicators(Portal portalRec, List<CodeAndValue> values)
        {
            if (portalRec.AA && !CheckReviewed("aa", values))
                ShowTabButtonIndicator("aa");
            else
                HideTabButtonIndicator("aa");
            if (portalRec.FamilyHistory > 0 && !CheckReviewed("family", values))
                ShowTabButtonIndicator("family");
            else
                HideTabButtonIndicator("family");
        }
        /// <summary>
        /// Only turns indicators on; none are cleared here, so flags set earlier by other
        /// evaluations remain.
        /// </summary>
        public void LoadQuestions(List<CodeAndValue> valueList, List<PortalQuestion> questionList, List<PatientMed> meds, List<PatientSupplement> supp, PatientSmokingStatus smoke)
        {
            foreach (var question in questionList)
            {
                switch (question.Description)
                {
                    case "Medications":
                        // Flags the medications tab when the patient answered yes, no medications
                        // are recorded yet, and the tab has not been reviewed.
                        if (PortalHelpers.Answer(question) && meds.Count == 0 && !CheckReviewed("med", valueList))
                            ShowTabButtonIndicator("med");
                        break;
                    case "NutritionalSupplements":
                        if (PortalHelpers.Answer(question) && supp.Count == 0 && !CheckReviewed("supp", valueList))
                            ShowTabButtonIndicator("supp");
                        break;
                    case "Smoke":
                        // For a smoke answer that is not yes, a status is treated as missing when
                        // none exists or when it is dated 30 or more days before today; a status
                        // dated exactly 30 days ago counts as missing.
                        if (!PortalHelpers.Answer(question))
                        {
                            var missing = false;
                            if (smoke == null)
                                missing = true;
                            else if (smoke.StatusDate <= DateTime.Now.Date.AddDays(-30))
                                missing = true;
                            if (missing && !CheckReviewed("smoke", valueList))
                                ShowTabButtonIndicator("smoke");
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Marks the active tab with the "MainButton" style set, clears the style on every other
        /// tab, and repaints each so the highlight changes at once.
        /// </summary>
        public void DisplayControl(string key, Control ctrl, bool dock)
        {
            foreach (Control c in TabPanel.Controls)
            {
                if (c.GetType().Name == "IndicatorButton")
                {
                    var ib = (IndicatorButton)c;
                    ib.StyleSetName = ib.Key == key ? "MainButton" : "";
                    ib.Invalidate();
                }
            }

            ControlPanel.ClientArea.Controls.Clear();
            ControlPanel.ClientArea.Controls.Add(ctrl);
            // Complaint views are shown undocked at their own size; all other tab views are docked
            // to fill the panel.
            if (dock)
                ctrl.Dock = DockStyle.Fill;
        }
        public void EvaluateSmoking(PatientSmokingStatus smoke, List<PortalQuestion> questionList)
        {
            // Stays -1 when a status exists, so the tab indicator is hidden whenever a smoking
            // status is on file.
            int result = -1;
            if (smoke == null)
            {
                result = 1;
                // Only the first question described "Smoke" counts, and its answer is compared
                // case-sensitively with "yes" and "no"; any other answer keeps result 1 and flags
                // the tab.
                var query = questionList.Where(x => x.Description == "Smoke");
                var a = "";
                if (query.Any())
                    a = query.First().Answer;
                if (a == "yes")
                {
                    // The smoking view exists only after its tab has been opened; before that,
                    // only the indicator is updated.
                    if (smoking != null)
                        smoking.Smoker = 1;
                    result = 0;
                }
                else if (a == "no")
                {
                    if (smoking != null)
                        smoking.Smoker = 4;
                    result = 0;
                }
            }
            if (result == 1)
                ShowTabButtonIndicator("smoke");
            else
                HideTabButtonIndicator("smoke");
        }
        /// <summary>
        /// yes is -1 for no answer, 0 for no and 1 for yes. Unlike EvaluateSmoking, result 0 here
        /// is what shows the indicator.
        /// </summary>
        public void EvaluateMedications(int yes, int med_count, bool med_none, int all_count, bool all_none)
        {
            int result = -1;
            if (yes == -1)
            {
                Formatting.SetTooltip(ToolTipMgr, GetTabButton("med"));
                // & binds tighter than |, so this reads as (no meds and meds not marked none) or
                // (no allergies and allergies not marked none). For example med_count 0 with
                // med_none false flags the tab whatever the allergy values are.
                if (med_count == 0 & !med_none | all_count == 0 & !all_none)
                    result = 0;
                else
                    result = 1;
            }
            else if (yes == 0)
            {
                Formatting.SetTooltip(ToolTipMgr, GetTabButton("med"), "The patient indicated they are NOT presently taking any medications");
                // A "not taking" answer with medications recorded anyway is flagged.
                if (med_count > 0)
                    result = 0;
                else
                    result = 1;
            }
            else if (yes == 1)
            {
                Formatting.SetTooltip(ToolTipMgr, GetTabButton("med"), "The patient indicated they are presently taking medications");
                // For a yes answer, the tab is clear only when medications exist and allergies are
                // either recorded or marked none; med_count 3 with all_count 0 and all_none false
                // still flags it.
                if (med_count > 0 & (all_count > 0 | all_none))
                    result = 1;
                else
                    result = 0;
            }
            if (result == 0)
                ShowTabButtonIndicator("med");
            else
                HideTabButtonIndicator("med");
        }
        /// <summary>
        /// The first NutritionalSupplements question with a non-empty answer decides the state;
        /// without one, -1 is passed, which clears the indicator.
        /// </summary>
        public void LoadSupplementTab(List<PortalQuestion> questionList, bool hasSupplements)
        {
            foreach (var question in questionList)
            {
                if (question.Description == "NutritionalSupplements" && question.Answer.Length > 0)
                {
                    var yes = PortalHelpers.Answer(question) ? 1 : 0;
                    LoadSupplementTab(yes, hasSupplements);
                    return;
                }
            }
            LoadSupplementTab(-1, hasSupplements);
        }
        /// <summary>
        /// Scans all questions so that either order of Surgeries and SignificantPastTrauma works,
        /// then passes both yes/no results to the private overload.
        /// </summary>
        public void LoadSurgeryTab(List<PortalQuestion> questionList)
        {
            bool has_surgeries = false;
            bool has_trauma = false;
            foreach (var question in questionList)
            {
                switch (question.Description)
                {
                    case "Surgeries":
                        if (PortalHelpers.Answer(question))
                            has_surgeries = true;
                        break;
                    case "SignificantPastTrauma":
                        if (PortalHelpers.Answer(question))
                            has_trauma = true;
                        break;
                }
            }
            LoadSurgeryTab(has_surgeries, has_trauma);
        }
        /// <summary>
        /// Returns true only for an answer that is non-empty and not "no". The alert is removed
        /// first so that each call replaces the previous state.
        /// </summary>
        public bool LoadInfCon(InformedConsent q)
        {
            RemoveAlert("InformedConsent");
            if (q == null)
                AddAlert("InformedConsent");
            else
            {
                // A "no" answer (any case) lights the button red but adds no alert, so the timer
                // does not blink it; an empty answer adds the alert instead.
                if (q.Answer.ToLower() == "no")
                    InfConButton.ShowRedLight();
                else if (q.Answer == "")
                    AddAlert("InformedConsent");
                else
                {
                    InfConButton.HideIndicator();
                    return true;
                }
                // Reached only for the "no" and empty cases, putting the stored consent value into
                // the button's tooltip.
                Formatting.SetTooltip(ToolTipMgr, InfConButton, q.Value, "Informed Consent");
            }
            return false;
        }
        /// <summary>
        /// Shows the consent editor as a modal dialog. The result is rechecked through the host
        /// only when the editor reports it saved; otherwise false is returned.
        /// </summary>
        public bool ShowInfCon(ZendeTor.IEhrDataAccess db, int patientId, DateTime visitDate)
        {
            using (var f = new ControlForm())
            {
                using (var infcon = new InfConView())
                {
                    Methods.InitializeForm(f, infcon, "Informed Consent");
                    infcon.Initialize(db, patientId, visitDate, false);
                    infcon.OnComplete += new EventHandler(InfoCon_Complete);
                    f.ShowDialog();
                    if (infcon.Saved)
                        return CheckInfCon();
                }
            }
            return false;
        }
        /// <summary>
        /// Closes the dialog form that hosts the consent view, which ends ShowDialog in ShowInfCon.
        /// </summary>
        private void InfoCon_Complete(object sender, EventArgs e)
        {
            ((InfConView)sender).ParentForm.Close();
        }
        /// <summary>
        /// Adding the same alert twice keeps one entry, so RemoveAlert clears it with a single
        /// call.
        /// </summary>
        public void AddAlert(string value)
        {
            if (Alerts == null)
                Alerts = new List<string>();
            if (!Alerts.Contains(value))
                Alerts.Add(value);
        }
        public void RemoveAlert(string value)
        {
            if (Alerts != null && Alerts.Contains(value))
                Alerts.Remove(value);
        }
        public bool HasAlert(string value)
        {
            return Alerts != null && Alerts.Contains(value);
        }
        /// <summary>
        /// Loads a stored report with its final flag and shows it over the screen; an empty
        /// document shows nothing. PortalRec.VisitDate must have a value because it is cast to
        /// DateTime for the signature lookup. The viewer flags come from whether the record is
        /// complete and whether the document is final.
        /// </summary>
        public void DisplayReport(ZendeTor.IEhrDataAccess Db, int DocumentID, int DoctorID)
        {
            var final = false;
            var html = Db.GetDocumentText(DocumentID, ref final);
            if (html.Length == 0)
                return;
            if (HtmlViewer != null)
            {
                if (!HtmlViewer.IsDisposed)
                    HtmlViewer.Dispose();
                HtmlViewer = null;
            }
            HtmlViewer = new Html.VisitHtmlViewer();
            HtmlViewer.Initialize(html, PortalRec.PatientCaseID,  PortalRec.VisitDate,
                Db.GetSignature(DoctorID, PortalRec.PatientCaseID, (DateTime)PortalRec.VisitDate).Value,
                !PortalRec.Complete || !final,
                !PortalRec.Complete,
                PortalRec.Complete,
                true,
                false,
                false);
            // Set after Initialize so that HtmlViewer_Sign can tell a new document (id 0) from an
            // existing one.
            HtmlViewer.DocumentID = DocumentID;
            ShowControl(HtmlViewer, "Case History Report");
            // Handlers are attached after ShowControl, which has already wired OnComplete to
            // Control_Complete, so completing runs CloseControl through both handlers.
            HtmlViewer.OnSign += HtmlViewer_Sign;
            HtmlViewer.OnComplete += HtmlViewer_Complete;
            HtmlViewer.OnDisplayReport += new EventHandler<ReportEventArgs>(HtmlViewer_OnDisplayReport);
        }
        /// <summary>
        /// Shows freshly generated report HTML with the given signature; the document id comes from
        /// the portal record, so a record with no stored document is saved as new when signed.
        /// </summary>
        public void DisplayReport(ZendeTor.IEhrDataAccess Db, DateTime VisitDate, string Html, string Signature)
        {
            if (HtmlViewer != null)
            {
                if (!HtmlViewer.IsDisposed)
                    HtmlViewer.Dispose();
                HtmlViewer = null;
            }
            HtmlViewer = new NorroTra.Modules.Html.VisitHtmlViewer();
            HtmlViewer.Initialize(Html, PortalRec.PatientCaseID, PortalRec.VisitDate, Signature,
                true,
                true,
                false,
                true,
                false,
                false);
            HtmlViewer.DocumentID = PortalRec.DocumentID;
            ShowControl(HtmlViewer, "Case History Report");
            HtmlViewer.OnSign += HtmlViewer_Sign;
            HtmlViewer.OnComplete += new EventHandler(HtmlViewer_Complete);
            HtmlViewer.OnDisplayReport += new EventHandler<ReportEventArgs>(HtmlViewer_OnDisplayReport);
        }
        /// <summary>
        /// Needs a parent form, since its title is read and changed. For example a title "Patient"
        /// becomes "Patient - Case History Report", and CloseControl restores "Patient".
        /// </summary>
        private void ShowControl(ICtrlView ctrl, string title)
        {
            Ctrl_View = ctrl;
            FillPanel.Visible = false;
            this.Controls.Add((Control)ctrl);
            ((Control)ctrl).Dock = DockStyle.Fill;
            ctrl.OnComplete += new EventHandler(Control_Complete);
            // Cleared until the overlay is closed through CloseControl.
            CanClose = false;
            CtrlTitle = this.ParentForm.Text;
            ParentForm.Text = $"{ParentForm.Text} - {title}";
        }
        private void LoadPatientInfo()
        {
            // An empty portal title leaves whatever the title editor already holds.
            if (PortalRec.Title.Length > 0)
                TitleEditor.Text = PortalRec.Title;
            FirstNameEditor.Text = PatientRec.FirstName;
            // Falls back to the middle initial when no full middle name is stored.
            MiddleNameEditor.Text = PatientRec.MiddleName.Length > 0 ? PatientRec.MiddleName : PatientRec.MI;
            LastNameEditor.Text = PatientRec.LastName;
            NickNameEditor.Text = PatientRec.NickName;
            if (PatientRec.DOB.HasValue)
                DobEditor.Value = PatientRec.DOB.Value;
            else
                DobEditor.Value = null;
            // Set through the Gender property, which writes the editor's value directly.
            Gender = PatientRec.Sex;
            AaEditor.SetValue(PortalRec.AA);
            WcEditor.SetValue(PortalRec.WC);
        }
        /// <summary>
        /// Prefers the complaint whose Ordinal equals the requested one; otherwise takes the
        /// complaint at that position in ordinal order. With ordinals 1, 3 and 7, asking for 2
        /// returns the ordinal-3 complaint, and asking for 4 returns null.
        /// </summary>
        private Complaint GetProblemFromList(List<Complaint> ProblemList, int ordinal)
        {
            var query = ProblemList.Where(x => x.Ordinal == ordinal);
            if (query.Any())
                return query.First();
            int count = 0;
            foreach (var item in ProblemList.OrderBy(x => x.Ordinal))
            {
                count++;
                if (count == ordinal)
                    return item;
            }
            return null;
        }
        /// <summary>
        /// Hides the tab when the record no longer has AA. On first use the new view is only handed
        /// to the host through OnLoadAa; it is displayed on later visits.
        /// </summary>
        private void LoadAA()
        {
            if (!PortalRec.AA)
                this.GetTabButton("aa").Visible = false;
            else if (AaView != null)
                DisplayControl("aa", AaView, true);
            else
            {
                AaView = new AutoAccidentGridView();
                AaView.OnRemove += new EventHandler(AaView_OnRemove);
                OnLoadAa?.Invoke(this, new ControlEventArgs(AaView));
            }
        }
        /// <summary>
        /// Flags the surgery tab when a yes answer has no matching entries recorded. The counts
        /// come from the surgery view, so before that tab has been opened the indicator stays
        /// hidden. For example surgeries answered yes with 0 recorded and trauma answered yes with
        /// 2 recorded still flags the tab, because a trauma count above zero does not clear the
        /// surgery result.
        /// </summary>
        private void LoadSurgeryTab(bool has_surgeries, bool has_trauma)
        {
            var indicator = "";
            if (!has_surgeries & !has_trauma)
            {
                if (surgeries != null)
                {
                    surgeries.SetSurgeryIndicator("");
                    surgeries.SetTraumaIndicator("");
                }
            }
            else
            {
                if (has_surgeries && surgeries != null)
                {
                    if (surgeries.Surgeries == 0)
                    {
                        indicator = "Orange";
                        surgeries.SetSurgeryIndicator("Orange");
                    }
                    else
                    {
                        indicator = "";
                        surgeries.SetSurgeryIndicator("");
                    }
                }
                if (has_trauma && surgeries != null)
                {
                    if (surgeries.Traumas == 0)
                    {
                        indicator = "Orange";
                        surgeries.SetTraumaIndicator("Orange");
                    }
                    else
                    {
                        if (indicator.Length == 0)
                            indicator = "";
                        surgeries.SetTraumaIndicator("");
                    }
                }
            }
            if (indicator == "Orange")
                ShowTabButtonIndicator("surgery");
            else
                HideTabButtonIndicator("surgery");
        }
        /// <summary>
        /// yes follows the same -1, 0, 1 scheme as EvaluateMedications, and each answer also sets
        /// the tab tooltip.
        /// </summary>
        private void LoadSupplementTab(int yes, bool hasSupplements)
        {
            if (yes == -1)
                HideTabButtonIndicator("supp");
            else if (yes == 0)
            {
                Formatting.SetTooltip(ToolTipMgr, GetTabButton("supp"), "The patient indicated they are NOT presently taking any supplements");
                // Recorded supplements contradict a "not taking" answer, so they raise the flag.
                if (hasSupplements)
                    ShowTabButtonIndicator("supp");
                else
                    HideTabButtonIndicator("supp");
            }
            else if (yes == 1)
            {
                Formatting.SetTooltip(ToolTipMgr, GetTabButton("supp"), "The patient indicated they are presently taking supplements");
                if (hasSupplements)
                    HideTabButtonIndicator("supp");
                else
                    ShowTabButtonIndicator("supp");
            }
        }        
        /// <summary>
        /// Codes match case-insensitively and the first match wins; a missing code gives "".
        /// </summary>
        private string GetValue(string Code, List<CodeAndValue> values)
        {
            var query = values.Where(x => x.Code.ToLower() == Code.ToLower());
            if (query.Any())
                return query.First().Value;
            return "";
        }
        private bool CheckValue(string Code, List<CodeAndValue> values)
        {
            // Only "true" in any case counts; a missing or empty value reads as false.
            return GetValue(Code, values).ToLower() == "true";
        }
        /// <summary>
        /// Raised whenever a tab is considered reviewed; the host is expected to store the
        /// "Reviewed" flag that CheckReviewed later reads.
        /// </summary>
        private void UpdateReviewed(string Code)
        {
            OnUpdateReviewed?.Invoke(this, new TextEventArgs(Code));
        }
        /// <summary>
        /// Appends "Reviewed" to the tab key, so the "med" tab reads the "medReviewed" value.
        /// </summary>
        private bool CheckReviewed(string Code, List<CodeAndValue> values)
        {
            return CheckValue(Code + "Reviewed", values);
        }
        private void LoadTabButtonHandlers()
        {
            foreach (Control c in TabPanel.Controls)
            {
                // Type is matched by runtime name, so only controls whose exact type is named
                // IndicatorButton are wired.
                if (c.GetType().Name == "IndicatorButton")
                    ((IndicatorButton)c).Click += new EventHandler(TabButton_Click);
            }
        }
        public void TabVisible(string key, bool value)
        {
            var btn = GetTabButton(key);
            if (btn != null)
                Methods.SetControlVisible(btn, value);
        }
        /// <summary>
        /// Returns the first visible or hidden tab button with this key, or null when none matches.
        /// </summary>
        private IndicatorButton GetTabButton(string key)
        {
            foreach (Control c in TabPanel.Controls)
            {
                if (c.GetType().Name == "IndicatorButton")
                {
                    if (((IndicatorButton)c).Key == key)
                        return (IndicatorButton)c;
                }
            }
            return null;
        }
        /// <summary>
        /// Lights the orange indicator on each tab button whose key matches.
        /// </summary>
        private void ShowTabButtonIndicator(string key)
        {
            foreach (Control c in TabPanel.Controls)
            {
                if (c.GetType().Name == "IndicatorButton")
                {
                    if (((IndicatorButton)c).Key == key)
                        ((IndicatorButton)c).ShowOrangeLight();
                }
            }
        }
        private void HideTabButtonIndicator(string key)
        {
            foreach (Control c in TabPanel.Controls)
            {
                if (c.GetType().Name == "IndicatorButton")
                {
                    // Turns the indicator off by setting IndicatorOn rather than calling
                    // HideIndicator.
                    if (((IndicatorButton)c).Key == key)
                        ((IndicatorButton)c).IndicatorOn = false;
                }
            }
        }
        /// <summary>
        /// On a first visit a view is created and handed to the host through its OnLoad* event
        /// without being displayed here; later visits display the cached view. Complaint views are
        /// also recreated when they have been disposed.
        /// </summary>
        private void HandleTabButtonClick(string key)
        {
            int ordinal;
            switch (key)
            {
                case "comp1":
                case "comp2":
                case "comp3":
                case "comp4":
                    switch (key)
                    {
                        case "comp1":
                            if (complaint1 != null && !((UserControl)complaint1).IsDisposed)
                                DisplayControl(key, (Control)complaint1, false);
                            else
                            {
                                complaint1 = new Problem.NewProblemView();
                                var c = complaint1;
                                ordinal = 1;
                                // The host receives the tab's ordinal and key with the new view,
                                // so it can load the matching complaint.
                                OnLoadComplaint?.Invoke(this, new ControlEventArgs((Control)c) { Ordinal = ordinal, Key = key });
                            }
                            break;
                        case "comp2":
                            if (complaint2 != null && !((UserControl)complaint2).IsDisposed)
                                DisplayControl(key, (Control)complaint2, false);
                            else
                            {
                                complaint2 = new Problem.NewProblemView();
                                var c = complaint2;
                                ordinal = 2;
                                OnLoadComplaint?.Invoke(this, new ControlEventArgs((Control)c) { Ordinal = ordinal, Key = key });
                            }
                            break;
                        case "comp3":
                            if (complaint3 != null && !((UserControl)complaint3).IsDisposed)
                                DisplayControl(key, (Control)complaint3, false);
                            else
                            {
                                complaint3 = new Problem.NewProblemView();
                                var c = complaint3;
                                ordinal = 3;
                                OnLoadComplaint?.Invoke(this, new ControlEventArgs((Control)c) { Ordinal = ordinal, Key = key });
                            }
                            break;
                        case "comp4":
                            if (complaint4 != null && !((UserControl)complaint4).IsDisposed)
                                DisplayControl(key, (Control)complaint4, false);
                            else
                            {
                                complaint4 = new Problem.NewProblemView();
                                var c = complaint4;
                                ordinal = 4;
                                OnLoadComplaint?.Invoke(this, new ControlEventArgs((Control)c) { Ordinal = ordinal, Key = key });
                            }
                            break;
                    }
                    break;
                case "aa":

                    LoadAA();
                    // The auto accident tab is marked reviewed on every visit, while most other
                    // tabs raise UpdateReviewed only when their view is first created.
                    UpdateReviewed(key);
                    break;
                case "ros":
                    if (ros != null)
                    {
                        DisplayControl(key, (Control)ros, true);
                        // On revisits the review of systems view reloads its values before being
                        // used again.
                        ros.AutoLoadValues();
                    }
                    else
                    {
                        // The review of systems and demographics tabs never raise UpdateReviewed.
                        ros = new RosView();
                        OnLoadRos?.Invoke(this, new ControlEventArgs(ros));
                    }

                    break;
                case "history":
                    if (health_history != null)
                        DisplayControl(key, (Control)health_history, true);
                    else
                    {
                        health_history = new HealthHistoryView();
                        OnLoadHealthHistory?.Invoke(this, new ControlEventArgs(health_history));
                        UpdateReviewed(key);
                    }
                    break;
                case "surgery":
                    if (surgeries != null)
                        DisplayControl(key, (Control)surgeries, true);
                    else
                    {
                        surgeries = new SurgeryView();
                        OnLoadSurgery?.Invoke(this, new ControlEventArgs(surgeries));
                        UpdateReviewed(key);
                    }
                    break;
                case "family":
                    if (family_history != null)
                        DisplayControl(key, (Control)family_history, true);
                    else
                    {
                        family_history = new FamilyHealthHistoryView();
                        OnLoadFamilyHealthHistory?.Invoke(this, new ControlEventArgs((Control)family_history));
                        UpdateReviewed(key);
                    }
                    break;
                case "personal":
                    if (personal_history != null)
                        DisplayControl(key, (Control)personal_history, true);
                    else
                    {
                        personal_history = new PersonalHistoryView();
                        OnLoadPersonalHistory?.Invoke(this, new ControlEventArgs((Control)personal_history));
                        UpdateReviewed(key);
                    }
                    break;
                case "smoke":
                    if (smoking != null)
                        DisplayControl(key, smoking, true);
                    else
                    {
                        smoking = new SmokerStatusView();
                        OnLoadSmokingStatus?.Invoke(this, new ControlEventArgs(smoking));
                        UpdateReviewed(key);
                    }
                    break;
                case "med":
                    if (meds != null)
                        DisplayControl(key, (Control)meds, true);
                    else
                    {
                        meds = new PatientMedView();
                        OnLoadMeds?.Invoke(this, new ControlEventArgs(meds));
                        UpdateReviewed(key);
                    }
                    break;
                case "supp":
                    {
                        if (supplements != null)
                            DisplayControl(key, supplements, true);
                        else
                        {
                            supplements = new SupplementsView();
                            OnLoadSupplements?.Invoke(this, new ControlEventArgs(supplements));
                            UpdateReviewed(key);
                        }
                        break;
                    }
                case "demo":
                    {
                        if (demo != null)
                            DisplayControl(key, demo, true);
                        else
                        {
                            demo = new DemographicsView();
                            OnLoadDemographics?.Invoke(this, new ControlEventArgs(demo));
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Exceptions thrown by OnUpdatePatientField handlers are logged and swallowed, so a failed
        /// save does not break editing. AaEditor_ValueChanged and WcEditor_ValueChanged raise the
        /// event directly and are not covered.
        /// </summary>
        private void UpdatePatientField(string Field, object Value)
        {
            try
            {
                OnUpdatePatientField?.Invoke(this, new CodeAndValueEventArgs(Field, Value));
            }
            catch (Exception e)
            {
                Methods.LogError("PortalView.UpdatePatientField", e);
            }
        }
        private void UpdateGender()
        {
            // An empty selection never clears the stored sex.
            if (Gender.Length == 0)
                return;
            if (PatientRec.Sex != Gender)
                UpdatePatientField("Sex", Gender);
            // The health history view is told about the gender even when it matches the stored
            // value, as long as that view is alive.
            if (health_history != null && !health_history.IsDisposed)
                health_history.GenderChanged(Gender);
        }
        /// <summary>
        /// The host handler writes its answer into the args' Value, and that value is returned.
        /// </summary>
        private bool CheckInfCon()
        {
            var e = new BoolEventArgs();
            OnCheckInfCon?.Invoke(this, e);
            return e.Value;
        }
        private void LoadReport()
        {
            // While the record is unprocessed and consent is still pending, the consent prompt is
            // requested before the report.
            if (!Processed && HasAlert("InformedConsent"))
                OnShowInfCon?.Invoke(this, EventArgs.Empty);
            OnLoadReport?.Invoke(this, EventArgs.Empty);
        }
        private void CreateReport()
        {
            OnCreateReport?.Invoke(this, EventArgs.Empty);
        }

        #region event handlers
        /// <summary>
        /// Shared by every tab button and by the programmatic opens in Initialize and
        /// LoadComplaints; the sender must be an IndicatorButton.
        /// </summary>
        private void TabButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            HandleTabButtonClick(((IndicatorButton)sender).Key);
            Extensions.ShowDefaultCursor(this);
        }
        private void Control_Complete(object sender, EventArgs e)
        {
            CloseControl();
        }
        private void HtmlViewer_OnBack(object sender, EventArgs e)
        {
            CloseControl();
        }
        private void HtmlViewer_Complete(object sender, EventArgs e)
        {            
            CloseControl();
        }
        private void HtmlViewer_Sign(object sender, EventArgs e)
        {
            // The signature is merged into the viewer's body HTML before saving.
            var html = NorroTra.Modules.Html.HtmlHelpers.ApplySignature(HtmlViewer.BodyHtml, HtmlViewer.Signature);
            // A document id of 0 marks the save as new (Saved); any positive id marks it as an
            // update.
            OnSaveReport?.Invoke(this, new IdEventArgs(HtmlViewer.DocumentID) { Html = html, 
                Signature = HtmlViewer.Signature,
                Saved = HtmlViewer.DocumentID == 0, Updated = HtmlViewer.DocumentID > 0 });
            CloseControl();
        }
        private void HtmlViewer_Regenerate(object sender, EventArgs e)
        {
            CreateReport();
        }
        /// <summary>
        /// Shows the requested report in a maximized modal dialog; both the form and the view are
        /// disposed when it closes.
        /// </summary>
        private void HtmlViewer_OnDisplayReport(object sender, ReportEventArgs e)
        {
            using (var f = new ControlForm())
            {
                using (var v = TheUser.GetReportView())
                {
                    Methods.InitializeForm(f, (Control)v, $"Case History Document");
                    v.Initialize(e.Report);
                    f.WindowState = FormWindowState.Maximized;
                    f.ShowDialog();
                }
            }
        }
        /// <summary>
        /// After the auto accident data is removed, the screen switches to the primary complaint so
        /// no empty tab is left showing.
        /// </summary>
        private void AaView_OnRemove(object sender, EventArgs e)
        {
            OnRemoveAutoAccident?.Invoke(this, EventArgs.Empty);
            HandleTabButtonClick("comp1");
        }
        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The confirmation text says "New Complaint" or "Case History" depending on
            // NewComplaint.
            if (Methods.GetYesNo($"Are you certain you want to delete this {(NewComplaint ? "New Complaint" : "Case History")}?", "Delete Record"))
                OnDeleted.Invoke(this, EventArgs.Empty);
        }        
        /// <summary>
        /// Merging is requested before the record is marked processed, so handlers for OnProcessed
        /// see the merged complaints.
        /// </summary>
        private void MergeButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            OnMergeComplaints?.Invoke(this, EventArgs.Empty);
            OnProcessed?.Invoke(this, EventArgs.Empty);
            Extensions.ShowDefaultCursor(this);
        }
        private void ResolveButton_Click(object sender, EventArgs e)
        {
            // Steps run in order: resolve previous complaints, merge, report a problem update,
            // then mark processed.
            Extensions.ShowWaitCursor(this);
            OnResolvePreviousComplaints?.Invoke(this, EventArgs.Empty);
            OnMergeComplaints?.Invoke(this, EventArgs.Empty);
            OnProblemUpdated?.Invoke(this, new BoolEventArgs(true));
            OnProcessed?.Invoke(this, EventArgs.Empty);
            Extensions.ShowDefaultCursor(this);
        }
        private void CompleteButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            OnComplete?.Invoke(this, EventArgs.Empty);
            Extensions.ShowDefaultCursor(this);
        }

        private void InfConButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            OnShowInfCon?.Invoke(this, EventArgs.Empty);
            Extensions.ShowDefaultCursor(this);
        }
        private void PatientInfoButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            OnShowPatientInfo?.Invoke(this, new IdEventArgs(PatientID));
            Extensions.ShowDefaultCursor(this);
        }
        private void ReportButton_Click(object sender, EventArgs e)
        {
            Extensions.ShowWaitCursor(this);
            LoadReport();
            Extensions.ShowDefaultCursor(this);
        }
        /// <summary>
        /// Each tick flips every pending alert's button between hidden and orange. Only
        /// "InformedConsent" is mapped to a button; other alert names are skipped. The phase starts
        /// null, so the first tick shows orange and sets "".
        /// </summary>
        private void TimerProblem_Tick(object sender, EventArgs e)
        {
            if (Alerts == null)
                return;

            Control btn;
            foreach (var alert in Alerts)
            {
                btn = null;
                switch (alert)
                {
                    case "InformedConsent":
                        btn = InfConButton;
                        break;
                }
                if (btn != null)
                {
                    if (this.AlertColor == "")
                    {
                        if (btn.GetType().Name == "IndicatorButton")
                            ((IndicatorButton)btn).HideIndicator();
                        this.AlertColor = "orange";
                    }
                    else
                    {
                        if (btn.GetType().Name == "IndicatorButton")
                            ((IndicatorButton)btn).ShowOrangeLight();
                        this.AlertColor = "";
                    }
                }
            }
        }
        /// <summary>
        /// Fires on every value change rather than on leaving the editor, so each selection made
        /// differently from the stored title raises an update.
        /// </summary>
        private void TitleEditor_ValueChanged(object sender, EventArgs e)
        {
            if (PatientRec.Title != Title)
                this.UpdatePatientField("Title", Title);
        }
        private void FirstNameEditor_Leave(object sender, EventArgs e)
        {
            // Trimmed text is compared and saved, so surrounding spaces alone never trigger an
            // update.
            if (PatientRec.FirstName != FirstNameEditor.Text.Trim())
                this.UpdatePatientField("FirstName", FirstNameEditor.Text.Trim());
        }
        private void MiddleNameEditor_Leave(object sender, EventArgs e)
        {
            if (PatientRec.MiddleName != MiddleNameEditor.Text.Trim())
            {
                this.UpdatePatientField("MiddleName", MiddleNameEditor.Text.Trim());
                // A changed middle name also updates the stored initial when its first letter
                // differs; entering "  Ann " saves "Ann" and the initial "A".
                if (MiddleNameEditor.Text.Trim().Length > 0 && PatientRec.MI != MiddleNameEditor.Text.Trim().Substring(0, 1))
                    this.UpdatePatientField("MI", MiddleNameEditor.Text.Trim().Substring(0, 1));
            }
        }
        private void LastNameEditor_Leave(object sender, EventArgs e)
        {
            if (PatientRec.LastName != LastNameEditor.Text.Trim())
                this.UpdatePatientField("LastName", LastNameEditor.Text.Trim());
        }
        private void NickNameEditor_Leave(object sender, EventArgs e)
        {
            if (PatientRec.NickName != NickNameEditor.Text.Trim())
                this.UpdatePatientField("NickName", NickNameEditor.Text.Trim());
        }
        /// <summary>
        /// Uses the date part only. Clearing the editor raises no update, since both branches need
        /// a value in DOB.
        /// </summary>
        private void DobEditor_Leave(object sender, EventArgs e)
        {
            try
            {
                if (PatientRec == null)
                    return;
                if (PatientRec.DOB.HasValue)
                {
                    if (DOB.HasValue)
                    {
                        if (PatientRec.DOB.Value != DOB.Value)
                            this.UpdatePatientField("DOB", DOB.Value);
                    }
                }
                else if (DOB.HasValue)
                    this.UpdatePatientField("DOB", DOB.Value);
            }
            catch (Exception ex)
            {
                Methods.LogError("PortalView.DobEditor_Leave", ex);
            }
        }
        /// <summary>
        /// Wired to both AfterCloseUp and Leave, so a gender chosen with the keyboard is saved when
        /// focus moves on.
        /// </summary>
        private void GenderEditor_AfterCloseUp(object sender, EventArgs e)
        {
            UpdateGender();
        }
        private void AaEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            OnUpdatePatientField?.Invoke(this, new CodeAndValueEventArgs("AA", e.Value));
            // The auto accident tab follows the checkbox; unchecking it also switches to the
            // primary complaint tab.
            this.GetTabButton("aa").Visible = e.Value;
            if (!e.Value)
                HandleTabButtonClick("comp1");
        }
        /// <summary>
        /// Only reports the work-injury flag; no tab depends on it.
        /// </summary>
        private void WcEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            OnUpdatePatientField?.Invoke(this, new CodeAndValueEventArgs("WC", e.Value));
        }
        #endregion
    }
}
