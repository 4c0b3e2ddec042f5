namespace NorroTra.Modules.Reports {
    partial class RetentionStatsView 
    {
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager { get; set; }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Calc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("January");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("February");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("March");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("April");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("May");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("June");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("July");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("August");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("September");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("October");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("November");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("December");
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.LocLabel = new Infragistics.Win.Misc.UltraLabel();
            this.LocationEditor = new NorroTra.Modules.Common.SearchBox();
            this.YearLabel = new Infragistics.Win.Misc.UltraLabel();
            this.YearEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.StatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanelLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.GridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).BeginInit();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.Controls.Add(this.LocLabel);
            this.ToolPanel.Controls.Add(this.LocationEditor);
            this.ToolPanel.Controls.Add(this.YearLabel);
            this.ToolPanel.Controls.Add(this.YearEditor);
            this.ToolPanel.Controls.Add(this.RunButton);
            this.ToolPanel.Controls.Add(this.XlsButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(762, 42);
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
            this.YearEditor.Margin = new System.Windows.Forms.Padding(4);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new System.Drawing.Size(94, 27);
            this.YearEditor.TabIndex = 1;
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(466, 5);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(75, 29);
            this.RunButton.TabIndex = 2;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // XlsButton
            // 
            appearance3.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance3;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new System.Drawing.Point(546, 6);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 41;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.StatGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 42);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(762, 427);
            this.GridPanel.TabIndex = 1;
            // 
            // StatGrid
            // 
            this.StatGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatGrid.Location = new System.Drawing.Point(0, 0);
            this.StatGrid.Name = "StatGrid";
            this.StatGrid.Size = new System.Drawing.Size(762, 427);
            this.StatGrid.TabIndex = 1;
            this.StatGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.StatGrid_DoubleClickRow);
            // 
            // ToolPanelLayoutManager
            // 
            this.ToolPanelLayoutManager.ContainerControl = this.ToolPanel;
            this.ToolPanelLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ToolPanelLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // GridDataSource
            // 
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
            this.GridDataSource.Band.Key = "All";
            this.GridDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Calc",
                        "PE1",
                        "Display",
                        "PE1",
                        "Name",
                        "Franchise Wide"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Calc",
                        "PE2",
                        "Display",
                        "PE2",
                        "Name",
                        "Franchise Wide"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Calc",
                        "ActivePatients",
                        "Display",
                        "Total Active Patients",
                        "Name",
                        "Franchise Wide"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Calc",
                        "NoShowCancel",
                        "Display",
                        "NS/Can %",
                        "Name",
                        "Franchise Wide"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Calc",
                        "Collections",
                        "Display",
                        "Collections",
                        "Name",
                        "Franchise Wide"})});
            // 
            // RetentionStatsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RetentionStatsView";
            this.Size = new System.Drawing.Size(762, 469);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).EndInit();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel ToolPanel;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.Misc.UltraLabel YearLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo YearEditor;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.Misc.UltraLabel LocLabel;
        private Common.SearchBox LocationEditor;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ToolPanelLayoutManager;
        internal Infragistics.Win.UltraWinGrid.UltraGrid StatGrid;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter GridExcelExporter;
        private Infragistics.Win.Misc.UltraButton XlsButton;
    }
}
