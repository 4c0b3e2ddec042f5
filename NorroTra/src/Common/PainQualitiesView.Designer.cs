namespace NorroTra.Modules.Common
{
    partial class PainQualitiesView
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
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.Button0 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button4 = new Infragistics.Win.Misc.UltraButton();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton5 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton6 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton7 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton8 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton9 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton10 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton11 = new Infragistics.Win.Misc.UltraButton();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.ultraButton11);
            this.ButtonPanel.Controls.Add(this.ultraButton10);
            this.ButtonPanel.Controls.Add(this.ultraButton9);
            this.ButtonPanel.Controls.Add(this.ultraButton8);
            this.ButtonPanel.Controls.Add(this.ultraButton7);
            this.ButtonPanel.Controls.Add(this.ultraButton6);
            this.ButtonPanel.Controls.Add(this.ultraButton5);
            this.ButtonPanel.Controls.Add(this.ultraButton4);
            this.ButtonPanel.Controls.Add(this.ultraButton3);
            this.ButtonPanel.Controls.Add(this.ultraButton2);
            this.ButtonPanel.Controls.Add(this.Button0);
            this.ButtonPanel.Controls.Add(this.ultraButton1);
            this.ButtonPanel.Controls.Add(this.Button1);
            this.ButtonPanel.Controls.Add(this.Button2);
            this.ButtonPanel.Controls.Add(this.Button4);
            this.ButtonPanel.Controls.Add(this.Button3);
            this.ButtonPanel.Location = new System.Drawing.Point(21, 48);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(572, 237);
            this.ButtonPanel.TabIndex = 1;
            // 
            // Button0
            // 
            this.Button0.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button0.Location = new System.Drawing.Point(3, 3);
            this.Button0.Name = "Button0";
            this.Button0.ShowFocusRect = false;
            this.Button0.Size = new System.Drawing.Size(136, 52);
            this.Button0.TabIndex = 0;
            this.Button0.Text = "Sharp";
            this.Button0.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button0.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.Location = new System.Drawing.Point(145, 61);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.ShowFocusRect = false;
            this.ultraButton1.Size = new System.Drawing.Size(136, 52);
            this.ultraButton1.TabIndex = 5;
            this.ultraButton1.Tag = "";
            this.ultraButton1.Text = "Shooting";
            this.ultraButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button1.Location = new System.Drawing.Point(145, 3);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(136, 52);
            this.Button1.TabIndex = 1;
            this.Button1.Tag = "";
            this.Button1.Text = "Stabbing";
            this.Button1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button2
            // 
            this.Button2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button2.Location = new System.Drawing.Point(287, 3);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new System.Drawing.Size(136, 52);
            this.Button2.TabIndex = 2;
            this.Button2.Tag = "";
            this.Button2.Text = "Aching";
            this.Button2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button4
            // 
            this.Button4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button4.Location = new System.Drawing.Point(3, 61);
            this.Button4.Name = "Button4";
            this.Button4.ShowFocusRect = false;
            this.Button4.Size = new System.Drawing.Size(136, 52);
            this.Button4.TabIndex = 4;
            this.Button4.Tag = "";
            this.Button4.Text = "Pounding";
            this.Button4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // Button3
            // 
            this.Button3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button3.Location = new System.Drawing.Point(429, 3);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(136, 52);
            this.Button3.TabIndex = 3;
            this.Button3.Tag = "";
            this.Button3.Text = "Pins && Needles";
            this.Button3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.Button3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(486, 300);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.ShowFocusRect = false;
            this.SaveButton.Size = new System.Drawing.Size(100, 38);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CloseButton
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.times;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CloseButton.Appearance = appearance1;
            this.CloseButton.Location = new System.Drawing.Point(554, 11);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.ShowFocusRect = false;
            this.CloseButton.Size = new System.Drawing.Size(32, 31);
            this.CloseButton.StyleSetName = "ButtonLink";
            this.CloseButton.TabIndex = 2;
            this.CloseButton.Tag = "";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton2.Location = new System.Drawing.Point(287, 61);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.ShowFocusRect = false;
            this.ultraButton2.Size = new System.Drawing.Size(136, 52);
            this.ultraButton2.TabIndex = 6;
            this.ultraButton2.Tag = "";
            this.ultraButton2.Text = "Burning";
            this.ultraButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton3
            // 
            this.ultraButton3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton3.Location = new System.Drawing.Point(429, 61);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.ShowFocusRect = false;
            this.ultraButton3.Size = new System.Drawing.Size(136, 52);
            this.ultraButton3.TabIndex = 7;
            this.ultraButton3.Tag = "";
            this.ultraButton3.Text = "Dull";
            this.ultraButton3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton4
            // 
            this.ultraButton4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton4.Location = new System.Drawing.Point(3, 119);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.ShowFocusRect = false;
            this.ultraButton4.Size = new System.Drawing.Size(136, 52);
            this.ultraButton4.TabIndex = 8;
            this.ultraButton4.Tag = "";
            this.ultraButton4.Text = "Tingling/Numb";
            this.ultraButton4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton5
            // 
            this.ultraButton5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton5.Location = new System.Drawing.Point(145, 119);
            this.ultraButton5.Name = "ultraButton5";
            this.ultraButton5.ShowFocusRect = false;
            this.ultraButton5.Size = new System.Drawing.Size(136, 52);
            this.ultraButton5.TabIndex = 9;
            this.ultraButton5.Tag = "";
            this.ultraButton5.Text = "Throbbing";
            this.ultraButton5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton6
            // 
            this.ultraButton6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton6.Location = new System.Drawing.Point(287, 119);
            this.ultraButton6.Name = "ultraButton6";
            this.ultraButton6.ShowFocusRect = false;
            this.ultraButton6.Size = new System.Drawing.Size(136, 52);
            this.ultraButton6.TabIndex = 10;
            this.ultraButton6.Tag = "";
            this.ultraButton6.Text = "Crawling";
            this.ultraButton6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton7
            // 
            this.ultraButton7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton7.Location = new System.Drawing.Point(429, 119);
            this.ultraButton7.Name = "ultraButton7";
            this.ultraButton7.ShowFocusRect = false;
            this.ultraButton7.Size = new System.Drawing.Size(136, 52);
            this.ultraButton7.TabIndex = 11;
            this.ultraButton7.Tag = "";
            this.ultraButton7.Text = "Stinging";
            this.ultraButton7.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton8
            // 
            this.ultraButton8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton8.Location = new System.Drawing.Point(3, 177);
            this.ultraButton8.Name = "ultraButton8";
            this.ultraButton8.ShowFocusRect = false;
            this.ultraButton8.Size = new System.Drawing.Size(136, 52);
            this.ultraButton8.TabIndex = 12;
            this.ultraButton8.Tag = "";
            this.ultraButton8.Text = "Inflexible";
            this.ultraButton8.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton9
            // 
            this.ultraButton9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton9.Location = new System.Drawing.Point(145, 177);
            this.ultraButton9.Name = "ultraButton9";
            this.ultraButton9.ShowFocusRect = false;
            this.ultraButton9.Size = new System.Drawing.Size(136, 52);
            this.ultraButton9.TabIndex = 13;
            this.ultraButton9.Tag = "";
            this.ultraButton9.Text = "Stiffness";
            this.ultraButton9.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton10
            // 
            this.ultraButton10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton10.Location = new System.Drawing.Point(287, 177);
            this.ultraButton10.Name = "ultraButton10";
            this.ultraButton10.ShowFocusRect = false;
            this.ultraButton10.Size = new System.Drawing.Size(136, 52);
            this.ultraButton10.TabIndex = 14;
            this.ultraButton10.Tag = "";
            this.ultraButton10.Text = "Spasms";
            this.ultraButton10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ultraButton11
            // 
            this.ultraButton11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton11.Location = new System.Drawing.Point(429, 177);
            this.ultraButton11.Name = "ultraButton11";
            this.ultraButton11.ShowFocusRect = false;
            this.ultraButton11.Size = new System.Drawing.Size(136, 52);
            this.ultraButton11.TabIndex = 15;
            this.ultraButton11.Tag = "";
            this.ultraButton11.Text = "Cramps";
            this.ultraButton11.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.ultraButton11.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // PainQualitiesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonPanel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CloseButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PainQualitiesView";
            this.Size = new System.Drawing.Size(602, 352);
            this.ButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton ultraButton11;
        private Infragistics.Win.Misc.UltraButton ultraButton10;
        private Infragistics.Win.Misc.UltraButton ultraButton9;
        private Infragistics.Win.Misc.UltraButton ultraButton8;
        private Infragistics.Win.Misc.UltraButton ultraButton7;
        private Infragistics.Win.Misc.UltraButton ultraButton6;
        private Infragistics.Win.Misc.UltraButton ultraButton5;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton Button0;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.Misc.UltraButton Button2;
        private Infragistics.Win.Misc.UltraButton Button4;
        private Infragistics.Win.Misc.UltraButton Button3;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CloseButton;
    }
}
