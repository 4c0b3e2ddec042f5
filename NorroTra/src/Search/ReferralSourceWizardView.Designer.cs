namespace NorroTra.Modules.Search
{
    partial class ReferralSourceWizardView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.NextButton = new Infragistics.Win.Misc.UltraButton();
            this.BackButton = new Infragistics.Win.Misc.UltraButton();
            this.ControlPanel = new System.Windows.Forms.Panel();
            this.NavPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // NavPanel
            // 
            this.NavPanel.Controls.Add(this.NextButton);
            this.NavPanel.Controls.Add(this.BackButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NavPanel.Location = new System.Drawing.Point(0, 0);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(674, 53);
            this.NavPanel.TabIndex = 0;
            // 
            // NextButton
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NextButton.Appearance = appearance1;
            this.NextButton.Location = new System.Drawing.Point(461, 12);
            this.NextButton.Name = "NextButton";
            this.NextButton.ShowFocusRect = false;
            this.NextButton.Size = new System.Drawing.Size(200, 29);
            this.NextButton.StyleSetName = "WhiteButton";
            this.NextButton.TabIndex = 1;
            this.NextButton.Text = "All Referral Sources";
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // BackButton
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.BackButton.Appearance = appearance2;
            this.BackButton.Location = new System.Drawing.Point(15, 12);
            this.BackButton.Name = "BackButton";
            this.BackButton.ShowFocusRect = false;
            this.BackButton.Size = new System.Drawing.Size(200, 29);
            this.BackButton.StyleSetName = "WhiteButton";
            this.BackButton.TabIndex = 0;
            this.BackButton.Text = "Patient Referral";
            this.BackButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // ControlPanel
            // 
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ControlPanel.Location = new System.Drawing.Point(0, 53);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(674, 478);
            this.ControlPanel.TabIndex = 1;
            // 
            // ReferralSourceWizardView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.NavPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ReferralSourceWizardView";
            this.Size = new System.Drawing.Size(674, 531);
            this.NavPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel RecentPanel;
        private System.Windows.Forms.Panel GroupPanel;
        private System.Windows.Forms.Panel SourcePanel;
        private System.Windows.Forms.Panel NavPanel;
        private Infragistics.Win.Misc.UltraButton BackButton;
        private Infragistics.Win.Misc.UltraButton NextButton;
        private System.Windows.Forms.Panel ControlPanel;
    }
}
