namespace NorroTra.Modules.Billing {
    public partial class BillingView : System.Windows.Forms.UserControl, ZendeTor.IBillingView {
        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbmChargeTimerRight_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbmClaimTimerRight_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBar1_Panel0 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel statusBar1_Panel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinTabControl.UltraTab BrwParent_Tab_Template_Tab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab BrwParent_Tab_Template_Tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab BrwParent_Tab_Template_Tab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ChargesPanel = new System.Windows.Forms.Panel();
            this.ChargeListPanel = new System.Windows.Forms.Panel();
            ChargeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ChargeToolPanel = new System.Windows.Forms.Panel();
            this._ChargeToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmVisit = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ChargeToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ChargeToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ChargeTypePanel = new System.Windows.Forms.Panel();
            this.ChargeTypeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ClaimsPanel = new System.Windows.Forms.Panel();
            this.ClaimBillPanel = new System.Windows.Forms.Panel();
            ClaimBillGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ClaimListPanel = new System.Windows.Forms.Panel();
            ClaimTypeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.HistoryPanel = new System.Windows.Forms.Panel();
            this.ClaimHistoryPanel = new System.Windows.Forms.Panel();
            ClaimHistoryGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
            this.HistoryListPanel = new System.Windows.Forms.Panel();
            HistoryListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.StatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.UltraTabPageControl1.SuspendLayout();
            this.ChargesPanel.SuspendLayout();
            this.ChargeListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ChargeGrid)).BeginInit();
            this.ChargeToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmVisit)).BeginInit();
            this.ChargeTypePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChargeTypeGrid)).BeginInit();
            this.UltraTabPageControl3.SuspendLayout();
            this.ClaimsPanel.SuspendLayout();
            this.ClaimBillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ClaimBillGrid)).BeginInit();
            this.ClaimListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ClaimTypeGrid)).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            this.HistoryPanel.SuspendLayout();
            this.ClaimHistoryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ClaimHistoryGrid)).BeginInit();
            this.HistoryListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(HistoryListGrid)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            //
            // UltraTabPageControl1
            //
            this.UltraTabPageControl1.Controls.Add(this.ChargesPanel);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(780, 489);
            //
            // ChargesPanel
            //
            this.ChargesPanel.Controls.Add(this.ChargeListPanel);
            this.ChargesPanel.Controls.Add(this.ultraSplitter1);
            this.ChargesPanel.Controls.Add(this.ChargeTypePanel);
            this.ChargesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChargesPanel.Location = new System.Drawing.Point(0, 0);
            this.ChargesPanel.Name = "ChargesPanel";
            this.ChargesPanel.Size = new System.Drawing.Size(780, 489);
            this.ChargesPanel.TabIndex = 11;
            //
            // ChargeListPanel
            //
            this.ChargeListPanel.Controls.Add(ChargeGrid);
            this.ChargeListPanel.Controls.Add(this.ChargeToolPanel);
            this.ChargeListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChargeListPanel.Location = new System.Drawing.Point(0, 234);
            this.ChargeListPanel.Name = "ChargeListPanel";
            this.ChargeListPanel.Size = new System.Drawing.Size(780, 255);
            this.ChargeListPanel.TabIndex = 2;
            //
            // ChargeGrid
            //
            ChargeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ChargeGrid.Location = new System.Drawing.Point(0, 23);
            ChargeGrid.Name = "ChargeGrid";
            ChargeGrid.Size = new System.Drawing.Size(780, 232);
            ChargeGrid.StyleSetName = "GridLog";
            ChargeGrid.TabIndex = 1;
            ChargeGrid.Text = global::NorroTra.Modules.Billing.BillingView.Charges;
            ChargeGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            ChargeGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(ChargeGrid_AfterCellUpdate);
            ChargeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ChargeGrid_InitializeLayout);
            ChargeGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(ChargeGrid_InitializeRow);
            ChargeGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(ChargeGrid_ClickCellButton);
            ChargeGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ChargeGrid_DoubleClickRow);
            //
            // ChargeToolPanel
            //
            this.ChargeToolPanel.AutoSize = true;
            this.ChargeToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ChargeToolPanel.Controls.Add(this._ChargeToolPanel_Toolbars_Dock_Area_Left);
            this.ChargeToolPanel.Controls.Add(this._ChargeToolPanel_Toolbars_Dock_Area_Right);
            this.ChargeToolPanel.Controls.Add(this._ChargeToolPanel_Toolbars_Dock_Area_Bottom);
            this.ChargeToolPanel.Controls.Add(this._ChargeToolPanel_Toolbars_Dock_Area_Top);
            this.ChargeToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChargeToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ChargeToolPanel.Name = "ChargeToolPanel";
            this.ChargeToolPanel.Size = new System.Drawing.Size(780, 23);
            this.ChargeToolPanel.TabIndex = 2;
            //
            // _ChargeToolPanel_Toolbars_Dock_Area_Left
            //
            this._ChargeToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ChargeToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ChargeToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ChargeToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ChargeToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ChargeToolPanel_Toolbars_Dock_Area_Left.Name = "_ChargeToolPanel_Toolbars_Dock_Area_Left";
            this._ChargeToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ChargeToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmVisit;
            //
            // TbmVisit
            //
            this.TbmVisit.DesignerFlags = 1;
            this.TbmVisit.DockWithinContainer = this.ChargeToolPanel;
            tbmChargeTimerRight_Toolbar.DockedColumn = 0;
            tbmChargeTimerRight_Toolbar.DockedRow = 0;
            tbmChargeTimerRight_Toolbar.Text = "tbrMain";
            this.TbmVisit.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { tbmChargeTimerRight_Toolbar });
            this.TbmVisit.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(TbmVisit_ToolClick);
            //
            // _ChargeToolPanel_Toolbars_Dock_Area_Right
            //
            this._ChargeToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ChargeToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ChargeToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ChargeToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ChargeToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(780, 23);
            this._ChargeToolPanel_Toolbars_Dock_Area_Right.Name = "_ChargeToolPanel_Toolbars_Dock_Area_Right";
            this._ChargeToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ChargeToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmVisit;
            //
            // _ChargeToolPanel_Toolbars_Dock_Area_Bottom
            //
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ChargeToolPanel_Toolbars_Dock_Area_Bottom";
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(780, 0);
            this._ChargeToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmVisit;
            //
            // _ChargeToolPanel_Toolbars_Dock_Area_Top
            //
            this._ChargeToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ChargeToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ChargeToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ChargeToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ChargeToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ChargeToolPanel_Toolbars_Dock_Area_Top.Name = "_ChargeToolPanel_Toolbars_Dock_Area_Top";
            this._ChargeToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(780, 23);
            this._ChargeToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmVisit;
            //
            // ultraSplitter1
            //
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 228);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 100;
            this.ultraSplitter1.Size = new System.Drawing.Size(780, 6);
            this.ultraSplitter1.TabIndex = 1;
            //
            // ChargeTypePanel
            //
            this.ChargeTypePanel.Controls.Add(this.ChargeTypeGrid);
            this.ChargeTypePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChargeTypePanel.Location = new System.Drawing.Point(0, 0);
            this.ChargeTypePanel.Name = "ChargeTypePanel";
            this.ChargeTypePanel.Size = new System.Drawing.Size(780, 228);
            this.ChargeTypePanel.TabIndex = 0;
            //
            // ChargeTypeGrid
            //
            this.ChargeTypeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChargeTypeGrid.Location = new System.Drawing.Point(0, 0);
            this.ChargeTypeGrid.Name = "ChargeTypeGrid";
            this.ChargeTypeGrid.Size = new System.Drawing.Size(780, 228);
            this.ChargeTypeGrid.TabIndex = 0;
            this.ChargeTypeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ChargeTypeGrid_InitializeLayout);
            this.ChargeTypeGrid.AfterRowActivate += new System.EventHandler(ChargeTypeGrid_AfterRowActivate);
            this.ChargeTypeGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(ChargeTypeGrid_ClickCellButton);
            //
            // UltraTabPageControl3
            //
            this.UltraTabPageControl3.Controls.Add(this.ClaimsPanel);
            this.UltraTabPageControl3.Location = new System.Drawing.Point(1, 26);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(780, 489);
            //
            // ClaimsPanel
            //
            this.ClaimsPanel.Controls.Add(this.ClaimBillPanel);
            this.ClaimsPanel.Controls.Add(this.ultraSplitter2);
            this.ClaimsPanel.Controls.Add(this.ClaimListPanel);
            this.ClaimsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClaimsPanel.Location = new System.Drawing.Point(0, 0);
            this.ClaimsPanel.Name = "ClaimsPanel";
            this.ClaimsPanel.Size = new System.Drawing.Size(780, 489);
            this.ClaimsPanel.TabIndex = 12;
            //
            // ClaimBillPanel
            //
            this.ClaimBillPanel.Controls.Add(ClaimBillGrid);
            this.ClaimBillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClaimBillPanel.Location = new System.Drawing.Point(0, 234);
            this.ClaimBillPanel.Name = "ClaimBillPanel";
            this.ClaimBillPanel.Size = new System.Drawing.Size(780, 255);
            this.ClaimBillPanel.TabIndex = 2;
            //
            // ClaimBillGrid
            //
            ClaimBillGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ClaimBillGrid.Location = new System.Drawing.Point(0, 0);
            ClaimBillGrid.Name = "ClaimBillGrid";
            ClaimBillGrid.Size = new System.Drawing.Size(780, 255);
            ClaimBillGrid.StyleSetName = "GridLog";
            ClaimBillGrid.TabIndex = 1;
            ClaimBillGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ClaimBillGrid_InitializeLayout);
            ClaimBillGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(ClaimBillGrid_ClickCellButton);
            ClaimBillGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ClaimBillGrid_DoubleClickRow);
            //
            // ultraSplitter2
            //
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter2.Location = new System.Drawing.Point(0, 228);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 100;
            this.ultraSplitter2.Size = new System.Drawing.Size(780, 6);
            this.ultraSplitter2.TabIndex = 1;
            //
            // ClaimListPanel
            //
            this.ClaimListPanel.Controls.Add(ClaimTypeGrid);
            this.ClaimListPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ClaimListPanel.Location = new System.Drawing.Point(0, 0);
            this.ClaimListPanel.Name = "ClaimListPanel";
            this.ClaimListPanel.Size = new System.Drawing.Size(780, 228);
            this.ClaimListPanel.TabIndex = 0;
            //
            // ClaimTypeGrid
            //
            ClaimTypeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ClaimTypeGrid.Location = new System.Drawing.Point(0, 0);
            ClaimTypeGrid.Name = "ClaimTypeGrid";
            ClaimTypeGrid.Size = new System.Drawing.Size(780, 228);
            ClaimTypeGrid.TabIndex = 0;
            ClaimTypeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ClaimTypeGrid_InitializeLayout);
            ClaimTypeGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(ClaimTypeGrid_InitializeRow);
            ClaimTypeGrid.AfterRowActivate += new System.EventHandler(ClaimTypeGrid_AfterRowActivate);
            ClaimTypeGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(ClaimTypeGrid_ClickCellButton);
            //
            // UltraTabPageControl2
            //
            this.UltraTabPageControl2.Controls.Add(this.HistoryPanel);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(780, 489);
            //
            // HistoryPanel
            //
            this.HistoryPanel.Controls.Add(this.ClaimHistoryPanel);
            this.HistoryPanel.Controls.Add(this.ultraSplitter3);
            this.HistoryPanel.Controls.Add(this.HistoryListPanel);
            this.HistoryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HistoryPanel.Location = new System.Drawing.Point(0, 0);
            this.HistoryPanel.Name = "HistoryPanel";
            this.HistoryPanel.Size = new System.Drawing.Size(780, 489);
            this.HistoryPanel.TabIndex = 12;
            //
            // ClaimHistoryPanel
            //
            this.ClaimHistoryPanel.Controls.Add(ClaimHistoryGrid);
            this.ClaimHistoryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClaimHistoryPanel.Location = new System.Drawing.Point(0, 234);
            this.ClaimHistoryPanel.Name = "ClaimHistoryPanel";
            this.ClaimHistoryPanel.Size = new System.Drawing.Size(780, 255);
            this.ClaimHistoryPanel.TabIndex = 2;
            //
            // ClaimHistoryGrid
            //
            ClaimHistoryGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ClaimHistoryGrid.Location = new System.Drawing.Point(0, 0);
            ClaimHistoryGrid.Name = "ClaimHistoryGrid";
            ClaimHistoryGrid.Size = new System.Drawing.Size(780, 255);
            ClaimHistoryGrid.StyleSetName = "GridLog";
            ClaimHistoryGrid.TabIndex = 1;
            ClaimHistoryGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ClaimHistoryGrid_InitializeLayout);
            ClaimHistoryGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(ClaimHistoryGrid_ClickCellButton);
            ClaimHistoryGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(ClaimHistoryGrid_DoubleClickRow);
            //
            // ultraSplitter3
            //
            this.ultraSplitter3.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter3.Location = new System.Drawing.Point(0, 228);
            this.ultraSplitter3.Name = "ultraSplitter3";
            this.ultraSplitter3.RestoreExtent = 100;
            this.ultraSplitter3.Size = new System.Drawing.Size(780, 6);
            this.ultraSplitter3.TabIndex = 1;
            //
            // HistoryListPanel
            //
            this.HistoryListPanel.Controls.Add(HistoryListGrid);
            this.HistoryListPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.HistoryListPanel.Location = new System.Drawing.Point(0, 0);
            this.HistoryListPanel.Name = "HistoryListPanel";
            this.HistoryListPanel.Size = new System.Drawing.Size(780, 228);
            this.HistoryListPanel.TabIndex = 0;
            //
            // HistoryListGrid
            //
            HistoryListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            HistoryListGrid.Location = new System.Drawing.Point(0, 0);
            HistoryListGrid.Name = "HistoryListGrid";
            HistoryListGrid.Size = new System.Drawing.Size(780, 228);
            HistoryListGrid.TabIndex = 0;
            HistoryListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(HistoryListGrid_InitializeLayout);
            HistoryListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(HistoryListGrid_InitializeRow);
            HistoryListGrid.AfterRowActivate += new System.EventHandler(HistoryListGrid_AfterRowActivate);
            HistoryListGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(HistoryListGrid_ClickCellButton);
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
            this.ToolPanel.Size = new System.Drawing.Size(784, 23);
            this.ToolPanel.TabIndex = 0;
            //
            // _ClientArea_Toolbars_Dock_Area_Left
            //
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            //
            // TbmMain
            //
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            tbmClaimTimerRight_Toolbar.DockedColumn = 0;
            tbmClaimTimerRight_Toolbar.DockedRow = 0;
            tbmClaimTimerRight_Toolbar.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { tbmClaimTimerRight_Toolbar });
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(TbmMain_ToolClick);
            //
            // _ClientArea_Toolbars_Dock_Area_Right
            //
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            //
            // _ClientArea_Toolbars_Dock_Area_Bottom
            //
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            //
            // _ClientArea_Toolbars_Dock_Area_Top
            //
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            //
            // StatusBar1
            //
            this.StatusBar1.Location = new System.Drawing.Point(0, 541);
            this.StatusBar1.Name = "StatusBar1";
            statusBar1_Panel0.Key = "status";
            statusBar1_Panel0.Width = 300;
            statusBar1_Panel1.Key = "prog";
            statusBar1_Panel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            statusBar1_Panel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
            this.StatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] { statusBar1_Panel0, statusBar1_Panel1 });
            this.StatusBar1.Size = new System.Drawing.Size(784, 23);
            this.StatusBar1.TabIndex = 16;
            //
            // TabMain
            //
            this.TabMain.Controls.Add(this.UltraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.UltraTabPageControl1);
            this.TabMain.Controls.Add(this.UltraTabPageControl2);
            this.TabMain.Controls.Add(this.UltraTabPageControl3);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 23);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(784, 518);
            this.TabMain.TabIndex = 17;
            this.TabMain.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.SingleRowFixed;
            BrwParent_Tab_Template_Tab.Key = "charge";
            BrwParent_Tab_Template_Tab.TabPage = this.UltraTabPageControl1;
            BrwParent_Tab_Template_Tab.Text = global::NorroTra.Modules.Billing.BillingView.Charges;
            BrwParent_Tab_Template_Tab1.Key = "claim";
            BrwParent_Tab_Template_Tab1.TabPage = this.UltraTabPageControl3;
            BrwParent_Tab_Template_Tab1.Text = Claims;
            BrwParent_Tab_Template_Tab2.Key = "history";
            BrwParent_Tab_Template_Tab2.TabPage = this.UltraTabPageControl2;
            BrwParent_Tab_Template_Tab2.Text = "History";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { BrwParent_Tab_Template_Tab, BrwParent_Tab_Template_Tab1, BrwParent_Tab_Template_Tab2 });
            this.TabMain.TabSize = new System.Drawing.Size(150, 0);
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(TabMain_SelectedTabChanged);
            //
            // UltraTabSharedControlsPage1
            //
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(780, 489);
            //
            // Ttm
            //
            this.Ttm.ContainingControl = this;
            //
            // Bgw
            //
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(Bgw_RunWorkerCompleted);
            //
            // BillingView
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 17.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.StatusBar1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "BillingView";
            this.Size = new System.Drawing.Size(784, 564);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.ChargesPanel.ResumeLayout(false);
            this.ChargeListPanel.ResumeLayout(false);
            this.ChargeListPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ChargeGrid)).EndInit();
            this.ChargeToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmVisit)).EndInit();
            this.ChargeTypePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChargeTypeGrid)).EndInit();
            this.UltraTabPageControl3.ResumeLayout(false);
            this.ClaimsPanel.ResumeLayout(false);
            this.ClaimBillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ClaimBillGrid)).EndInit();
            this.ClaimListPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ClaimTypeGrid)).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            this.HistoryPanel.ResumeLayout(false);
            this.ClaimHistoryPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ClaimHistoryGrid)).EndInit();
            this.HistoryListPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(HistoryListGrid)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
