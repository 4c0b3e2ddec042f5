namespace NorroTra.Modules.TreatmentPlan
{
    partial class TpSetupView
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabStripControl();
            this.TabControlPage = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.TabControlPage);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.TabControlPage;
            this.TabMain.Size = new System.Drawing.Size(722, 446);
            this.TabMain.TabIndex = 0;
            ultraTab1.Key = "temp";
            ultraTab1.Text = "Templates";
            ultraTab2.Key = "freq";
            ultraTab2.Text = "Frequencies";
            ultraTab3.Key = "soc";
            ultraTab3.Text = "Stage of Care Headings";
            ultraTab4.Key = "other";
            ultraTab4.Text = "Other Treatment Plan Lists";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4});
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // TabControlPage
            // 
            this.TabControlPage.Location = new System.Drawing.Point(1, 26);
            this.TabControlPage.Name = "TabControlPage";
            this.TabControlPage.Size = new System.Drawing.Size(718, 417);
            // 
            // TpSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "TpSetupView";
            this.Size = new System.Drawing.Size(722, 446);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabControlPage;
    }
}
