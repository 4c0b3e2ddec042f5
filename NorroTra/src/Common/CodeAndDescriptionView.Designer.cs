namespace NorroTra.Modules.Common
{
    partial class CodeAndDescriptionView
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
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.DescriptionLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CodeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            promptAppearance.BackColor = System.Drawing.Color.WhiteSmoke;
            promptAppearance.TextHAlignAsString = "Center";
            promptAppearance.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = promptAppearance;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(453, 31);
            this.PromptLabel.TabIndex = 131;
            // 
            // CancelButton
            // 
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(301, 122);
            this.CancelButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 33);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.AutoSize = true;
            this.SaveButton.Location = new System.Drawing.Point(376, 122);
            this.SaveButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(67, 33);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Location = new System.Drawing.Point(5, 84);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new System.Drawing.Size(83, 19);
            this.DescriptionLabel.TabIndex = 130;
            this.DescriptionLabel.Text = "Description";
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(5, 49);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(42, 19);
            this.CodeLabel.TabIndex = 129;
            this.CodeLabel.Text = "Code";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DescriptionEditor.Location = new System.Drawing.Point(133, 79);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(309, 26);
            this.DescriptionEditor.TabIndex = 1;
            // 
            // CodeEditor
            // 
            this.CodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeEditor.Location = new System.Drawing.Point(133, 44);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(161, 26);
            this.CodeEditor.TabIndex = 0;
            // 
            // CodeAndDescriptionView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.DescriptionLabel);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.CodeEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CodeAndDescriptionView";
            this.Size = new System.Drawing.Size(453, 168);
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        public Infragistics.Win.Misc.UltraLabel DescriptionLabel;
        private Infragistics.Win.Misc.UltraLabel CodeLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
    }
}
