/*
 * Lets the user replace a masked value. Initialize shows the current value in a disabled box and
 * can change the mask character. The user types the new value twice, and OK compares the two
 * entries. If they match, Saved is set to true and the host form is hidden, and the caller reads
 * the new entry from Value.
 */
using System;
using System.Windows.Forms;

using ZendeTor;

namespace NorroTra.Modules.Utilities
{
    public class UpdatePwdView : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal Infragistics.Win.Misc.UltraLabel lblVerifyNew;
        internal Infragistics.Win.Misc.UltraLabel lblNew;
        internal Infragistics.Win.Misc.UltraLabel lblOld;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtVerifyNew;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtNew;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtCurrent;
        internal Infragistics.Win.Misc.UltraButton OkButton;
        internal Infragistics.Win.Misc.UltraButton CancelledButton;

        public UpdatePwdView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only the first character of pwdChar is used. An empty string keeps the '*' mask set in
        /// InitializeComponent, and a null string throws at Length.
        /// </summary>
        public void Initialize(string val, string pwdChar)
        {
            if (pwdChar.Length > 0)
            {
                this.txtNew.PasswordChar = this.txtVerifyNew.PasswordChar = this.txtCurrent.PasswordChar = pwdChar.ToCharArray()[0];
            }
            this.txtCurrent.Text = val;
        }
        public string Value
        {
            get { return this.txtNew.Text; }
        }
        public bool Saved { get; private set; }

        private void OkButton_Click(System.Object sender, System.EventArgs e)
        {
            // If the entries differ, the form stays open and Saved is not set.
            if (this.txtNew.Text != this.txtVerifyNew.Text)
            {
                Methods.DisplayMsg("Values do not match.  Please re-enter new values", "", false);
                this.txtNew.Focus();
            }
            else
            {
                this.ShowWaitCursor();
                this.Saved = true;
                this.ParentForm.Hide();
                this.ShowDefaultCursor();
            }
        }

        private void CancelledButton_Click(System.Object sender, System.EventArgs e)
        {
            // Hides the form without touching Saved, so Saved stays false unless OK succeeded
            // earlier.
            this.ParentForm.Hide();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblVerifyNew = new Infragistics.Win.Misc.UltraLabel();
            this.lblNew = new Infragistics.Win.Misc.UltraLabel();
            this.lblOld = new Infragistics.Win.Misc.UltraLabel();
            this.txtVerifyNew = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNew = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtCurrent = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifyNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent)).BeginInit();
            this.SuspendLayout();
            // 
            // lblVerifyNew
            // 
            this.lblVerifyNew.AutoSize = true;
            this.lblVerifyNew.Location = new System.Drawing.Point(18, 92);
            this.lblVerifyNew.Name = "lblVerifyNew";
            this.lblVerifyNew.Size = new System.Drawing.Size(143, 19);
            this.lblVerifyNew.TabIndex = 14;
            this.lblVerifyNew.Text = "Re-type New Value:";
            // 
            // lblNew
            // 
            this.lblNew.AutoSize = true;
            this.lblNew.Location = new System.Drawing.Point(77, 60);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(84, 19);
            this.lblNew.TabIndex = 13;
            this.lblNew.Text = "New Value:";
            // 
            // lblOld
            // 
            this.lblOld.AutoSize = true;
            this.lblOld.Location = new System.Drawing.Point(83, 28);
            this.lblOld.Name = "lblOld";
            this.lblOld.Size = new System.Drawing.Size(78, 19);
            this.lblOld.TabIndex = 12;
            this.lblOld.Text = "Old Value:";
            // 
            // txtVerifyNew
            // 
            this.txtVerifyNew.Location = new System.Drawing.Point(166, 88);
            this.txtVerifyNew.Name = "txtVerifyNew";
            this.txtVerifyNew.PasswordChar = '*';
            this.txtVerifyNew.Size = new System.Drawing.Size(143, 26);
            this.txtVerifyNew.TabIndex = 2;
            // 
            // txtNew
            // 
            this.txtNew.Location = new System.Drawing.Point(166, 56);
            this.txtNew.Name = "txtNew";
            this.txtNew.PasswordChar = '*';
            this.txtNew.Size = new System.Drawing.Size(143, 26);
            this.txtNew.TabIndex = 1;
            // 
            // txtCurrent
            // 
            this.txtCurrent.Enabled = false;
            this.txtCurrent.Location = new System.Drawing.Point(166, 24);
            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.PasswordChar = '*';
            this.txtCurrent.Size = new System.Drawing.Size(143, 26);
            this.txtCurrent.TabIndex = 0;
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(234, 152);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 29);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CancelledButton
            // 
            this.CancelledButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelledButton.Location = new System.Drawing.Point(153, 152);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 4;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // UpdatePwdView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblVerifyNew);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.lblOld);
            this.Controls.Add(this.txtVerifyNew);
            this.Controls.Add(this.txtNew);
            this.Controls.Add(this.txtCurrent);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelledButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "UpdatePwdView";
            this.Size = new System.Drawing.Size(337, 191);
            ((System.ComponentModel.ISupportInitialize)(this.txtVerifyNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrent)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
