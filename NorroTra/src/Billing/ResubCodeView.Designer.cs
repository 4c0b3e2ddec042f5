namespace NorroTra.Modules.Billing
{
    partial class ResubCodeView
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SaveButton = new Infragistics.Win.Misc.UltraButton();
            CancelButton = new Infragistics.Win.Misc.UltraButton();
            RefNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            CodeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)RefNoEditor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)CodeEditor).BeginInit();
            SuspendLayout();
            // 
            // SaveButton
            // 
            SaveButton.Location = new System.Drawing.Point(289, 103);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new System.Drawing.Size(80, 29);
            SaveButton.TabIndex = 14;
            SaveButton.Text = "Save";
            SaveButton.Click += SaveButton_Click;
            // 
            // CancelButton
            // 
            CancelButton.Location = new System.Drawing.Point(203, 103);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new System.Drawing.Size(80, 29);
            CancelButton.TabIndex = 16;
            CancelButton.Text = "Cancel";
            CancelButton.Click += CancelButton_Click;
            // 
            // RefNoEditor
            // 
            RefNoEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            RefNoEditor.Location = new System.Drawing.Point(166, 44);
            RefNoEditor.Margin = new System.Windows.Forms.Padding(4);
            RefNoEditor.MaxLength = 20;
            RefNoEditor.Name = "RefNoEditor";
            RefNoEditor.Size = new System.Drawing.Size(203, 26);
            RefNoEditor.TabIndex = 15;
            // 
            // UltraLabel2
            // 
            UltraLabel2.AutoSize = true;
            UltraLabel2.Location = new System.Drawing.Point(14, 48);
            UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Size = new System.Drawing.Size(120, 19);
            UltraLabel2.TabIndex = 19;
            UltraLabel2.Text = "Original Ref. No.";
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.Location = new System.Drawing.Point(14, 14);
            UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(144, 19);
            UltraLabel1.TabIndex = 18;
            UltraLabel1.Text = "Resubmission Code";
            // 
            // CodeEditor
            // 
            CodeEditor.Location = new System.Drawing.Point(166, 10);
            CodeEditor.Margin = new System.Windows.Forms.Padding(4);
            CodeEditor.Name = "CodeEditor";
            CodeEditor.Size = new System.Drawing.Size(97, 26);
            CodeEditor.TabIndex = 17;
            // 
            // ResubCodeView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(SaveButton);
            Controls.Add(CancelButton);
            Controls.Add(RefNoEditor);
            Controls.Add(UltraLabel2);
            Controls.Add(UltraLabel1);
            Controls.Add(CodeEditor);
            Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Name = "ResubCodeView";
            Size = new System.Drawing.Size(382, 142);
            ((System.ComponentModel.ISupportInitialize)RefNoEditor).EndInit();
            ((System.ComponentModel.ISupportInitialize)CodeEditor).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.ComponentModel.IContainer components;

        private global::Infragistics.Win.Misc.UltraButton SaveButton;

        private global::Infragistics.Win.Misc.UltraButton CancelButton;

        private global::Infragistics.Win.UltraWinEditors.UltraTextEditor RefNoEditor;

        private global::Infragistics.Win.Misc.UltraLabel UltraLabel2;

        private global::Infragistics.Win.Misc.UltraLabel UltraLabel1;

        private global::Infragistics.Win.UltraWinEditors.UltraComboEditor CodeEditor;
    }
}
