namespace NorroTra.Modules.Common
{
    partial class MultiChoiceView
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

        private void InitializeComponent()
        {
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ButtonPanel = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.Button1 = new Infragistics.Win.Misc.UltraButton();
            this.CustomButton = new Infragistics.Win.Misc.UltraButton();
            this.lblOther = new Infragistics.Win.Misc.UltraLabel();
            this.txtOther = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.OtherPanel = new System.Windows.Forms.Panel();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.FinishedButton = new Infragistics.Win.Misc.UltraButton();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SeverityPanel = new System.Windows.Forms.Panel();
            this.Button4 = new Infragistics.Win.Misc.UltraButton();
            this.Button3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.Button2 = new Infragistics.Win.Misc.UltraButton();
            this.SeverityPromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.LayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).BeginInit();
            this.OtherPanel.SuspendLayout();
            this.SeverityPanel.SuspendLayout();
            this.NavPanel.SuspendLayout();
            this.LayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.AutoScroll = true;
            this.ButtonPanel.Controls.Add(this.Button1);
            this.ButtonPanel.Location = new System.Drawing.Point(13, 18);
            this.ButtonPanel.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.ButtonPanel.MinimumSize = new System.Drawing.Size(157, 28);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(775, 367);
            this.ButtonPanel.TabIndex = 327;
            // 
            // Button1
            // 
            this.Button1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Bottom = 1;
            gridBagConstraint1.Insets.Left = 1;
            gridBagConstraint1.Insets.Right = 1;
            gridBagConstraint1.Insets.Top = 1;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.Button1, gridBagConstraint1);
            this.Button1.Location = new System.Drawing.Point(337, 169);
            this.Button1.Name = "Button1";
            this.ButtonPanel.SetPreferredSize(this.Button1, new System.Drawing.Size(100, 28));
            this.Button1.Size = new System.Drawing.Size(100, 28);
            this.Button1.TabIndex = 323;
            this.Button1.Text = "Test Text";
            // 
            // CustomButton
            // 
            this.CustomButton.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right));
            this.CustomButton.AutoSize = true;
            this.CustomButton.Location = new System.Drawing.Point(669, 12);
            this.CustomButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.CustomButton.Name = "CustomButton";
            this.CustomButton.Size = new System.Drawing.Size(20, 20);
            this.CustomButton.StyleSetName = "ButtonLink";
            this.CustomButton.TabIndex = 319;
            this.CustomButton.Click += new System.EventHandler(this.CustomButton_Click);
            // 
            // lblOther
            // 
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(3, 13);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(143, 19);
            this.lblOther.TabIndex = 317;
            this.lblOther.Text = "Description of Other";
            this.lblOther.Visible = false;
            // 
            // txtOther
            // 
            this.txtOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOther.Location = new System.Drawing.Point(152, 9);
            this.txtOther.MaxLength = 100;
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(511, 26);
            this.txtOther.TabIndex = 318;
            this.txtOther.Visible = false;
            // 
            // OtherPanel
            // 
            this.OtherPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OtherPanel.Controls.Add(this.CustomButton);
            this.OtherPanel.Controls.Add(this.lblOther);
            this.OtherPanel.Controls.Add(this.txtOther);
            this.OtherPanel.Location = new System.Drawing.Point(52, 391);
            this.OtherPanel.Name = "OtherPanel";
            this.OtherPanel.Size = new System.Drawing.Size(696, 45);
            this.OtherPanel.TabIndex = 328;
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelledButton.Location = new System.Drawing.Point(641, 3);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 325;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.BackButton_Click);
            // 
            // FinishedButton
            // 
            this.FinishedButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.FinishedButton.Location = new System.Drawing.Point(722, 3);
            this.FinishedButton.Name = "FinishedButton";
            this.FinishedButton.Size = new System.Drawing.Size(75, 29);
            this.FinishedButton.TabIndex = 326;
            this.FinishedButton.Text = "Finished";
            this.FinishedButton.Click += new System.EventHandler(this.DoneButton_Click);
            // 
            // PromptLabel
            // 
            appearance.TextHAlignAsString = "Center";
            appearance.TextVAlignAsString = "Bottom";
            this.PromptLabel.Appearance = appearance;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.ForeColor = System.Drawing.Color.Black;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Margin = new System.Windows.Forms.Padding(3, 16, 3, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(800, 42);
            this.PromptLabel.TabIndex = 324;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // SeverityPanel
            // 
            this.SeverityPanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.SeverityPanel.Controls.Add(this.Button4);
            this.SeverityPanel.Controls.Add(this.Button3);
            this.SeverityPanel.Controls.Add(this.ultraButton1);
            this.SeverityPanel.Controls.Add(this.Button2);
            this.SeverityPanel.Controls.Add(this.SeverityPromptLabel);
            this.SeverityPanel.Location = new System.Drawing.Point(52, 442);
            this.SeverityPanel.Name = "SeverityPanel";
            this.SeverityPanel.Size = new System.Drawing.Size(696, 64);
            this.SeverityPanel.TabIndex = 329;
            // 
            // Button4
            // 
            this.Button4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Button4.AutoSize = true;
            this.Button4.Location = new System.Drawing.Point(445, 31);
            this.Button4.MinimumSize = new System.Drawing.Size(75, 25);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(84, 29);
            this.Button4.TabIndex = 321;
            this.Button4.Text = "Extremely";
            // 
            // Button3
            // 
            this.Button3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Button3.AutoSize = true;
            this.Button3.Location = new System.Drawing.Point(351, 31);
            this.Button3.MinimumSize = new System.Drawing.Size(75, 25);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(88, 29);
            this.Button3.TabIndex = 320;
            this.Button3.Text = "Frequently";
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ultraButton1.AutoSize = true;
            this.ultraButton1.Location = new System.Drawing.Point(172, 31);
            this.ultraButton1.MinimumSize = new System.Drawing.Size(75, 25);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 29);
            this.ultraButton1.TabIndex = 318;
            this.ultraButton1.Text = "Some";
            // 
            // Button2
            // 
            this.Button2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Button2.AutoSize = true;
            this.Button2.Location = new System.Drawing.Point(253, 31);
            this.Button2.MinimumSize = new System.Drawing.Size(75, 25);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(92, 29);
            this.Button2.TabIndex = 319;
            this.Button2.Text = "Moderately";
            // 
            // SeverityPromptLabel
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Bottom";
            this.SeverityPromptLabel.Appearance = appearance1;
            this.SeverityPromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SeverityPromptLabel.Location = new System.Drawing.Point(0, 0);
            this.SeverityPromptLabel.Name = "SeverityPromptLabel";
            this.SeverityPromptLabel.Size = new System.Drawing.Size(696, 25);
            this.SeverityPromptLabel.TabIndex = 317;
            this.SeverityPromptLabel.Text = "Prompt";
            // 
            // NavPanel
            // 
            this.NavPanel.Controls.Add(this.FinishedButton);
            this.NavPanel.Controls.Add(this.CancelledButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NavPanel.Location = new System.Drawing.Point(0, 564);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(800, 36);
            this.NavPanel.TabIndex = 330;
            // 
            // LayoutPanel
            // 
            this.LayoutPanel.Controls.Add(this.ButtonPanel);
            this.LayoutPanel.Controls.Add(this.OtherPanel);
            this.LayoutPanel.Controls.Add(this.SeverityPanel);
            this.LayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.LayoutPanel.Location = new System.Drawing.Point(0, 42);
            this.LayoutPanel.Name = "LayoutPanel";
            this.LayoutPanel.Padding = new System.Windows.Forms.Padding(10);
            this.LayoutPanel.Size = new System.Drawing.Size(800, 522);
            this.LayoutPanel.TabIndex = 331;
            // 
            // MultiChoiceView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LayoutPanel);
            this.Controls.Add(this.NavPanel);
            this.Controls.Add(this.PromptLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(468, 318);
            this.Name = "MultiChoiceView";
            this.Size = new System.Drawing.Size(800, 600);
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtOther)).EndInit();
            this.OtherPanel.ResumeLayout(false);
            this.OtherPanel.PerformLayout();
            this.SeverityPanel.ResumeLayout(false);
            this.SeverityPanel.PerformLayout();
            this.NavPanel.ResumeLayout(false);
            this.LayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton Button1;
        private Infragistics.Win.Misc.UltraButton CustomButton;
        private Infragistics.Win.Misc.UltraLabel lblOther;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtOther;
        private System.Windows.Forms.Panel OtherPanel;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraButton FinishedButton;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private System.Windows.Forms.Panel SeverityPanel;
        private Infragistics.Win.Misc.UltraLabel SeverityPromptLabel;
        private Infragistics.Win.Misc.UltraButton Button4;
        private Infragistics.Win.Misc.UltraButton Button3;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton Button2;
        private System.Windows.Forms.Panel NavPanel;
        private System.Windows.Forms.FlowLayoutPanel LayoutPanel;
    }
}
