namespace NorroTra.Modules.Diagnosis
{
    partial class DiagView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private Infragistics.Win.Misc.UltraLabel OrdinalLabel;
        private Infragistics.Win.Misc.UltraLabel CodeLabel;
        private Infragistics.Win.Misc.UltraPanel FillPanel;
        private Infragistics.Win.Misc.UltraButton EditButton;
        private Infragistics.Win.Misc.UltraLabel DescriptionLabel;
        private System.Windows.Forms.TableLayoutPanel MainPanel;
        private Infragistics.Win.Misc.UltraButton DeleteButton;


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


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.OrdinalLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CodeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FillPanel = new Infragistics.Win.Misc.UltraPanel();
            this.MainPanel = new System.Windows.Forms.TableLayoutPanel();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.EditButton = new Infragistics.Win.Misc.UltraButton();
            this.DescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FillPanel.ClientArea.SuspendLayout();
            this.FillPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // OrdinalLabel
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.OrdinalLabel.Appearance = appearance3;
            this.OrdinalLabel.AutoSize = true;
            this.OrdinalLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OrdinalLabel.Location = new System.Drawing.Point(2, 12);
            this.OrdinalLabel.Name = "OrdinalLabel";
            this.OrdinalLabel.Size = new System.Drawing.Size(14, 19);
            this.OrdinalLabel.TabIndex = 2;
            this.OrdinalLabel.Text = "1";
            this.OrdinalLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LetterLabel_MouseDown);
            this.OrdinalLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OrdinalLabel_MouseMove);
            this.OrdinalLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LetterLabel_MouseUp);
            // 
            // CodeLabel
            // 
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.CodeLabel.Appearance = appearance5;
            this.CodeLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CodeLabel.Location = new System.Drawing.Point(24, 8);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(77, 27);
            this.CodeLabel.StyleSetName = "MenuHeader";
            this.CodeLabel.TabIndex = 3;
            this.CodeLabel.Text = "M1A.00X0";
            // 
            // FillPanel
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.FillPanel.Appearance = appearance2;
            this.FillPanel.AutoSize = true;
            this.FillPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FillPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // FillPanel.ClientArea
            // 
            this.FillPanel.ClientArea.Controls.Add(this.DeleteButton);
            this.FillPanel.ClientArea.Controls.Add(this.MainPanel);
            this.FillPanel.ClientArea.Controls.Add(this.EditButton);
            this.FillPanel.ClientArea.Controls.Add(this.OrdinalLabel);
            this.FillPanel.ClientArea.Controls.Add(this.DescriptionLabel);
            this.FillPanel.ClientArea.Controls.Add(this.CodeLabel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.MinimumSize = new System.Drawing.Size(155, 31);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(546, 44);
            this.FillPanel.TabIndex = 25;

            this.MainPanel.AutoSize = true;
            this.MainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainPanel.ColumnCount = 1;
            this.MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.RowCount = 2;
            this.MainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.MainPanel.Size = new System.Drawing.Size(0, 0);
            this.MainPanel.TabIndex = 29;

            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DeleteButton.Appearance = appearance1;
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.DeleteButton.HotTrackAppearance = appearance4;
            this.DeleteButton.Location = new System.Drawing.Point(519, 9);
            this.DeleteButton.MinimumSize = new System.Drawing.Size(23, 25);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.ShowFocusRect = false;
            this.DeleteButton.ShowOutline = false;
            this.DeleteButton.Size = new System.Drawing.Size(23, 25);
            this.DeleteButton.StyleSetName = "ButtonLink";
            this.DeleteButton.TabIndex = 29;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.EditButton.Appearance = appearance6;
            this.EditButton.AutoSize = true;
            this.EditButton.Cursor = System.Windows.Forms.Cursors.Default;
            appearance7.BorderAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            this.EditButton.HotTrackAppearance = appearance7;
            this.EditButton.Location = new System.Drawing.Point(490, 9);
            this.EditButton.MinimumSize = new System.Drawing.Size(23, 25);
            this.EditButton.Name = "EditButton";
            this.EditButton.ShowFocusRect = false;
            this.EditButton.ShowOutline = false;
            this.EditButton.Size = new System.Drawing.Size(23, 25);
            this.EditButton.StyleSetName = "ButtonLink";
            this.EditButton.TabIndex = 28;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.DescriptionLabel.Appearance = appearance8;
            this.DescriptionLabel.Location = new System.Drawing.Point(107, 8);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(377, 27);
            this.DescriptionLabel.TabIndex = 27;
            this.DescriptionLabel.Text = "Idiopathic chronic gout, unspecified site, without tophus (tophi)";
            // 
            // DiagView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DiagView";
            this.Size = new System.Drawing.Size(546, 44);
            this.FillPanel.ClientArea.ResumeLayout(false);
            this.FillPanel.ClientArea.PerformLayout();
            this.FillPanel.ResumeLayout(false);
            this.FillPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
