namespace NorroTra.Modules.Common
{
    partial class ObranexCheckBox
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObranexCheckBox));
            this.DescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CheckButton = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionLabel.Location = new System.Drawing.Point(39, 8);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(104, 19);
            this.DescriptionLabel.TabIndex = 8;
            this.DescriptionLabel.Text = "[Description]";
            this.DescriptionLabel.Click += new System.EventHandler(this.DescriptionLabel_Click);
            // 
            // CheckButton
            // 
            appearance1.Image = resources.GetObject("appearance1.Image");
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CheckButton.Appearance = appearance1;
            this.CheckButton.Location = new System.Drawing.Point(0, 2);
            this.CheckButton.Name = "CheckButton";
            this.CheckButton.ShowFocusRect = false;
            this.CheckButton.Size = new System.Drawing.Size(30, 30);
            this.CheckButton.StyleSetName = "ButtonLink";
            this.CheckButton.TabIndex = 7;
            this.CheckButton.Click += new System.EventHandler(this.CheckButton_Click);
            // 
            // ObranexCheckBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.CheckButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ObranexCheckBox";
            this.Size = new System.Drawing.Size(150, 35);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel DescriptionLabel;
        private Infragistics.Win.Misc.UltraButton CheckButton;
    }
}
