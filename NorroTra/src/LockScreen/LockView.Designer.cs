using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.LockScreen
{
    partial class LockView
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
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockView));
            this.LockLabel = new Infragistics.Win.Misc.UltraLabel();
            this.PinEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UnlockButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.PinEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // LockLabel
            // 
            this.LockLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance1.FontData.BoldAsString = "False";
            this.LockLabel.Appearance = appearance1;
            this.LockLabel.AutoSize = true;
            this.LockLabel.Location = new System.Drawing.Point(255, 186);
            this.LockLabel.Name = "LockLabel";
            this.LockLabel.Size = new System.Drawing.Size(557, 19);
            this.LockLabel.StyleSetName = "LargeMenuHeader";
            this.LockLabel.TabIndex = 0;
            this.LockLabel.Text = "The application has been locked.  Please enter the PIN for [username] to unlock:" +
    "";
            // 
            // PinEditor
            // 
            this.PinEditor.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance2.FontData.BoldAsString = "True";
            this.PinEditor.Appearance = appearance2;
            this.PinEditor.Location = new System.Drawing.Point(435, 234);
            this.PinEditor.MaxLength = 10;
            this.PinEditor.Name = "PinEditor";
            this.PinEditor.PasswordChar = '*';
            this.PinEditor.Size = new System.Drawing.Size(158, 26);
            this.PinEditor.TabIndex = 0;
            this.PinEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PinEditor_KeyUp);
            // 
            // UnlockButton
            // 
            this.UnlockButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance3.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UnlockButton.Appearance = appearance3;
            this.UnlockButton.Location = new System.Drawing.Point(599, 233);
            this.UnlockButton.Name = "UnlockButton";
            this.UnlockButton.Size = new System.Drawing.Size(35, 29);
            this.UnlockButton.StyleSetName = "ButtonLink";
            this.UnlockButton.TabIndex = 1;
            this.UnlockButton.Click += new System.EventHandler(this.UnlockButton_Click);
            // 
            // LockView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1067, 588);
            this.Controls.Add(this.UnlockButton);
            this.Controls.Add(this.PinEditor);
            this.Controls.Add(this.LockLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "LockView";
            this.Text = "Application is Locked";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.LockView_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.PinEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel LockLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PinEditor;
        private Infragistics.Win.Misc.UltraButton UnlockButton;
    }
}
