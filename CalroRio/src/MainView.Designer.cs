namespace CalroRio
{
    partial class MainView
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar MyStatusBar;
        private Infragistics.Win.Misc.UltraPopupControlContainer popupHighlight;
        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        private Infragistics.Win.Misc.UltraPanel TopPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormManager FormManager;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _MainView_UltraFormManager_Dock_Area_Left;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _MainView_UltraFormManager_Dock_Area_Right;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _MainView_UltraFormManager_Dock_Area_Top;
        private Infragistics.Win.UltraWinForm.UltraFormDockArea _MainView_UltraFormManager_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraPanel LeftPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmLeft;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Top;
        private Infragistics.Win.UltraMessageBox.UltraMessageBoxManager MessageBoxManager;
        private Infragistics.Win.Misc.UltraPopupControlContainer PatientMenuPopup;
        private Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager TabbedMdiManager;
        private Infragistics.Win.Misc.UltraDesktopAlert DesktopAlert;
        private System.ComponentModel.BackgroundWorker Bgw;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrTop");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrLeft");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            this.MyStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.popupHighlight = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.TopPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormManager = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
            this._MainView_UltraFormManager_Dock_Area_Left = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._MainView_UltraFormManager_Dock_Area_Right = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._MainView_UltraFormManager_Dock_Area_Top = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this._MainView_UltraFormManager_Dock_Area_Bottom = new Infragistics.Win.UltraWinForm.UltraFormDockArea();
            this.LeftPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_1_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmLeft = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_1_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.MessageBoxManager = new Infragistics.Win.UltraMessageBox.UltraMessageBoxManager(this.components);
            this.PatientMenuPopup = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.TabbedMdiManager = new Infragistics.Win.UltraWinTabbedMdi.UltraTabbedMdiManager(this.components);
            this.DesktopAlert = new Infragistics.Win.Misc.UltraDesktopAlert(this.components);
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.MyStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.TopPanel.ClientArea.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormManager)).BeginInit();
            this.LeftPanel.ClientArea.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedMdiManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesktopAlert)).BeginInit();
            this.SuspendLayout();
            // 
            // MyStatusBar
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.BorderColor = System.Drawing.Color.Silver;
            appearance1.FontData.Name = "Arial";
            appearance1.FontData.SizeInPoints = 9F;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.MyStatusBar.Appearance = appearance1;
            this.MyStatusBar.Location = new System.Drawing.Point(0, 735);
            this.MyStatusBar.Name = "MyStatusBar";
            ultraStatusPanel1.Key = "status";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel1.Width = 400;
            ultraStatusPanel2.Key = "user";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Width = 80;
            appearance2.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ultraStatusPanel3.Appearance = appearance2;
            ultraStatusPanel3.Key = "loc";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel3.Width = 200;
            ultraStatusPanel4.Key = "version";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Width = 60;
            appearance3.TextHAlignAsString = "Center";
            ultraStatusPanel5.Appearance = appearance3;
            ultraStatusPanel5.DateTimeFormat = "MMM dd yyyy hh:mm:ss tt";
            ultraStatusPanel5.Key = "time";
            ultraStatusPanel5.Width = 150;
            this.MyStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5});
            this.MyStatusBar.Size = new System.Drawing.Size(1344, 31);
            this.MyStatusBar.TabIndex = 11;
            this.MyStatusBar.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.MyStatusBar_ButtonClick);
            // 
            // popup1
            // 
            this.popup1.Closed += new System.EventHandler(this.Popup1_Closed);
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSize = true;
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.TopPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(8, 32);
            this.TopPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1328, 18);
            this.TopPanel.TabIndex = 22;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 18);
            this._ClientArea_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.StyleSetName = "MainToolbar";
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DockWithinContainer = this.TopPanel.ClientArea;
            this.TbmMain.LockToolbars = true;
            this.TbmMain.SettingsKey = "MainView.TbmMain";
            this.TbmMain.ShowFullMenusDelay = 500;
            this.TbmMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            this.TbmMain.StyleSetName = "MainToolbar";
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1328, 18);
            this._ClientArea_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.StyleSetName = "MainToolbar";
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 18);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1328, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.StyleSetName = "MainToolbar";
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1328, 18);
            this._ClientArea_Toolbars_Dock_Area_Top.StyleSetName = "MainToolbar";
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // FormManager
            // 
            this.FormManager.Form = this;
            this.FormManager.FormStyleSettings.Caption = "PRYZM";
            appearance4.TextHAlignAsString = "Left";
            this.FormManager.FormStyleSettings.CaptionAreaAppearance = appearance4;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.FormManager.FormStyleSettings.CaptionButtonsAppearances.DefaultButtonAppearances.Appearance = appearance5;
            // 
            // _MainView_UltraFormManager_Dock_Area_Left
            // 
            this._MainView_UltraFormManager_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainView_UltraFormManager_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._MainView_UltraFormManager_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Left;
            this._MainView_UltraFormManager_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainView_UltraFormManager_Dock_Area_Left.FormManager = this.FormManager;
            this._MainView_UltraFormManager_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._MainView_UltraFormManager_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this._MainView_UltraFormManager_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._MainView_UltraFormManager_Dock_Area_Left.Name = "_MainView_UltraFormManager_Dock_Area_Left";
            this._MainView_UltraFormManager_Dock_Area_Left.Size = new System.Drawing.Size(8, 703);
            // 
            // _MainView_UltraFormManager_Dock_Area_Right
            // 
            this._MainView_UltraFormManager_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainView_UltraFormManager_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._MainView_UltraFormManager_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Right;
            this._MainView_UltraFormManager_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainView_UltraFormManager_Dock_Area_Right.FormManager = this.FormManager;
            this._MainView_UltraFormManager_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._MainView_UltraFormManager_Dock_Area_Right.Location = new System.Drawing.Point(1336, 32);
            this._MainView_UltraFormManager_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._MainView_UltraFormManager_Dock_Area_Right.Name = "_MainView_UltraFormManager_Dock_Area_Right";
            this._MainView_UltraFormManager_Dock_Area_Right.Size = new System.Drawing.Size(8, 703);
            // 
            // _MainView_UltraFormManager_Dock_Area_Top
            // 
            this._MainView_UltraFormManager_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainView_UltraFormManager_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._MainView_UltraFormManager_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Top;
            this._MainView_UltraFormManager_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainView_UltraFormManager_Dock_Area_Top.FormManager = this.FormManager;
            this._MainView_UltraFormManager_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._MainView_UltraFormManager_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._MainView_UltraFormManager_Dock_Area_Top.Name = "_MainView_UltraFormManager_Dock_Area_Top";
            this._MainView_UltraFormManager_Dock_Area_Top.Size = new System.Drawing.Size(1344, 32);
            // 
            // _MainView_UltraFormManager_Dock_Area_Bottom
            // 
            this._MainView_UltraFormManager_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._MainView_UltraFormManager_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this._MainView_UltraFormManager_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinForm.DockedPosition.Bottom;
            this._MainView_UltraFormManager_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._MainView_UltraFormManager_Dock_Area_Bottom.FormManager = this.FormManager;
            this._MainView_UltraFormManager_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 735);
            this._MainView_UltraFormManager_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._MainView_UltraFormManager_Dock_Area_Bottom.Name = "_MainView_UltraFormManager_Dock_Area_Bottom";
            this._MainView_UltraFormManager_Dock_Area_Bottom.Size = new System.Drawing.Size(1344, 0);
            // 
            // LeftPanel
            // 
            this.LeftPanel.AutoSize = true;
            this.LeftPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Left);
            this.LeftPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Right);
            this.LeftPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Bottom);
            this.LeftPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Top);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(8, 50);
            this.LeftPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(19, 685);
            this.LeftPanel.TabIndex = 29;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Left.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._ClientArea_Toolbars_Dock_Area_1_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_1_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Left.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Left.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ClientArea_Toolbars_Dock_Area_1_Left.Name = "_ClientArea_Toolbars_Dock_Area_1_Left";
            this._ClientArea_Toolbars_Dock_Area_1_Left.Size = new System.Drawing.Size(19, 685);
            this._ClientArea_Toolbars_Dock_Area_1_Left.StyleSetName = "MainToolbar";
            this._ClientArea_Toolbars_Dock_Area_1_Left.ToolbarsManager = this.TbmLeft;
            // 
            // TbmLeft
            // 
            this.TbmLeft.DockWithinContainer = this.LeftPanel.ClientArea;
            this.TbmLeft.ImageSizeLarge = new System.Drawing.Size(24, 24);
            this.TbmLeft.LockToolbars = true;
            this.TbmLeft.SettingsKey = "MainView.TbmLeft";
            this.TbmLeft.ShowFullMenusDelay = 500;
            this.TbmLeft.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            this.TbmLeft.StyleSetName = "MainToolbar";
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmLeft.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.TbmLeft.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmLeft.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            this.TbmLeft.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmLeft.ToolbarSettings.ToolOrientation = Infragistics.Win.UltraWinToolbars.ToolOrientation.Horizontal;
            this.TbmLeft.ToolbarSettings.ToolSpacing = 10;
            this.TbmLeft.UseLargeImagesOnToolbar = true;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Right.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._ClientArea_Toolbars_Dock_Area_1_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_1_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Right.Location = new System.Drawing.Point(19, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Right.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ClientArea_Toolbars_Dock_Area_1_Right.Name = "_ClientArea_Toolbars_Dock_Area_1_Right";
            this._ClientArea_Toolbars_Dock_Area_1_Right.Size = new System.Drawing.Size(0, 685);
            this._ClientArea_Toolbars_Dock_Area_1_Right.StyleSetName = "MainToolbar";
            this._ClientArea_Toolbars_Dock_Area_1_Right.ToolbarsManager = this.TbmLeft;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Location = new System.Drawing.Point(0, 685);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_1_Bottom";
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Size = new System.Drawing.Size(19, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.StyleSetName = "MainToolbar";
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.ToolbarsManager = this.TbmLeft;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Top.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this._ClientArea_Toolbars_Dock_Area_1_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_1_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Top.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._ClientArea_Toolbars_Dock_Area_1_Top.Name = "_ClientArea_Toolbars_Dock_Area_1_Top";
            this._ClientArea_Toolbars_Dock_Area_1_Top.Size = new System.Drawing.Size(19, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Top.StyleSetName = "MainToolbar";
            this._ClientArea_Toolbars_Dock_Area_1_Top.ToolbarsManager = this.TbmLeft;
            // 
            // MessageBoxManager
            // 
            this.MessageBoxManager.ContainingControl = this;
            // 
            // PatientMenuPopup
            // 
            this.PatientMenuPopup.Closed += new System.EventHandler(this.PatientMenuPopup_Closed);
            // 
            // TabbedMdiManager
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(247, 246, 244);
            this.TabbedMdiManager.Appearance = appearance6;
            this.TabbedMdiManager.MdiParent = this;
            this.TabbedMdiManager.SettingsKey = "MainView.TabbedMdiManager";
            this.TabbedMdiManager.TabGroupSettings.CloseButtonLocation = Infragistics.Win.UltraWinTabs.TabCloseButtonLocation.Tab;
            this.TabbedMdiManager.TabSettings.AllowClose = Infragistics.Win.DefaultableBoolean.True;
            this.TabbedMdiManager.TabSettings.AllowDrag = Infragistics.Win.UltraWinTabbedMdi.MdiTabDragStyle.WithinAndAcrossGroups;
            this.TabbedMdiManager.TabSettings.HotTrack = Infragistics.Win.DefaultableBoolean.True;
            appearance7.BackColor = System.Drawing.Color.FromArgb(180, 180, 180);
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.SizeInPoints = 11F;
            appearance7.TextHAlignAsString = "Center";
            this.TabbedMdiManager.TabSettings.TabAppearance = appearance7;
            this.TabbedMdiManager.TabSettings.TabCloseAction = Infragistics.Win.UltraWinTabbedMdi.MdiTabCloseAction.Close;
            this.TabbedMdiManager.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.TabbedMdiManager.TabClosing += new Infragistics.Win.UltraWinTabbedMdi.CancelableMdiTabEventHandler(this.TabbedMdiManager_TabClosing);
            this.TabbedMdiManager.TabClosed += new Infragistics.Win.UltraWinTabbedMdi.MdiTabEventHandler(this.TabbedMdiManager_TabClosed);
            // 
            // DesktopAlert
            // 
            this.DesktopAlert.AutoCloseDelay = 30000;
            appearance8.StyleResourceName = "MenuHeader";
            this.DesktopAlert.CaptionAppearance = appearance8;
            this.DesktopAlert.FixedSize = new System.Drawing.Size(300, 100);
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.None;
            this.DesktopAlert.GripAreaAppearance = appearance9;
            this.DesktopAlert.MultipleWindowDisplayStyle = Infragistics.Win.Misc.MultipleWindowDisplayStyle.Tiled;
            this.DesktopAlert.StyleSetName = "DesktopAlert";
            this.DesktopAlert.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDIPlus;
            this.DesktopAlert.TreatCaptionAsLink = Infragistics.Win.DefaultableBoolean.False;
            this.DesktopAlert.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.DesktopAlert.DesktopAlertLinkClicked += new Infragistics.Win.Misc.DesktopAlertLinkClickedHandler(this.DesktopAlert_DesktopAlertLinkClicked);
            // 
            // Bgw
            // 
            this.Bgw.WorkerSupportsCancellation = true;
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // MainView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 246, 244);
            this.ClientSize = new System.Drawing.Size(1344, 766);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this._MainView_UltraFormManager_Dock_Area_Left);
            this.Controls.Add(this._MainView_UltraFormManager_Dock_Area_Right);
            this.Controls.Add(this._MainView_UltraFormManager_Dock_Area_Top);
            this.Controls.Add(this._MainView_UltraFormManager_Dock_Area_Bottom);
            this.Controls.Add(this.MyStatusBar);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "MainView";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainView_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.MyStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.TopPanel.ClientArea.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FormManager)).EndInit();
            this.LeftPanel.ClientArea.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabbedMdiManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DesktopAlert)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
