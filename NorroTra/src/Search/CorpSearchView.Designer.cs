namespace NorroTra.Modules.Search
{
    partial class CorpSearchView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deselect_all");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deselect_all");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deselect_all");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deselect_all");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.AllPanel = new System.Windows.Forms.Panel();
            this.AllLabel = new Infragistics.Win.Misc.UltraLabel();
            this.AllButton = new Infragistics.Win.Misc.UltraButton();
            this.ConsultantPanel = new System.Windows.Forms.Panel();
            this.ConsultantGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ConsultantToolPanel = new System.Windows.Forms.Panel();
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmConsultant = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmLocation = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.LocationToolPanel = new System.Windows.Forms.Panel();
            this._LocationToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._LocationToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._LocationToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.LocationPanel = new System.Windows.Forms.Panel();
            this.LocationGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.SelectButton = new Infragistics.Win.Misc.UltraButton();
            this.MyCancelButton = new Infragistics.Win.Misc.UltraButton();
            this.FilterBox = new NorroTra.Modules.Common.SearchBox();
            this.AllPanel.SuspendLayout();
            this.ConsultantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultantGrid)).BeginInit();
            this.ConsultantToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmConsultant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmLocation)).BeginInit();
            this.LocationToolPanel.SuspendLayout();
            this.LocationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationGrid)).BeginInit();
            this.NavPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FilterBox)).BeginInit();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Padding = new System.Drawing.Size(10, 10);
            this.PromptLabel.Size = new System.Drawing.Size(800, 56);
            this.PromptLabel.TabIndex = 8;
            this.PromptLabel.Text = "[prompt]";
            // 
            // AllPanel
            // 
            this.AllPanel.Controls.Add(this.FilterBox);
            this.AllPanel.Controls.Add(this.AllLabel);
            this.AllPanel.Controls.Add(this.AllButton);
            this.AllPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.AllPanel.Location = new System.Drawing.Point(0, 56);
            this.AllPanel.Name = "AllPanel";
            this.AllPanel.Size = new System.Drawing.Size(800, 46);
            this.AllPanel.TabIndex = 9;
            // 
            // AllLabel
            // 
            this.AllLabel.AutoSize = true;
            this.AllLabel.Location = new System.Drawing.Point(60, 15);
            this.AllLabel.Name = "AllLabel";
            this.AllLabel.Size = new System.Drawing.Size(93, 19);
            this.AllLabel.TabIndex = 22;
            this.AllLabel.Text = "All Locations";
            // 
            // AllButton
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AllButton.Appearance = appearance2;
            this.AllButton.Location = new System.Drawing.Point(27, 12);
            this.AllButton.Name = "AllButton";
            this.AllButton.ShowFocusRect = false;
            this.AllButton.Size = new System.Drawing.Size(25, 25);
            this.AllButton.StyleSetName = "ButtonLink";
            this.AllButton.TabIndex = 21;
            this.AllButton.Click += new System.EventHandler(this.AllButton_Click);
            // 
            // ConsultantPanel
            // 
            this.ConsultantPanel.Controls.Add(this.ConsultantGrid);
            this.ConsultantPanel.Controls.Add(this.ConsultantToolPanel);
            this.ConsultantPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ConsultantPanel.Location = new System.Drawing.Point(0, 102);
            this.ConsultantPanel.Name = "ConsultantPanel";
            this.ConsultantPanel.Size = new System.Drawing.Size(800, 250);
            this.ConsultantPanel.TabIndex = 10;
            // 
            // ConsultantGrid
            // 
            this.ConsultantGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ConsultantGrid.DisplayLayout.Appearance = appearance3;
            this.ConsultantGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.ConsultantGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ConsultantGrid.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ConsultantGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ConsultantGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.ConsultantGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ConsultantGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ConsultantGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ConsultantGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ConsultantGrid.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ConsultantGrid.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ConsultantGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ConsultantGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ConsultantGrid.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ConsultantGrid.DisplayLayout.Override.CellAppearance = appearance10;
            this.ConsultantGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ConsultantGrid.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ConsultantGrid.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ConsultantGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ConsultantGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ConsultantGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ConsultantGrid.DisplayLayout.Override.RowAppearance = appearance13;
            this.ConsultantGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConsultantGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ConsultantGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ConsultantGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ConsultantGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ConsultantGrid.Location = new System.Drawing.Point(13, 31);
            this.ConsultantGrid.Name = "ConsultantGrid";
            this.ConsultantGrid.Size = new System.Drawing.Size(774, 207);
            this.ConsultantGrid.TabIndex = 1;
            this.ConsultantGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ConsultantGrid_InitializeLayout);
            this.ConsultantGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            this.ConsultantGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            // 
            // ConsultantToolPanel
            // 
            this.ConsultantToolPanel.AutoSize = true;
            this.ConsultantToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ConsultantToolPanel.Controls.Add(this._ConsultantToolPanel_Toolbars_Dock_Area_Left);
            this.ConsultantToolPanel.Controls.Add(this._ConsultantToolPanel_Toolbars_Dock_Area_Right);
            this.ConsultantToolPanel.Controls.Add(this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom);
            this.ConsultantToolPanel.Controls.Add(this._ConsultantToolPanel_Toolbars_Dock_Area_Top);
            this.ConsultantToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ConsultantToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ConsultantToolPanel.Name = "ConsultantToolPanel";
            this.ConsultantToolPanel.Size = new System.Drawing.Size(800, 25);
            this.ConsultantToolPanel.TabIndex = 0;
            // 
            // _ConsultantToolPanel_Toolbars_Dock_Area_Left
            // 
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left.Name = "_ConsultantToolPanel_Toolbars_Dock_Area_Left";
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmConsultant;
            // 
            // TbmConsultant
            // 
            this.TbmConsultant.DesignerFlags = 1;
            this.TbmConsultant.DockWithinContainer = this.ConsultantToolPanel;
            this.TbmConsultant.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3});
            ultraToolbar1.Text = "tbrMain";
            this.TbmConsultant.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmConsultant.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Image;
            buttonTool2.SharedPropsInternal.Caption = "Deselect All";
            this.TbmConsultant.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.TbmConsultant.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmConsultant_ToolClick);
            // 
            // _ConsultantToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 25);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right.Name = "_ConsultantToolPanel_Toolbars_Dock_Area_Right";
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmConsultant;
            // 
            // _ConsultantToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ConsultantToolPanel_Toolbars_Dock_Area_Bottom";
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmConsultant;
            // 
            // _ConsultantToolPanel_Toolbars_Dock_Area_Top
            // 
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top.Name = "_ConsultantToolPanel_Toolbars_Dock_Area_Top";
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 25);
            this._ConsultantToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmConsultant;
            // 
            // TbmLocation
            // 
            this.TbmLocation.DesignerFlags = 1;
            this.TbmLocation.DockWithinContainer = this.LocationToolPanel;
            this.TbmLocation.ShowFullMenusDelay = 500;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4});
            ultraToolbar2.Text = "tbrMain";
            this.TbmLocation.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.TbmLocation.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.Image;
            buttonTool1.SharedPropsInternal.Caption = "Deselect All";
            this.TbmLocation.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            this.TbmLocation.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmLocation_ToolClick);
            // 
            // LocationToolPanel
            // 
            this.LocationToolPanel.AutoSize = true;
            this.LocationToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LocationToolPanel.Controls.Add(this._LocationToolPanel_Toolbars_Dock_Area_Left);
            this.LocationToolPanel.Controls.Add(this._LocationToolPanel_Toolbars_Dock_Area_Right);
            this.LocationToolPanel.Controls.Add(this._LocationToolPanel_Toolbars_Dock_Area_Bottom);
            this.LocationToolPanel.Controls.Add(this._LocationToolPanel_Toolbars_Dock_Area_Top);
            this.LocationToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LocationToolPanel.Location = new System.Drawing.Point(0, 0);
            this.LocationToolPanel.Name = "LocationToolPanel";
            this.LocationToolPanel.Size = new System.Drawing.Size(800, 25);
            this.LocationToolPanel.TabIndex = 0;
            // 
            // _LocationToolPanel_Toolbars_Dock_Area_Left
            // 
            this._LocationToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LocationToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._LocationToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._LocationToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LocationToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._LocationToolPanel_Toolbars_Dock_Area_Left.Name = "_LocationToolPanel_Toolbars_Dock_Area_Left";
            this._LocationToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._LocationToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmLocation;
            // 
            // _LocationToolPanel_Toolbars_Dock_Area_Right
            // 
            this._LocationToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LocationToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._LocationToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._LocationToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LocationToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 25);
            this._LocationToolPanel_Toolbars_Dock_Area_Right.Name = "_LocationToolPanel_Toolbars_Dock_Area_Right";
            this._LocationToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._LocationToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmLocation;
            // 
            // _LocationToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom.Name = "_LocationToolPanel_Toolbars_Dock_Area_Bottom";
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._LocationToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmLocation;
            // 
            // _LocationToolPanel_Toolbars_Dock_Area_Top
            // 
            this._LocationToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._LocationToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._LocationToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._LocationToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._LocationToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._LocationToolPanel_Toolbars_Dock_Area_Top.Name = "_LocationToolPanel_Toolbars_Dock_Area_Top";
            this._LocationToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 25);
            this._LocationToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmLocation;
            // 
            // LocationPanel
            // 
            this.LocationPanel.Controls.Add(this.LocationGrid);
            this.LocationPanel.Controls.Add(this.LocationToolPanel);
            this.LocationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LocationPanel.Location = new System.Drawing.Point(0, 352);
            this.LocationPanel.Name = "LocationPanel";
            this.LocationPanel.Size = new System.Drawing.Size(800, 378);
            this.LocationPanel.TabIndex = 19;
            // 
            // LocationGrid
            // 
            this.LocationGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.LocationGrid.DisplayLayout.Appearance = appearance15;
            this.LocationGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.LocationGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.LocationGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LocationGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.LocationGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.FixedSingle;
            this.LocationGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LocationGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.LocationGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.LocationGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LocationGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.LocationGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.LocationGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LocationGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.LocationGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LocationGrid.DisplayLayout.Override.CellAppearance = appearance22;
            this.LocationGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.LocationGrid.DisplayLayout.Override.CellPadding = 0;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.LocationGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.LocationGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.LocationGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.LocationGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.LocationGrid.DisplayLayout.Override.RowAppearance = appearance25;
            this.LocationGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LocationGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.LocationGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LocationGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LocationGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.LocationGrid.Location = new System.Drawing.Point(13, 31);
            this.LocationGrid.Name = "LocationGrid";
            this.LocationGrid.Size = new System.Drawing.Size(774, 337);
            this.LocationGrid.TabIndex = 2;
            this.LocationGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LocationGrid_InitializeLayout);
            this.LocationGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.Grid_InitializeRow);
            this.LocationGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            // 
            // NavPanel
            // 
            this.NavPanel.Controls.Add(this.SelectButton);
            this.NavPanel.Controls.Add(this.MyCancelButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NavPanel.Location = new System.Drawing.Point(0, 730);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(800, 38);
            this.NavPanel.TabIndex = 20;
            // 
            // SelectButton
            // 
            this.SelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.BackColor = System.Drawing.Color.Gainsboro;
            this.SelectButton.Appearance = appearance27;
            this.SelectButton.Enabled = false;
            this.SelectButton.Location = new System.Drawing.Point(707, 4);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.ShowFocusRect = false;
            this.SelectButton.Size = new System.Drawing.Size(83, 29);
            this.SelectButton.TabIndex = 1;
            this.SelectButton.Text = "Continue";
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // MyCancelButton
            // 
            this.MyCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.BackColor = System.Drawing.Color.Gainsboro;
            this.MyCancelButton.Appearance = appearance28;
            this.MyCancelButton.Location = new System.Drawing.Point(618, 4);
            this.MyCancelButton.Name = "MyCancelButton";
            this.MyCancelButton.ShowFocusRect = false;
            this.MyCancelButton.Size = new System.Drawing.Size(83, 29);
            this.MyCancelButton.TabIndex = 2;
            this.MyCancelButton.Text = "Cancel";
            this.MyCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // FilterBox
            // 
            this.FilterBox.Location = new System.Drawing.Point(179, 11);
            this.FilterBox.Name = "FilterBox";
            this.FilterBox.Size = new System.Drawing.Size(236, 26);
            this.FilterBox.TabIndex = 23;
            this.FilterBox.OnClear += new System.EventHandler(this.FilterBox_OnClear);
            this.FilterBox.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.FilterBox_OnSearchTextChanged);
            // 
            // CorpSearchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LocationPanel);
            this.Controls.Add(this.NavPanel);
            this.Controls.Add(this.ConsultantPanel);
            this.Controls.Add(this.AllPanel);
            this.Controls.Add(this.PromptLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CorpSearchView";
            this.Size = new System.Drawing.Size(800, 768);
            this.AllPanel.ResumeLayout(false);
            this.AllPanel.PerformLayout();
            this.ConsultantPanel.ResumeLayout(false);
            this.ConsultantPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultantGrid)).EndInit();
            this.ConsultantToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmConsultant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbmLocation)).EndInit();
            this.LocationToolPanel.ResumeLayout(false);
            this.LocationPanel.ResumeLayout(false);
            this.LocationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationGrid)).EndInit();
            this.NavPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FilterBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private System.Windows.Forms.Panel AllPanel;
        private Infragistics.Win.Misc.UltraLabel AllLabel;
        private Infragistics.Win.Misc.UltraButton AllButton;
        private System.Windows.Forms.Panel ConsultantPanel;
        private System.Windows.Forms.Panel ConsultantToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConsultantToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmConsultant;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConsultantToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConsultantToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ConsultantToolPanel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinGrid.UltraGrid ConsultantGrid;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmLocation;
        private System.Windows.Forms.Panel LocationToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LocationToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LocationToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LocationToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _LocationToolPanel_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel LocationPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid LocationGrid;
        private System.Windows.Forms.Panel NavPanel;
        private Infragistics.Win.Misc.UltraButton SelectButton;
        private Infragistics.Win.Misc.UltraButton MyCancelButton;
        private Modules.Common.SearchBox FilterBox;
    }
}
