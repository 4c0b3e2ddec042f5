namespace NorroTra.Modules.Therapy
{
    partial class TimeRangeView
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
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.SendToTherapyButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.TherapyTimeEditor = new NorroTra.Modules.Therapy.TherapyTimeView();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.ForeColor = System.Drawing.Color.Black;
            this.UltraLabel3.Location = new System.Drawing.Point(415, 125);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(19, 19);
            this.UltraLabel3.TabIndex = 24;
            this.UltraLabel3.Text = "or";
            // 
            // SendToTherapyButton
            // 
            this.SendToTherapyButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SendToTherapyButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SendToTherapyButton.Location = new System.Drawing.Point(355, 154);
            this.SendToTherapyButton.Name = "SendToTherapyButton";
            this.SendToTherapyButton.Size = new System.Drawing.Size(139, 29);
            this.SendToTherapyButton.TabIndex = 2;
            this.SendToTherapyButton.Text = "Send to Therapy";
            this.SendToTherapyButton.Click += new System.EventHandler(this.SendToTherapyButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(355, 88);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(139, 29);
            this.SaveButton.TabIndex = 1;
            this.SaveButton.Text = "Continue";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // PromptLabel
            // 
            this.PromptLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.ForeColor = System.Drawing.Color.Black;
            this.PromptLabel.Location = new System.Drawing.Point(12, 8);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(824, 36);
            this.PromptLabel.TabIndex = 14;
            this.PromptLabel.Text = "[Prompt]";
            // 
            // TherapyTimeEditor
            // 
            this.TherapyTimeEditor.EndTime = null;
            this.TherapyTimeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TherapyTimeEditor.LastStartTime = null;
            this.TherapyTimeEditor.Location = new System.Drawing.Point(7, 45);
            this.TherapyTimeEditor.Name = "TherapyTimeEditor";
            this.TherapyTimeEditor.Notes = "";
            this.TherapyTimeEditor.Paused = false;
            this.TherapyTimeEditor.Signed = false;
            this.TherapyTimeEditor.SignText = "";
            this.TherapyTimeEditor.Size = new System.Drawing.Size(835, 37);
            this.TherapyTimeEditor.StartTime = null;
            this.TherapyTimeEditor.TabIndex = 0;
            this.TherapyTimeEditor.Total = 0;
            this.TherapyTimeEditor.VisitDate = new System.DateTime(((long)(0)));
            // 
            // ultraPanel1
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            this.ultraPanel1.Appearance = appearance2;
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.PromptLabel);
            this.ultraPanel1.ClientArea.Controls.Add(this.TherapyTimeEditor);
            this.ultraPanel1.ClientArea.Controls.Add(this.SaveButton);
            this.ultraPanel1.ClientArea.Controls.Add(this.UltraLabel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.SendToTherapyButton);
            this.ultraPanel1.Location = new System.Drawing.Point(15, 15);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(850, 200);
            this.ultraPanel1.TabIndex = 26;
            // 
            // TimeRangeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TimeRangeView";
            this.Size = new System.Drawing.Size(880, 230);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.Misc.UltraButton SendToTherapyButton;
        internal Infragistics.Win.Misc.UltraButton SaveButton;
        internal Infragistics.Win.Misc.UltraLabel PromptLabel;
        private TherapyTimeView TherapyTimeEditor;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
    }
}
