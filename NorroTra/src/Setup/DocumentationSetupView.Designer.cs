namespace NorroTra.Modules.Setup
{
    partial class DocumentationSetupView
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
            Infragistics.Win.UltraWinTabControl.UltraTab modulesTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab visitTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            this.TabMain.Size = new System.Drawing.Size(756, 490);
            this.TabMain.TabIndex = 0;
            modulesTab.Key = "modules";
            modulesTab.Text = "Note Modules";
            visitTab.Key = "visit";
            visitTab.Text = "Visit Type Documentation";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            modulesTab,
            visitTab});
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // ControlsPage
            // 
            this.ControlsPage.Location = new System.Drawing.Point(1, 26);
            this.ControlsPage.Name = "ControlsPage";
            this.ControlsPage.Size = new System.Drawing.Size(752, 461);
            // 
            // DocumentationSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DocumentationSetupView";
            this.Size = new System.Drawing.Size(756, 490);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ControlsPage;
    }
}
