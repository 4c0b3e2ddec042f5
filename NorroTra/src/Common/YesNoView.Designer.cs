namespace NorroTra.Modules.Common
{
    partial class YesNoView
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
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance formattedAppearance = new Infragistics.Win.Appearance();
            this.YesButton = new Infragistics.Win.Misc.UltraButton();
            this.NoButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.DoNotAskEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FormattedLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoNotAskEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // YesButton
            // 
            this.YesButton.AutoSize = true;
            this.YesButton.Location = new System.Drawing.Point(317, 3);
            this.YesButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.YesButton.Name = "YesButton";
            this.YesButton.Size = new System.Drawing.Size(75, 29);
            this.YesButton.TabIndex = 4;
            this.YesButton.Text = "Yes";
            this.YesButton.Click += new System.EventHandler(this.YesButton_Click);
            // 
            // NoButton
            // 
            this.NoButton.AutoSize = true;
            this.NoButton.Location = new System.Drawing.Point(236, 3);
            this.NoButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.NoButton.Name = "NoButton";
            this.NoButton.Size = new System.Drawing.Size(75, 29);
            this.NoButton.TabIndex = 5;
            this.NoButton.Text = "No";
            this.NoButton.Click += new System.EventHandler(this.NoButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelButton.Location = new System.Drawing.Point(15, 239);
            this.CancelButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 6;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // PromptLabel
            // 
            this.PromptLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            promptAppearance.TextHAlignAsString = "Center";
            promptAppearance.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = promptAppearance;
            this.PromptLabel.Location = new System.Drawing.Point(15, 13);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(497, 216);
            this.PromptLabel.TabIndex = 7;
            this.PromptLabel.Text = "Question";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flowLayoutPanel1.Controls.Add(this.YesButton);
            this.flowLayoutPanel1.Controls.Add(this.NoButton);
            this.flowLayoutPanel1.Controls.Add(this.DoNotAskEditor);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(117, 236);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(395, 35);
            this.flowLayoutPanel1.TabIndex = 9;
            // 
            // DoNotAskEditor
            // 
            this.DoNotAskEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DoNotAskEditor.AutoSize = true;
            this.DoNotAskEditor.Location = new System.Drawing.Point(85, 6);
            this.DoNotAskEditor.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.DoNotAskEditor.Name = "DoNotAskEditor";
            this.DoNotAskEditor.Size = new System.Drawing.Size(138, 22);
            this.DoNotAskEditor.TabIndex = 6;
            this.DoNotAskEditor.Text = "Do not ask again";
            // 
            // FormattedLabel
            // 
            formattedAppearance.TextVAlignAsString = "Middle";
            this.FormattedLabel.Appearance = formattedAppearance;
            this.FormattedLabel.Location = new System.Drawing.Point(15, 214);
            this.FormattedLabel.Name = "FormattedLabel";
            this.FormattedLabel.Size = new System.Drawing.Size(82, 19);
            this.FormattedLabel.TabIndex = 10;
            this.FormattedLabel.TabStop = true;
            this.FormattedLabel.UseAppStyling = false;
            this.FormattedLabel.Value = "<b>Formatted</b>";
            this.FormattedLabel.Visible = false;
            // 
            // YesNoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FormattedLabel);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.PromptLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximumSize = new System.Drawing.Size(526, 650);
            this.MinimumSize = new System.Drawing.Size(526, 280);
            this.Name = "YesNoView";
            this.Size = new System.Drawing.Size(526, 280);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DoNotAskEditor)).EndInit();
            this.ResumeLayout(false);
        }

        internal Infragistics.Win.Misc.UltraButton YesButton;
        internal Infragistics.Win.Misc.UltraButton NoButton;
        internal Infragistics.Win.Misc.UltraButton CancelButton;
        internal Infragistics.Win.Misc.UltraLabel PromptLabel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DoNotAskEditor;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel FormattedLabel;
    }
}
