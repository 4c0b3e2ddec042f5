namespace NorroTra.Modules.EhrVisit
{
    partial class InputView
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
            this.AcceptButton = new Infragistics.Win.Misc.UltraButton();
            this.CustomButton = new Infragistics.Win.Misc.UltraButton();
            this.PastButton = new Infragistics.Win.Misc.UltraButton();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.ResponseEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ResponseEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // AcceptButton
            // 
            this.AcceptButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AcceptButton.Location = new System.Drawing.Point(441, 194);
            this.AcceptButton.Name = "AcceptButton";
            this.AcceptButton.Size = new System.Drawing.Size(63, 29);
            this.AcceptButton.TabIndex = 7;
            this.AcceptButton.Text = "Accept";
            this.AcceptButton.Click += new System.EventHandler(this.AcceptButton_Click);
            // 
            // CustomButton
            // 
            this.CustomButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CustomButton.Location = new System.Drawing.Point(181, 194);
            this.CustomButton.Name = "CustomButton";
            this.CustomButton.Size = new System.Drawing.Size(103, 29);
            this.CustomButton.TabIndex = 9;
            this.CustomButton.Text = "Custom Text";
            this.CustomButton.Click += new System.EventHandler(this.CustomButton_Click);
            // 
            // PastButton
            // 
            this.PastButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PastButton.Location = new System.Drawing.Point(68, 194);
            this.PastButton.Name = "PastButton";
            this.PastButton.Size = new System.Drawing.Size(107, 29);
            this.PastButton.TabIndex = 10;
            this.PastButton.Text = "Past Choices";
            this.PastButton.Click += new System.EventHandler(this.PastButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ClearButton.Location = new System.Drawing.Point(10, 194);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(52, 29);
            this.ClearButton.TabIndex = 12;
            this.ClearButton.Text = "Clear";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ResponseEditor
            // 
            this.ResponseEditor.AlwaysInEditMode = true;
            this.ResponseEditor.Location = new System.Drawing.Point(10, 53);
            this.ResponseEditor.MaxLength = 1000;
            this.ResponseEditor.Multiline = true;
            this.ResponseEditor.Name = "ResponseEditor";
            this.ResponseEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResponseEditor.Size = new System.Drawing.Size(494, 133);
            this.ResponseEditor.StyleSetName = "Normal";
            this.ResponseEditor.TabIndex = 6;
            this.ResponseEditor.Leave += new System.EventHandler(this.ResponseEditor_Leave);
            // 
            // CancelledButton
            // 
            this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelledButton.Location = new System.Drawing.Point(371, 194);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(64, 29);
            this.CancelledButton.TabIndex = 8;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // PromptLabel
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Bottom";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Location = new System.Drawing.Point(17, 11);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(480, 36);
            this.PromptLabel.TabIndex = 11;
            this.PromptLabel.Text = "[Label]";
            // 
            // InputView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AcceptButton);
            this.Controls.Add(this.CustomButton);
            this.Controls.Add(this.PastButton);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.ResponseEditor);
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.PromptLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "InputView";
            this.Size = new System.Drawing.Size(514, 235);
            this.Load += new System.EventHandler(this.InputView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ResponseEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private new Infragistics.Win.Misc.UltraButton AcceptButton;
        private Infragistics.Win.Misc.UltraButton CustomButton;
        private Infragistics.Win.Misc.UltraButton PastButton;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ResponseEditor;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
    }
}
