namespace NorroTra.Modules.Document
{
    partial class SignatureView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.AcceptButton = new Infragistics.Win.Misc.UltraButton();
            this.ResponseEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ResponseEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // PromptLabel
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Bottom";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Location = new System.Drawing.Point(21, 13);
            this.PromptLabel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(349, 47);
            this.PromptLabel.TabIndex = 3;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // AcceptButton
            // 
            this.AcceptButton.Location = new System.Drawing.Point(273, 108);
            this.AcceptButton.Name = "AcceptButton";
            this.AcceptButton.Size = new System.Drawing.Size(75, 29);
            this.AcceptButton.TabIndex = 4;
            this.AcceptButton.Text = "OK";
            this.AcceptButton.Click += new System.EventHandler(this.AcceptButton_Click);
            // 
            // ResponseEditor
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            this.ResponseEditor.Appearance = appearance2;
            this.ResponseEditor.BackColor = System.Drawing.Color.White;
            this.ResponseEditor.Location = new System.Drawing.Point(42, 67);
            this.ResponseEditor.Margin = new System.Windows.Forms.Padding(2);
            this.ResponseEditor.MaxLength = 100;
            this.ResponseEditor.Name = "ResponseEditor";
            this.ResponseEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.ResponseEditor.Size = new System.Drawing.Size(306, 26);
            this.ResponseEditor.TabIndex = 6;
            // 
            // CancelledButton
            // 
            this.CancelledButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelledButton.Location = new System.Drawing.Point(192, 108);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 5;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // SignatureView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.AcceptButton);
            this.Controls.Add(this.ResponseEditor);
            this.Controls.Add(this.CancelledButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SignatureView";
            this.Size = new System.Drawing.Size(387, 160);
            this.Load += new System.EventHandler(this.SignatureView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ResponseEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        internal Infragistics.Win.Misc.UltraLabel PromptLabel;
        internal Infragistics.Win.Misc.UltraButton AcceptButton;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor ResponseEditor;
        internal Infragistics.Win.Misc.UltraButton CancelledButton;
    }
}
