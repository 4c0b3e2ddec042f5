namespace NorroTra.Modules.EhrPortal
{
    partial class DemographicsView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.DeclineLanguagesEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.DeclineRaceEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.DeclineEthnicityEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.LangButton = new Infragistics.Win.Misc.UltraButton();
            this.RaceButton = new Infragistics.Win.Misc.UltraButton();
            this.EthDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.RaceDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.LangDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.LangGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.RaceGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.EthGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeclineLanguagesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeclineRaceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeclineEthnicityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EthDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RaceDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LangDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LangGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RaceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EthGrid)).BeginInit();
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
            this.ToolPanel.Size = new System.Drawing.Size(789, 25);
            this.ToolPanel.TabIndex = 218;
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
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool2.SharedPropsInternal.Caption = "Close";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(789, 25);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(789, 0);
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
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(789, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // DeclineLanguagesEditor
            // 
            this.DeclineLanguagesEditor.AutoSize = true;
            this.DeclineLanguagesEditor.Location = new System.Drawing.Point(527, 314);
            this.DeclineLanguagesEditor.Margin = new System.Windows.Forms.Padding(8, 2, 2, 2);
            this.DeclineLanguagesEditor.Name = "DeclineLanguagesEditor";
            this.DeclineLanguagesEditor.Size = new System.Drawing.Size(156, 22);
            this.DeclineLanguagesEditor.TabIndex = 217;
            this.DeclineLanguagesEditor.Text = "Declined to Answer";
            this.DeclineLanguagesEditor.CheckedChanged += new System.EventHandler(this.DeclineLanguagesEditor_CheckedChanged);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(17, 38);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(64, 19);
            this.Label1.StyleSetName = "MenuHeader";
            this.Label1.TabIndex = 210;
            this.Label1.Text = "Ethnicity";
            // 
            // DeclineRaceEditor
            // 
            this.DeclineRaceEditor.AutoSize = true;
            this.DeclineRaceEditor.Location = new System.Drawing.Point(274, 314);
            this.DeclineRaceEditor.Margin = new System.Windows.Forms.Padding(8, 2, 2, 2);
            this.DeclineRaceEditor.Name = "DeclineRaceEditor";
            this.DeclineRaceEditor.Size = new System.Drawing.Size(156, 22);
            this.DeclineRaceEditor.TabIndex = 216;
            this.DeclineRaceEditor.Text = "Declined to Answer";
            this.DeclineRaceEditor.CheckedChanged += new System.EventHandler(this.DeclineRaceEditor_CheckedChanged);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(274, 38);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(42, 19);
            this.Label2.StyleSetName = "MenuHeader";
            this.Label2.TabIndex = 211;
            this.Label2.Text = "Race";
            // 
            // DeclineEthnicityEditor
            // 
            this.DeclineEthnicityEditor.AutoSize = true;
            this.DeclineEthnicityEditor.Location = new System.Drawing.Point(17, 314);
            this.DeclineEthnicityEditor.Margin = new System.Windows.Forms.Padding(8, 2, 2, 2);
            this.DeclineEthnicityEditor.Name = "DeclineEthnicityEditor";
            this.DeclineEthnicityEditor.Size = new System.Drawing.Size(156, 22);
            this.DeclineEthnicityEditor.TabIndex = 215;
            this.DeclineEthnicityEditor.Text = "Declined to Answer";
            this.DeclineEthnicityEditor.CheckedChanged += new System.EventHandler(this.DeclineEthnicityEditor_CheckedChanged);
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(527, 38);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(139, 19);
            this.Label3.StyleSetName = "MenuHeader";
            this.Label3.TabIndex = 212;
            this.Label3.Text = "Languages Spoken";
            // 
            // LangButton
            // 
            this.LangButton.AutoSize = true;
            this.LangButton.Location = new System.Drawing.Point(731, 58);
            this.LangButton.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.LangButton.Name = "LangButton";
            this.LangButton.Size = new System.Drawing.Size(43, 29);
            this.LangButton.StyleSetName = "ButtonLink";
            this.LangButton.TabIndex = 214;
            this.LangButton.Text = "Add";
            this.LangButton.Click += new System.EventHandler(this.LangButton_Click);
            // 
            // RaceButton
            // 
            this.RaceButton.AutoSize = true;
            this.RaceButton.Location = new System.Drawing.Point(478, 58);
            this.RaceButton.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.RaceButton.Name = "RaceButton";
            this.RaceButton.Size = new System.Drawing.Size(43, 29);
            this.RaceButton.StyleSetName = "ButtonLink";
            this.RaceButton.TabIndex = 213;
            this.RaceButton.Text = "Add";
            this.RaceButton.Click += new System.EventHandler(this.RaceButton_Click);
            // 
            // EthDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            this.EthDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // RaceDataSource
            // 
            ultraDataColumn4.DataType = typeof(bool);
            this.RaceDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // LangDataSource
            // 
            ultraDataColumn7.DataType = typeof(bool);
            this.LangDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // LangGrid
            // 
            this.LangGrid.DataSource = this.LangDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.LangGrid.DisplayLayout.Appearance = appearance1;
            this.LangGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.Caption = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 45;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.LangGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.LangGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LangGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.LangGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LangGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.LangGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LangGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LangGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.LangGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.LangGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LangGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.LangGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.LangGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.LangGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.LangGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LangGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.LangGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.LangGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.LangGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.LangGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.LangGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.LangGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.LangGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.LangGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LangGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.LangGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LangGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LangGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.LangGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LangGrid.Location = new System.Drawing.Point(527, 93);
            this.LangGrid.Name = "LangGrid";
            this.LangGrid.Size = new System.Drawing.Size(247, 215);
            this.LangGrid.TabIndex = 221;
            this.LangGrid.Text = "UltraGrid3";
            this.LangGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.LangGrid_CellChange);
            // 
            // RaceGrid
            // 
            this.RaceGrid.DataSource = this.RaceDataSource;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RaceGrid.DisplayLayout.Appearance = appearance13;
            this.RaceGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.Caption = "";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 45;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.RaceGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.RaceGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RaceGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.RaceGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RaceGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.RaceGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RaceGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RaceGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.RaceGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.RaceGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RaceGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RaceGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.RaceGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RaceGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.RaceGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RaceGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.RaceGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.RaceGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.RaceGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.RaceGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.RaceGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.RaceGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.RaceGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.RaceGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RaceGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.RaceGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RaceGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RaceGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.RaceGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RaceGrid.Location = new System.Drawing.Point(274, 93);
            this.RaceGrid.Name = "RaceGrid";
            this.RaceGrid.Size = new System.Drawing.Size(247, 215);
            this.RaceGrid.TabIndex = 220;
            this.RaceGrid.Text = "UltraGrid2";
            this.RaceGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.RaceGrid_CellChange);
            // 
            // EthGrid
            // 
            this.EthGrid.DataSource = this.EthDataSource;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.EthGrid.DisplayLayout.Appearance = appearance25;
            this.EthGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn7.Header.Caption = "";
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 45;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.EthGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.EthGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.EthGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.EthGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.EthGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.EthGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.EthGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.EthGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.EthGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.EthGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EthGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.EthGrid.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.EthGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.EthGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.EthGrid.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.EthGrid.DisplayLayout.Override.CellAppearance = appearance32;
            this.EthGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.EthGrid.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.EthGrid.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.EthGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.EthGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.EthGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.EthGrid.DisplayLayout.Override.RowAppearance = appearance35;
            this.EthGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.EthGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.EthGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.EthGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.EthGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.EthGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EthGrid.Location = new System.Drawing.Point(17, 93);
            this.EthGrid.Name = "EthGrid";
            this.EthGrid.Size = new System.Drawing.Size(247, 215);
            this.EthGrid.TabIndex = 219;
            this.EthGrid.Text = "UltraGrid1";
            this.EthGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.EthGrid_CellChange);
            // 
            // DemographicsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.DeclineLanguagesEditor);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.DeclineRaceEditor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.DeclineEthnicityEditor);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.LangButton);
            this.Controls.Add(this.RaceButton);
            this.Controls.Add(this.LangGrid);
            this.Controls.Add(this.RaceGrid);
            this.Controls.Add(this.EthGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DemographicsView";
            this.Size = new System.Drawing.Size(789, 348);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeclineLanguagesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeclineRaceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeclineEthnicityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EthDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RaceDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LangDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LangGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RaceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EthGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DeclineLanguagesEditor;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DeclineRaceEditor;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DeclineEthnicityEditor;
        private Infragistics.Win.Misc.UltraLabel Label3;
        private Infragistics.Win.Misc.UltraButton LangButton;
        private Infragistics.Win.Misc.UltraButton RaceButton;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EthDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RaceDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource LangDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid LangGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid RaceGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid EthGrid;
    }
}
