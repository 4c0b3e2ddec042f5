namespace NorroTra.Modules.Reports
{
    partial class CareCalcReportView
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
            this.ReportTabs = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.SuspendLayout();
            // 
            // ReportTabs
            // 
            this.ReportTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportTabs.Location = new System.Drawing.Point(0, 0);
            this.ReportTabs.Name = "ReportTabs";
            this.ReportTabs.Size = new System.Drawing.Size(800, 600);
            this.ReportTabs.TabIndex = 0;
            this.ReportTabs.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            // 
            // CareCalcReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReportTabs);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CareCalcReportView";
            this.Size = new System.Drawing.Size(800, 600);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinTabControl.UltraTabControl ReportTabs;
    }
}
