namespace NorroTra.Modules.TreatmentPlan
{
    partial class TpSelectView
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Category");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Select", 0);
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Deleted");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Category");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Text");
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.CtrlSearch1 = new NorroTra.Modules.Common.SearchBox();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.DataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.FinButton = new Infragistics.Win.Misc.UltraButton();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.TopPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FinButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.FillPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.GridPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // SetupButton
            // 
            this.SetupButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.Image = global::NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance1;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new System.Drawing.Point(464, 11);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(22, 22);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 3;
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // AddButton
            // 
            this.AddButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.AddButton.Location = new System.Drawing.Point(383, 8);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(75, 29);
            this.AddButton.TabIndex = 2;
            this.AddButton.Text = "Add";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // CtrlSearch1
            // 
            this.CtrlSearch1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CtrlSearch1.Location = new System.Drawing.Point(177, 9);
            this.CtrlSearch1.Name = "CtrlSearch1";
            this.CtrlSearch1.Size = new System.Drawing.Size(200, 26);
            this.CtrlSearch1.TabIndex = 1;
            this.CtrlSearch1.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_OnSearch);
            this.CtrlSearch1.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.CtrlSearch1_OnSearchTextChanged);
            this.CtrlSearch1.OnClear += new System.EventHandler(this.CtrlSearch1_OnClear);
            // 
            // DataGrid
            // 
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGrid.DataSource = this.DataSource;
            ultraGridColumn1.Header.VisiblePosition = 1;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.Header.VisiblePosition = 4;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.DataGrid.Location = new System.Drawing.Point(8, 6);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(784, 454);
            this.DataGrid.TabIndex = 1;
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.DataGrid_ClickCell);
            // 
            // DataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn2.DataType = typeof(bool);
            ultraDataColumn3.DataType = typeof(int);
            this.DataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // FinButton
            // 
            this.FinButton.Location = new System.Drawing.Point(8, 7);
            this.FinButton.Name = "FinButton";
            this.FinButton.Size = new System.Drawing.Size(80, 29);
            this.FinButton.TabIndex = 2;
            this.FinButton.Text = "Finished";
            this.FinButton.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.MainPanel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(800, 551);
            this.FillPanel.TabIndex = 5;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.GridPanel);
            this.MainPanel.Controls.Add(this.BottomPanel);
            this.MainPanel.Controls.Add(this.TopPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(800, 551);
            this.MainPanel.TabIndex = 0;
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.DataGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 45);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(800, 463);
            this.GridPanel.TabIndex = 4;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.FinButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 508);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(800, 43);
            this.BottomPanel.TabIndex = 3;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.TitleLabel);
            this.TopPanel.Controls.Add(this.FinButton2);
            this.TopPanel.Controls.Add(this.CtrlSearch1);
            this.TopPanel.Controls.Add(this.AddButton);
            this.TopPanel.Controls.Add(this.SetupButton);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.TopPanel.Size = new System.Drawing.Size(800, 45);
            this.TopPanel.TabIndex = 0;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(8, 13);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(77, 19);
            this.TitleLabel.StyleSetName = "LargeMenuHeader";
            this.TitleLabel.TabIndex = 6;
            this.TitleLabel.Text = "[Category]";
            // 
            // FinButton2
            // 
            this.FinButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.FinButton2.Location = new System.Drawing.Point(91, 8);
            this.FinButton2.Name = "FinButton2";
            this.FinButton2.Size = new System.Drawing.Size(80, 29);
            this.FinButton2.TabIndex = 0;
            this.FinButton2.Text = "Finished";
            this.FinButton2.Click += new System.EventHandler(this.FinButton_Click);
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.TopPanel;
            this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // TpSelectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TpSelectView";
            this.Size = new System.Drawing.Size(800, 551);
            ((System.ComponentModel.ISupportInitialize)(this.CtrlSearch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.FillPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.GridPanel.ResumeLayout(false);
            this.BottomPanel.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);

        }

        internal Infragistics.Win.Misc.UltraButton SetupButton;
        internal Infragistics.Win.Misc.UltraButton AddButton;
        internal NorroTra.Modules.Common.SearchBox CtrlSearch1;
        internal Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource DataSource;
        internal Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        internal Infragistics.Win.Misc.UltraButton FinButton;
        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Panel MainPanel;
        internal Infragistics.Win.Misc.UltraButton FinButton2;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private System.Windows.Forms.FlowLayoutPanel TopPanel;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.Panel BottomPanel;
    }
}
