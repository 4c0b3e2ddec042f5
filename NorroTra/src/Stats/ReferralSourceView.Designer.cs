namespace NorroTra.Modules.Stats
{
    partial class ReferralSourceView
    {
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.StatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ViewPanel = new System.Windows.Forms.Panel();
            this.ViewEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.YearPanel = new System.Windows.Forms.Panel();
            this.YearEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.MonthPanel = new System.Windows.Forms.Panel();
            this.MonthEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.PeriodPanel = new System.Windows.Forms.Panel();
            this.PeriodEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ConsultantPanel = new System.Windows.Forms.Panel();
            this.LocationEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.LocDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.ExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).BeginInit();
            this.ToolPanel.SuspendLayout();
            this.ViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewEditor)).BeginInit();
            this.YearPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).BeginInit();
            this.MonthPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).BeginInit();
            this.PeriodPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodEditor)).BeginInit();
            this.ConsultantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocDataSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.StatGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 67);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(1047, 488);
            this.GridPanel.TabIndex = 1;
            // 
            // StatGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.StatGrid.DisplayLayout.Appearance = appearance1;
            ultraGridBand1.SummaryFooterCaption = "Grand Totals";
            this.StatGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.StatGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.StatGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.StatGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.StatGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.StatGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.StatGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.StatGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.StatGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StatGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.StatGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.StatGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.StatGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.StatGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.StatGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.StatGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.StatGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.StatGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.StatGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.StatGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.StatGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.StatGrid.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Top;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.StatGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.StatGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.StatGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.StatGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatGrid.Location = new System.Drawing.Point(0, 0);
            this.StatGrid.Name = "StatGrid";
            this.StatGrid.Size = new System.Drawing.Size(1047, 488);
            this.StatGrid.TabIndex = 0;
            this.StatGrid.Text = "ultraGrid1";
            this.StatGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.StatGrid_InitializeLayout);
            this.StatGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.StatGrid_InitializeRow);
            this.StatGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.StatGrid_DoubleClickRow);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.Controls.Add(this.ViewPanel);
            this.ToolPanel.Controls.Add(this.YearPanel);
            this.ToolPanel.Controls.Add(this.MonthPanel);
            this.ToolPanel.Controls.Add(this.PeriodPanel);
            this.ToolPanel.Controls.Add(this.ConsultantPanel);
            this.ToolPanel.Controls.Add(this.panel1);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1047, 67);
            this.ToolPanel.TabIndex = 2;
            // 
            // ViewPanel
            // 
            this.ViewPanel.Controls.Add(this.ViewEditor);
            this.ViewPanel.Controls.Add(this.ultraLabel1);
            this.ViewPanel.Location = new System.Drawing.Point(3, 3);
            this.ViewPanel.Name = "ViewPanel";
            this.ViewPanel.Size = new System.Drawing.Size(162, 61);
            this.ViewPanel.TabIndex = 0;
            // 
            // ViewEditor
            // 
            this.ViewEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.ViewEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "Totals";
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Monthly Trend";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "General Trend";
            this.ViewEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ViewEditor.LimitToList = true;
            this.ViewEditor.Location = new System.Drawing.Point(3, 28);
            this.ViewEditor.Name = "ViewEditor";
            this.ViewEditor.Size = new System.Drawing.Size(156, 26);
            this.ViewEditor.TabIndex = 1;
            this.ViewEditor.ValueChanged += new System.EventHandler(this.ViewEditor_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(39, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "View";
            // 
            // YearPanel
            // 
            this.YearPanel.Controls.Add(this.YearEditor);
            this.YearPanel.Controls.Add(this.ultraLabel2);
            this.YearPanel.Location = new System.Drawing.Point(171, 3);
            this.YearPanel.Name = "YearPanel";
            this.YearPanel.Size = new System.Drawing.Size(97, 61);
            this.YearPanel.TabIndex = 1;
            // 
            // YearEditor
            // 
            this.YearEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.YearEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.YearEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.YearEditor.LimitToList = true;
            this.YearEditor.Location = new System.Drawing.Point(3, 28);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new System.Drawing.Size(91, 26);
            this.YearEditor.TabIndex = 1;
            this.YearEditor.ValueChanged += new System.EventHandler(this.YearEditor_ValueChanged);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(9, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(38, 19);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Year";
            // 
            // MonthPanel
            // 
            this.MonthPanel.Controls.Add(this.MonthEditor);
            this.MonthPanel.Controls.Add(this.ultraLabel3);
            this.MonthPanel.Location = new System.Drawing.Point(274, 3);
            this.MonthPanel.Name = "MonthPanel";
            this.MonthPanel.Size = new System.Drawing.Size(97, 61);
            this.MonthPanel.TabIndex = 2;
            // 
            // MonthEditor
            // 
            this.MonthEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonthEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.MonthEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.MonthEditor.LimitToList = true;
            this.MonthEditor.Location = new System.Drawing.Point(3, 28);
            this.MonthEditor.Name = "MonthEditor";
            this.MonthEditor.Size = new System.Drawing.Size(91, 26);
            this.MonthEditor.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Month";
            // 
            // PeriodPanel
            // 
            this.PeriodPanel.Controls.Add(this.PeriodEditor);
            this.PeriodPanel.Controls.Add(this.ultraLabel5);
            this.PeriodPanel.Location = new System.Drawing.Point(377, 3);
            this.PeriodPanel.Name = "PeriodPanel";
            this.PeriodPanel.Size = new System.Drawing.Size(120, 61);
            this.PeriodPanel.TabIndex = 4;
            // 
            // PeriodEditor
            // 
            this.PeriodEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PeriodEditor.AutoSuggestFilterMode = Infragistics.Win.AutoSuggestFilterMode.StartsWith;
            this.PeriodEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem4.DataValue = 1;
            valueListItem4.DisplayText = "Monthly";
            valueListItem5.DataValue = 2;
            valueListItem5.DisplayText = "Quarterly";
            valueListItem6.DataValue = 3;
            valueListItem6.DisplayText = "Yearly";
            this.PeriodEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.PeriodEditor.LimitToList = true;
            this.PeriodEditor.Location = new System.Drawing.Point(3, 28);
            this.PeriodEditor.Name = "PeriodEditor";
            this.PeriodEditor.Size = new System.Drawing.Size(114, 26);
            this.PeriodEditor.TabIndex = 1;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(9, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Period";
            // 
            // ConsultantPanel
            // 
            this.ConsultantPanel.Controls.Add(this.LocationEditor);
            this.ConsultantPanel.Controls.Add(this.ultraLabel4);
            this.ConsultantPanel.Location = new System.Drawing.Point(503, 3);
            this.ConsultantPanel.Name = "ConsultantPanel";
            this.ConsultantPanel.Size = new System.Drawing.Size(229, 61);
            this.ConsultantPanel.TabIndex = 3;
            // 
            // LocationEditor
            // 
            this.LocationEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LocationEditor.DataSource = this.LocDataSource;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.LocationEditor.DisplayLayout.Appearance = appearance13;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.LocationEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.LocationEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LocationEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.LocationEditor.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LocationEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.LocationEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LocationEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.LocationEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.LocationEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LocationEditor.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.LocationEditor.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.LocationEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.LocationEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.LocationEditor.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LocationEditor.DisplayLayout.Override.CellAppearance = appearance20;
            this.LocationEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.LocationEditor.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.LocationEditor.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.LocationEditor.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.LocationEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.LocationEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.LocationEditor.DisplayLayout.Override.RowAppearance = appearance23;
            this.LocationEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LocationEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.LocationEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LocationEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LocationEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.LocationEditor.DisplayMember = "Description";
            this.LocationEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.LocationEditor.LimitToList = true;
            this.LocationEditor.Location = new System.Drawing.Point(3, 29);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.Size = new System.Drawing.Size(223, 27);
            this.LocationEditor.TabIndex = 1;
            this.LocationEditor.ValueMember = "ID";
            this.LocationEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LocationEditor_InitializeLayout);
            this.LocationEditor.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.LocationEditor_InitializeRow);
            this.LocationEditor.ValueChanged += new System.EventHandler(this.LocationEditor_ValueChanged);
            // 
            // LocDataSource
            // 
            this.LocDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(142, 19);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Consultant/Location";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.XlsButton);
            this.panel1.Controls.Add(this.RunButton);
            this.panel1.Location = new System.Drawing.Point(738, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(133, 61);
            this.panel1.TabIndex = 6;
            // 
            // XlsButton
            // 
            appearance25.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance25;
            this.XlsButton.Location = new System.Drawing.Point(99, 27);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.ShowFocusRect = false;
            this.XlsButton.Size = new System.Drawing.Size(22, 29);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 21;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // RunButton
            // 
            appearance26.Image = global::NorroTra.Properties.Resources.file_lines;
            this.RunButton.Appearance = appearance26;
            this.RunButton.Location = new System.Drawing.Point(3, 27);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(90, 29);
            this.RunButton.TabIndex = 5;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // ReferralSourceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ReferralSourceView";
            this.Size = new System.Drawing.Size(1047, 555);
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).EndInit();
            this.ToolPanel.ResumeLayout(false);
            this.ViewPanel.ResumeLayout(false);
            this.ViewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ViewEditor)).EndInit();
            this.YearPanel.ResumeLayout(false);
            this.YearPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).EndInit();
            this.MonthPanel.ResumeLayout(false);
            this.MonthPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).EndInit();
            this.PeriodPanel.ResumeLayout(false);
            this.PeriodPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodEditor)).EndInit();
            this.ConsultantPanel.ResumeLayout(false);
            this.ConsultantPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocDataSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.FlowLayoutPanel ToolPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid StatGrid;
        private System.Windows.Forms.Panel ViewPanel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ViewEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel YearPanel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor YearEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.Panel MonthPanel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor MonthEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private System.Windows.Forms.Panel ConsultantPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.Panel PeriodPanel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor PeriodEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource LocDataSource;
        private System.ComponentModel.BackgroundWorker Bgw;
        private Infragistics.Win.UltraWinGrid.UltraCombo LocationEditor;
        private Infragistics.Win.Misc.UltraButton XlsButton;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ExcelExporter;
    }
}
