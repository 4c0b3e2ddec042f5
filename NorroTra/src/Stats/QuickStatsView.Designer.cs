namespace NorroTra.Modules.Stats
{
    partial class QuickStatsView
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
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("delete");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DOW");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Month");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Day");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Year");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EntryDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Display");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StatDate");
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
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DOW");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Month");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Day");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Year");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("EntryDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StatDate");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Export to spreadsheet", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.PreviousDropDown = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.PrevDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.PrevLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.StatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.LocationDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.LocLabel = new Infragistics.Win.Misc.UltraLabel();
            this.LocationEditor = new NorroTra.Modules.Common.SearchBox();
            this.PrevButton = new Infragistics.Win.Misc.UltraButton();
            this.PrintButton = new Infragistics.Win.Misc.UltraButton();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolPanelLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.GridPanel = new System.Windows.Forms.Panel();
            this.ExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PreviousDropDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrevDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationDataSource)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // PreviousDropDown
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.trash_alt;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            editorButton1.Appearance = appearance1;
            editorButton1.Key = "delete";
            editorButton1.Visible = false;
            this.PreviousDropDown.ButtonsRight.Add(editorButton1);
            this.PreviousDropDown.DataSource = this.PrevDataSource;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PreviousDropDown.DisplayLayout.Appearance = appearance2;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance3;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn5.CellAppearance = appearance4;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            ultraGridColumn6.Header.Caption = "Ran";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateTime;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.PreviousDropDown.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.PreviousDropDown.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PreviousDropDown.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.PreviousDropDown.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PreviousDropDown.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.PreviousDropDown.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PreviousDropDown.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.PreviousDropDown.DisplayLayout.MaxColScrollRegions = 1;
            this.PreviousDropDown.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PreviousDropDown.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PreviousDropDown.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.PreviousDropDown.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PreviousDropDown.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.PreviousDropDown.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PreviousDropDown.DisplayLayout.Override.CellAppearance = appearance11;
            this.PreviousDropDown.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PreviousDropDown.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.PreviousDropDown.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.PreviousDropDown.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.PreviousDropDown.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.PreviousDropDown.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.PreviousDropDown.DisplayLayout.Override.RowAppearance = appearance14;
            this.PreviousDropDown.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PreviousDropDown.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.PreviousDropDown.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PreviousDropDown.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PreviousDropDown.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PreviousDropDown.DisplayMember = "Display";
            this.PreviousDropDown.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.PreviousDropDown.Location = new System.Drawing.Point(403, 10);
            this.PreviousDropDown.Name = "PreviousDropDown";
            this.PreviousDropDown.Size = new System.Drawing.Size(261, 27);
            this.PreviousDropDown.TabIndex = 0;
            this.PreviousDropDown.ValueMember = "ID";
            this.PreviousDropDown.ValueChanged += new System.EventHandler(this.PreviousDropDown_ValueChanged);
            this.PreviousDropDown.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.PreviousDropDown_EditorButtonClick);
            // 
            // PrevDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(System.DateTime);
            ultraDataColumn8.DataType = typeof(System.DateTime);
            this.PrevDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // PrevLabel
            // 
            appearance16.TextHAlignAsString = "Right";
            this.PrevLabel.Appearance = appearance16;
            this.PrevLabel.Location = new System.Drawing.Point(314, 5);
            this.PrevLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PrevLabel.Name = "PrevLabel";
            this.PrevLabel.Size = new System.Drawing.Size(84, 37);
            this.PrevLabel.TabIndex = 1;
            this.PrevLabel.Text = "Previously Compiled";
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(763, 9);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(89, 29);
            this.RunButton.TabIndex = 2;
            this.RunButton.Text = "Run New";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // Bgw
            // 
            this.Bgw.WorkerSupportsCancellation = true;
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // StatusBar
            // 
            this.StatusBar.Location = new System.Drawing.Point(0, 445);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(925, 23);
            this.StatusBar.TabIndex = 4;
            // 
            // LocationDataSource
            // 
            ultraDataColumn9.DataType = typeof(bool);
            ultraDataColumn10.DataType = typeof(int);
            this.LocationDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
            // 
            // ToolPanel
            // 
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.LocLabel);
            this.ToolPanel.ClientArea.Controls.Add(this.LocationEditor);
            this.ToolPanel.ClientArea.Controls.Add(this.PrevLabel);
            this.ToolPanel.ClientArea.Controls.Add(this.PreviousDropDown);
            this.ToolPanel.ClientArea.Controls.Add(this.PrevButton);
            this.ToolPanel.ClientArea.Controls.Add(this.RunButton);
            this.ToolPanel.ClientArea.Controls.Add(this.PrintButton);
            this.ToolPanel.ClientArea.Controls.Add(this.XlsButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(925, 47);
            this.ToolPanel.TabIndex = 6;
            // 
            // LocLabel
            // 
            appearance17.TextHAlignAsString = "Right";
            this.LocLabel.Appearance = appearance17;
            this.LocLabel.AutoSize = true;
            this.LocLabel.Location = new System.Drawing.Point(5, 14);
            this.LocLabel.Name = "LocLabel";
            this.LocLabel.Size = new System.Drawing.Size(64, 19);
            this.LocLabel.TabIndex = 14;
            this.LocLabel.Text = "Location";
            // 
            // LocationEditor
            // 
            appearance18.BackColorDisabled = System.Drawing.Color.White;
            appearance18.Cursor = System.Windows.Forms.Cursors.Default;
            this.LocationEditor.Appearance = appearance18;
            this.LocationEditor.Location = new System.Drawing.Point(74, 10);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.ReadOnly = true;
            this.LocationEditor.Size = new System.Drawing.Size(235, 26);
            this.LocationEditor.TabIndex = 15;
            this.LocationEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationEditor_OnSearch);
            // 
            // PrevButton
            // 
            this.PrevButton.Location = new System.Drawing.Point(669, 9);
            this.PrevButton.Name = "PrevButton";
            this.PrevButton.Size = new System.Drawing.Size(89, 29);
            this.PrevButton.TabIndex = 5;
            this.PrevButton.Text = "View";
            this.PrevButton.Click += new System.EventHandler(this.PrevButton_Click);
            // 
            // PrintButton
            // 
            appearance19.Image = global::NorroTra.Properties.Resources.print;
            this.PrintButton.Appearance = appearance19;
            this.PrintButton.AutoSize = true;
            this.PrintButton.Location = new System.Drawing.Point(857, 10);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(26, 26);
            this.PrintButton.StyleSetName = "ButtonLink";
            this.PrintButton.TabIndex = 6;
            this.PrintButton.Visible = false;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // XlsButton
            // 
            appearance20.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance20;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new System.Drawing.Point(888, 10);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 7;
            ultraToolTipInfo1.ToolTipText = "Export to spreadsheet";
            this.Ttm.SetUltraToolTip(this.XlsButton, ultraToolTipInfo1);
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // ToolPanelLayoutManager
            // 
            this.ToolPanelLayoutManager.ContainerControl = this.ToolPanel.ClientArea;
            this.ToolPanelLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ToolPanelLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // GridPanel
            // 
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 47);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(925, 398);
            this.GridPanel.TabIndex = 7;
            // 
            // Ttm
            // 
            this.Ttm.ContainingControl = this;
            // 
            // QuickStatsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.StatusBar);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "QuickStatsView";
            this.Size = new System.Drawing.Size(925, 468);
            ((System.ComponentModel.ISupportInitialize)(this.PreviousDropDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrevDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationDataSource)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ClientArea.PerformLayout();
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private Infragistics.Win.UltraWinGrid.UltraCombo PreviousDropDown;
        private Infragistics.Win.Misc.UltraLabel PrevLabel;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private System.ComponentModel.BackgroundWorker Bgw;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar StatusBar;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ToolPanelLayoutManager;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource LocationDataSource;
        private Infragistics.Win.Misc.UltraButton PrevButton;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.Misc.UltraButton XlsButton;
        private Infragistics.Win.Misc.UltraButton PrintButton;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ExcelExporter;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource PrevDataSource;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
        private Infragistics.Win.Misc.UltraLabel LocLabel;
        private NorroTra.Modules.Common.SearchBox LocationEditor;
    }
}
