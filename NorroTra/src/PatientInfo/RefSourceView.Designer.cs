namespace NorroTra.Modules.PatientInfo
{
    partial class RefSourceView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RefSourceGroupID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RefSourceGroupID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.RefSourceGroupGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GroupDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.RightPanel = new System.Windows.Forms.Panel();
            this.RefSourceGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.RefDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.SelectButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.SearchBox1 = new NorroTra.Modules.Common.SearchBox();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefSourceGroupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupDataSource)).BeginInit();
            this.RightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefSourceGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefDataSource)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.UltraLabel1);
            this.LeftPanel.Controls.Add(this.RefSourceGroupGrid);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 31);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(223, 493);
            this.LeftPanel.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(3, 10);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(48, 19);
            this.UltraLabel1.StyleSetName = "MenuHeader";
            this.UltraLabel1.TabIndex = 3;
            this.UltraLabel1.Text = "Group";
            // 
            // RefSourceGroupGrid
            // 
            this.RefSourceGroupGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RefSourceGroupGrid.DataSource = this.GroupDataSource;
            this.RefSourceGroupGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.RefSourceGroupGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.RefSourceGroupGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.RefSourceGroupGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RefSourceGroupGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefSourceGroupGrid.Location = new System.Drawing.Point(3, 35);
            this.RefSourceGroupGrid.Name = "RefSourceGroupGrid";
            this.RefSourceGroupGrid.Size = new System.Drawing.Size(214, 452);
            this.RefSourceGroupGrid.TabIndex = 2;
            this.RefSourceGroupGrid.AfterRowActivate += new System.EventHandler(this.RefSourceGroupGrid_AfterRowActivate);
            // 
            // GroupDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.GroupDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // RightPanel
            // 
            this.RightPanel.Controls.Add(this.RefSourceGrid);
            this.RightPanel.Controls.Add(this.UltraLabel2);
            this.RightPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RightPanel.Location = new System.Drawing.Point(229, 31);
            this.RightPanel.Name = "RightPanel";
            this.RightPanel.Size = new System.Drawing.Size(687, 493);
            this.RightPanel.TabIndex = 1;
            // 
            // RefSourceGrid
            // 
            this.RefSourceGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RefSourceGrid.DataSource = this.RefDataSource;
            this.RefSourceGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.RefSourceGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.RefSourceGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RefSourceGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RefSourceGrid.Location = new System.Drawing.Point(3, 35);
            this.RefSourceGrid.Name = "RefSourceGrid";
            this.RefSourceGrid.Size = new System.Drawing.Size(681, 452);
            this.RefSourceGrid.TabIndex = 3;
            this.RefSourceGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.RefSourceGrid_DoubleClickRow);
            // 
            // RefDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            this.RefDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(12, 10);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(114, 19);
            this.UltraLabel2.StyleSetName = "MenuHeader";
            this.UltraLabel2.TabIndex = 2;
            this.UltraLabel2.Text = "Referral Source";
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.CancelledButton);
            this.BottomPanel.Controls.Add(this.SelectButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 524);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(916, 41);
            this.BottomPanel.TabIndex = 2;
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = 11;
            this.CancelledButton.Appearance = appearance1;
            this.CancelledButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelledButton.Location = new System.Drawing.Point(748, 6);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 3;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // SelectButton
            // 
            this.SelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectButton.Location = new System.Drawing.Point(829, 6);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Size = new System.Drawing.Size(75, 29);
            this.SelectButton.TabIndex = 2;
            this.SelectButton.Text = "Select";
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(223, 31);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 493);
            this.ultraSplitter1.TabIndex = 3;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.SearchBox1);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(916, 31);
            this.TopPanel.TabIndex = 7;
            // 
            // SearchBox1
            // 
            this.SearchBox1.Location = new System.Drawing.Point(3, 3);
            this.SearchBox1.Name = "SearchBox1";
            this.SearchBox1.Size = new System.Drawing.Size(229, 26);
            this.SearchBox1.TabIndex = 0;
            this.SearchBox1.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchBox1_OnSearch);
            this.SearchBox1.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchBox1_OnSearchTextChanged);
            // 
            // RefSourceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RightPanel);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "RefSourceView";
            this.Size = new System.Drawing.Size(916, 565);
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefSourceGroupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupDataSource)).EndInit();
            this.RightPanel.ResumeLayout(false);
            this.RightPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefSourceGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefDataSource)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel LeftPanel;
        private System.Windows.Forms.Panel RightPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraButton SelectButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid RefSourceGroupGrid;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraGrid RefSourceGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GroupDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RefDataSource;
        private System.Windows.Forms.Panel TopPanel;
        private NorroTra.Modules.Common.SearchBox SearchBox1;
    }
}
