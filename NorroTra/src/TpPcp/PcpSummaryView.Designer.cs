namespace NorroTra.Modules.TpPcp
{
    partial class PcpSummaryView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.ControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ControlsPage);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ControlsPage;
            this.TabMain.Size = new System.Drawing.Size(804, 470);
            this.TabMain.TabIndex = 0;
            ultraTab1.Key = "0";
            ultraTab1.Text = "Primary";
            ultraTab2.Key = "+";
            ultraTab2.Text = "+";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.TabMain.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.TabMain_SelectedTabChanging);
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // ControlsPage
            // 
            this.ControlsPage.Location = new System.Drawing.Point(1, 26);
            this.ControlsPage.Name = "ControlsPage";
            this.ControlsPage.Size = new System.Drawing.Size(800, 441);
            // 
            // PcpSummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PcpSummaryView";
            this.Size = new System.Drawing.Size(804, 470);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ControlsPage;
    }
}
