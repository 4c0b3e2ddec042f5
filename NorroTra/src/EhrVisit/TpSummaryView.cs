/*
 * Shows a visit's treatment plan as five summary lines on the left and puts one editor at a time
 * into the right panel. Initialize must run first: it stores the visit data, creates a plan when
 * the visit has none, reads it back and fills the lines. Each editor writes through the visit data
 * or a TpBp object. RaiseUpdate then reloads the plan, redraws the lines and raises the matching
 * event with the reloaded plan. The therapy editor and its presenter are built once and kept,
 * while every other editor is disposed whenever the panel is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using NorroTra.Modules.Therapy;
using NorroTra.Modules.TreatmentPlan;

namespace NorroTra.Modules.EhrVisit
{
    /// <summary>
    /// The treatment plan of a visit: one summary line each for the plan's frequency, stage of
    /// care, techniques, therapies and goals. A line's button opens its editor on the right; every
    /// change is written through the visit data and raised with the reloaded plan.
    /// </summary>
    public class TpSummaryView : UserControl, ICtrlView
    {
        private System.ComponentModel.IContainer components;
        private UltraPanel ToolPanel;
        private UltraLabel TitleLabel;
        private UltraButton ReturnButton;
        private UltraButton CompleteTpButton;
        private UltraButton PcpButton;
        private UltraCheckEditor ImportCheck;
        private Panel SummaryPanel;
        private Panel ControlPanel;
        private NorroTra.Modules.TreatmentPlan.SummaryView FreqSummary;
        private NorroTra.Modules.TreatmentPlan.SummaryView StageSummary;
        private NorroTra.Modules.TreatmentPlan.SummaryView ObvetroSummary;
        private NorroTra.Modules.TreatmentPlan.SummaryView TherapySummary;
        private NorroTra.Modules.TreatmentPlan.SummaryView GoalsSummary;

        /// <summary>
        /// Created on the first click of the therapy line and reused after that. ClearControl takes
        /// it out of the panel without disposing it; Dispose frees it together with this view.
        /// </summary>
        private TpTherapyView TherapyEditor;
        private TpTherapyDataPresenter TherapyPresenter;

        public TpSummaryView()
        {
            InitializeComponent();
        }

        #region Events

        public event EventHandler OnComplete;
        public event EventHandler<TpEventArgs> OnUpdate;
        public event EventHandler<TpEventArgs> OnObvetroUpdated;
        public event EventHandler<TpEventArgs> OnModalitiesUpdated;
        public event EventHandler<TpEventArgs> OnRxUpdated;
        public event EventHandler<TpEventArgs> OnRxTimeUpdated;
        public event EventHandler<TpEventArgs> OnRxExNotesUpdated;
        public event EventHandler<TpEventArgs> OnRxGroupExUpdated;
        public event EventHandler OnGoalsUpdated;
        public event EventHandler<TpEventArgs> OnTpComplete;
        public event EventHandler<ShowPcpEventArgs> OnShowPcp;
        public event EventHandler<IdEventArgs> OnPcpUpdated;

        #endregion

        #region Properties

        public bool CanClose { get; set; } = true;

        private IVisitData Vd { get; set; }
        private bool CanShowPcp { get; set; }

        /// <summary>
        /// Reads 0 when Initialize has not run yet.
        /// </summary>
        public int TpID => Vd?.TpID ?? 0;

        /// <summary>
        /// Set when the plan's therapies should be copied into the visit as the view closes.
        /// </summary>
        public bool ImportTherapies => ImportCheck.Visible && ImportCheck.Checked;

        /// <summary>
        /// The care plan linked to the plan; setting it stores the link and tells listeners.
        /// </summary>
        public int PcpID
        {
            get => Vd?.TpRec?.PcpID ?? 0;
            set
            {
                // With no plan record, or with the same ID already set, nothing is written and no
                // event is raised.
                if (Vd?.TpRec == null || Vd.TpRec.PcpID == value) return;
                // The database is written before the in-memory record changes. If UpdateTpPcpID
                // throws, the record and the listeners stay unchanged.
                using (TpBp bp = new TpBp(Constants.TheUser.ConnectionString))
                {
                    bp.UpdateTpPcpID(TpID, value);
                }
                Vd.TpRec.PcpID = value;
                OnPcpUpdated?.Invoke(this, new IdEventArgs(value));
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// showTherapies offers the therapy line and the import check; showReturn offers the
        /// button that closes the view (OnComplete); showPcpButton offers the care plan button.
        /// </summary>
        public void Initialize(string title, IVisitData vd, bool showTherapies, bool showReturn, bool showPcpButton = false, bool canShowPcp = false)
        {
            Vd = vd;
            CanShowPcp = canShowPcp;

            // A visit without a plan gets one here. The plan is then read back so that TpRec is
            // filled before LoadSummary runs.
            if (Vd.TpID == 0)
            {
                Vd.NewTp();
            }
            Vd.GetTp(true);

            // An empty title falls back to the default heading. A null title throws.
            TitleLabel.Text = title.Length > 0 ? title : "Treatment Plan";
            TherapySummary.Visible = showTherapies;
            ImportCheck.Visible = showTherapies;
            ReturnButton.Visible = showReturn;
            PcpButton.Visible = showPcpButton;

            LoadSummary();
        }

        public void ShowPcpButton()
        {
            // The button is shown only when canShowPcp was passed to Initialize. PcpButton_Click
            // hides it, and this call brings it back.
            PcpButton.Visible = CanShowPcp;
        }

        public void CloseControl()
        {
            ClearControl();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads Vd directly, so it throws until Initialize has stored the visit data.
        /// </summary>
        private Tp TpRec => Vd.TpRec;

        private void LoadSummary()
        {
            var tp = TpRec;
            // Without a plan record, every line keeps its previous text.
            if (tp == null) return;

            var dates = "";
            // With both dates the text reads "Starts <date>, expires <date>". With only an expiry
            // date it reads "Expires <date>".
            if (tp.StartDate.HasValue) dates = "Starts " + tp.StartDate.Value.ToShortDateString();
            if (tp.ExpDate.HasValue) dates += (dates.Length > 0 ? ", expires " : "Expires ") + tp.ExpDate.Value.ToShortDateString();
            // Empty parts are dropped, so no blank lines appear. For example, FreqDesc "3x week"
            // with no dates and 12 visits gives two lines: "3x week" and "12 visits".
            FreqSummary.TextValue = string.Join(Environment.NewLine, new[] { tp.FreqDesc ?? "", dates, tp.Visits > 0 ? tp.Visits + " visits" : "" }.Where(x => x.Length > 0));
            StageSummary.TextValue = tp.StageOfCare ?? "";
            // A technique with null Locations shows its name alone; Trim removes the trailing
            // space.
            ObvetroSummary.TextValue = string.Join(Environment.NewLine, (tp.ObvetroList ?? new List<VisitObvetro>()).Select(x => (x.Name + " " + (x.Locations ?? "")).Trim()));
            // Modality names come first, then exercise descriptions.
            TherapySummary.TextValue = string.Join(Environment.NewLine,
                (tp.ModalityList ?? new List<VisitModality>()).Select(x => x.Name)
                .Concat((tp.RxList ?? new List<VisitRx>()).Select(x => x.Description)));
            GoalsSummary.TextValue = string.Join(Environment.NewLine, (Vd.Goals ?? new List<PatientCaseGoal>()).Select(x => x.Description));
            // A completed plan can't be completed again.
            CompleteTpButton.Enabled = !tp.Complete;
        }

        private void RaiseUpdate(EventHandler<TpEventArgs> handler)
        {
            // The plan is reloaded before the lines are redrawn, so both show the saved data. The
            // handler gets that same reloaded plan. A null handler still redraws.
            var tp = Vd.GetTp(true);
            LoadSummary();
            handler?.Invoke(this, new TpEventArgs(tp));
        }

        private void DisplayControl(Control ctrl)
        {
            // Clearing first keeps at most one editor in the panel.
            ClearControl();
            ControlPanel.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
        }

        private void ClearControl()
        {
            // The controls are copied to a list because removing them while enumerating the live
            // collection would change it.
            foreach (Control c in ControlPanel.Controls.Cast<Control>().ToList())
            {
                ControlPanel.Controls.Remove(c);
                // The therapy editor is kept for reuse; every other editor is disposed.
                if (c != TherapyEditor) c.Dispose();
            }
        }

        /// <summary>
        /// Used as a save hook so that an editor never saves against TpID 0.
        /// </summary>
        private void EnsureTp(object sender, EventArgs e)
        {
            if (Vd.TpID == 0)
            {
                Vd.NewTp();
                Vd.GetTp(true);
            }
        }

        #endregion

        #region Summary Lines

        private void FreqSummary_OnButtonClick(object sender, EventArgs e)
        {
            var view = new TpFreqEditView();
            DisplayControl(view);
            view.Initialize(Vd.Db.GetTpFreq(TpID));
            view.OnComplete += (s, a) => ClearControl();
            view.OnSave += (s, a) =>
            {
                EnsureTp(s, a);
                // The frequency rows are stored first. The plan record is then rewritten with
                // view.Description as FreqDesc and every other field copied from the current
                // record, so only the frequency text changes.
                Vd.Db.InsertTpFreqRows(TpID, view.Values, view.Description);
                Vd.UpdateTpRec(TpRec.StartDate, TpRec.ExpDate, TpRec.StageOfCare, view.Description, TpRec.Visits, TpRec.NoReExam);
                ClearControl();
                RaiseUpdate(OnUpdate);
            };
        }

        private void StageSummary_OnButtonClick(object sender, EventArgs e)
        {
            var view = new StageOfCareView();
            DisplayControl(view);
            view.SetValue(TpRec.StageOfCare ?? "");
            view.OnValueSelected += (s, a) =>
            {
                // Each selection is saved at once and the editor stays open; SetValue shows the
                // saved choice.
                Vd.UpdateTpRec(TpRec.StartDate, TpRec.ExpDate, a.Value, TpRec.FreqDesc, TpRec.Visits, TpRec.NoReExam);
                view.SetValue(a.Value);
                RaiseUpdate(OnUpdate);
            };
        }

        private void ObvetroSummary_OnButtonClick(object sender, EventArgs e)
        {
            var view = new TpObvetroView();
            DisplayControl(view);
            // Uses the techniques already loaded on the plan, and reads them from the database
            // only when that list is null.
            view.Initialize(Vd, TpRec.ObvetroList ?? Vd.Db.GetTpObveTro(TpID), Vd.Listings);
            view.OnSave += EnsureTp;
            view.OnValueChanged += (s, a) => RaiseUpdate(OnObvetroUpdated);
            // Closing clears the panel and raises the same event as each change.
            view.OnComplete += (s, a) =>
            {
                ClearControl();
                RaiseUpdate(OnObvetroUpdated);
            };
        }

        private void TherapySummary_OnButtonClick(object sender, EventArgs e)
        {
            if (TherapyEditor == null)
            {
                TherapyEditor = new TpTherapyView();
                TherapyPresenter = new TpTherapyDataPresenter(TherapyEditor);
                // Each presenter event maps to one of this view's events, with the plan reloaded
                // first.
                TherapyPresenter.OnModalityUpdated += (s, a) => RaiseUpdate(OnModalitiesUpdated);
                TherapyPresenter.OnModalityDeleted += (s, a) => RaiseUpdate(OnModalitiesUpdated);
                TherapyPresenter.OnExerciseUpdated += (s, a) => RaiseUpdate(OnRxUpdated);
                TherapyPresenter.OnExerciseDeleted += (s, a) => RaiseUpdate(OnRxUpdated);
                TherapyPresenter.OnAllExercisesCleared += (s, a) => RaiseUpdate(OnRxUpdated);
                TherapyPresenter.OnUpdateExTime += (s, a) => RaiseUpdate(OnRxTimeUpdated);
                TherapyPresenter.OnUpdateExNotes += (s, a) => RaiseUpdate(OnRxExNotesUpdated);
                TherapyPresenter.OnUpdateGroupEx += (s, a) => RaiseUpdate(OnRxGroupExUpdated);
                TherapyPresenter.OnComplete += (s, a) => ClearControl();

                var values = TpRec.Values ?? new List<TpValue>();
                // Returns the Value of the first TpValue whose category matches, or "" when none
                // does. A failed TryParse leaves 0 or false; for example, a missing ExTime gives
                // exTime 0.
                string value(string category) => values.FirstOrDefault(x => x.Category.IsEqual(category))?.Value ?? "";
                int.TryParse(value("ExTime"), out int exTime);
                bool.TryParse(value("GroupEx"), out bool groupEx);
                var goals = (Vd.Goals ?? new List<PatientCaseGoal>()).Select(x => x.Description).ToList();

                // Data is loaded only when the editor is first built. Later clicks show the editor
                // as it was left, without reloading plan changes made elsewhere.
                TherapyPresenter.LoadData(TpID, Vd.PatientCaseID, Vd.PatientID, Vd.VisitDate, exTime, value("ExNotes"), groupEx, goals,
                    TpRec.ModalityList ?? new List<VisitModality>(), TpRec.RxList ?? new List<VisitRx>(), false);
            }
            DisplayControl(TherapyEditor);
        }

        private void GoalsSummary_OnButtonClick(object sender, EventArgs e)
        {
            // The goals window is found by patient case. The handler is removed before it is
            // added, so repeated clicks attach it only once.
            Constants.TheUser.MainPresenter.EditGoals(Vd.PatientCaseID);
            // The goals window is not modal: the line is read again when it closes.
            var form = Constants.TheUser.MainPresenter.GetControls<GoalImportView>().FirstOrDefault(x => x.PatientCaseID == Vd.PatientCaseID)?.ParentForm;
            if (form != null) { form.FormClosed -= Goals_Closed; form.FormClosed += Goals_Closed; }
            // Also refreshes the line right away, before the window closes.
            Goals_Closed(this, EventArgs.Empty);
        }

        private void Goals_Closed(object sender, EventArgs e)
        {
            // The goals window can close after this view is gone.
            if (IsDisposed) return;
            Vd.LoadGoals();
            LoadSummary();
            OnGoalsUpdated?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Buttons

        /// <summary>
        /// Closes any open editor before telling listeners that the view is finished.
        /// </summary>
        private void ReturnButton_Click(object sender, EventArgs e)
        {
            ClearControl();
            OnComplete?.Invoke(this, EventArgs.Empty);
        }

        private void CompleteTpButton_Click(object sender, EventArgs e)
        {
            // Answering no leaves the plan unchanged.
            if (!Methods.GetYesNo("Mark this treatment plan complete?", "Treatment Plan")) return;

            using (TpBp bp = new TpBp(Constants.TheUser.ConnectionString))
            {
                bp.UpdateTpComplete(TpID, true);
            }
            // RaiseUpdate reloads the plan, and LoadSummary then disables the complete button.
            ClearControl();
            RaiseUpdate(OnTpComplete);
        }

        private void PcpButton_Click(object sender, EventArgs e)
        {
            // Hidden until ShowPcpButton is called.
            PcpButton.Visible = false;
            OnShowPcp?.Invoke(this, new ShowPcpEventArgs(PcpID, true));
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                TherapyPresenter?.Dispose();
                // Checked because the editor may already be disposed.
                if (TherapyEditor != null && !TherapyEditor.IsDisposed) TherapyEditor.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ReturnButton = new Infragistics.Win.Misc.UltraButton();
            this.CompleteTpButton = new Infragistics.Win.Misc.UltraButton();
            this.PcpButton = new Infragistics.Win.Misc.UltraButton();
            this.ImportCheck = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SummaryPanel = new System.Windows.Forms.Panel();
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.FreqSummary = new NorroTra.Modules.TreatmentPlan.SummaryView();
            this.StageSummary = new NorroTra.Modules.TreatmentPlan.SummaryView();
            this.ObvetroSummary = new NorroTra.Modules.TreatmentPlan.SummaryView();
            this.TherapySummary = new NorroTra.Modules.TreatmentPlan.SummaryView();
            this.GoalsSummary = new NorroTra.Modules.TreatmentPlan.SummaryView();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            this.SummaryPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.PcpButton);
            this.ToolPanel.ClientArea.Controls.Add(this.CompleteTpButton);
            this.ToolPanel.ClientArea.Controls.Add(this.ReturnButton);
            this.ToolPanel.ClientArea.Controls.Add(this.ImportCheck);
            this.ToolPanel.ClientArea.Controls.Add(this.TitleLabel);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1072, 40);
            this.ToolPanel.TabIndex = 0;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Location = new System.Drawing.Point(8, 10);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(260, 22);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Treatment Plan";
            // 
            // ImportCheck
            // 
            this.ImportCheck.Location = new System.Drawing.Point(280, 8);
            this.ImportCheck.Name = "ImportCheck";
            this.ImportCheck.Size = new System.Drawing.Size(250, 24);
            this.ImportCheck.TabIndex = 1;
            this.ImportCheck.Text = "Import therapies into the visit";
            // 
            // ReturnButton
            // 
            this.ReturnButton.Location = new System.Drawing.Point(540, 5);
            this.ReturnButton.Name = "ReturnButton";
            this.ReturnButton.Size = new System.Drawing.Size(150, 30);
            this.ReturnButton.TabIndex = 2;
            this.ReturnButton.Text = "Finish";
            this.ReturnButton.Click += new System.EventHandler(this.ReturnButton_Click);
            // 
            // CompleteTpButton
            // 
            this.CompleteTpButton.Location = new System.Drawing.Point(700, 5);
            this.CompleteTpButton.Name = "CompleteTpButton";
            this.CompleteTpButton.Size = new System.Drawing.Size(170, 30);
            this.CompleteTpButton.TabIndex = 3;
            this.CompleteTpButton.Text = "Complete Plan";
            this.CompleteTpButton.Click += new System.EventHandler(this.CompleteTpButton_Click);
            // 
            // PcpButton
            // 
            this.PcpButton.Location = new System.Drawing.Point(880, 5);
            this.PcpButton.Name = "PcpButton";
            this.PcpButton.Size = new System.Drawing.Size(150, 30);
            this.PcpButton.TabIndex = 4;
            this.PcpButton.Text = "Care Plan";
            this.PcpButton.Click += new System.EventHandler(this.PcpButton_Click);
            // 
            // SummaryPanel
            // 
            this.SummaryPanel.AutoScroll = true;
            this.SummaryPanel.Controls.Add(this.GoalsSummary);
            this.SummaryPanel.Controls.Add(this.TherapySummary);
            this.SummaryPanel.Controls.Add(this.ObvetroSummary);
            this.SummaryPanel.Controls.Add(this.StageSummary);
            this.SummaryPanel.Controls.Add(this.FreqSummary);
            this.SummaryPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.SummaryPanel.Location = new System.Drawing.Point(0, 40);
            this.SummaryPanel.Name = "SummaryPanel";
            this.SummaryPanel.Size = new System.Drawing.Size(420, 517);
            this.SummaryPanel.TabIndex = 1;
            // 
            // FreqSummary
            // 
            this.FreqSummary.ButtonText = "Frequency";
            this.FreqSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.FreqSummary.Name = "FreqSummary";
            this.FreqSummary.Size = new System.Drawing.Size(420, 80);
            this.FreqSummary.TabIndex = 0;
            this.FreqSummary.OnButtonClick += new System.EventHandler(this.FreqSummary_OnButtonClick);
            // 
            // StageSummary
            // 
            this.StageSummary.ButtonText = "Stage of Care";
            this.StageSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.StageSummary.Name = "StageSummary";
            this.StageSummary.Size = new System.Drawing.Size(420, 60);
            this.StageSummary.TabIndex = 1;
            this.StageSummary.OnButtonClick += new System.EventHandler(this.StageSummary_OnButtonClick);
            // 
            // ObvetroSummary
            // 
            this.ObvetroSummary.ButtonText = "Techniques";
            this.ObvetroSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.ObvetroSummary.Name = "ObvetroSummary";
            this.ObvetroSummary.Size = new System.Drawing.Size(420, 80);
            this.ObvetroSummary.TabIndex = 2;
            this.ObvetroSummary.OnButtonClick += new System.EventHandler(this.ObvetroSummary_OnButtonClick);
            // 
            // TherapySummary
            // 
            this.TherapySummary.ButtonText = "Therapies";
            this.TherapySummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.TherapySummary.Name = "TherapySummary";
            this.TherapySummary.Size = new System.Drawing.Size(420, 100);
            this.TherapySummary.TabIndex = 3;
            this.TherapySummary.OnButtonClick += new System.EventHandler(this.TherapySummary_OnButtonClick);
            // 
            // GoalsSummary
            // 
            this.GoalsSummary.ButtonText = "Goals";
            this.GoalsSummary.Dock = System.Windows.Forms.DockStyle.Top;
            this.GoalsSummary.Name = "GoalsSummary";
            this.GoalsSummary.Size = new System.Drawing.Size(420, 80);
            this.GoalsSummary.TabIndex = 4;
            this.GoalsSummary.OnButtonClick += new System.EventHandler(this.GoalsSummary_OnButtonClick);
            // 
            // ControlPanel
            // 
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(420, 40);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(652, 517);
            this.ControlPanel.TabIndex = 2;
            // 
            // TpSummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.SummaryPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TpSummaryView";
            this.Size = new System.Drawing.Size(1072, 557);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.SummaryPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
