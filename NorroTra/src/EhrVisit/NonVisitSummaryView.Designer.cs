namespace NorroTra.Modules.EhrVisit
{
    partial class NonVisitSummaryView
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

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab reasonTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab tpTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab xrayTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.TabMainControlsPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabMainControlsPage
            // 
            this.TabMainControlsPage.Location = new System.Drawing.Point(1, 26);
            this.TabMainControlsPage.Name = "TabMainControlsPage";
            this.TabMainControlsPage.Size = new System.Drawing.Size(908, 506);
            // 
            // TabMain
            // 
            this.TabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabMain.Controls.Add(this.TabMainControlsPage);
            this.TabMain.Location = new System.Drawing.Point(13, 14);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.TabMainControlsPage;
            this.TabMain.Size = new System.Drawing.Size(912, 535);
            this.TabMain.TabIndex = 191;
            reasonTab.Key = "reason";
            reasonTab.Text = "Reason for Encounter";
            tpTab.Key = "tp";
            tpTab.Text = "Treatment Plan";
            xrayTab.Key = "xray";
            xrayTab.Text = "X-ray Findings";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            reasonTab,
            tpTab,
            xrayTab});
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // NonVisitSummaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NonVisitSummaryView";
            this.Size = new System.Drawing.Size(939, 563);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabMainControlsPage;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabMain;
    }
}
