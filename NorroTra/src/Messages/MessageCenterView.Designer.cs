namespace NorroTra.Modules.Messages
{
    partial class MessageCenterView
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrLeft");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("home");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("space");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("inbox", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sms", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("portal", "");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("home");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("space");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("sms", "");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("portal", "");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("inbox", "");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("refresh");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("From");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AcctNo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MessagePreview");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MessageText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reply");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReplyValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Archived");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Read");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Phone");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatientID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EntryDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("From");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AcctNo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MessagePreview");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MessageText");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Reply");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ReplyValue");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Archived");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Read");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Date");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Phone");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ParentID");
            this.TbmLeft = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.LeftToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TopToolPanel = new System.Windows.Forms.Panel();
            this._TopToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._TopToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TopToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TopToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.SinceEditor = new NorroTra.Modules.Common.DateSingle();
            this.UnreadOnlyEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.IncludeArchivedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.MessageSearchBox = new NorroTra.Modules.Common.SearchBox();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.MessageGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ControlPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.TbmLeft)).BeginInit();
            this.LeftToolPanel.ClientArea.SuspendLayout();
            this.LeftToolPanel.SuspendLayout();
            this.TopToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnreadOnlyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncludeArchivedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessageSearchBox)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MessageGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.ControlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbmLeft
            // 
            this.TbmLeft.DesignerFlags = 1;
            this.TbmLeft.DockWithinContainer = this.LeftToolPanel.ClientArea;
            this.TbmLeft.ImageSizeLarge = new System.Drawing.Size(24, 24);
            this.TbmLeft.LockToolbars = true;
            this.TbmLeft.ShowFullMenusDelay = 500;
            this.TbmLeft.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2013;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            labelTool1,
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmLeft.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmLeft.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmLeft.ToolbarSettings.CaptionPlacement = Infragistics.Win.TextPlacement.BelowImage;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TbmLeft.ToolbarSettings.DockedAppearance = appearance1;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.TbmLeft.ToolbarSettings.ToolAppearance = appearance2;
            this.TbmLeft.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmLeft.ToolbarSettings.ToolOrientation = Infragistics.Win.UltraWinToolbars.ToolOrientation.Vertical;
            this.TbmLeft.ToolbarSettings.ToolSpacing = 10;
            appearance3.Image = global::NorroTra.Properties.Resources.home24;
            buttonTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = global::NorroTra.Properties.Resources.comments_blue24;
            stateButtonTool4.SharedPropsInternal.AppearancesLarge.Appearance = appearance4;
            appearance5.Image = global::NorroTra.Properties.Resources.user_md_red24;
            stateButtonTool5.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = global::NorroTra.Properties.Resources.inbox24;
            stateButtonTool6.SharedPropsInternal.AppearancesLarge.Appearance = appearance6;
            this.TbmLeft.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            labelTool2,
            stateButtonTool4,
            stateButtonTool5,
            stateButtonTool6});
            this.TbmLeft.UseLargeImagesOnToolbar = true;
            this.TbmLeft.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmLeft_ToolClick);
            // 
            // LeftToolPanel
            // 
            this.LeftToolPanel.AutoSize = true;
            this.LeftToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // LeftToolPanel.ClientArea
            // 
            this.LeftToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.LeftToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.LeftToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.LeftToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.LeftToolPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftToolPanel.Location = new System.Drawing.Point(0, 25);
            this.LeftToolPanel.Name = "LeftToolPanel";
            this.LeftToolPanel.Size = new System.Drawing.Size(33, 450);
            this.LeftToolPanel.TabIndex = 4;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(33, 450);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmLeft;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(33, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 450);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmLeft;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 450);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(33, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmLeft;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(33, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmLeft;
            // 
            // TopToolPanel
            // 
            this.TopToolPanel.AutoSize = true;
            this.TopToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TopToolPanel.Controls.Add(this._TopToolPanel_Toolbars_Dock_Area_Left);
            this.TopToolPanel.Controls.Add(this._TopToolPanel_Toolbars_Dock_Area_Right);
            this.TopToolPanel.Controls.Add(this._TopToolPanel_Toolbars_Dock_Area_Bottom);
            this.TopToolPanel.Controls.Add(this._TopToolPanel_Toolbars_Dock_Area_Top);
            this.TopToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopToolPanel.Location = new System.Drawing.Point(0, 0);
            this.TopToolPanel.Name = "TopToolPanel";
            this.TopToolPanel.Size = new System.Drawing.Size(897, 25);
            this.TopToolPanel.TabIndex = 5;
            // 
            // _TopToolPanel_Toolbars_Dock_Area_Left
            // 
            this._TopToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TopToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._TopToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TopToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TopToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._TopToolPanel_Toolbars_Dock_Area_Left.Name = "_TopToolPanel_Toolbars_Dock_Area_Left";
            this._TopToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._TopToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.TopToolPanel;
            this.TbmMain.ShowFullMenusDelay = 500;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            ultraToolbar2.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedPropsInternal.Caption = "Close";
            buttonTool6.SharedPropsInternal.Caption = "Refresh";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _TopToolPanel_Toolbars_Dock_Area_Right
            // 
            this._TopToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TopToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._TopToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TopToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TopToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(897, 25);
            this._TopToolPanel_Toolbars_Dock_Area_Right.Name = "_TopToolPanel_Toolbars_Dock_Area_Right";
            this._TopToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._TopToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _TopToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._TopToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TopToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._TopToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TopToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TopToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._TopToolPanel_Toolbars_Dock_Area_Bottom.Name = "_TopToolPanel_Toolbars_Dock_Area_Bottom";
            this._TopToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(897, 0);
            this._TopToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _TopToolPanel_Toolbars_Dock_Area_Top
            // 
            this._TopToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TopToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._TopToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TopToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TopToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TopToolPanel_Toolbars_Dock_Area_Top.Name = "_TopToolPanel_Toolbars_Dock_Area_Top";
            this._TopToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(897, 25);
            this._TopToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // SearchPanel
            // 
            this.SearchPanel.AutoSize = true;
            this.SearchPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SearchPanel.Controls.Add(this.SinceEditor);
            this.SearchPanel.Controls.Add(this.UnreadOnlyEditor);
            this.SearchPanel.Controls.Add(this.ultraLabel1);
            this.SearchPanel.Controls.Add(this.IncludeArchivedEditor);
            this.SearchPanel.Controls.Add(this.MessageSearchBox);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Location = new System.Drawing.Point(33, 25);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(864, 33);
            this.SearchPanel.TabIndex = 0;
            // 
            // SinceEditor
            // 
            this.SinceEditor.AutoSize = true;
            this.SinceEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SinceEditor.DateFrom = new System.DateTime(2021, 7, 20, 0, 0, 0, 0);
            this.SinceEditor.DateNullable = true;
            this.SinceEditor.DateSingleValue = CydeVo.DateSingleValue.Custom;
            this.SinceEditor.DropDownVisible = true;
            this.SinceEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SinceEditor.Location = new System.Drawing.Point(422, 3);
            this.SinceEditor.Margin = new System.Windows.Forms.Padding(4);
            this.SinceEditor.Name = "SinceEditor";
            this.SinceEditor.RangeEditorVisible = true;
            this.SinceEditor.Size = new System.Drawing.Size(255, 26);
            this.SinceEditor.StyleSetName = "";
            this.SinceEditor.TabIndex = 5;
            this.SinceEditor.DateChanged += new System.EventHandler(this.SinceEditor_DateChanged);
            // 
            // UnreadOnlyEditor
            // 
            this.UnreadOnlyEditor.AutoSize = true;
            this.UnreadOnlyEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.UnreadOnlyEditor.Location = new System.Drawing.Point(256, 5);
            this.UnreadOnlyEditor.Name = "UnreadOnlyEditor";
            this.UnreadOnlyEditor.Size = new System.Drawing.Size(109, 22);
            this.UnreadOnlyEditor.TabIndex = 4;
            this.UnreadOnlyEditor.Text = "Unread Only";
            this.UnreadOnlyEditor.CheckedChanged += new System.EventHandler(this.UnreadOnlyEditor_CheckedChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(371, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(44, 19);
            this.ultraLabel1.TabIndex = 3;
            this.ultraLabel1.Text = "Since";
            // 
            // IncludeArchivedEditor
            // 
            this.IncludeArchivedEditor.AutoSize = true;
            this.IncludeArchivedEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.IncludeArchivedEditor.Location = new System.Drawing.Point(684, 5);
            this.IncludeArchivedEditor.Name = "IncludeArchivedEditor";
            this.IncludeArchivedEditor.Size = new System.Drawing.Size(137, 22);
            this.IncludeArchivedEditor.TabIndex = 2;
            this.IncludeArchivedEditor.Text = "Include Archived";
            this.IncludeArchivedEditor.CheckedChanged += new System.EventHandler(this.IncludeArchivedEditor_CheckedChanged);
            // 
            // MessageSearchBox
            // 
            this.MessageSearchBox.Location = new System.Drawing.Point(13, 3);
            this.MessageSearchBox.Name = "MessageSearchBox";
            this.MessageSearchBox.Size = new System.Drawing.Size(237, 26);
            this.MessageSearchBox.TabIndex = 0;
            this.MessageSearchBox.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.MessageSearchBox_OnSearchTextChanged);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.MessageGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 0);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(864, 417);
            this.GridPanel.TabIndex = 1;
            // 
            // MessageGrid
            // 
            this.MessageGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MessageGrid.DataSource = this.GridDataSource;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.MessageGrid.DisplayLayout.Appearance = appearance7;
            this.MessageGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTimeWithoutDropDown;
            ultraGridColumn2.Width = 175;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "Acct #";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn5.CellAppearance = appearance8;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn6.CellAppearance = appearance9;
            ultraGridColumn6.Header.Caption = "Message Preview";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 9;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 6;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 7;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance10;
            ultraGridColumn12.Header.Caption = "";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
            this.MessageGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.MessageGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MessageGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.MessageGrid.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MessageGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.MessageGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.MessageGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.MessageGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.MessageGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.MessageGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MessageGrid.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.MessageGrid.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.MessageGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.MessageGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.MessageGrid.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.MessageGrid.DisplayLayout.Override.CellAppearance = appearance17;
            this.MessageGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.MessageGrid.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.MessageGrid.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.MessageGrid.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.MessageGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.MessageGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.MessageGrid.DisplayLayout.Override.RowAppearance = appearance20;
            this.MessageGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.MessageGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.MessageGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.MessageGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.MessageGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.MessageGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageGrid.Location = new System.Drawing.Point(13, 6);
            this.MessageGrid.Name = "MessageGrid";
            this.MessageGrid.Size = new System.Drawing.Size(838, 396);
            this.MessageGrid.TabIndex = 0;
            this.MessageGrid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this.MessageGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.MessageGrid_InitializeRow);
            this.MessageGrid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.MessageGrid_DoubleClickCell);
            this.MessageGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MessageGrid_MouseUp);
            // 
            // GridDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(System.DateTime);
            ultraDataColumn10.DataType = typeof(bool);
            ultraDataColumn11.DataType = typeof(bool);
            ultraDataColumn14.DataType = typeof(int);
            ultraDataColumn15.DataType = typeof(int);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.GridPanel);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(33, 58);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(864, 417);
            this.ControlPanel.TabIndex = 6;
            // 
            // MessageCenterView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.SearchPanel);
            this.Controls.Add(this.LeftToolPanel);
            this.Controls.Add(this.TopToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MessageCenterView";
            this.Size = new System.Drawing.Size(897, 475);
            ((System.ComponentModel.ISupportInitialize)(this.TbmLeft)).EndInit();
            this.LeftToolPanel.ClientArea.ResumeLayout(false);
            this.LeftToolPanel.ResumeLayout(false);
            this.LeftToolPanel.PerformLayout();
            this.TopToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnreadOnlyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncludeArchivedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessageSearchBox)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MessageGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.ControlPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmLeft;
        private Infragistics.Win.Misc.UltraPanel LeftToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel TopToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TopToolPanel_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel SearchPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor IncludeArchivedEditor;
        private NorroTra.Modules.Common.SearchBox MessageSearchBox;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid MessageGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor UnreadOnlyEditor;
        private NorroTra.Modules.Common.DateSingle SinceEditor;
        private System.Windows.Forms.Panel ControlPanel;
    }
}
