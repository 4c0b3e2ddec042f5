namespace NorroTra.Modules.TreatmentPlan
{
    partial class PeTimingView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.times;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CloseButton.Appearance = appearance1;
            this.CloseButton.Location = new System.Drawing.Point(502, 3);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.ShowFocusRect = false;
            this.CloseButton.Size = new System.Drawing.Size(24, 24);
            this.CloseButton.StyleSetName = "ButtonLink";
            this.CloseButton.TabIndex = 5;
            this.CloseButton.Tag = "";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button1.Location = new System.Drawing.Point(21, 72);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(118, 40);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "4 weeks";
            this.Button1.UseAppStyling = false;
            this.Button1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button2
            // 
            this.Button2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button2.Location = new System.Drawing.Point(145, 72);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new System.Drawing.Size(118, 40);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "6 weeks";
            this.Button2.UseAppStyling = false;
            this.Button2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button3
            // 
            this.Button3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button3.Location = new System.Drawing.Point(269, 72);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(118, 40);
            this.Button3.TabIndex = 3;
            this.Button3.Text = "8 weeks";
            this.Button3.UseAppStyling = false;
            this.Button3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button4
            // 
            this.Button4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button4.Location = new System.Drawing.Point(393, 72);
            this.Button4.Name = "Button4";
            this.Button4.ShowFocusRect = false;
            this.Button4.Size = new System.Drawing.Size(118, 40);
            this.Button4.TabIndex = 4;
            this.Button4.Text = "TP Expiration";
            this.Button4.UseAppStyling = false;
            this.Button4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(162, 19);
            this.ultraLabel1.StyleSetName = "LargeMenuHeader";
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Progress Exam Timing";
            // 
            // PeTimingView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.CloseButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PeTimingView";
            this.Size = new System.Drawing.Size(529, 168);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton CloseButton;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.Misc.UltraButton Button2;
        private Infragistics.Win.Misc.UltraButton Button3;
        private Infragistics.Win.Misc.UltraButton Button4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
