namespace NorroTra.Modules.TreatmentPlan
{
    partial class SelectProductView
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("select");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("select");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("select");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("select");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            this.GridPanel = new System.Windows.Forms.Panel();
            this.UnselectedPanel = new System.Windows.Forms.Panel();
            this.UnselectedGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UnselectedDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.CtrlSearch1 = new NorroTra.Modules.Common.SearchBox();
            this.SelectedPanel = new System.Windows.Forms.Panel();
            this.SelectedGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SelectedDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.TitlePanel = new System.Windows.Forms.Panel();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CategoryPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTest = new Infragistics.Win.Misc.UltraButton();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this._ToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GridPanel.SuspendLayout();
            this.UnselectedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UnselectedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnselectedDataSource)).BeginInit();
            this.SearchPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).BeginInit();
            this.SelectedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDataSource)).BeginInit();
            this.TitlePanel.SuspendLayout();
            this.CategoryPanel.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.SuspendLayout();
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.UnselectedPanel);
            this.GridPanel.Controls.Add(this.SearchPanel);
            this.GridPanel.Controls.Add(this.SelectedPanel);
            this.GridPanel.Controls.Add(this.TitlePanel);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(200, 29);
            this.GridPanel.Margin = new System.Windows.Forms.Padding(2);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(600, 471);
            this.GridPanel.TabIndex = 68;
            // 
            // UnselectedPanel
            // 
            this.UnselectedPanel.Controls.Add(this.UnselectedGrid);
            this.UnselectedPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnselectedPanel.Location = new System.Drawing.Point(0, 130);
            this.UnselectedPanel.Name = "UnselectedPanel";
            this.UnselectedPanel.Size = new System.Drawing.Size(600, 341);
            this.UnselectedPanel.TabIndex = 2;
            // 
            // UnselectedGrid
            // 
            this.UnselectedGrid.DataSource = this.UnselectedDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UnselectedGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.UnselectedGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UnselectedGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.UnselectedGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UnselectedGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.UnselectedGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UnselectedGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UnselectedGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.UnselectedGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.UnselectedGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UnselectedGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UnselectedGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.UnselectedGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.UnselectedGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.UnselectedGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UnselectedGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.UnselectedGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UnselectedGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.UnselectedGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.UnselectedGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.UnselectedGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UnselectedGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.UnselectedGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.UnselectedGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UnselectedGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.UnselectedGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UnselectedGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UnselectedGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UnselectedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnselectedGrid.Location = new System.Drawing.Point(0, 0);
            this.UnselectedGrid.Name = "UnselectedGrid";
            this.UnselectedGrid.Size = new System.Drawing.Size(600, 341);
            this.UnselectedGrid.TabIndex = 0;
            this.UnselectedGrid.Text = "Other Products";
            this.UnselectedGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UnselectedGrid_InitializeLayout);
            this.UnselectedGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UnselectedGrid_ClickCellButton);
            this.UnselectedGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.UnselectedGrid_DoubleClickRow);
            // 
            // UnselectedDataSource
            // 
            this.UnselectedDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.CtrlSearch1);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Location = new System.Drawing.Point(0, 98);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(600, 32);
            this.SearchPanel.TabIndex = 1;
            // 
            // CtrlSearch1
            // 
            this.CtrlSearch1.Location = new System.Drawing.Point(0, 3);
            this.CtrlSearch1.Margin = new System.Windows.Forms.Padding(0);
            this.CtrlSearch1.Name = "CtrlSearch1";
            this.CtrlSearch1.Size = new System.Drawing.Size(263, 26);
            this.CtrlSearch1.TabIndex = 65;
            this.CtrlSearch1.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_Search);
            this.CtrlSearch1.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_SearchTextChange);
            // 
            // SelectedPanel
            // 
            this.SelectedPanel.Controls.Add(this.SelectedGrid);
            this.SelectedPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedPanel.Location = new System.Drawing.Point(0, 35);
            this.SelectedPanel.Name = "SelectedPanel";
            this.SelectedPanel.Size = new System.Drawing.Size(600, 63);
            this.SelectedPanel.TabIndex = 0;
            // 
            // SelectedGrid
            // 
            this.SelectedGrid.DataSource = this.SelectedDataSource;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SelectedGrid.DisplayLayout.Appearance = appearance13;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.SelectedGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.SelectedGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.SelectedGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SelectedGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.SelectedGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SelectedGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SelectedGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.SelectedGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.SelectedGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SelectedGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SelectedGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.SelectedGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SelectedGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.SelectedGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SelectedGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.SelectedGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.SelectedGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.SelectedGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.SelectedGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.SelectedGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.SelectedGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.SelectedGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.SelectedGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SelectedGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.SelectedGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SelectedGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SelectedGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.SelectedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedGrid.Location = new System.Drawing.Point(0, 0);
            this.SelectedGrid.Name = "SelectedGrid";
            this.SelectedGrid.Size = new System.Drawing.Size(600, 63);
            this.SelectedGrid.TabIndex = 1;
            this.SelectedGrid.Text = "Selected Products";
            this.SelectedGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.SelectedGrid_InitializeLayout);
            this.SelectedGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.SelectedGrid_ClickCellButton);
            this.SelectedGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.SelectedGrid_DoubleClickRow);
            // 
            // SelectedDataSource
            // 
            this.SelectedDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // TitlePanel
            // 
            this.TitlePanel.Controls.Add(this.TitleLabel);
            this.TitlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlePanel.Location = new System.Drawing.Point(0, 0);
            this.TitlePanel.Name = "TitlePanel";
            this.TitlePanel.Size = new System.Drawing.Size(600, 35);
            this.TitlePanel.TabIndex = 3;
            this.TitlePanel.Visible = false;
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(10, 6);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(176, 19);
            this.TitleLabel.StyleSetName = "LargeMenuHeader";
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Recommended Products";
            // 
            // CategoryPanel
            // 
            this.CategoryPanel.Controls.Add(this.btnTest);
            this.CategoryPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.CategoryPanel.Location = new System.Drawing.Point(0, 0);
            this.CategoryPanel.Name = "CategoryPanel";
            this.CategoryPanel.Size = new System.Drawing.Size(200, 500);
            this.CategoryPanel.TabIndex = 69;
            // 
            // btnTest
            // 
            this.btnTest.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTest.Location = new System.Drawing.Point(3, 3);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(191, 29);
            this.btnTest.TabIndex = 65;
            this.btnTest.Text = "All Categories";
            // 
            // ToolPanel
            // 
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Left);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Right);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(200, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(600, 29);
            this.ToolPanel.TabIndex = 71;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Left
            // 
            this._ToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ToolPanel_Toolbars_Dock_Area_Left.Name = "_ToolPanel_Toolbars_Dock_Area_Left";
            this._ToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 6);
            this._ToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(600, 23);
            this._ToolPanel_Toolbars_Dock_Area_Right.Name = "_ToolPanel_Toolbars_Dock_Area_Right";
            this._ToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 6);
            this._ToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._ToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 29);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ToolPanel_Toolbars_Dock_Area_Bottom";
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(600, 0);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Top
            // 
            this._ToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Top.Name = "_ToolPanel_Toolbars_Dock_Area_Top";
            this._ToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(600, 23);
            this._ToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // SelectProductView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.CategoryPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SelectProductView";
            this.Size = new System.Drawing.Size(800, 500);
            this.GridPanel.ResumeLayout(false);
            this.UnselectedPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UnselectedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnselectedDataSource)).EndInit();
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).EndInit();
            this.SelectedPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SelectedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SelectedDataSource)).EndInit();
            this.TitlePanel.ResumeLayout(false);
            this.TitlePanel.PerformLayout();
            this.CategoryPanel.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.Panel UnselectedPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid UnselectedGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource UnselectedDataSource;
        private System.Windows.Forms.Panel SearchPanel;
        private NorroTra.Modules.Common.SearchBox CtrlSearch1;
        private System.Windows.Forms.Panel SelectedPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid SelectedGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource SelectedDataSource;
        private System.Windows.Forms.FlowLayoutPanel CategoryPanel;
        private Infragistics.Win.Misc.UltraButton btnTest;
        private System.Windows.Forms.Panel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel TitlePanel;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
    }
}
