namespace NorroTra.Modules.ChargeEntry
{
    partial class ChargeEntryView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (PatientChargeEntry != null && !((System.Windows.Forms.Control)PatientChargeEntry).IsDisposed)
                {
                    ((System.Windows.Forms.Control)PatientChargeEntry).Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.PatientPanel = new Infragistics.Win.Misc.UltraPanel();
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ChargeGroupList = new ChargeGroupListView();
            this.PatientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // PatientPanel
            // 
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.PatientPanel.Appearance = appearance1;
            this.PatientPanel.AutoScroll = true;
            this.PatientPanel.AutoScrollMinSize = new System.Drawing.Size(991, 634);
            this.PatientPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PatientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PatientPanel.Location = new System.Drawing.Point(554, 0);
            this.PatientPanel.Name = "PatientPanel";
            this.PatientPanel.Size = new System.Drawing.Size(881, 655);
            this.PatientPanel.TabIndex = 2;
            this.PatientPanel.Visible = false;
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.Location = new System.Drawing.Point(548, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 0;
            this.ultraSplitter1.Size = new System.Drawing.Size(6, 655);
            this.ultraSplitter1.TabIndex = 3;
            // 
            // ChargeGroupList
            // 
            this.ChargeGroupList.CurrentChargeGroupID = 0;
            this.ChargeGroupList.Dock = System.Windows.Forms.DockStyle.Left;
            this.ChargeGroupList.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChargeGroupList.Location = new System.Drawing.Point(0, 0);
            this.ChargeGroupList.Name = "ChargeGroupList";
            this.ChargeGroupList.SearchText = "";
            this.ChargeGroupList.Size = new System.Drawing.Size(548, 655);
            this.ChargeGroupList.TabIndex = 0;
            // 
            // ChargeEntryView
            // 
            this.Controls.Add(this.PatientPanel);
            this.Controls.Add(this.ultraSplitter1);
            this.Controls.Add(this.ChargeGroupList);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ChargeEntryView";
            this.Size = new System.Drawing.Size(1435, 655);
            this.PatientPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ChargeGroupListView ChargeGroupList;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        private Infragistics.Win.Misc.UltraPanel PatientPanel;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
    }
}
