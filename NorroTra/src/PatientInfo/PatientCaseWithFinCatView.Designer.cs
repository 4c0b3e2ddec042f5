namespace NorroTra.Modules.PatientInfo
{
    partial class PatientCaseWithFinCatView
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
            this.PatientCaseView1 = new PatientCaseView();
            this.PatientFinCatForCaseView1 = new PatientFinCatForCaseView();
            this.SuspendLayout();
            // 
            // PatientCaseView1
            // 
            this.PatientCaseView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientCaseView1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PatientCaseView1.Location = new System.Drawing.Point(0, 0);
            this.PatientCaseView1.Margin = new System.Windows.Forms.Padding(0);
            this.PatientCaseView1.Name = "PatientCaseView1";
            this.PatientCaseView1.PatientCaseID = 0;
            this.PatientCaseView1.Size = new System.Drawing.Size(1053, 277);
            this.PatientCaseView1.TabIndex = 1;
            // 
            // PatientFinCatForCaseView1
            // 
            this.PatientFinCatForCaseView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PatientFinCatForCaseView1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PatientFinCatForCaseView1.Location = new System.Drawing.Point(0, 279);
            this.PatientFinCatForCaseView1.Margin = new System.Windows.Forms.Padding(0);
            this.PatientFinCatForCaseView1.Name = "PatientFinCatForCaseView1";
            this.PatientFinCatForCaseView1.PatientFinCatID = 0;
            this.PatientFinCatForCaseView1.Size = new System.Drawing.Size(1053, 400);
            this.PatientFinCatForCaseView1.TabIndex = 2;
            // 
            // PatientCaseWithFinCatView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.PatientFinCatForCaseView1);
            this.Controls.Add(this.PatientCaseView1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PatientCaseWithFinCatView";
            this.Size = new System.Drawing.Size(1053, 685);
            this.ResumeLayout(false);
        }

        private PatientCaseView PatientCaseView1;
        private PatientFinCatForCaseView PatientFinCatForCaseView1;
    }
}
