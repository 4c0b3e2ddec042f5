namespace NorroTra.Modules.Common
{
    partial class EmailAndPwdView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("view");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.PwdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.PwdEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(458, 84);
            this.PromptLabel.TabIndex = 138;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(245, 226);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(85, 29);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(338, 226);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(85, 29);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "Continue";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(19, 172);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(73, 19);
            this.Label11.TabIndex = 137;
            this.Label11.Text = "Password";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(48, 124);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(44, 19);
            this.Label6.TabIndex = 136;
            this.Label6.Text = "Email";
            // 
            // PwdEditor
            // 
            appearance2.Image = global::NorroTra.Properties.Resources.eye;
            editorButton1.Appearance = appearance2;
            editorButton1.Key = "view";
            this.PwdEditor.ButtonsRight.Add(editorButton1);
            this.PwdEditor.Location = new System.Drawing.Point(100, 168);
            this.PwdEditor.MaxLength = 50;
            this.PwdEditor.Name = "PwdEditor";
            this.PwdEditor.PasswordChar = '*';
            this.PwdEditor.Size = new System.Drawing.Size(323, 26);
            this.PwdEditor.TabIndex = 1;
            this.PwdEditor.Tag = "Address2";
            this.PwdEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.PwdEditor_EditorButtonClick);
            // 
            // EmailEditor
            // 
            this.EmailEditor.Location = new System.Drawing.Point(100, 120);
            this.EmailEditor.MaxLength = 75;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.Size = new System.Drawing.Size(323, 26);
            this.EmailEditor.TabIndex = 0;
            this.EmailEditor.Tag = "Address";
            // 
            // EmailAndPwdView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.PwdEditor);
            this.Controls.Add(this.EmailEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EmailAndPwdView";
            this.Size = new System.Drawing.Size(458, 286);
            ((System.ComponentModel.ISupportInitialize)(this.PwdEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraLabel Label11;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PwdEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
    }
}
