/*
 * A WinForms control that shows insurance coverage and writes each edited value straight to
 * storage, with no separate save step. Initialize(patientId, patientInsId) loads a patient
 * policy's coverage. Initialize(carrierId) loads a carrier's coverage. Both pass the list to
 * Initialize(List<CarrierCoverage>), which builds the editor controls and routes their change
 * events to Ctrl_OnValueChanged. Toolbar clicks are not handled here but re-raised as events for
 * the host. Allowed-amount changes are written for a CPT code through CarrierBp, and the host is
 * told when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using CydeVo;
using ZendeTor.Images;
using Infragistics.Win.Layout;

namespace NorroTra.Modules.Insurance
{

    /// <summary>
    /// Shows coverage for one patient policy or a carrier's defaults and saves each edit as it is
    /// made.
    /// </summary>
    public class InsCoverageView2 : UserControl
    {
        private IContainer components;
        private UltraPanel ToolPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager TbmMain;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private UltraPanel LeftPanel;
        private UltraSplitter ultraSplitter1;
        private UltraPanel RightPanel;
        private UltraFlowLayoutManager FlowLayoutManager1;
        private UltraFlowLayoutManager FlowLayoutManager2;

        #region Properties

        /// <summary>
        /// Every lookup and carrier update goes through this user's Location, so the control keeps
        /// no data of its own.
        /// </summary>
        IUserInfo TheUser
        {
            get
            {
                return Constants.TheUser;
            }
        }

        /// <summary>
        /// Set only by the patient overload of Initialize and stays 0 in carrier mode.
        /// </summary>
        private int PatientID { get; set; }

        /// <summary>
        /// Re-fetched on each use rather than cached.
        /// </summary>
        IPatientData PatientData
        {
            get
            {
                return TheUser.Location.GetMyPatient(this.PatientID);
            }
        }

        /// <summary>
        /// Set only in carrier mode. In patient mode it stays 0, which
        /// InsCoverageView_OnAllowedChanged relies on to fall back to the policy's carrier.
        /// </summary>
        private int CarrierID { get; set; }
 
        /// <summary>
        /// Its sign picks the storage path in Ctrl_OnValueChanged, so a caller can read it to tell
        /// which mode the control is in.
        /// </summary>
        public int PatientInsID { get;  private set; }

        /// <summary>
        /// These two events carry EventArgs.Empty. The control does not copy coverage or open
        /// carrier setup itself; the host must subscribe.
        /// </summary>
        public event EventHandler OnCopyFromCarrier;
        public event EventHandler OnCarrierSetup;
        /// <summary>
        /// Raised only in InsCoverageView_OnAllowedChanged, after the allowed amount has been
        /// written.
        /// </summary>
        public event EventHandler OnCarrierCptCodeUpdated;

        #endregion

        #region Constructors

        public InsCoverageView2()
        {
            InitializeComponent();
        }

        #endregion



        #region Public Methods

        public void Initialize(int patientId, int patientInsId)
        {
            // PatientData is looked up from PatientID on every access, so the ids must be set
            // before the coverage is loaded below.
            this.PatientID = patientId;
            this.PatientInsID = patientInsId;

            // The tools are looked up by key, so the keys "copy" and "carrier" must exist in the
            // Tools collection built by InitializeComponent.
            Ultra.FormatToolbarManager(TbmMain);
            TbmMain.Tools["copy"].SharedProps.AppearancesSmall.Appearance.Image = Resources.copy;
            TbmMain.Tools["carrier"].SharedProps.AppearancesSmall.Appearance.Image = Methods.GetAppImage(Fa.IdBadge);


            this.Initialize(this.PatientData.GetIns(this.PatientInsID).GetCoverage());
        }

        /// <summary>
        /// Carrier mode leaves PatientInsID at 0, which routes every edit to the carrier defaults.
        /// The copy and carrier toolbar is hidden here.
        /// </summary>
        public void Initialize(int carrierId)
        {
            this.CarrierID = carrierId;
            this.ToolPanel.Visible = false;


            this.Initialize(this.TheUser.Location.GetCarrierCoverages(carrierId));
        }

        /// <summary>
        /// Both editors go into LeftPanel, where FlowLayoutManager1 stacks them top to bottom with
        /// a 2-pixel gap. Each call adds a new pair of editors.
        /// </summary>
        public void Initialize(List<CarrierCoverage> coverage)
        {
            InsCovPatCoverage ctrl = new InsCovPatCoverage();
            ctrl.Initialize(false, coverage);
            this.LeftPanel.ClientArea.Controls.Add(ctrl);
            ctrl.OnValueChanged += new EventHandler<InsCoverageEventArgs>(Ctrl_OnValueChanged);


            InsCovInfo infoCtrl = new InsCovInfo();
            // Starting at the panel width lets the left-right anchor set later keep that width as
            // the panel resizes.
            infoCtrl.Width = this.LeftPanel.Width;
            this.LeftPanel.ClientArea.Controls.Add(infoCtrl);
            infoCtrl.OnValueChanged += new EventHandler<InsCoverageEventArgs>(Ctrl_OnValueChanged);

            // Anchoring runs after the controls are added so they stretch with the panel width.
            SizePanelControls(LeftPanel);
            // No controls are added to RightPanel here, so this pass only anchors whatever it
            // already holds.
            SizePanelControls(RightPanel);
        }

        #endregion

        #region Form Control Event Handlers

        /// <summary>
        /// Anchors each direct child to the left, right and top of the panel's client area. Nested
        /// controls are not touched.
        /// </summary>
        private void SizePanelControls(UltraPanel pnl)
        {
            foreach (Control c in pnl.ClientArea.Controls)
            {
                c.Anchor = Formatting.AnchorStyleLeftRightTop();
            }
        }

        public void ReloadValues(List<CarrierCoverage> coverages)
        {
        }

        #endregion

        private void TbmMain_ToolClick(object sender, ToolClickEventArgs e)
        {
            this.ShowWaitCursor();

            // These keys must match the tool keys created in InitializeComponent.
            switch (e.Tool.Key)
            {
                case "copy":
                    OnCopyFromCarrier?.Invoke(this, EventArgs.Empty);
                    break;
                case "carrier":
                    OnCarrierSetup?.Invoke(this, EventArgs.Empty);
                    break;
            }

            this.ShowDefaultCursor();
        }


        /// <summary>
        /// Positive PatientInsID means the patient's own policy; otherwise edits go to the
        /// carrier's default coverage under CarrierID. When either part is non-empty the two are
        /// joined with "|", so "20" and "" is stored as "20|".
        /// </summary>
        private void Ctrl_OnValueChanged(object sender, InsCoverageEventArgs e)
        {
            if (this.PatientInsID > 0)
            {
                if (e.Value1.Length > 0 || e.Value2.Length > 0)
                    this.PatientData.GetIns(this.PatientInsID).UpdateCoverage(e.ID, e.Value1 + "|" + e.Value2);
                else
                    this.PatientData.GetIns(this.PatientInsID).UpdateCoverage(e.ID, e.Value);
            }
            else
            {
                if (e.Value1.Length > 0 || e.Value2.Length > 0)
                    this.TheUser.Location.UpdateCarrierCoverage(this.CarrierID, e.ID, e.Value1 + "|" + e.Value2);
                else
                    this.TheUser.Location.UpdateCarrierCoverage(this.CarrierID, e.ID, e.Value);
            }
        }

        private void InsCoverageView_OnAllowedChanged(object sender, NullableDecimalEventArgs e)
        {
            this.ShowWaitCursor();
            try
            {
                // In patient mode CarrierID is still 0, so the carrier is taken from the patient's
                // policy. The update is skipped when neither source gives a positive id.
                var carrierId = this.CarrierID == 0 ? this.PatientData.GetIns(this.PatientInsID).CarrierID : this.CarrierID;
                // For example, a patient policy whose CarrierID is 0 makes carrierId 0, and
                // nothing is written or raised.
                if (carrierId > 0)
                {
                    // A new CarrierBp is opened on the user's connection string for each change
                    // and disposed right after the single update.
                    using (CarrierBp bp = new CarrierBp(this.TheUser.ConnectionString))
                    {
                        bp.UpdateCarrierCptCodeAllowed(carrierId, e.Code, e.Value);
                    }

                    // Raised only after the update returns without throwing; a failure is logged
                    // and the cursor is still restored.
                    OnCarrierCptCodeUpdated?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                Methods.LogError("CarrierCptView.LoadItems", ex);
            }

            this.ShowDefaultCursor();
        }

        /// <summary>
        /// The components container owns TbmMain and both flow layout managers, so disposing it
        /// releases them together.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Each tool is created twice under the same key: one copy is placed on the toolbar and the
        /// other, which holds the caption, is added to the manager's Tools. The shared key links
        /// the two. Docked controls are laid out in reverse order of adding, so ToolPanel takes the
        /// top first, then LeftPanel, the splitter and RightPanel fill leftwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            UltraToolbar ultraToolbar1 = new UltraToolbar("tbrMain");
            ButtonTool buttonTool1 = new ButtonTool("copy");
            ButtonTool buttonTool2 = new ButtonTool("carrier");
            ButtonTool buttonTool3 = new ButtonTool("copy");
            ButtonTool buttonTool4 = new ButtonTool("carrier");
            this.ToolPanel = new UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this.TbmMain = new UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this.LeftPanel = new UltraPanel();
            this.ultraSplitter1 = new UltraSplitter();
            this.RightPanel = new UltraPanel();
            this.FlowLayoutManager1 = new UltraFlowLayoutManager(this.components);
            this.FlowLayoutManager2 = new UltraFlowLayoutManager(this.components);
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((ISupportInitialize)(this.TbmMain)).BeginInit();
            this.LeftPanel.SuspendLayout();
            this.RightPanel.SuspendLayout();
            ((ISupportInitialize)(this.FlowLayoutManager1)).BeginInit();
            ((ISupportInitialize)(this.FlowLayoutManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = DockStyle.Top;
            this.ToolPanel.Location = new Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new Size(1102, 25);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = Color.White;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.SettingsKey = "InsCoverageView.TbmMain";
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new ToolBase[] {
            buttonTool1,
            buttonTool2});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = ToolDisplayStyle.ImageAndText;
            buttonTool3.SharedPropsInternal.Caption = "Copy from Carrier Coverage";
            buttonTool4.SharedPropsInternal.Caption = "Carrier Setup";
            this.TbmMain.Tools.AddRange(new ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.TbmMain.ToolClick += new ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = Color.White;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new Point(1102, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = Color.White;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new Size(1102, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = Color.White;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new Size(1102, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // LeftPanel
            // 
            this.LeftPanel.AutoScroll = true;
            this.LeftPanel.Dock = DockStyle.Left;
            this.LeftPanel.Location = new Point(0, 25);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new Size(610, 464);
            this.LeftPanel.TabIndex = 1;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new Point(610, 25);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new Size(6, 464);
            this.ultraSplitter1.TabIndex = 2;
            // 
            // RightPanel
            // 
            this.RightPanel.AutoScroll = true;
            this.RightPanel.Dock = DockStyle.Left;
            this.RightPanel.Location = new Point(616, 25);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new Size(515, 464);
            this.RightPanel.TabIndex = 3;
            // 
            // FlowLayoutManager1
            // 
            this.FlowLayoutManager1.ContainerControl = this.LeftPanel.ClientArea;
            this.FlowLayoutManager1.HorizontalAlignment = DefaultableFlowLayoutAlignment.Near;
            this.FlowLayoutManager1.Orientation = Orientation.Vertical;
            this.FlowLayoutManager1.VerticalAlignment = DefaultableFlowLayoutAlignment.Near;
            this.FlowLayoutManager1.VerticalGap = 2;
            this.FlowLayoutManager1.WrapItems = false;
            // 
            // FlowLayoutManager2
            // 
            this.FlowLayoutManager2.ContainerControl = this.RightPanel.ClientArea;
            this.FlowLayoutManager2.HorizontalAlignment = DefaultableFlowLayoutAlignment.Near;
            this.FlowLayoutManager2.Orientation = Orientation.Vertical;
            this.FlowLayoutManager2.VerticalAlignment = DefaultableFlowLayoutAlignment.Near;
            this.FlowLayoutManager2.VerticalGap = 2;
            this.FlowLayoutManager2.WrapItems = false;
            // 
            // InsCoverageView2
            // 
            this.AutoScaleDimensions = new SizeF(8F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new Padding(4);
            this.Name = "InsCoverageView2";
            this.Size = new Size(1102, 489);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((ISupportInitialize)(this.TbmMain)).EndInit();
            this.LeftPanel.ResumeLayout(false);
            this.RightPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.FlowLayoutManager1)).EndInit();
            ((ISupportInitialize)(this.FlowLayoutManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
