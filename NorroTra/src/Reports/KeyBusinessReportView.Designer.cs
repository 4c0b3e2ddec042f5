namespace NorroTra.Modules.Reports
{
    partial class KeyBusinessReportView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            this.ToolPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.MonthEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.YearEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.SearchEditor = new NorroTra.Modules.Common.SearchBox();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.StatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.GridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.Controls.Add(this.UltraLabel18);
            this.ToolPanel.Controls.Add(this.MonthEditor);
            this.ToolPanel.Controls.Add(this.UltraLabel16);
            this.ToolPanel.Controls.Add(this.YearEditor);
            this.ToolPanel.Controls.Add(this.RunButton);
            this.ToolPanel.Controls.Add(this.SearchEditor);
            this.ToolPanel.Controls.Add(this.XlsButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Margin = new System.Windows.Forms.Padding(4);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(867, 37);
            this.ToolPanel.TabIndex = 0;
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(4, 9);
            this.UltraLabel18.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(48, 19);
            this.UltraLabel18.TabIndex = 32;
            this.UltraLabel18.Text = "Month";
            // 
            // MonthEditor
            // 
            this.MonthEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.MonthEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.MonthEditor.Location = new System.Drawing.Point(60, 5);
            this.MonthEditor.Margin = new System.Windows.Forms.Padding(4);
            this.MonthEditor.Name = "MonthEditor";
            this.MonthEditor.Size = new System.Drawing.Size(148, 27);
            this.MonthEditor.TabIndex = 33;
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(216, 9);
            this.UltraLabel16.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(38, 19);
            this.UltraLabel16.TabIndex = 34;
            this.UltraLabel16.Text = "Year";
            // 
            // YearEditor
            // 
            this.YearEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.YearEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.YearEditor.Location = new System.Drawing.Point(262, 5);
            this.YearEditor.Margin = new System.Windows.Forms.Padding(4);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new System.Drawing.Size(94, 27);
            this.YearEditor.TabIndex = 35;
            // 
            // RunButton
            // 
            this.RunButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RunButton.Location = new System.Drawing.Point(364, 4);
            this.RunButton.Margin = new System.Windows.Forms.Padding(4);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(90, 29);
            this.RunButton.TabIndex = 31;
            this.RunButton.Text = "Run Query";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // SearchEditor
            // 
            this.SearchEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.SearchEditor.Location = new System.Drawing.Point(462, 5);
            this.SearchEditor.Margin = new System.Windows.Forms.Padding(4);
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.Size = new System.Drawing.Size(261, 26);
            this.SearchEditor.TabIndex = 36;
            this.SearchEditor.Visible = false;
            this.SearchEditor.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchEditor_OnSearchTextChanged);
            // 
            // XlsButton
            // 
            this.XlsButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance1;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new System.Drawing.Point(730, 5);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 37;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.StatGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 37);
            this.GridPanel.Margin = new System.Windows.Forms.Padding(4);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(867, 486);
            this.GridPanel.TabIndex = 1;
            // 
            // StatGrid
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.StatGrid.DisplayLayout.Appearance = appearance2;
            this.StatGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.StatGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.StatGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.StatGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.StatGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.StatGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.StatGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.StatGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.StatGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.StatGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.StatGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.StatGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.StatGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.StatGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.StatGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.StatGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.StatGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.StatGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.StatGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.StatGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.StatGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.StatGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.StatGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.StatGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.StatGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.StatGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatGrid.Location = new System.Drawing.Point(0, 0);
            this.StatGrid.Margin = new System.Windows.Forms.Padding(4);
            this.StatGrid.Name = "StatGrid";
            this.StatGrid.Size = new System.Drawing.Size(867, 486);
            this.StatGrid.TabIndex = 0;
            this.StatGrid.Text = "ultraGrid1";
            this.StatGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.StatGrid_InitializeLayout);
            this.StatGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.StatGrid_InitializeRow);
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // KeyBusinessReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "KeyBusinessReportView";
            this.Size = new System.Drawing.Size(867, 523);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel ToolPanel;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel18;
        private Infragistics.Win.UltraWinGrid.UltraCombo MonthEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel16;
        private Infragistics.Win.UltraWinGrid.UltraCombo YearEditor;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private NorroTra.Modules.Common.SearchBox SearchEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid StatGrid;
        private System.ComponentModel.BackgroundWorker Bgw;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter GridExcelExporter;
        private Infragistics.Win.Misc.UltraButton XlsButton;
    }
}
