namespace NorroTra.Modules.EhrVisit
{
  partial class AssessmentTpView
  {
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

    private void InitializeComponent()
    {
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
      this.FillPanel = new System.Windows.Forms.Panel();
      this.TabManager = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
      this.TabControlPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
      this.FillPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TabManager)).BeginInit();
      this.TabManager.SuspendLayout();
      this.SuspendLayout();
      // 
      // FillPanel
      // 
      this.FillPanel.Controls.Add(this.TabManager);
      this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.FillPanel.Location = new System.Drawing.Point(0, 0);
      this.FillPanel.Margin = new System.Windows.Forms.Padding(4);
      this.FillPanel.Name = "FillPanel";
      this.FillPanel.Size = new System.Drawing.Size(1074, 673);
      this.FillPanel.TabIndex = 2;
      // 
      // TabManager
      // 
      this.TabManager.Controls.Add(this.TabControlPage);
      this.TabManager.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TabManager.Location = new System.Drawing.Point(0, 0);
      this.TabManager.Name = "TabManager";
      this.TabManager.SharedControlsPage = this.TabControlPage;
      this.TabManager.Size = new System.Drawing.Size(1074, 673);
      this.TabManager.TabIndex = 1;
      this.TabManager.TabPadding = new System.Drawing.Size(3, 3);
      ultraTab1.Key = "assess";
      ultraTab1.Text = "Assessment";
      ultraTab1.Visible = false;
      ultraTab2.Key = "tp";
      ultraTab2.Text = "Treatment Plan";
      ultraTab3.Key = "pcp";
      ultraTab3.Text = "Care Plan";
      ultraTab3.Visible = false;
      this.TabManager.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
        ultraTab1,
        ultraTab2,
        ultraTab3});
      this.TabManager.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.TabManager_ActiveTabChanging);
      this.TabManager.ActiveTabChanged += new Infragistics.Win.UltraWinTabControl.ActiveTabChangedEventHandler(this.TabManager_ActiveTabChanged);
      this.TabManager.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabManager_SelectedTabChanged);
      // 
      // TabControlPage
      // 
      this.TabControlPage.Location = new System.Drawing.Point(1, 30);
      this.TabControlPage.Name = "TabControlPage";
      this.TabControlPage.Size = new System.Drawing.Size(1070, 640);
      // 
      // AssessmentTpView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.FillPanel);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "AssessmentTpView";
      this.Size = new System.Drawing.Size(1074, 673);
      this.FillPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.TabManager)).EndInit();
      this.TabManager.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.Panel FillPanel;
    private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabManager;
    private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabControlPage;
  }
}
