/*
 * Shows three RomView editors (cervical, thoracic and lumbar), or, when a joint name is given, one
 * editor for that joint, and keeps them in step with the visit data passed to Initialize.
 * Initialize stores that visit data, sets every editor to Mild severity, calls LoadData and
 * fetches earlier ROM tests for the import button. Edits raised by the editors reach Rom_OnUpdate,
 * which saves them into the visit data, raises OnUpdate and recalculates the shin totals. Clear
 * and import change the stored ROMs and then reload through LoadData, following the same
 * notify-and-recalculate steps. Initialize must run before any handler, since Db and VisitID read
 * through Vd.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Modules.Common;
using NorroTra.Modules.Html;
using NorroTra.Modules.Search;
using NorroTra.Properties;

#endregion

namespace NorroTra.Modules.EhrVisit
{
    public partial class VisitRomView : UserControl, IVisitControl
    {
        #region Constructors

        public VisitRomView()
        {
            InitializeComponent();
            // Header clicks toggle all three boxes, but only ThoracicGroupBox has an
            // ExpandedStateChanged handler that swaps its caption.
            CervicalGroupBox.HeaderClickAction = ThoracicGroupBox.HeaderClickAction = LumbarGroupBox.HeaderClickAction = Infragistics.Win.Misc.GroupBoxHeaderClickAction.ToggleExpansionState;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// An empty jointName gives the three-region layout. Any other value switches LoadData into
        /// single-joint mode.
        /// </summary>
        public void Initialize(IVisitData vd, string jointName = "")
        {
            Vd = vd;
            SeveritySelector.SetValue(RenvatecState.Mild);
            SeveritySelector.ValueChanged += SeveritySelector_ValueChanged;

            CervicalRom.SetSeverity(RenvatecState.Mild);
            ThoracicRom.SetSeverity(RenvatecState.Mild);
            LumbarRom.SetSeverity(RenvatecState.Mild);
            if (TheUser.CheckUniversalUserSetting("HideThoracicRom"))
                ThoracicGroupBox.Visible = false;

            JointName = jointName;
            LoadData();
            // Prev lists earlier "ROM" tests for this patient case before this visit date. If it
            // is empty, import is disabled.
            Prev = Db.GetPreviousTestList(Vd.PatientCaseID, Vd.VisitDate, "ROM");
            ImportButton.Enabled = Prev.Count > 0;
            // This runs after LoadData, so HasPositiveData reflects the loaded thoracic values.
            // The box opens only when there is something positive to show.
            ThoracicGroupBox.Expanded = ThoracicRom.HasPositiveData;
        }

        public event EventHandler OnUpdate;
        #endregion

        #region Properties
        public IVisitSummaryView VisitSummary { get; set; }

        private IUserInfo TheUser
        {
            get => Constants.TheUser;
        }

        private IVisitData Vd { get; set; }

        private IEhrDataAccess Db
        {
            get => Vd.Db;
        }

        private int VisitID
        {
            get => Vd.VisitID;
        }

        private List<ExamTest> Prev { get; set; }

        public string JointName
        {
            get;
            private set;
        }

        #endregion

        #region IVisitControl Implementation Public Methods
        public void Complete()
        {
            VisitSummary.LoadRom();
        }

        public void ReturnToMain()
        {
        }
        #endregion

        #region Methods
        
        /// <summary>
        /// Handlers are removed before reloading and attached again at the end. Repeated calls from
        /// Clear and Import therefore never stack subscriptions, and updates raised while the
        /// editors load are not saved back.
        /// </summary>
        private void LoadData()
        {
            CervicalRom.OnUpdate -= Rom_OnUpdate;
            ThoracicRom.OnUpdate -= Rom_OnUpdate;
            ThoracicRom.OnUpdateThoracicRom -= ThoracicRom_OnUpdateThoracicValue;
            LumbarRom.OnUpdate -= Rom_OnUpdate;

            if (JointName.Length > 0)
            {
                // Single-joint mode reuses CervicalRom for whatever joint is named. It hides the
                // other regions, dividers and import, and the box fills the control.
                ThoracicGroupBox.Visible = ImportButton.Visible = LumbarGroupBox.Visible = DivPanel2.Visible = DivePanel1.Visible = false;
                CervicalGroupBox.Dock = DockStyle.Fill;
                CervicalRom.Title = JointName;
                CervicalGroupBox.ExpansionIndicator = Infragistics.Win.Misc.GroupBoxExpansionIndicator.Near;
                CervicalGroupBox.Text = "";
                CervicalRom.Initialize(Vd, VisitHelpers.GetJointID(Vd.Db, JointName));
                // This mode reads ROMs from Db for this visit and joint, while the three-region
                // mode reads them through Vd.
                CervicalRom.LoadData(Db.GetVisitRomList(VisitID, JointName));

                // The match ignores case, so "Thoracic" or "THORACIC" also shows the extra
                // thoracic panel with the stored "ThoracicRom" visit value.
                if (JointName.ToLower() == "thoracic")
                {
                    CervicalRom.ThoracicPanelVisible = true;
                    CervicalRom.ThoracicValue = Vd.GetVisitValue("ThoracicRom");
                }
            }
            else
            {
                // Clear All is shown only while the visit has at least one ROM entry.
                ClearButton.Visible = Vd.GetRomList().Count > 0;
                CervicalRom.Initialize(Vd, VisitHelpers.GetJointID(Vd.Db, "Cervical"));
                CervicalRom.LoadData(Vd.GetRomByJoint("Cervical"));

                ThoracicRom.Initialize(Vd, VisitHelpers.GetJointID(Vd.Db, "Thoracic"));
                ThoracicRom.LoadData(Vd.GetRomByJoint("Thoracic"));
                ThoracicRom.ThoracicValue = Vd.GetVisitValue("ThoracicRom");


                LumbarRom.Initialize(Vd, VisitHelpers.GetJointID(Vd.Db, "Lumbar"));
                LumbarRom.LoadData(Vd.GetRomByJoint("Lumbar"));
            }
            CervicalRom.OnUpdate += Rom_OnUpdate;
            ThoracicRom.OnUpdate += Rom_OnUpdate;
            ThoracicRom.OnUpdateThoracicRom += ThoracicRom_OnUpdateThoracicValue;
            LumbarRom.OnUpdate += Rom_OnUpdate;

        }
        
        /// <summary>
        /// Shin figures are recalculated only when the visit has a positive ShinID. ROM shin data
        /// is updated before the total, which follows it.
        /// </summary>
        private void UpdateShin()
        {
            if (Vd.ShinID > 0)
            {
                Vd.UpdateRomShin();
                Vd.UpdateShinTotal();
            }
        }

        #endregion

        #region Event handlers

        private void SeveritySelector_ValueChanged(object sender, RenvatecEventArgs e)
        {
            CervicalRom.SetSeverity(e.Value);
            ThoracicRom.SetSeverity(e.Value);
            LumbarRom.SetSeverity(e.Value);
        }

        /// <summary>
        /// An event may carry a single RomTest, a RomList, or both, and null parts are skipped.
        /// Each entry is saved before listeners are told and the Clear button and shin totals are
        /// refreshed.
        /// </summary>
        private void Rom_OnUpdate(object sender, RomEventArgs e)
        {

            var list = new List<ExamRom>();
            if (e.RomTest != null)
                list.Add(e.RomTest);
            if (e.RomList != null)
                list.AddRange(e.RomList);
            
            foreach (var o in list)
                Vd.UpdateRom(o);

            OnUpdate?.Invoke(this, EventArgs.Empty);
            ClearButton.Visible = Vd.GetRomList().Count > 0;
            UpdateShin();
        }

        private void ThoracicRom_OnUpdateThoracicValue(object sender, EventArgs e)
        {
            // Only ThoracicRom subscribes to this event, so the sender is that editor.
            var r = (RomView) sender;
            Vd.SetVisitValue("ThoracicRom", r.ThoracicValue);
        }

        private void ThoracicGroupBox_ExpandedStateChanged(object sender, EventArgs e)
        {
            // The caption is blanked while the box is expanded and restored to "Thoracic" when it
            // collapses.
            if (ThoracicGroupBox.Expanded)
                ThoracicGroupBox.Text = "";
            else ThoracicGroupBox.Text = "Thoracic";
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            Vd.ClearRoms();
            // The reload redraws the editors from the now-cleared visit data.
            LoadData();
            OnUpdate?.Invoke(this, EventArgs.Empty);
            UpdateShin();
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            var title = "Select Previous Test";
            // Previous tests are shown in a search dialog with the ID column hidden. A SelectedID
            // above zero means the user picked one.
            var prevDt = Methods.ObjListToDt(Prev, "", true);
            var query = "";
            var hideColumns = new List<string> { "ID" };
            using (var search = new SearchPresenter(title, prevDt, query, hideColumns))
            {
                search.OnShowWaitCursor += (s, a) => { this.ShowWaitCursor(); };
                search.Start();
                if (search.SelectedID > 0)
                {
                    var sixItems = Db.GetVisitRomList(search.SelectedID);
                    if (sixItems != null)
                    {
                        // Current ROMs are fetched once and passed to every copy call for the
                        // selected test's entries.
                        var currentRoms = Db.GetVisitRomList(VisitID);
                        foreach (var examRom in sixItems)
                            Db.CopyVisitRom(VisitID, currentRoms, examRom);
                        // The visit's cached ROMs are refreshed before LoadData so the editors
                        // show the copied values.
                        Vd.LoadRom();
                        LoadData();
                        OnUpdate?.Invoke(this, EventArgs.Empty);
                        UpdateShin();
                    }
                }
            }
            this.ShowDefaultCursor();
        }

        private void ReportButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            // The report is built from the visit's current ROM list. Empty output produces a
            // message instead of an empty window.
            var html = HtmlHelpers.ListToDivs(SoapHelpers.GetRomHtml(Db, Vd.GetRomList(), false));
            if (html.Length == 0)
            {
                Methods.DisplayMsg("No report text generated");
            }
            else
            {
                using (var controlForm = new ControlForm())
                {
                    using (var r = new HtmlOnlyView())
                    {
                        // The preview opens modally, titled with the parent form's text, and both
                        // forms are disposed when it closes.
                        Methods.InitializeForm(controlForm, r, ParentForm.Text);
                        r.Initialize();
                        r.LoadHtml(html);
                        controlForm.ShowDialog();
                    }
                }
            }
            this.ShowDefaultCursor();
        }
        #endregion
    }
}
