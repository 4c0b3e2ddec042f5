namespace NorroTra.Modules.EhrVisit
{
    partial class VisitRegionProblemView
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RegionView = new DoctorHome.BodyRegionView();
            this.SuspendLayout();
            // 
            // RegionView
            // 
            this.RegionView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegionView.Font = new System.Drawing.Font("Arial", 11.25F);
            this.RegionView.Location = new System.Drawing.Point(0, 0);
            this.RegionView.Margin = new System.Windows.Forms.Padding(4);
            this.RegionView.Name = "RegionView";
            this.RegionView.Size = new System.Drawing.Size(620, 470);
            this.RegionView.TabIndex = 0;
            this.RegionView.OnListLoad += new System.EventHandler(this.RegionView_OnListLoad);
            this.RegionView.OnItemSelected += new System.EventHandler<ZendeTor.TextEventArgs>(this.RegionView_OnItemSelected);
            this.RegionView.OnItemDeselected += new System.EventHandler<ZendeTor.TextEventArgs>(this.RegionView_OnItemDeselected);
            // 
            // VisitRegionProblemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RegionView);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "VisitRegionProblemView";
            this.Size = new System.Drawing.Size(620, 470);
            this.ResumeLayout(false);

        }

        #endregion

        private DoctorHome.BodyRegionView RegionView;
    }
}
