namespace NorroTra.Modules.Common {
    partial class ReasonPrompt {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ReasonEditor = new NorroTra.Modules.Common.ReasonEditor();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(490, 153);
            this.SaveButton.MinimumSize = new System.Drawing.Size(67, 29);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(67, 33);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "OK";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(415, 153);
            this.CancelButton.MinimumSize = new System.Drawing.Size(67, 29);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 33);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // PromptLabel
            // 
            appearance1.TextVAlignAsString = "Bottom";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Location = new System.Drawing.Point(46, 15);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(521, 52);
            this.PromptLabel.TabIndex = 5;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // ultraLabel19
            // 
            this.ultraLabel19.AutoSize = true;
            this.ultraLabel19.Location = new System.Drawing.Point(26, 112);
            this.ultraLabel19.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel19.TabIndex = 119;
            this.ultraLabel19.Text = "Notes";
            // 
            // NotesEditor
            // 
            this.NotesEditor.Location = new System.Drawing.Point(78, 108);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(489, 26);
            this.NotesEditor.TabIndex = 1;
            // 
            // UltraLabel7
            // 
            appearance2.TextHAlignAsString = "Right";
            this.UltraLabel7.Appearance = appearance2;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(13, 80);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel7.TabIndex = 118;
            this.UltraLabel7.Text = "Reason";
            // 
            // ReasonEditor
            // 
            this.ReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.ReasonEditor.Location = new System.Drawing.Point(78, 76);
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Size = new System.Drawing.Size(488, 26);
            this.ReasonEditor.TabIndex = 0;
            this.ReasonEditor.OnShowWaitCursor += new System.EventHandler(this.ReasonEditor_OnShowWaitCursor);
            this.ReasonEditor.OnShowDefaultCursor += new System.EventHandler(this.ReasonEditor_OnShowDefaultCursor);
            // 
            // ReasonPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReasonEditor);
            this.Controls.Add(this.ultraLabel19);
            this.Controls.Add(this.NotesEditor);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "ReasonPrompt";
            this.Size = new System.Drawing.Size(576, 200);
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private ReasonEditor ReasonEditor;
    }
}
