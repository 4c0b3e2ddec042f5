namespace NorroTra.Modules.Setup
{
    partial class AlertSetupView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand _PpmGrid_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _PpmGrid_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _PpmGridDataSource_UltraDataMember_1_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Email");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand _WebSchedGrid_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn _WebSchedGrid_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _WebSchedGridDataSource_UltraDataMember_1_Column1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Email");
            this.PpmPanel = new System.Windows.Forms.Panel();
            this.AddPpmEmailButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.PpmGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.PpmGridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FlowLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.WebSchedPanel = new System.Windows.Forms.Panel();
            this.NpStaffEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AddWebSchedEmailButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.WebSchedGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.WebSchedGridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.PpmPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PpmGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpmGridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).BeginInit();
            this.WebSchedPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NpStaffEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebSchedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebSchedGridDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // PpmPanel
            // 
            this.PpmPanel.Controls.Add(this.AddPpmEmailButton);
            this.PpmPanel.Controls.Add(this.ultraLabel9);
            this.PpmPanel.Controls.Add(this.PpmGrid);
            this.PpmPanel.Location = new System.Drawing.Point(5, 5);
            this.PpmPanel.Name = "PpmPanel";
            this.PpmPanel.Size = new System.Drawing.Size(343, 209);
            this.PpmPanel.TabIndex = 0;
            // 
            // AddPpmEmailButton
            // 
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddPpmEmailButton.Appearance = appearance1;
            this.AddPpmEmailButton.AutoSize = true;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.AddPpmEmailButton.HotTrackAppearance = appearance2;
            this.AddPpmEmailButton.Location = new System.Drawing.Point(12, 172);
            this.AddPpmEmailButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddPpmEmailButton.Name = "AddPpmEmailButton";
            this.AddPpmEmailButton.Size = new System.Drawing.Size(147, 29);
            this.AddPpmEmailButton.TabIndex = 40;
            this.AddPpmEmailButton.Text = "Add Email Address";
            this.AddPpmEmailButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.AddPpmEmailButton.Click += new System.EventHandler(this.AddPpmEmailButton_Click);
            // 
            // ultraLabel9
            // 
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 9);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(206, 19);
            this.ultraLabel9.StyleSetName = "LargeMenuHeader";
            this.ultraLabel9.TabIndex = 38;
            this.ultraLabel9.Text = "Patient Payment Email Alerts";
            // 
            // PpmGrid
            // 
            this.PpmGrid.DataSource = this.PpmGridDataSource;
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BorderColor = System.Drawing.Color.Silver;
            this.PpmGrid.DisplayLayout.Appearance = appearance3;
            this.PpmGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            _PpmGrid_DisplayLayout_Band0.ColHeadersVisible = false;
            _PpmGrid_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
            _PpmGrid_DisplayLayout_Band0.Columns.AddRange(new object[] {
            _PpmGrid_DisplayLayout_Band0_Column1});
            this.PpmGrid.DisplayLayout.BandsSerializer.Add(_PpmGrid_DisplayLayout_Band0);
            this.PpmGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.PpmGrid.Location = new System.Drawing.Point(12, 34);
            this.PpmGrid.Name = "PpmGrid";
            this.PpmGrid.Size = new System.Drawing.Size(318, 132);
            this.PpmGrid.TabIndex = 39;
            this.PpmGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.PpmGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PpmGrid_MouseUp);
            // 
            // PpmGridDataSource
            // 
            this.PpmGridDataSource.Band.Columns.AddRange(new object[] {
            _PpmGridDataSource_UltraDataMember_1_Column1});
            // 
            // FlowLayoutManager
            // 
            this.FlowLayoutManager.ContainerControl = this;
            this.FlowLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.FlowLayoutManager.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.FlowLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.FlowLayoutManager.WrapItems = false;
            // 
            // WebSchedPanel
            // 
            this.WebSchedPanel.Controls.Add(this.NpStaffEditor);
            this.WebSchedPanel.Controls.Add(this.AddWebSchedEmailButton);
            this.WebSchedPanel.Controls.Add(this.ultraLabel1);
            this.WebSchedPanel.Controls.Add(this.WebSchedGrid);
            this.WebSchedPanel.Location = new System.Drawing.Point(5, 219);
            this.WebSchedPanel.Name = "WebSchedPanel";
            this.WebSchedPanel.Size = new System.Drawing.Size(343, 265);
            this.WebSchedPanel.TabIndex = 1;
            // 
            // NpStaffEditor
            // 
            this.NpStaffEditor.Location = new System.Drawing.Point(25, 211);
            this.NpStaffEditor.Name = "NpStaffEditor";
            this.NpStaffEditor.Size = new System.Drawing.Size(305, 45);
            this.NpStaffEditor.TabIndex = 41;
            this.NpStaffEditor.Text = "Use STAFF for NP online appointment availability";
            this.NpStaffEditor.CheckedChanged += new System.EventHandler(this.NpStaffEditor_CheckedChanged);
            // 
            // AddWebSchedEmailButton
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddWebSchedEmailButton.Appearance = appearance4;
            this.AddWebSchedEmailButton.AutoSize = true;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.AddWebSchedEmailButton.HotTrackAppearance = appearance5;
            this.AddWebSchedEmailButton.Location = new System.Drawing.Point(12, 172);
            this.AddWebSchedEmailButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.AddWebSchedEmailButton.Name = "AddWebSchedEmailButton";
            this.AddWebSchedEmailButton.Size = new System.Drawing.Size(147, 29);
            this.AddWebSchedEmailButton.TabIndex = 40;
            this.AddWebSchedEmailButton.Text = "Add Email Address";
            this.AddWebSchedEmailButton.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.AddWebSchedEmailButton.Click += new System.EventHandler(this.AddWebSchedEmailButton_Click);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 9);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(218, 19);
            this.ultraLabel1.StyleSetName = "LargeMenuHeader";
            this.ultraLabel1.TabIndex = 38;
            this.ultraLabel1.Text = "Online Scheduling Email Alerts";
            // 
            // WebSchedGrid
            // 
            this.WebSchedGrid.DataSource = this.WebSchedGridDataSource;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            this.WebSchedGrid.DisplayLayout.Appearance = appearance6;
            this.WebSchedGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            _WebSchedGrid_DisplayLayout_Band0.ColHeadersVisible = false;
            _WebSchedGrid_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
            _WebSchedGrid_DisplayLayout_Band0.Columns.AddRange(new object[] {
            _WebSchedGrid_DisplayLayout_Band0_Column1});
            this.WebSchedGrid.DisplayLayout.BandsSerializer.Add(_WebSchedGrid_DisplayLayout_Band0);
            this.WebSchedGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.WebSchedGrid.Location = new System.Drawing.Point(12, 34);
            this.WebSchedGrid.Name = "WebSchedGrid";
            this.WebSchedGrid.Size = new System.Drawing.Size(318, 132);
            this.WebSchedGrid.TabIndex = 39;
            this.WebSchedGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.WebSchedGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.WebSchedGrid_MouseUp);
            // 
            // WebSchedGridDataSource
            // 
            this.WebSchedGridDataSource.Band.Columns.AddRange(new object[] {
            _WebSchedGridDataSource_UltraDataMember_1_Column1});
            // 
            // AlertSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PpmPanel);
            this.Controls.Add(this.WebSchedPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "AlertSetupView";
            this.Size = new System.Drawing.Size(484, 561);
            this.PpmPanel.ResumeLayout(false);
            this.PpmPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PpmGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpmGridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FlowLayoutManager)).EndInit();
            this.WebSchedPanel.ResumeLayout(false);
            this.WebSchedPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NpStaffEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebSchedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WebSchedGridDataSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PpmPanel;
        private Infragistics.Win.Misc.UltraButton AddPpmEmailButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinGrid.UltraGrid PpmGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource PpmGridDataSource;
        private Infragistics.Win.Misc.UltraFlowLayoutManager FlowLayoutManager;
        private System.Windows.Forms.Panel WebSchedPanel;
        private Infragistics.Win.Misc.UltraButton AddWebSchedEmailButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid WebSchedGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource WebSchedGridDataSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NpStaffEditor;
    }
}
