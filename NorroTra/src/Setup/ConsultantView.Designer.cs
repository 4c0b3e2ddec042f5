namespace NorroTra.Modules.Setup
{
    partial class ConsultantView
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IsDefault");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EntryDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("User");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsDefault");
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("User");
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            this.ConsultantDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.LogDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ConsultantGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.LogGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.LogPanel = new System.Windows.Forms.Panel();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.FortisPanel = new System.Windows.Forms.Panel();
            this.UpdateFortisUserIdButton = new Infragistics.Win.Misc.UltraButton();
            this.FortisTimestampEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.FortisTimestampLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FortisCheckButton = new Infragistics.Win.Misc.UltraButton();
            this.FortisUserHashButton = new Infragistics.Win.Misc.UltraButton();
            this.FortisUserHashLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FortisApiKeyLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FortisUserIdLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FortisButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UserEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.LogDateRangeEditor = new NorroTra.Modules.Common.DateRange();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultantDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultantGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).BeginInit();
            this.LogPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.FortisPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FortisTimestampEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ConsultantDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(bool);
            this.ConsultantDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // LogDataSource
            // 
            ultraDataColumn4.DataType = typeof(System.DateTime);
            this.LogDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // ConsultantGrid
            // 
            this.ConsultantGrid.DataSource = this.ConsultantDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ConsultantGrid.DisplayLayout.Appearance = appearance1;
            this.ConsultantGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.ConsultantGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ConsultantGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ConsultantGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ConsultantGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ConsultantGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ConsultantGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ConsultantGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ConsultantGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ConsultantGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ConsultantGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ConsultantGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ConsultantGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ConsultantGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ConsultantGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ConsultantGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ConsultantGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ConsultantGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ConsultantGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ConsultantGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ConsultantGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ConsultantGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ConsultantGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.ConsultantGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ConsultantGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ConsultantGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ConsultantGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ConsultantGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ConsultantGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.ConsultantGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConsultantGrid.Location = new System.Drawing.Point(0, 0);
            this.ConsultantGrid.Name = "ConsultantGrid";
            this.ConsultantGrid.Size = new System.Drawing.Size(247, 481);
            this.ConsultantGrid.TabIndex = 0;
            this.ConsultantGrid.Text = "Consultants";
            this.ConsultantGrid.AfterRowActivate += new System.EventHandler(this.ConsultantGrid_AfterRowActivate);
            // 
            // LogGrid
            // 
            this.LogGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LogGrid.DataSource = this.LogDataSource;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.LogGrid.DisplayLayout.Appearance = appearance13;
            this.LogGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn4.Header.Caption = "Date";
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTimeWithoutDropDown;
            ultraGridColumn4.Width = 170;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.LogGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.LogGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LogGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LogGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.LogGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.LogGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.LogGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.LogGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.LogGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.LogGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.LogGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.LogGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.LogGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.LogGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.LogGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.LogGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.LogGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.LogGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.LogGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.LogGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.LogGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LogGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.LogGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.LogGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.LogGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.LogGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogGrid.Location = new System.Drawing.Point(4, 43);
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.Size = new System.Drawing.Size(565, 406);
            this.LogGrid.TabIndex = 1;
            this.LogGrid.Text = "ultraGrid1";
            // 
            // LogPanel
            // 
            this.LogPanel.Controls.Add(this.LogDateRangeEditor);
            this.LogPanel.Controls.Add(this.LogGrid);
            this.LogPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogPanel.Location = new System.Drawing.Point(0, 0);
            this.LogPanel.Name = "LogPanel";
            this.LogPanel.Size = new System.Drawing.Size(572, 452);
            this.LogPanel.TabIndex = 2;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(247, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(576, 481);
            this.TabMain.TabIndex = 3;
            ultraTab1.Key = "log";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Log";
            ultraTab2.Key = "fortis";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Fortis";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(572, 452);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.LogPanel);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(572, 452);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.FortisPanel);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(572, 452);
            // 
            // FortisPanel
            // 
            this.FortisPanel.Controls.Add(this.UserEditor);
            this.FortisPanel.Controls.Add(this.ultraLabel1);
            this.FortisPanel.Controls.Add(this.UpdateFortisUserIdButton);
            this.FortisPanel.Controls.Add(this.FortisTimestampEditor);
            this.FortisPanel.Controls.Add(this.FortisTimestampLabel);
            this.FortisPanel.Controls.Add(this.FortisCheckButton);
            this.FortisPanel.Controls.Add(this.FortisUserHashButton);
            this.FortisPanel.Controls.Add(this.FortisUserHashLabel);
            this.FortisPanel.Controls.Add(this.FortisApiKeyLabel);
            this.FortisPanel.Controls.Add(this.FortisUserIdLabel);
            this.FortisPanel.Controls.Add(this.FortisButton);
            this.FortisPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FortisPanel.Location = new System.Drawing.Point(0, 0);
            this.FortisPanel.Name = "FortisPanel";
            this.FortisPanel.Size = new System.Drawing.Size(572, 452);
            this.FortisPanel.TabIndex = 1;
            // 
            // UpdateFortisUserIdButton
            // 
            this.UpdateFortisUserIdButton.AutoSize = true;
            this.UpdateFortisUserIdButton.Location = new System.Drawing.Point(20, 236);
            this.UpdateFortisUserIdButton.Name = "UpdateFortisUserIdButton";
            this.UpdateFortisUserIdButton.Size = new System.Drawing.Size(158, 29);
            this.UpdateFortisUserIdButton.TabIndex = 7;
            this.UpdateFortisUserIdButton.Text = "Update Fortis UserId";
            this.UpdateFortisUserIdButton.Visible = false;
            this.UpdateFortisUserIdButton.Click += new System.EventHandler(this.UpdateFortisUserIdButton_Click);
            // 
            // FortisTimestampEditor
            // 
            this.FortisTimestampEditor.Location = new System.Drawing.Point(199, 190);
            this.FortisTimestampEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.FortisTimestampEditor.MaxValue = 20;
            this.FortisTimestampEditor.MinValue = -20;
            this.FortisTimestampEditor.Name = "FortisTimestampEditor";
            this.FortisTimestampEditor.PromptChar = ' ';
            this.FortisTimestampEditor.Size = new System.Drawing.Size(62, 26);
            this.FortisTimestampEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.FortisTimestampEditor.TabIndex = 3;
            this.FortisTimestampEditor.Visible = false;
            this.FortisTimestampEditor.Leave += new System.EventHandler(this.FortisTimestampEditor_Leave);
            // 
            // FortisTimestampLabel
            // 
            this.FortisTimestampLabel.Location = new System.Drawing.Point(20, 193);
            this.FortisTimestampLabel.Name = "FortisTimestampLabel";
            this.FortisTimestampLabel.Size = new System.Drawing.Size(173, 23);
            this.FortisTimestampLabel.TabIndex = 6;
            this.FortisTimestampLabel.Text = "Timestamp Adjustment";
            this.FortisTimestampLabel.Visible = false;
            // 
            // FortisCheckButton
            // 
            appearance25.Image = global::NorroTra.Properties.Resources.sync_alt;
            this.FortisCheckButton.Appearance = appearance25;
            this.FortisCheckButton.AutoSize = true;
            this.FortisCheckButton.Location = new System.Drawing.Point(353, 104);
            this.FortisCheckButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.FortisCheckButton.Name = "FortisCheckButton";
            this.FortisCheckButton.Size = new System.Drawing.Size(26, 26);
            this.FortisCheckButton.StyleSetName = "ButtonLink";
            this.FortisCheckButton.TabIndex = 1;
            this.FortisCheckButton.Visible = false;
            this.FortisCheckButton.Click += new System.EventHandler(this.FortisCheckButton_Click);
            // 
            // FortisUserHashButton
            // 
            appearance26.Image = global::NorroTra.Properties.Resources.edit;
            this.FortisUserHashButton.Appearance = appearance26;
            this.FortisUserHashButton.AutoSize = true;
            this.FortisUserHashButton.Location = new System.Drawing.Point(353, 160);
            this.FortisUserHashButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.FortisUserHashButton.Name = "FortisUserHashButton";
            this.FortisUserHashButton.Size = new System.Drawing.Size(26, 26);
            this.FortisUserHashButton.StyleSetName = "ButtonLink";
            this.FortisUserHashButton.TabIndex = 2;
            this.FortisUserHashButton.Visible = false;
            this.FortisUserHashButton.Click += new System.EventHandler(this.FortisUserHashButton_Click);
            // 
            // FortisUserHashLabel
            // 
            this.FortisUserHashLabel.Location = new System.Drawing.Point(20, 164);
            this.FortisUserHashLabel.Name = "FortisUserHashLabel";
            this.FortisUserHashLabel.Size = new System.Drawing.Size(253, 23);
            this.FortisUserHashLabel.TabIndex = 3;
            this.FortisUserHashLabel.Text = "User Hash";
            this.FortisUserHashLabel.Visible = false;
            // 
            // FortisApiKeyLabel
            // 
            this.FortisApiKeyLabel.Location = new System.Drawing.Point(20, 135);
            this.FortisApiKeyLabel.Name = "FortisApiKeyLabel";
            this.FortisApiKeyLabel.Size = new System.Drawing.Size(327, 23);
            this.FortisApiKeyLabel.TabIndex = 2;
            this.FortisApiKeyLabel.Text = "API Key";
            this.FortisApiKeyLabel.Visible = false;
            // 
            // FortisUserIdLabel
            // 
            this.FortisUserIdLabel.Location = new System.Drawing.Point(20, 106);
            this.FortisUserIdLabel.Name = "FortisUserIdLabel";
            this.FortisUserIdLabel.Size = new System.Drawing.Size(327, 23);
            this.FortisUserIdLabel.TabIndex = 1;
            this.FortisUserIdLabel.Text = "User ID:";
            this.FortisUserIdLabel.Visible = false;
            // 
            // FortisButton
            // 
            this.FortisButton.AutoSize = true;
            this.FortisButton.Location = new System.Drawing.Point(20, 62);
            this.FortisButton.Name = "FortisButton";
            this.FortisButton.Size = new System.Drawing.Size(184, 29);
            this.FortisButton.TabIndex = 0;
            this.FortisButton.Text = "Link Fortis User Account";
            this.FortisButton.Click += new System.EventHandler(this.FortisButton_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "Users";
            // 
            // UserEditor
            // 
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.UserEditor.DisplayLayout.Appearance = appearance27;
            this.UserEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.UserEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance28.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance28.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.BorderColor = System.Drawing.SystemColors.Window;
            this.UserEditor.DisplayLayout.GroupByBox.Appearance = appearance28;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UserEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance29;
            this.UserEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance30.BackColor2 = System.Drawing.SystemColors.Control;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.UserEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance30;
            this.UserEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.UserEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.UserEditor.DisplayLayout.Override.ActiveCellAppearance = appearance31;
            appearance32.BackColor = System.Drawing.SystemColors.Highlight;
            appearance32.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.UserEditor.DisplayLayout.Override.ActiveRowAppearance = appearance32;
            this.UserEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.UserEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            this.UserEditor.DisplayLayout.Override.CardAreaAppearance = appearance33;
            appearance34.BorderColor = System.Drawing.Color.Silver;
            appearance34.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.UserEditor.DisplayLayout.Override.CellAppearance = appearance34;
            this.UserEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.UserEditor.DisplayLayout.Override.CellPadding = 0;
            appearance35.BackColor = System.Drawing.SystemColors.Control;
            appearance35.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance35.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance35.BorderColor = System.Drawing.SystemColors.Window;
            this.UserEditor.DisplayLayout.Override.GroupByRowAppearance = appearance35;
            appearance36.TextHAlignAsString = "Left";
            this.UserEditor.DisplayLayout.Override.HeaderAppearance = appearance36;
            this.UserEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.UserEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.Color.Silver;
            this.UserEditor.DisplayLayout.Override.RowAppearance = appearance37;
            this.UserEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLight;
            this.UserEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance38;
            this.UserEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.UserEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UserEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UserEditor.DisplayMember = "Name";
            this.UserEditor.Location = new System.Drawing.Point(73, 13);
            this.UserEditor.Name = "UserEditor";
            this.UserEditor.Size = new System.Drawing.Size(253, 27);
            this.UserEditor.TabIndex = 9;
            this.UserEditor.ValueMember = "UserID";
            this.UserEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UserEditor_InitializeLayout);
            this.UserEditor.ValueChanged += new System.EventHandler(this.UserEditor_ValueChanged);
            // 
            // LogDateRangeEditor
            // 
            this.LogDateRangeEditor.AutoSize = true;
            this.LogDateRangeEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LogDateRangeEditor.DateFrom = new System.DateTime(2021, 4, 14, 0, 0, 0, 0);
            this.LogDateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Custom;
            this.LogDateRangeEditor.DatesNullable = true;
            this.LogDateRangeEditor.DateTo = new System.DateTime(2021, 4, 14, 0, 0, 0, 0);
            this.LogDateRangeEditor.FieldName = "";
            this.LogDateRangeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogDateRangeEditor.Location = new System.Drawing.Point(4, 4);
            this.LogDateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.LogDateRangeEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.LogDateRangeEditor.Name = "LogDateRangeEditor";
            this.LogDateRangeEditor.RangeEditorVisible = true;
            this.LogDateRangeEditor.RangeLabelText = "to";
            this.LogDateRangeEditor.Size = new System.Drawing.Size(396, 32);
            this.LogDateRangeEditor.TabIndex = 2;
            this.LogDateRangeEditor.DateChanged += new System.EventHandler(this.LogDateRangeEditor_DateChanged);
            // 
            // ConsultantView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ConsultantGrid);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ConsultantView";
            this.Size = new System.Drawing.Size(823, 481);
            ((System.ComponentModel.ISupportInitialize)(this.ConsultantDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ConsultantGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).EndInit();
            this.LogPanel.ResumeLayout(false);
            this.LogPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.FortisPanel.ResumeLayout(false);
            this.FortisPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FortisTimestampEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ConsultantDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource LogDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid ConsultantGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid LogGrid;
        private System.Windows.Forms.Panel LogPanel;
        private NorroTra.Modules.Common.DateRange LogDateRangeEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel FortisPanel;
        private Infragistics.Win.Misc.UltraButton UpdateFortisUserIdButton;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor FortisTimestampEditor;
        private Infragistics.Win.Misc.UltraLabel FortisTimestampLabel;
        private Infragistics.Win.Misc.UltraButton FortisCheckButton;
        private Infragistics.Win.Misc.UltraButton FortisUserHashButton;
        private Infragistics.Win.Misc.UltraLabel FortisUserHashLabel;
        private Infragistics.Win.Misc.UltraLabel FortisApiKeyLabel;
        private Infragistics.Win.Misc.UltraLabel FortisUserIdLabel;
        private Infragistics.Win.Misc.UltraButton FortisButton;
        private Infragistics.Win.UltraWinGrid.UltraCombo UserEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
