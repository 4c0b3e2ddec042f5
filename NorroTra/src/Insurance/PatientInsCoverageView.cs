/*
 * Shows one tab for each active insurance policy of a patient, with an InsCoverageView for
 * whichever tab is selected. Initialize stores the patient data, sets up the toolbar, reads the
 * active policies and adds their tabs in PRI, SEC, then blank order, then may select one tab.
 * SelectedTabChanged either reuses a cached view or builds a new one, then places it on the one
 * page that all tabs share. Each view raises carrier setup and copy events, which are answered
 * here through PatientData and TheUser. Initialize must run before any tab is selected, because
 * PatientID, GetIns and the handlers all read PatientData.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using ZendeTor;

namespace NorroTra.Modules.Insurance
{
    #region Patient Ins
    public class PatientInsCoverageView : UserControl
    {
        #region Variables
        /// <summary>
        /// Views built so far, found by a linear search on PatientInsID in both SelectedTabChanged
        /// and ReloadCoverage.
        /// </summary>
        private List<InsCoverageView> Views { get; set; }

        /// <summary>
        /// Null until Initialize sets it, and every GetIns lookup in the handlers goes through it.
        /// </summary>
        IPatientData PatientData { get; set; }
        /// <summary>
        /// Valid only after Initialize has set PatientData.
        /// </summary>
        public int PatientID => PatientData.PatientID;
        #endregion

        #region Constructors
        public PatientInsCoverageView()
        {
            InitializeComponent();
            Views = new List<InsCoverageView>();
        }
        #endregion
        #region Load methods
        public void Initialize(IPatientData patientData, int patientInsId)
        {
            PatientData = patientData;

            Ultra.FormatToolbarManager(TbmMain, 0);
            TbmMain.Tools["close"].SharedProps.AppearancesSmall.Appearance.Image = NorroTra.Properties.Resources.sign_out_alt;
            try
            {
                // The business object is disposed at the end of this using block, after all the
                // tabs are added but before any tab is selected.
                using (var bp = new CydeVo.InsuranceBp(TheUser.ConnectionString))
                {
                    // Only active policies are kept, so an inactive policy never gets a tab and
                    // can't be selected later.
                    var ins = bp.GetPatientInsListItems(PatientID).Where(x => x.Active).ToList();

                    // make primary the first ins
                    foreach (var i in ins.Where(x => x.PriOrSec == "PRI"))
                    {
                        // Tab keys are policy IDs as strings, and the Exists check keeps one tab
                        // per ID. A caption reads "PRI: " plus the carrier, or just the carrier
                        // when PriOrSec is blank.
                        if (!TabMain.Tabs.Exists(i.ID.ToString()))
                            TabMain.Tabs.Add(i.ID.ToString(), $"{(i.PriOrSec.Length == 0 ? "" : $"{i.PriOrSec}: ")}{i.Carrier}");
                    }
                    // then secondary
                    foreach (var i in ins.Where(x => x.PriOrSec == "SEC"))
                    {
                        if (!TabMain.Tabs.Exists(i.ID.ToString()))
                            TabMain.Tabs.Add(i.ID.ToString(), $"{(i.PriOrSec.Length == 0 ? "" : $"{i.PriOrSec}: ")}{i.Carrier}");
                    }
                    // Policies with a blank PriOrSec go last. Only "PRI", "SEC" and blank values
                    // get a tab, so any other value or null is left off.
                    foreach (var i in ins.Where(x => x.PriOrSec == ""))
                    {
                        if (!TabMain.Tabs.Exists(i.ID.ToString()))
                            TabMain.Tabs.Add(i.ID.ToString(), $"{(i.PriOrSec.Length == 0 ? "" : $"{i.PriOrSec}: ")}{i.Carrier}");
                    }
                }
                // Selecting a tab raises SelectedTabChanged, which builds or reuses that policy's
                // view.
                if (patientInsId > 0)
                    SelectTab(patientInsId);
            }
            catch (Exception ex)
            {
                // Reports any exception from the loading and selection above. Tabs added before
                // the failure stay in place.
                Methods.DisplayEx(ex, "PatientInsCoverageView.Initialize");
            }
        }
        #endregion

        #region Private properties
        /// <summary>
        /// Read from Constants on every access. It supplies the connection string, the location's
        /// carrier coverages and LoadCarrier.
        /// </summary>
        IUserInfo TheUser => Constants.TheUser;

        #endregion

        #region Private methods

        private void LoadControl(Control ctrl)
        {
            // All tabs share one page that holds the current view. Controls.Clear removes the old
            // view without disposing it, so cached views stay usable.
            if (TabControlPage.Controls.Count > 0)
                TabControlPage.Controls.Clear();

            TabControlPage.Controls.Add(ctrl);
            ctrl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Compares each tab key with the ID as a string, so 42 selects the tab keyed "42". If no
        /// key matches, the current selection is kept.
        /// </summary>
        public void SelectTab(int patientInsId)
        {
            foreach (UltraTab tab in TabMain.Tabs)
                if (tab.Key == patientInsId.ToString())
                    TabMain.SelectedTab = tab;
        }

        /// <summary>
        /// Only views already built are refreshed. Views not yet opened read their coverage when
        /// first selected.
        /// </summary>
        public void ReloadCoverage(int patientInsId)
        {
            // load all coverage entries
            foreach (var v in Views)
                if (v.PatientInsID == patientInsId)
                    v.ReloadValues(PatientData.GetIns(patientInsId).GetCoverage());
        }

        #endregion
        #region Event methods
        /// <summary>
        /// Tool keys other than "close" fall through the switch and do nothing.
        /// </summary>
        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // Matches the tool key created in InitializeComponent.
                case "close":
                    // Closes the form that hosts this control, not only the control.
                    this.ParentForm.Close();
                    break;
            }
        }
        private void TabMain_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // The wait cursor is reset on both paths of TabMain_SelectedTabChanged.
            this.ShowWaitCursor();
        }
        /// <summary>
        /// Views caches one InsCoverageView per policy. Each is built on first selection and reused
        /// after that, so its event handlers are attached only once.
        /// </summary>
        private void TabMain_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // see if we already have the view
            foreach (var v in Views)
            {
                // Tab keys are strings, so the cached ID is converted to a string before it is
                // compared.
                if (v.PatientInsID.ToString() == e.Tab.Key)
                {

                    // The cached view is put back on the shared page and keeps its state and
                    // handlers.
                    LoadControl(v);
                    this.ShowDefaultCursor();
                    return;
                }
            }
            // if we don't, create and initialize new view
            var newView = new InsCoverageView();
            // The key parses as an int because Initialize only adds policy IDs as tab keys.
            newView.Initialize(PatientID, Convert.ToInt32(e.Tab.Key));
            // The view is cached before it is shown, so the next selection of this tab returns
            // early from the loop above.
            Views.Add(newView);

            LoadControl(newView);
            newView.OnCarrierSetup += InsCoverage_OnCarrierSetup;
            newView.OnCopyFromCarrier += InsCoverage_OnCopyFromCarrier;
            this.ShowDefaultCursor();
        }
        /// <summary>
        /// Answers a view's request to copy coverage. The sender must be an InsCoverageView.
        /// </summary>
        void InsCoverage_OnCopyFromCarrier(object sender, EventArgs e)
        {
            try
            {
                // The cast is inside the try, so a sender of another type is reported by DisplayEx
                // and doesn't propagate.
                var ctrl = (InsCoverageView)sender;
                // Replaces the shown values with the default coverages of this policy's carrier.
                ctrl.ReloadValues(TheUser.Location.GetCarrierCoverages(PatientData.GetIns(ctrl.PatientInsID).CarrierID));
            }
            catch (Exception ex)
            {
                Methods.DisplayEx(ex, "PatientInsView.CopyFromCarrier");
            }
        }
        /// <summary>
        /// Answers a view's request for carrier setup for the carrier of that view's policy.
        /// </summary>
        void InsCoverage_OnCarrierSetup(object sender, EventArgs e)
        {
            var ctrl = (InsCoverageView)sender;
            // Looks up the policy through the sender's PatientInsID to get its carrier, then
            // passes that carrier ID with the Coverage tab to LoadCarrier.
            TheUser.LoadCarrier(PatientData.GetIns(ctrl.PatientInsID).CarrierID, CydeVo.CarrierTab.Coverage);
        }
        #endregion
        #region Visual Studio
        /// <summary>
        /// Disposes the designer container, which holds TbmMain, and then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabControlPage;

        /// <summary>
        /// Builds the toolbar with its one "close" button and a tab strip whose tabs all share
        /// TabControlPage, and wires the ToolClick, SelectedTabChanging and SelectedTabChanged
        /// handlers. ButtonTool2 is the manager's root tool, which carries the caption, and
        /// ButtonTool1 is its instance on the toolbar. Both use the key "close".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar UltraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.TabControlPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1024, 25);
            this.ToolPanel.TabIndex = 0;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            UltraToolbar2.DockedColumn = 0;
            UltraToolbar2.DockedRow = 0;
            UltraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool1});
            UltraToolbar2.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            UltraToolbar2});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ButtonTool2.SharedPropsInternal.Caption = "Close";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool2});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // TabMain
            // 
            this.TabMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TabMain.Controls.Add(this.TabControlPage);
            this.TabMain.Location = new System.Drawing.Point(5, 30);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.TabControlPage;
            this.TabMain.Size = new System.Drawing.Size(1016, 735);
            this.TabMain.TabIndex = 1;
            this.TabMain.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.TabMain_SelectedTabChanging);
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // TabControlPage
            // 
            this.TabControlPage.Location = new System.Drawing.Point(1, 20);
            this.TabControlPage.Name = "TabControlPage";
            this.TabControlPage.Size = new System.Drawing.Size(1012, 712);
            // 
            // PatientInsCoverageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PatientInsCoverageView";
            this.Size = new System.Drawing.Size(1024, 768);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
    #endregion
}
