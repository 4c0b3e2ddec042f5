namespace NorroTra.Modules.Common
{
    partial class ValuePrompt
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
            Infragistics.Win.Appearance labelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editButton = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance editButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance panelAppearance = new Infragistics.Win.Appearance();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ValueEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ValueEditor)).BeginInit();
            this.MainPanel.ClientArea.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            labelAppearance.TextVAlignAsString = "Bottom";
            this.PromptLabel.Appearance = labelAppearance;
            this.PromptLabel.Location = new System.Drawing.Point(24, 18);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(455, 52);
            this.PromptLabel.TabIndex = 0;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // ValueEditor
            // 
            this.ValueEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ValueEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            editButtonAppearance.Image = global::NorroTra.Properties.Resources.edit;
            editButton.Appearance = editButtonAppearance;
            editButton.Key = "edit";
            this.ValueEditor.ButtonsRight.Add(editButton);
            this.ValueEditor.Location = new System.Drawing.Point(24, 81);
            this.ValueEditor.Name = "ValueEditor";
            this.ValueEditor.Size = new System.Drawing.Size(455, 26);
            this.ValueEditor.TabIndex = 0;
            this.ValueEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.ValueEditor_EditorButtonClick);
            this.ValueEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.ValueEditor_KeyUp);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(412, 149);
            this.SaveButton.MinimumSize = new System.Drawing.Size(67, 29);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(67, 33);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "OK";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(337, 149);
            this.CancelButton.MinimumSize = new System.Drawing.Size(67, 29);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 33);
            this.CancelButton.TabIndex = 2;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // MainPanel
            // 
            panelAppearance.BorderColor = System.Drawing.Color.Silver;
            this.MainPanel.Appearance = panelAppearance;
            this.MainPanel.AutoSize = true;
            this.MainPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // MainPanel.ClientArea
            // 
            this.MainPanel.ClientArea.Controls.Add(this.SaveButton);
            this.MainPanel.ClientArea.Controls.Add(this.CancelButton);
            this.MainPanel.ClientArea.Controls.Add(this.ValueEditor);
            this.MainPanel.ClientArea.Controls.Add(this.PromptLabel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(500, 200);
            this.MainPanel.TabIndex = 0;
            // 
            // ValuePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ValuePrompt";
            this.Size = new System.Drawing.Size(500, 200);
            ((System.ComponentModel.ISupportInitialize)(this.ValueEditor)).EndInit();
            this.MainPanel.ClientArea.ResumeLayout(false);
            this.MainPanel.ClientArea.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ValueEditor;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraPanel MainPanel;
    }
}
