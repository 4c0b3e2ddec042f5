namespace NorroTra.Modules.Reports {
    partial class RetentionStatsV2View {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.LocLabel = new Infragistics.Win.Misc.UltraLabel();
            this.LocationEditor = new NorroTra.Modules.Common.SearchBox();
            this.YearLabel = new Infragistics.Win.Misc.UltraLabel();
            this.YearEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.MonthLabel = new Infragistics.Win.Misc.UltraLabel();
            this.MonthEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.StatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TotalsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanelLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.GridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ViewPanel = new System.Windows.Forms.Panel();
            this.Stat3Editor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ShowStateEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ShowOwnerEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ShowLabel = new Infragistics.Win.Misc.UltraLabel();
            this.Prev12Editor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Stat5Editor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Stat4Editor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Stat2Editor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Stat1Editor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Stat0Editor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).BeginInit();
            this.ViewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Stat3Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowStateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowOwnerEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Prev12Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat5Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat4Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat1Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat0Editor)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.Controls.Add(this.LocLabel);
            this.ToolPanel.Controls.Add(this.LocationEditor);
            this.ToolPanel.Controls.Add(this.YearLabel);
            this.ToolPanel.Controls.Add(this.YearEditor);
            this.ToolPanel.Controls.Add(this.MonthLabel);
            this.ToolPanel.Controls.Add(this.MonthEditor);
            this.ToolPanel.Controls.Add(this.RunButton);
            this.ToolPanel.Controls.Add(this.XlsButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1024, 42);
            this.ToolPanel.TabIndex = 0;
            // 
            // LocLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            this.LocLabel.Appearance = appearance1;
            this.LocLabel.AutoSize = true;
            this.LocLabel.Location = new System.Drawing.Point(5, 10);
            this.LocLabel.Name = "LocLabel";
            this.LocLabel.Size = new System.Drawing.Size(72, 19);
            this.LocLabel.TabIndex = 40;
            this.LocLabel.Text = "Locations";
            // 
            // LocationEditor
            // 
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            this.LocationEditor.Appearance = appearance2;
            this.LocationEditor.Location = new System.Drawing.Point(82, 6);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.ReadOnly = true;
            this.LocationEditor.Size = new System.Drawing.Size(237, 26);
            this.LocationEditor.TabIndex = 0;
            this.LocationEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationEditor_OnSearch);
            // 
            // YearLabel
            // 
            this.YearLabel.AutoSize = true;
            this.YearLabel.Location = new System.Drawing.Point(324, 10);
            this.YearLabel.Name = "YearLabel";
            this.YearLabel.Size = new System.Drawing.Size(38, 19);
            this.YearLabel.TabIndex = 37;
            this.YearLabel.Text = "Year";
            // 
            // YearEditor
            // 
            this.YearEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.YearEditor.Location = new System.Drawing.Point(367, 6);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new System.Drawing.Size(94, 27);
            this.YearEditor.TabIndex = 1;
            // 
            // MonthLabel
            // 
            this.MonthLabel.AutoSize = true;
            this.MonthLabel.Location = new System.Drawing.Point(466, 10);
            this.MonthLabel.Name = "MonthLabel";
            this.MonthLabel.Size = new System.Drawing.Size(48, 19);
            this.MonthLabel.TabIndex = 42;
            this.MonthLabel.Text = "Month";
            // 
            // MonthEditor
            // 
            this.MonthEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.MonthEditor.Location = new System.Drawing.Point(519, 6);
            this.MonthEditor.Name = "MonthEditor";
            this.MonthEditor.Size = new System.Drawing.Size(94, 27);
            this.MonthEditor.TabIndex = 2;
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(618, 5);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(75, 29);
            this.RunButton.TabIndex = 3;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // XlsButton
            // 
            appearance3.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance3;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new System.Drawing.Point(698, 6);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 4;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.StatGrid);
            this.GridPanel.Controls.Add(this.TotalsGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 80);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(1024, 389);
            this.GridPanel.TabIndex = 2;
            // 
            // StatGrid
            // 
            this.StatGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatGrid.Location = new System.Drawing.Point(0, 100);
            this.StatGrid.Name = "StatGrid";
            this.StatGrid.Size = new System.Drawing.Size(1024, 289);
            this.StatGrid.TabIndex = 1;
            this.StatGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.StatGrid_InitializeLayout);
            // 
            // TotalsGrid
            // 
            this.TotalsGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.TotalsGrid.Location = new System.Drawing.Point(0, 0);
            this.TotalsGrid.Name = "TotalsGrid";
            this.TotalsGrid.Size = new System.Drawing.Size(1024, 100);
            this.TotalsGrid.TabIndex = 0;
            this.TotalsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalsGrid_InitializeLayout);
            // 
            // ToolPanelLayoutManager
            // 
            this.ToolPanelLayoutManager.ContainerControl = this.ToolPanel;
            this.ToolPanelLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ToolPanelLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // ViewPanel
            // 
            this.ViewPanel.Controls.Add(this.Stat3Editor);
            this.ViewPanel.Controls.Add(this.ShowStateEditor);
            this.ViewPanel.Controls.Add(this.ShowOwnerEditor);
            this.ViewPanel.Controls.Add(this.ShowLabel);
            this.ViewPanel.Controls.Add(this.Prev12Editor);
            this.ViewPanel.Controls.Add(this.Stat5Editor);
            this.ViewPanel.Controls.Add(this.Stat4Editor);
            this.ViewPanel.Controls.Add(this.Stat2Editor);
            this.ViewPanel.Controls.Add(this.Stat1Editor);
            this.ViewPanel.Controls.Add(this.Stat0Editor);
            this.ViewPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ViewPanel.Location = new System.Drawing.Point(0, 42);
            this.ViewPanel.Name = "ViewPanel";
            this.ViewPanel.Size = new System.Drawing.Size(1024, 38);
            this.ViewPanel.TabIndex = 1;
            // 
            // Stat3Editor
            // 
            this.Stat3Editor.AutoSize = true;
            this.Stat3Editor.Checked = true;
            this.Stat3Editor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Stat3Editor.Location = new System.Drawing.Point(253, 10);
            this.Stat3Editor.Name = "Stat3Editor";
            this.Stat3Editor.Size = new System.Drawing.Size(85, 22);
            this.Stat3Editor.TabIndex = 3;
            this.Stat3Editor.Tag = "FallOff";
            this.Stat3Editor.Text = "Fall Off #";
            // 
            // ShowStateEditor
            // 
            this.ShowStateEditor.AutoSize = true;
            this.ShowStateEditor.Location = new System.Drawing.Point(912, 10);
            this.ShowStateEditor.Name = "ShowStateEditor";
            this.ShowStateEditor.Size = new System.Drawing.Size(59, 22);
            this.ShowStateEditor.TabIndex = 8;
            this.ShowStateEditor.Text = "State";
            // 
            // ShowOwnerEditor
            // 
            this.ShowOwnerEditor.AutoSize = true;
            this.ShowOwnerEditor.Location = new System.Drawing.Point(838, 10);
            this.ShowOwnerEditor.Name = "ShowOwnerEditor";
            this.ShowOwnerEditor.Size = new System.Drawing.Size(68, 22);
            this.ShowOwnerEditor.TabIndex = 7;
            this.ShowOwnerEditor.Text = "Owner";
            // 
            // ShowLabel
            // 
            this.ShowLabel.AutoSize = true;
            this.ShowLabel.Location = new System.Drawing.Point(788, 12);
            this.ShowLabel.Name = "ShowLabel";
            this.ShowLabel.Size = new System.Drawing.Size(44, 19);
            this.ShowLabel.TabIndex = 43;
            this.ShowLabel.Text = "Show";
            // 
            // Prev12Editor
            // 
            this.Prev12Editor.AutoSize = true;
            this.Prev12Editor.Location = new System.Drawing.Point(585, 10);
            this.Prev12Editor.Name = "Prev12Editor";
            this.Prev12Editor.Size = new System.Drawing.Size(197, 22);
            this.Prev12Editor.TabIndex = 6;
            this.Prev12Editor.Text = "View Previous 12 Months";
            // 
            // Stat5Editor
            // 
            this.Stat5Editor.AutoSize = true;
            this.Stat5Editor.Checked = true;
            this.Stat5Editor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Stat5Editor.Location = new System.Drawing.Point(415, 10);
            this.Stat5Editor.Name = "Stat5Editor";
            this.Stat5Editor.Size = new System.Drawing.Size(114, 22);
            this.Stat5Editor.TabIndex = 5;
            this.Stat5Editor.Tag = "NoShowCancel";
            this.Stat5Editor.Text = "NS/Cancel %";
            // 
            // Stat4Editor
            // 
            this.Stat4Editor.AutoSize = true;
            this.Stat4Editor.Checked = true;
            this.Stat4Editor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Stat4Editor.Location = new System.Drawing.Point(344, 10);
            this.Stat4Editor.Name = "Stat4Editor";
            this.Stat4Editor.Size = new System.Drawing.Size(65, 22);
            this.Stat4Editor.TabIndex = 4;
            this.Stat4Editor.Tag = "ActivePatients";
            this.Stat4Editor.Text = "Active";
            // 
            // Stat2Editor
            // 
            this.Stat2Editor.AutoSize = true;
            this.Stat2Editor.Checked = true;
            this.Stat2Editor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Stat2Editor.Location = new System.Drawing.Point(177, 10);
            this.Stat2Editor.Name = "Stat2Editor";
            this.Stat2Editor.Size = new System.Drawing.Size(70, 22);
            this.Stat2Editor.TabIndex = 2;
            this.Stat2Editor.Tag = "PE2";
            this.Stat2Editor.Text = "PE2 %";
            // 
            // Stat1Editor
            // 
            this.Stat1Editor.AutoSize = true;
            this.Stat1Editor.Checked = true;
            this.Stat1Editor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Stat1Editor.Location = new System.Drawing.Point(101, 10);
            this.Stat1Editor.Name = "Stat1Editor";
            this.Stat1Editor.Size = new System.Drawing.Size(70, 22);
            this.Stat1Editor.TabIndex = 1;
            this.Stat1Editor.Tag = "PE1";
            this.Stat1Editor.Text = "PE1 %";
            // 
            // Stat0Editor
            // 
            this.Stat0Editor.AutoSize = true;
            this.Stat0Editor.Checked = true;
            this.Stat0Editor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Stat0Editor.Location = new System.Drawing.Point(18, 10);
            this.Stat0Editor.Name = "Stat0Editor";
            this.Stat0Editor.Size = new System.Drawing.Size(77, 22);
            this.Stat0Editor.TabIndex = 0;
            this.Stat0Editor.Tag = "Last3MoNPConvPerc";
            this.Stat0Editor.Text = "Conv %";
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // RetentionStatsV2View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ViewPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RetentionStatsV2View";
            this.Size = new System.Drawing.Size(1024, 469);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).EndInit();
            this.ViewPanel.ResumeLayout(false);
            this.ViewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Stat3Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowStateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowOwnerEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Prev12Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat5Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat4Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat1Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Stat0Editor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ToolPanel;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.Misc.UltraLabel YearLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo YearEditor;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.Misc.UltraLabel LocLabel;
        private NorroTra.Modules.Common.SearchBox LocationEditor;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ToolPanelLayoutManager;
        private Infragistics.Win.UltraWinGrid.UltraGrid StatGrid;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter GridExcelExporter;
        private Infragistics.Win.Misc.UltraButton XlsButton;
        private Infragistics.Win.UltraWinGrid.UltraCombo MonthEditor;
        private Infragistics.Win.Misc.UltraLabel MonthLabel;
        private System.Windows.Forms.Panel ViewPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Prev12Editor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Stat5Editor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Stat4Editor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Stat2Editor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Stat1Editor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Stat0Editor;
        private Infragistics.Win.UltraWinGrid.UltraGrid TotalsGrid;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Stat3Editor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowStateEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowOwnerEditor;
        private Infragistics.Win.Misc.UltraLabel ShowLabel;
        private System.ComponentModel.BackgroundWorker Bgw;
    }
}
