using System;
using System.Windows.Forms;
using System.Drawing;
using CydeVo;
using ZendeTor;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinMaskedEdit;

namespace NorroTra.Modules.Common
{
    partial class OneToTen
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
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.Button4 = new Infragistics.Win.Misc.UltraButton();
            this.Button5 = new Infragistics.Win.Misc.UltraButton();
            this.Button6 = new Infragistics.Win.Misc.UltraButton();
            this.Button7 = new Infragistics.Win.Misc.UltraButton();
            this.Button8 = new Infragistics.Win.Misc.UltraButton();
            this.Button9 = new Infragistics.Win.Misc.UltraButton();
            this.Button10 = new Infragistics.Win.Misc.UltraButton();
            this.Button0 = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // CloseButton
            // 
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            appearance13.Image = global::NorroTra.Properties.Resources.times;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CloseButton.Appearance = appearance13;
            this.CloseButton.Location = new System.Drawing.Point(502, 3);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.ShowFocusRect = false;
            this.CloseButton.Size = new System.Drawing.Size(24, 24);
            this.CloseButton.StyleSetName = "ButtonLink";
            this.CloseButton.TabIndex = 12;
            this.CloseButton.Tag = "";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(436, 100);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.ShowFocusRect = false;
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 0;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button1.Location = new System.Drawing.Point(60, 45);
            this.Button1.Name = "Button1";
            this.Button1.ShowFocusRect = false;
            this.Button1.Size = new System.Drawing.Size(40, 40);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "1";
            this.Button1.UseAppStyling = false;
            this.Button1.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button1.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button2
            // 
            this.Button2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button2.Location = new System.Drawing.Point(106, 45);
            this.Button2.Name = "Button2";
            this.Button2.ShowFocusRect = false;
            this.Button2.Size = new System.Drawing.Size(40, 40);
            this.Button2.TabIndex = 3;
            this.Button2.Text = "2";
            this.Button2.UseAppStyling = false;
            this.Button2.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button2.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button3
            // 
            this.Button3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button3.Location = new System.Drawing.Point(152, 45);
            this.Button3.Name = "Button3";
            this.Button3.ShowFocusRect = false;
            this.Button3.Size = new System.Drawing.Size(40, 40);
            this.Button3.TabIndex = 4;
            this.Button3.Text = "3";
            this.Button3.UseAppStyling = false;
            this.Button3.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button3.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button4
            // 
            this.Button4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button4.Location = new System.Drawing.Point(198, 45);
            this.Button4.Name = "Button4";
            this.Button4.ShowFocusRect = false;
            this.Button4.Size = new System.Drawing.Size(40, 40);
            this.Button4.TabIndex = 5;
            this.Button4.Text = "4";
            this.Button4.UseAppStyling = false;
            this.Button4.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button4.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button5
            // 
            this.Button5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button5.Location = new System.Drawing.Point(244, 45);
            this.Button5.Name = "Button5";
            this.Button5.ShowFocusRect = false;
            this.Button5.Size = new System.Drawing.Size(40, 40);
            this.Button5.TabIndex = 6;
            this.Button5.Text = "5";
            this.Button5.UseAppStyling = false;
            this.Button5.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button5.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button6
            // 
            this.Button6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button6.Location = new System.Drawing.Point(290, 45);
            this.Button6.Name = "Button6";
            this.Button6.ShowFocusRect = false;
            this.Button6.Size = new System.Drawing.Size(40, 40);
            this.Button6.TabIndex = 7;
            this.Button6.Text = "6";
            this.Button6.UseAppStyling = false;
            this.Button6.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button6.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button7
            // 
            this.Button7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button7.Location = new System.Drawing.Point(336, 45);
            this.Button7.Name = "Button7";
            this.Button7.ShowFocusRect = false;
            this.Button7.Size = new System.Drawing.Size(40, 40);
            this.Button7.TabIndex = 8;
            this.Button7.Text = "7";
            this.Button7.UseAppStyling = false;
            this.Button7.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button7.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button8
            // 
            this.Button8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button8.Location = new System.Drawing.Point(382, 45);
            this.Button8.Name = "Button8";
            this.Button8.ShowFocusRect = false;
            this.Button8.Size = new System.Drawing.Size(40, 40);
            this.Button8.TabIndex = 9;
            this.Button8.Text = "8";
            this.Button8.UseAppStyling = false;
            this.Button8.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button8.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button9
            // 
            this.Button9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button9.Location = new System.Drawing.Point(428, 45);
            this.Button9.Name = "Button9";
            this.Button9.ShowFocusRect = false;
            this.Button9.Size = new System.Drawing.Size(40, 40);
            this.Button9.TabIndex = 10;
            this.Button9.Text = "9";
            this.Button9.UseAppStyling = false;
            this.Button9.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button9.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button10
            // 
            this.Button10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button10.Location = new System.Drawing.Point(474, 45);
            this.Button10.Name = "Button10";
            this.Button10.ShowFocusRect = false;
            this.Button10.Size = new System.Drawing.Size(40, 40);
            this.Button10.TabIndex = 11;
            this.Button10.Text = "10";
            this.Button10.UseAppStyling = false;
            this.Button10.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button10.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // Button0
            // 
            this.Button0.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button0.Location = new System.Drawing.Point(14, 45);
            this.Button0.Name = "Button0";
            this.Button0.ShowFocusRect = false;
            this.Button0.Size = new System.Drawing.Size(40, 40);
            this.Button0.TabIndex = 1;
            this.Button0.Text = "0";
            this.Button0.UseAppStyling = false;
            this.Button0.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.Button0.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // OneToTen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.Button0);
            this.Controls.Add(this.Button10);
            this.Controls.Add(this.Button9);
            this.Controls.Add(this.Button8);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CloseButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "OneToTen";
            this.Size = new System.Drawing.Size(529, 144);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton CloseButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.Misc.UltraButton Button2;
        private Infragistics.Win.Misc.UltraButton Button3;
        private Infragistics.Win.Misc.UltraButton Button4;
        private Infragistics.Win.Misc.UltraButton Button5;
        private Infragistics.Win.Misc.UltraButton Button6;
        private Infragistics.Win.Misc.UltraButton Button7;
        private Infragistics.Win.Misc.UltraButton Button8;
        private Infragistics.Win.Misc.UltraButton Button9;
        private Infragistics.Win.Misc.UltraButton Button10;
        private Infragistics.Win.Misc.UltraButton Button0;
    }
}
