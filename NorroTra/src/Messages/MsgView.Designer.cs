using Infragistics.Win.Misc;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.Messages
{
    partial class MsgView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SmsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SmsCharsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.SubjectEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.BodyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SendButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.SmsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BodyEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(255, 19);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "If opted in for Text messaging, send:";
            // 
            // SmsEditor
            // 
            this.SmsEditor.Location = new System.Drawing.Point(22, 45);
            this.SmsEditor.MaxLength = 161;
            this.SmsEditor.Multiline = true;
            this.SmsEditor.Name = "SmsEditor";
            this.SmsEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.SmsEditor.Size = new System.Drawing.Size(577, 60);
            this.SmsEditor.TabIndex = 0;
            this.SmsEditor.ValueChanged += new System.EventHandler(this.SmsEditor_ValueChanged);
            // 
            // SmsCharsLabel
            // 
            this.SmsCharsLabel.AutoSize = true;
            this.SmsCharsLabel.Location = new System.Drawing.Point(459, 111);
            this.SmsCharsLabel.Name = "SmsCharsLabel";
            this.SmsCharsLabel.Size = new System.Drawing.Size(52, 19);
            this.SmsCharsLabel.TabIndex = 2;
            this.SmsCharsLabel.Text = "[chars]";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(22, 122);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(253, 19);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Otherwise, send the following email:";
            // 
            // SubjectEditor
            // 
            this.SubjectEditor.Location = new System.Drawing.Point(85, 150);
            this.SubjectEditor.MaxLength = 100;
            this.SubjectEditor.Name = "SubjectEditor";
            this.SubjectEditor.Size = new System.Drawing.Size(514, 26);
            this.SubjectEditor.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(22, 154);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(57, 19);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Subject";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(22, 204);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(41, 19);
            this.ultraLabel4.TabIndex = 6;
            this.ultraLabel4.Text = "Body";
            // 
            // BodyEditor
            // 
            this.BodyEditor.AcceptsReturn = true;
            this.BodyEditor.AcceptsTab = true;
            this.BodyEditor.Location = new System.Drawing.Point(85, 182);
            this.BodyEditor.MaxLength = 3000;
            this.BodyEditor.Multiline = true;
            this.BodyEditor.Name = "BodyEditor";
            this.BodyEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.BodyEditor.Size = new System.Drawing.Size(514, 304);
            this.BodyEditor.TabIndex = 2;
            // 
            // SendButton
            // 
            this.SendButton.Location = new System.Drawing.Point(524, 501);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(75, 29);
            this.SendButton.TabIndex = 3;
            this.SendButton.Text = "Send";
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(443, 501);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // MsgView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SendButton);
            this.Controls.Add(this.BodyEditor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.SubjectEditor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.SmsCharsLabel);
            this.Controls.Add(this.SmsEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Name = "MsgView";
            this.Size = new System.Drawing.Size(615, 552);
            ((System.ComponentModel.ISupportInitialize)(this.SmsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BodyEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SmsEditor;
        private UltraLabel SmsCharsLabel;
        private UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor SubjectEditor;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor BodyEditor;
        private UltraButton SendButton;
        private UltraButton CancelButton;
    }
}
