/*
 * Hosts the editor for a visit record that is not an ordinary visit. One tab strip shares a single
 * controls page, and each tab loads its own editor into it: reason-for-encounter notes, a
 * treatment-plan summary, or an x-ray presenter. Initialize must run right after construction,
 * because it stores the visit data that every loader reads and hides the tabs that don't match the
 * record's NonVisitType. The reason and plan editors are built once and reused, while the x-ray
 * presenter is rebuilt on each selection. Edits go back into the visit data through SetText or
 * VisitDate, and completion and plan updates reach the host through the three public events.
 */
using ZendeTor;
using NorroTra.Model;
using NorroTra.Modules.EhrXray;
using NorroTra.Modules.Notes;
using NorroTra.Modules.TreatmentPlan;
using System;
using System.Windows.Forms;

namespace NorroTra.Modules.EhrVisit
{
    public partial class NonVisitSummaryView : UserControl
    {
        /// <summary>
        /// Null until the reason tab is first selected. CheckSave relies on that null to skip
        /// saving.
        /// </summary>
        private NotesView ReasonEditor;
        private NotesPresenter ReasonPresenter;
        private TpSummaryView TpEditor;

        public NonVisitSummaryView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The type match is an exact string comparison. Any other value, null included, falls to
        /// the last branch and leaves only the reason tab visible.
        /// </summary>
        public void Initialize(IVisitData vd)
        {
            this.Vd = vd;

            if (vd.NonVisitType == "Treatment Plan")
            {
                this.TabMain.Tabs["reason"].Visible = this.TabMain.Tabs["xray"].Visible = false;
            }
            else if (vd.NonVisitType == "X-ray Report")
            {
                this.TabMain.Tabs["reason"].Visible = this.TabMain.Tabs["tp"].Visible = false;
            }
            else
            {
                this.TabMain.Tabs["xray"].Visible = this.TabMain.Tabs["tp"].Visible = false;
            }
        }
    
        public event EventHandler<TpEventArgs> OnTreatmentPlanUpdated;
        public event EventHandler OnLoadReport;
        public event EventHandler OnComplete;
    
        public string TpButtonToolTip
        {
            set
            {
                this.TabMain.Tabs["tp"].ToolTipText = value;
            }
        }
        private IUserInfo TheUser
        {
            get { return Constants.TheUser; }
        }
        private ILocationData MyLoc
        {
            get { return this.TheUser.Location; }
        }

        private IVisitData Vd { get; set; }

        private XrayPresenter XrayPresenter { get; set; }

        /// <summary>
        /// Copies the reason editor's current text into the visit data, so text not yet saved
        /// through OnSave is still kept. It does nothing if the reason tab was never opened.
        /// </summary>
        public void CheckSave()
        {
            if (this.ReasonPresenter != null)
            {
                this.Vd.SetText(Constants.ReasonForVisit, this.ReasonPresenter.GetValue(), "text");                
            }
        }

        public void ShowTpOrangeLight()
        {
            this.TabMain.Tabs["tp"].Appearance.Image = GraphicsExtension.GetOrangeIndicator();
        }

        public void ShowTpRedLight()
        {
            this.TabMain.Tabs["tp"].Appearance.Image = GraphicsExtension.GetRedIndicator();
        }

        public void ClearTpIndicator()
        {
            this.TabMain.Tabs["tp"].Appearance.Image = null;
        }

        /// <summary>
        /// Has an effect only after the x-ray tab has been selected, because LoadXray is what
        /// creates the presenter.
        /// </summary>
        public void LoadXrayReport()
        {
            if (this.XrayPresenter != null)
            {
                this.XrayPresenter.LoadReport();
            }
        }

        private void LoadReason()
        {
            if (this.ReasonEditor == null)
            {
                this.ReasonEditor = new NotesView();
                             
                this.ReasonPresenter = new NotesPresenter(this.ReasonEditor,
                                          new MicroNotesParm(Constants.ReasonForVisit
                                                                , this.Vd.NonVisitType, "Reason for Encounter"));

                // The prompt is built from the record type. For example, "X-ray Report" gives
                // "Describe your X-ray Report with the patient".
                this.ReasonPresenter.LoadData(string.Format("Describe your {0} with the patient", this.Vd.NonVisitType),
                                                this.Vd.GetText(Constants.ReasonForVisit), true, this.Vd);

                // The handler is attached inside the null check, so it is subscribed only once
                // however often the tab is reselected.
                this.ReasonPresenter.OnSave += this.ReasonPresenter_OnSave;
            }
          
            // Clearing first keeps exactly one editor on the shared page. The removed editor stays
            // alive in its field for reuse.
            this.TabMainControlsPage.Controls.Clear();
            this.TabMainControlsPage.Controls.Add(this.ReasonEditor);
            this.ReasonEditor.Dock = DockStyle.Fill;
        }

        private void LoadTp()
        {
            if (this.TpEditor == null)
            {
                this.TpEditor = new TpSummaryView();
                this.TpEditor.Initialize("", this.Vd, false, false, false, false);
                this.TpEditor.OnTpComplete += this.Tp_TpComplete;
                this.TpEditor.OnUpdate += this.Tp_TpUpdated;
            }

            this.TabMainControlsPage.Controls.Clear();
            this.TabMainControlsPage.Controls.Add(this.TpEditor);
            this.TpEditor.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Unlike the other loaders, this one disposes and drops any previous presenter, then
        /// builds a new one on every call, including after a delete.
        /// </summary>
        private void LoadXray()
        {
            if (this.XrayPresenter != null)
            {
                this.XrayPresenter.Dispose();
                this.XrayPresenter = null;
            }

            // A positive x-ray ID opens that existing record. Otherwise the presenter gets the
            // patient case and visit date instead.
            if (this.Vd.XrayID > 0)
            {
                this.XrayPresenter = new XrayPresenter(this.Vd.Db, this.Vd.TreatProvID, this.Vd.XrayID);
            }
            else
            {
                this.XrayPresenter = new XrayPresenter(this.Vd.Db, this.Vd.TreatProvID, this.Vd.PatientCaseID, this.Vd.VisitDate);
            }

            this.XrayPresenter.OnShowMain += this.Xray_ShowMain;
            this.XrayPresenter.OnShowReport += this.Xray_ShowReport;
            this.XrayPresenter.OnComplete += this.Xray_Complete;
            this.XrayPresenter.OnSave += this.Xray_Save;
            this.XrayPresenter.OnDelete += this.Xray_Delete;
            // Nothing is added to the page here. The presenter's OnShowMain and OnShowReport
            // callbacks place its forms.
            this.XrayPresenter.Start(false);

        }

        private void TabMain_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            this.ShowWaitCursor();

            if (e.Tab.Key == "reason")
            {
                this.LoadReason();
            }
            else if (e.Tab.Key == "tp")
            {
                this.LoadTp();
            }
            else if (e.Tab.Key == "xray")
            {
                this.LoadXray();
            }

            this.ShowDefaultCursor();
        }

        private void ReasonPresenter_OnSave(object sender, ValueEventArgs e)
        {
            this.Vd.SetText(Constants.ReasonForVisit, e.Value, "text");            
        }
        //
        // tp
        //
        private void Tp_TpUpdated(object sender, TpEventArgs e)
        {
            // A plan start date, when present, becomes the visit date. The update is forwarded to
            // the host either way.
            if (e.Value.StartDate.HasValue)
            {
                this.Vd.VisitDate = e.Value.StartDate.Value;
            }
            
            this.OnTreatmentPlanUpdated?.Invoke(this, e);
        }
        private void Tp_TpComplete(object sender, TpEventArgs e)
        {
            // For a treatment-plan record, completion asks the host to load the report. Otherwise
            // the reason tab is selected, which runs LoadReason and clears the plan editor off the
            // page before it is disposed. Nulling the field makes LoadTp build a fresh editor next
            // time.
            if (this.Vd.NonVisitType == "Treatment Plan")
            {
                this.OnLoadReport?.Invoke(this, EventArgs.Empty);
            }
            else 
            {
                this.TabMain.SelectedTab = this.TabMain.Tabs["reason"];
                this.TpEditor.Dispose();
                this.TpEditor = null;
            }
        }
        //
        // xray
        //
        private void Xray_ShowMain(object sender, EventArgs e)
        {
            // Called by the presenter when it wants its main form shown. The form replaces
            // whatever occupies the shared page.
            this.TabMainControlsPage.Controls.Clear();
            this.TabMainControlsPage.Controls.Add(this.XrayPresenter.MainForm);
            this.XrayPresenter.MainForm.Dock = DockStyle.Fill;
        }

        private void Xray_ShowReport(object sender, EventArgs e)
        {
            this.TabMainControlsPage.Controls.Clear();
            this.TabMainControlsPage.Controls.Add(this.XrayPresenter.ReportForm);
            this.XrayPresenter.ReportForm.Dock = DockStyle.Fill;
        }

        private void Xray_Complete(object sender, EventArgs e)
        {
            // Completion of the x-ray work is passed on to the host with this control as sender.
            this.OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void Xray_Save(object sender, EventArgs e)
        {
            // The x-ray data is reloaded first so that the visit date is taken from the freshly
            // saved record.
            this.Vd.LoadXray();
            this.Vd.VisitDate = this.Vd.GetXray().XrayDate.Value;
        }

        private void Xray_Delete(object sender, EventArgs e)
        {
            // The reload must come first, because LoadXray reads Vd.XrayID to choose which
            // presenter constructor to call.
            this.Vd.LoadXray();
            this.LoadXray();
        }
    }
}
