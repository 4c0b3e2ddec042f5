namespace NorroTra.Modules.Common
{
    partial class PainFrequencyView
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
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.Button0 = new Infragistics.Win.Misc.UltraButton();
            this.Button4 = new Infragistics.Win.Misc.UltraButton();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Button0
            // 
            this.Button0.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button0.Location = new System.Drawing.Point(3, 3);
            this.Button0.Name = "Button0";
            this.Button0.ShowFocusRect = false;
            this.Button0.Size = new System.Drawing.Size(354, 52);
            this.Button0.TabIndex = 0;
            this.Button0.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button0.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button4
            // 
            this.Button4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button4.Location = new System.Drawing.Point(3, 235);
            this.Button4.Name = "Button4";
            this.Button4.ShowFocusRect = false;
            this.Button4.Size = new System.Drawing.Size(354, 52);
            this.Button4.TabIndex = 4;
            this.Button4.Tag = "frequent";
            this.Button4.Text = "Frequent Pain (50-75% of the day)";
            this.Button4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button3
            // 
            this.Button3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button3.Location = new System.Drawing.Point(3, 177);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(354, 52);
            this.Button3.TabIndex = 3;
            this.Button3.Tag = "intermittent";
            this.Button3.Text = "Intermittent Pain (25-50% of the day)";
            this.Button3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button2
            // 
            this.Button2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button2.Location = new System.Drawing.Point(3, 119);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new System.Drawing.Size(354, 52);
            this.Button2.TabIndex = 2;
            this.Button2.Tag = "occasional";
            this.Button2.Text = "Occasional Pain (0-25% of the day)";
            this.Button2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button1.Location = new System.Drawing.Point(3, 61);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(354, 52);
            this.Button1.TabIndex = 1;
            this.Button1.Tag = "none";
            this.Button1.Text = "No Pain";
            this.Button1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(285, 413);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.ShowFocusRect = false;
            this.SaveButton.Size = new System.Drawing.Size(100, 38);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CloseButton
            // 
            appearance20.Image = global::NorroTra.Properties.Resources.times;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CloseButton.Appearance = appearance20;
            this.CloseButton.Location = new System.Drawing.Point(353, 9);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.ShowFocusRect = false;
            this.CloseButton.Size = new System.Drawing.Size(32, 31);
            this.CloseButton.StyleSetName = "ButtonLink";
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Tag = "";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(3, 293);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.ShowFocusRect = false;
            this.ultraButton1.Size = new System.Drawing.Size(354, 52);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Tag = "constant";
            this.ultraButton1.Text = "Constant Pain (75-100% of the day)";
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.Button0);
            this.ButtonPanel.Controls.Add(this.ultraButton1);
            this.ButtonPanel.Controls.Add(this.Button1);
            this.ButtonPanel.Controls.Add(this.Button2);
            this.ButtonPanel.Controls.Add(this.Button4);
            this.ButtonPanel.Controls.Add(this.Button3);
            this.ButtonPanel.Location = new System.Drawing.Point(28, 46);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(366, 362);
            this.ButtonPanel.TabIndex = 1;
            // 
            // PainFrequencyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CloseButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PainFrequencyView";
            this.Size = new System.Drawing.Size(410, 466);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton Button0;
        private Infragistics.Win.Misc.UltraButton Button4;
        private Infragistics.Win.Misc.UltraButton Button3;
        private Infragistics.Win.Misc.UltraButton Button2;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CloseButton;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.Panel ButtonPanel;
    }
}
