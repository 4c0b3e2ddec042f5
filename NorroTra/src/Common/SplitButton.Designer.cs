namespace NorroTra.Modules.Common
{
    partial class SplitButton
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.CaptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.LeftButton = new NorroTra.Modules.Common.RenvatecButton();
            this.RightButton = new NorroTra.Modules.Common.RenvatecButton();
            this.SymmetryLine = new Infragistics.Win.Misc.UltraLabel();
            this.EditButton = new Infragistics.Win.Misc.UltraButton();
            this.SuspendLayout();
            // 
            // CaptionLabel
            // 
            appearance18.AlphaLevel = ((short)(255));
            appearance18.BackColor = System.Drawing.Color.Gainsboro;
            appearance18.BackColor2 = System.Drawing.Color.Gainsboro;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.CaptionLabel.Appearance = appearance18;
            this.CaptionLabel.Location = new System.Drawing.Point(0, 0);
            this.CaptionLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CaptionLabel.Name = "CaptionLabel";
            this.CaptionLabel.Size = new System.Drawing.Size(120, 25);
            this.CaptionLabel.TabIndex = 180;
            this.CaptionLabel.Text = "[Label]";
            this.CaptionLabel.UseAppStyling = false;
            this.CaptionLabel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.CaptionLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CaptionLabel_MouseUp);
            // 
            // LeftButton
            // 
            this.LeftButton.AcceptsFocus = false;
            appearance2.BackColor = System.Drawing.Color.Gainsboro;
            this.LeftButton.Appearance = appearance2;
            this.LeftButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.LeftButton.Location = new System.Drawing.Point(0, 0);
            this.LeftButton.Margin = new System.Windows.Forms.Padding(0);
            this.LeftButton.Name = "LeftButton";
            this.LeftButton.Size = new System.Drawing.Size(60, 25);
            this.LeftButton.State = CydeVo.RenvatecState.Normal;
            this.LeftButton.TabIndex = 178;
            this.LeftButton.Tag = "";
            this.LeftButton.UseAppStyling = false;
            this.LeftButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.LeftButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.LeftButton.Click += new System.EventHandler(this.LeftButton_Click);
            // 
            // RightButton
            // 
            this.RightButton.AcceptsFocus = false;
            appearance3.BackColor = System.Drawing.Color.Gainsboro;
            this.RightButton.Appearance = appearance3;
            this.RightButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.RightButton.Location = new System.Drawing.Point(60, 0);
            this.RightButton.Margin = new System.Windows.Forms.Padding(0);
            this.RightButton.Name = "RightButton";
            this.RightButton.Size = new System.Drawing.Size(60, 25);
            this.RightButton.State = CydeVo.RenvatecState.Normal;
            this.RightButton.TabIndex = 179;
            this.RightButton.Tag = "";
            this.RightButton.UseAppStyling = false;
            this.RightButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.RightButton.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.RightButton.Click += new System.EventHandler(this.RightButton_Click);
            // 
            // SymmetryLine
            // 
            appearance24.BorderColor = System.Drawing.Color.Gray;
            this.SymmetryLine.Appearance = appearance24;
            this.SymmetryLine.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.SymmetryLine.Location = new System.Drawing.Point(60, 0);
            this.SymmetryLine.Margin = new System.Windows.Forms.Padding(0);
            this.SymmetryLine.Name = "SymmetryLine";
            this.SymmetryLine.Size = new System.Drawing.Size(1, 25);
            this.SymmetryLine.TabIndex = 181;
            // 
            // EditButton
            // 
            this.EditButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Top;
            appearance4.TextVAlignAsString = "Bottom";
            appearance4.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.EditButton.Appearance = appearance4;
            this.EditButton.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.EditButton.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.BorderAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.EditButton.HotTrackAppearance = appearance5;
            this.EditButton.Location = new System.Drawing.Point(120, 0);
            this.EditButton.Margin = new System.Windows.Forms.Padding(0);
            this.EditButton.Name = "EditButton";
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.EditButton.PressedAppearance = appearance6;
            this.EditButton.ShowFocusRect = false;
            this.EditButton.ShowOutline = false;
            this.EditButton.Size = new System.Drawing.Size(20, 25);
            this.EditButton.TabIndex = 182;
            this.EditButton.Tag = "10";
            this.EditButton.UseAppStyling = false;
            this.EditButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // SplitButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.SymmetryLine);
            this.Controls.Add(this.CaptionLabel);
            this.Controls.Add(this.LeftButton);
            this.Controls.Add(this.RightButton);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SplitButton";
            this.Size = new System.Drawing.Size(140, 25);
            this.ResumeLayout(false);

        }
        #endregion

        internal Infragistics.Win.Misc.UltraLabel CaptionLabel;
        internal RenvatecButton LeftButton;
        internal RenvatecButton RightButton;
        private Infragistics.Win.Misc.UltraLabel SymmetryLine;
        private Infragistics.Win.Misc.UltraButton EditButton;

    }
}
