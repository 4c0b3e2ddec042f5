namespace NorroTra.Modules.Common
{
    partial class RenvatecSelect2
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
            this.ModerateButton = new Infragistics.Win.Misc.UltraButton();
            this.MildButton = new Infragistics.Win.Misc.UltraButton();
            this.NoneButton = new Infragistics.Win.Misc.UltraButton();
            this.SevereButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // ModerateButton
            // 
            this.ModerateButton.Location = new System.Drawing.Point(286, 1);
            this.ModerateButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ModerateButton.Name = "ModerateButton";
            this.ModerateButton.Size = new System.Drawing.Size(81, 29);
            this.ModerateButton.TabIndex = 3;
            this.ModerateButton.Tag = "3";
            this.ModerateButton.Text = "Moderate";
            // 
            // MildButton
            // 
            this.MildButton.Location = new System.Drawing.Point(508, 1);
            this.MildButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.MildButton.Name = "MildButton";
            this.MildButton.Size = new System.Drawing.Size(50, 29);
            this.MildButton.TabIndex = 5;
            this.MildButton.Tag = "1";
            this.MildButton.Text = "Mild";
            // 
            // NoneButton
            // 
            this.NoneButton.Location = new System.Drawing.Point(0, 1);
            this.NoneButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.NoneButton.Name = "NoneButton";
            this.NoneButton.Size = new System.Drawing.Size(52, 29);
            this.NoneButton.TabIndex = 0;
            this.NoneButton.Tag = "-1";
            this.NoneButton.Text = "None";
            // 
            // SevereButton
            // 
            this.SevereButton.Location = new System.Drawing.Point(58, 1);
            this.SevereButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.SevereButton.Name = "SevereButton";
            this.SevereButton.Size = new System.Drawing.Size(64, 29);
            this.SevereButton.TabIndex = 1;
            this.SevereButton.Tag = "5";
            this.SevereButton.Text = "Severe";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(128, 1);
            this.ultraButton1.MinimumSize = new System.Drawing.Size(50, 25);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(152, 29);
            this.ultraButton1.TabIndex = 2;
            this.ultraButton1.Tag = "4";
            this.ultraButton1.Text = "Moderate to Severe";
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(373, 1);
            this.ultraButton2.MinimumSize = new System.Drawing.Size(50, 25);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(129, 29);
            this.ultraButton2.TabIndex = 4;
            this.ultraButton2.Tag = "2";
            this.ultraButton2.Text = "Mild to Moderate";
            // 
            // RenvatecSelect2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.Controls.Add(this.ModerateButton);
            this.Controls.Add(this.MildButton);
            this.Controls.Add(this.NoneButton);
            this.Controls.Add(this.SevereButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RenvatecSelect2";
            this.Size = new System.Drawing.Size(573, 31);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraButton ModerateButton;
        private Infragistics.Win.Misc.UltraButton MildButton;
        private Infragistics.Win.Misc.UltraButton NoneButton;
        private Infragistics.Win.Misc.UltraButton SevereButton;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
    }
}
