/*
 * Hosts an editor for one patient case's narrative, split into sections: a tab strip picks a
 * section, and that section's view is the only control shown in the shared page. Initialize loads
 * an existing narrative and its value list, or prepares a new unsaved one. Each section view is
 * built the first time its tab is visited and reused after that, and all of them share the same
 * Db, Narrative and value list. Leaving a tab saves the section being left, and a failed save
 * cancels the tab change. The Previous and Next buttons and the toolbar go through the same save
 * path, and the first save of a new narrative inserts its row before any section is written.
 */
#pragma warning disable IDE1006
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CydeVo;
using CydeVo.Model;
using ZendeTor;
using ZendeTor.Images;
using NorroTra;

namespace CalroRio.Modules.PINarrative
{
    public partial class NarrativeView : UserControl
    {
        /// <summary>
        /// Section views, one per tab key, stay null until their tab is first shown; once built
        /// they are kept here so a section's edits survive while another tab is displayed.
        /// </summary>
        private HeaderView head;
        private AccidentView accident;
        private SubjectiveView comp;
        private RosView ros;
        private ExamView exam;
        private XrayView xray;
        private AssessmentView assess;
        private DisabilityView disability;
        private PrognosisView prognosis;
        private CausalView causal;
        private PlanView plan;
        private TreatmentView treatment;
        private FutureView future;
        private SummaryView summary;
        private AttachView attach;

        /// <summary>
        /// Raised after a successful save from the Report tool; the host decides what to display.
        /// </summary>
        public event EventHandler OnDisplayReport;
        public event EventHandler OnClose;
        /// <summary>
        /// Carries the narrative ID; on a new record it fires twice in one Save, once after the
        /// insert and once after the section save.
        /// </summary>
        public event EventHandler<IdEventArgs> OnSaved;

        public int PatientCaseID { get; private set; }
        /// <summary>
        /// Stays 0 until the narrative has a database row, and Save uses that 0 as its signal to
        /// insert first.
        /// </summary>
        public int ID { get { return Narrative == null ? 0 : Narrative.ID; } }

        private IEhrDataAccess Db { get; set; }
        private Narrative Narrative { get; set; }
        /// <summary>
        /// Value list passed to the section views; Save replaces it with a fresh list read back
        /// from the database.
        /// </summary>
        private List<CodeAndValue> NarVal { get; set; }
        /// <summary>
        /// True from construction until Initialize finishes, so tab events raised while the control
        /// is being set up neither save nor load sections.
        /// </summary>
        private bool Loading { get; set; }

        public NarrativeView()
        {
            InitializeComponent();

            Tbm.FormatToolbarManager(5);
            Tbm.SetToolImage("save", Img.SaveAndClose.GetAppImage());
            Tbm.SetToolImage("report", Img.TextDoc.GetAppImage());

            Loading = true;
        }

        /// <summary>
        /// Must be called once before the control is used, because the section views and Save
        /// depend on Db, Narrative and NarVal being set here.
        /// </summary>
        public void Initialize(IEhrDataAccess db, int patientCaseId, int id)
        {
            Db = db;
            PatientCaseID = patientCaseId;

            this.Text = $"PI Narrative for {db.GetPatientNameForForm(PatientCaseID)}";
            if (id > 0)
            {
                Narrative = db.GetNarrative(id);
                NarVal = db.GetNarrativeValueList(id);
                // A stored narrative with no patient ID gets one resolved from the case, so the
                // sections read a usable value.
                if (Narrative.PatientID == 0)
                {
                    Narrative.PatientID = db.GetPatientID(PatientCaseID, 0);
                }
            }
            else
            {
                // A new narrative starts with today's date and no ID; it gets a row only when Save
                // first runs.
                Narrative = new Narrative() { PatientID = db.GetPatientID(PatientCaseID, 0), PatientCaseID = PatientCaseID, ReportDate = DateTime.Now.Date };
                // The portal ID is copied only when the case has a portal, otherwise it keeps its
                // default.
                var p = db.GetPortalFirst(PatientCaseID);
                if (p != null)
                {
                    Narrative.PortalID = p.ID;
                }
                NarVal = new List<CodeAndValue>();
            }

            LoadControl();
            SetNextPrevState();

            Loading = false;
        }

        /// <summary>
        /// Yields an empty string when no tab is selected, which matches no case in LoadControl or
        /// Save, so both then do nothing for the section.
        /// </summary>
        private string SelectedKey => TabMain.SelectedTab != null ? TabMain.SelectedTab.Key : "";

        /// <summary>
        /// With the 15 tabs of the designer, index 0 disables Previous and index 14 disables Next,
        /// while any index in between enables both.
        /// </summary>
        private void SetNextPrevState()
        {
            if (TabMain.SelectedTab != null)
            {
                PrevButton.Enabled = TabMain.SelectedTab.Index > 0;
                NextButton.Enabled = TabMain.SelectedTab.Index < TabMain.Tabs.Count - 1;
            }
            else
            {
                PrevButton.Enabled = false;
                NextButton.Enabled = true;
            }
        }

        /// <summary>
        /// Clearing the page first means only one section is ever shown; the removed view is still
        /// held in its field for reuse.
        /// </summary>
        private void LoadControl(Control ctrl)
        {
            ControlPage.Controls.Clear();
            ControlPage.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// For each key, an existing view is shown and the method returns early; otherwise the view
        /// is created, given the shared data, then shown.
        /// </summary>
        private void LoadControl()
        {
            switch (SelectedKey)
            {
                case "head":
                    if (head != null)
                    {
                        LoadControl(head);
                        return;
                    }
                    head = new HeaderView();
                    head.Initialize(Db, Narrative, NarVal);
                    LoadControl(head);
                    break;

                case "accident":
                    if (accident != null) 
                    {
                        LoadControl(accident);
                        return;
                    }
                    accident = new AccidentView();
                    accident.Initialize(Db, Narrative, NarVal);
                    LoadControl(accident);
                    break;

                case "comp":
                    if (comp != null)
                    {
                        LoadControl(comp);
                        return;
                    }
                    comp = new SubjectiveView();
                    comp.Initialize(Db, Narrative, NarVal);
                    LoadControl(comp);
                    break;

                case "ros":
                    if (ros != null)
                    {
                        LoadControl(ros);
                        return;
                    }
                    ros = new RosView();
                    ros.Initialize(Db, Narrative, NarVal);
                    LoadControl(ros);
                    break;

                case "exam":
                    if (exam != null)
                    {
                        LoadControl(exam);
                        return;
                    }
                    exam = new ExamView();
                    exam.Initialize(Db, Narrative, NarVal);
                    LoadControl(exam);
                    break;

                case "xray":
                    if (xray != null)
                    {
                        LoadControl(xray);
                        return;
                    }

                    // Only images with a date on or before the narrative's report date are
                    // offered, each labelled by its formatted date; undated images and those dated
                    // after the report are skipped.
                    var xrays = new List<IdAndDesc>();
                    var xl = Db.GetXrayList(PatientCaseID);
                    foreach (var x in xl)
                    {
                        if (x.XrayDate != null)
                        {
                            if (x.XrayDate.Value <= Narrative.ReportDate)
                            {
                                xrays.Add(new IdAndDesc(x.ID, x.XrayDate.Value.NiceDate()));
                            }
                        }
                    }

                    xray = new XrayView();
                    xray.Initialize(Db, NarVal, xrays);
                    LoadControl(xray);
                    break;

                case "assess":
                    if (assess != null)
                    {
                        LoadControl(assess);
                        return;
                    }
                    assess = new AssessmentView();
                    assess.Initialize(Db, Narrative, NarVal);
                    LoadControl(assess);
                    break;

                case "disability":
                    if (disability != null)
                    {
                        LoadControl(disability);
                        return;
                    }
                    disability = new DisabilityView();
                    disability.Initialize(Db, Narrative, NarVal);
                    LoadControl(disability);
                    break;

                case "prognosis":
                    if (prognosis != null)
                    {
                        LoadControl(prognosis);
                        return;
                    }
                    prognosis = new PrognosisView();
                    prognosis.Initialize(Db, Narrative, NarVal);
                    LoadControl(prognosis);
                    break;

                case "causal":
                    if (causal != null)
                    {
                        LoadControl(causal);
                        return;
                    }
                    causal = new CausalView();
                    causal.Initialize(Db, Narrative, NarVal);
                    LoadControl(causal);
                    break;

                case "plan":
                    if (plan != null)
                    {
                        LoadControl(plan);
                        return;
                    }
                    plan = new PlanView();
                    plan.Initialize(Db, Narrative, NarVal);
                    LoadControl(plan);
                    break;

                case "treatment":
                    if (treatment != null)
                    {
                        LoadControl(treatment);
                        return;
                    }
                    treatment = new TreatmentView();
                    treatment.Initialize(Db, Narrative, NarVal);
                    LoadControl(treatment);
                    break;

                case "future":
                    if (future != null)
                    {
                        LoadControl(future);
                        return;
                    }
                    future = new FutureView();
                    future.Initialize(Db, Narrative, NarVal);
                    LoadControl(future);
                    break;

                case "summary":
                    if (summary != null)
                    {
                        LoadControl(summary);
                        return;
                    }
                    summary = new SummaryView();
                    summary.Initialize(Db, Narrative, NarVal);
                    LoadControl(summary);
                    break;

                case "attach":
                    if (attach != null)
                    {
                        LoadControl(attach);
                        return;
                    }
                    attach = new AttachView();
                    // The attachments view gets the connection string instead of the data access
                    // object and no Narrative.
                    attach.Initialize(Db.DbConnStr, NarVal);
                    LoadControl(attach);
                    break;
            }
        }

        /// <summary>
        /// Writes only the section under the current tab, so changing tabs or using a toolbar tool
        /// must call this before the selection moves. Returns false, leaving the caller to cancel,
        /// when the report date is missing, the section save fails, or reloading the values throws.
        /// </summary>
        private bool Save()
        {
            bool newRecord = false;
            if (ID == 0)
            {
                // On a new record the header view supplies the report date that the insert needs.
                if (head.ReportDate == null)
                {
                    Methods.DisplayMsg("Please specify a Report Date.", "", false);
                    return false;
                }

                using (NarrativeBp nar = new NarrativeBp(Db.DbConnStr))
                {
                    var portId = Narrative.PortalID;

                    // The narrative row is inserted first so every section save below has a real
                    // ID; the portal ID read before the insert is copied onto the fresh record,
                    // since GetNarrative returns it without one, and onto the one the sections read.
                    int id = nar.InsertNarrative(PatientCaseID, head.ReportDate.Value);
                    Narrative = nar.GetNarrative(id);
                    if (portId > 0)
                    {
                        nar.UpdateNarrativePortalID(ID, portId);
                        Narrative.PortalID = portId;
                    }

                    OnSaved?.Invoke(this, new IdEventArgs(ID));
                }
                // Tells the header save below that the record was created in this call.
                newRecord = true;
            }

            switch (SelectedKey)
            {
                case "head":
                    // The header view is the only section told whether the record already existed
                    // before this save.
                    if (!head.Save(ID, !newRecord)) { return false; }
                    break;
                case "accident":
                    if (!accident.Save(ID)) { return false; }
                    break;
                case "comp":
                    if (!comp.Save(ID)) { return false; }
                    break;
                case "ros":
                    if (!ros.Save(ID)) { return false; }
                    break;
                case "exam":
                    if (!exam.Save(ID)) { return false; }
                    break;
                case "xray":
                    if (!xray.Save(ID)) { return false; }
                    break;
                case "assess":
                    if (!assess.Save(ID)) { return false; }
                    break;
                case "disability":
                    if (!disability.Save(ID)) { return false; }
                    break;
                case "prognosis":
                    if (!prognosis.Save(ID)) { return false; }
                    break;
                case "causal":
                    if (!causal.Save(ID)) { return false; }
                    break;
                case "plan":
                    if (!plan.Save(ID)) { return false; }
                    break;
                case "treatment":
                    if (!treatment.Save(ID)) { return false; }
                    break;
                case "future":
                    if (!future.Save(ID)) { return false; }
                    break;
                case "summary":
                    if (!summary.Save(ID)) { return false; }
                    break;
                case "attach":
                    if (!attach.Save(Db.DbConnStr, ID)) { return false; }
                    break;
            }

            try
            {
                using (NarrativeBp nar = new NarrativeBp(Db.DbConnStr))
                {
                    // The value list is read back after each section save, so views created later
                    // start from what was stored.
                    NarVal = nar.GetNarrativeValueList(ID);
                }
                OnSaved?.Invoke(this, new IdEventArgs(ID));
                return true;
            }
            catch (Exception ex)
            {
                Methods.DisplayEx("NarrativeView.Save", ex.Message, false);
            }
            return false;
        }

        /// <summary>
        /// Both tools close or report only after a successful save; a failed save leaves the view
        /// open on the same tab, and any other key does nothing.
        /// </summary>
        private void HandleToolClick(string key)
        {
            if (key == "save")
            {
                if (Save())
                {
                    OnClose?.Invoke(this, new EventArgs());
                }
            }
            else if (key == "report")
            {
                if (Save())
                {
                    OnDisplayReport?.Invoke(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Runs while the old tab is still selected, so Save writes the section being left. On
        /// success the wait cursor stays up until SelectedTabChanged restores it after the next
        /// section has loaded.
        /// </summary>
        private void TabMain_SelectedTabChanging(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventArgs e)
        {
            if (Loading) { return; }
            // With no tab selected there is no section to save, so the change goes ahead.
            if (TabMain.SelectedTab == null) { return; }

            this.ShowWaitCursor();

            if (!Save()) 
            {
                e.Cancel = true; 
                this.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Updates the buttons before showing the new section; skipped during Loading because
        /// Initialize calls these itself.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            if (Loading) { return; }
            SetNextPrevState();
            LoadControl();
            this.ShowDefaultCursor();
        }

        private void PrevButton_Click(object sender, EventArgs e)
        {
            // Setting SelectedTab raises the changing and changed events, so the save happens
            // there; if it fails the selection stays put, and the button state below matches
            // whichever tab ends up selected.
            TabMain.SelectedTab = TabMain.Tabs[TabMain.SelectedTab.Index - 1];
            SetNextPrevState();
        }

        private void NextButton_Click(object sender, EventArgs e)
        {
            TabMain.SelectedTab = TabMain.Tabs[TabMain.SelectedTab.Index + 1];
            SetNextPrevState();
        }

        /// <summary>
        /// The wait cursor covers the whole save and any event handlers that the tool raises.
        /// </summary>
        private void Tbm_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            this.ShowWaitCursor();
            HandleToolClick(e.Tool.Key);
            this.ShowDefaultCursor();
        }
    }
}
