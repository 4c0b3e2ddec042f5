using NorroTra.Modules.Insurance;

namespace NorroTra.Modules.PatientInfo
{
    partial class PatientInsView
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
            if (disposing)
            {
                if (components != null)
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            this.TabMain.Size = new System.Drawing.Size(1129, 778);
            this.TabMain.TabIndex = 1;
            this.TabMain.TabPadding = new System.Drawing.Size(3, 3);
            ultraTab1.Key = "info";
            ultraTab1.Text = "Insurance Information";
            ultraTab2.Key = "coverage";
            ultraTab2.Text = "Coverage";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.TabMain.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.TabMain_SelectedTabChanging);
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // TabControlPage
            // 
            this.TabControlPage.AutoScroll = true;
            this.TabControlPage.Location = new System.Drawing.Point(1, 30);
            this.TabControlPage.Name = "TabControlPage";
            this.TabControlPage.Size = new System.Drawing.Size(1125, 745);
            // 
            // PatientInsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PatientInsView";
            this.Size = new System.Drawing.Size(1129, 778);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

#endregion
        private PatientInsInfoView InfoView;
        private InsCoverageView CoverageView;
        private Infragistics.Win.UltraWinTabControl.UltraTabStripControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage TabControlPage;
    }
}
