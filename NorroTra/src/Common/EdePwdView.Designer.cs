namespace NorroTra.Modules.Common
{
    partial class EdePwdView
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.MainLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            this.Pwd2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Pwd1Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Pwd2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pwd1Editor)).BeginInit();
            this.SuspendLayout();
            // 
            // MainLabel
            // 
            this.MainLabel.Location = new System.Drawing.Point(80, 33);
            this.MainLabel.Name = "MainLabel";
            this.MainLabel.Size = new System.Drawing.Size(236, 46);
            this.MainLabel.TabIndex = 13;
            this.MainLabel.Text = "Passwords must be between 8 and 15 characters long.";
            // 
            // CancelledButton
            // 
            this.CancelledButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelledButton.Location = new System.Drawing.Point(160, 201);
            this.CancelledButton.Name = "CancelledButton";
            this.CancelledButton.Size = new System.Drawing.Size(75, 29);
            this.CancelledButton.TabIndex = 12;
            this.CancelledButton.Text = "Cancel";
            this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(241, 201);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 29);
            this.OkButton.TabIndex = 11;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // Pwd2Editor
            // 
            this.Pwd2Editor.Location = new System.Drawing.Point(153, 131);
            this.Pwd2Editor.MaxLength = 15;
            this.Pwd2Editor.Name = "Pwd2Editor";
            this.Pwd2Editor.PasswordChar = '*';
            this.Pwd2Editor.Size = new System.Drawing.Size(163, 26);
            this.Pwd2Editor.TabIndex = 9;
            // 
            // Pwd1Editor
            // 
            this.Pwd1Editor.Location = new System.Drawing.Point(153, 99);
            this.Pwd1Editor.MaxLength = 15;
            this.Pwd1Editor.Name = "Pwd1Editor";
            this.Pwd1Editor.PasswordChar = '*';
            this.Pwd1Editor.Size = new System.Drawing.Size(163, 26);
            this.Pwd1Editor.TabIndex = 7;
            // 
            // Label2
            // 
            appearance1.TextHAlignAsString = "Right";
            this.Label2.Appearance = appearance1;
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(15, 135);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(132, 19);
            this.Label2.TabIndex = 10;
            this.Label2.Text = "Confirm Password";
            // 
            // Label1
            // 
            appearance2.TextHAlignAsString = "Right";
            this.Label1.Appearance = appearance2;
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(32, 103);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(115, 19);
            this.Label1.TabIndex = 8;
            this.Label1.Text = "Enter Password";
            // 
            // EdePwdView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainLabel);
            this.Controls.Add(this.CancelledButton);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.Pwd2Editor);
            this.Controls.Add(this.Pwd1Editor);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EdePwdView";
            this.Size = new System.Drawing.Size(346, 263);
            ((System.ComponentModel.ISupportInitialize)(this.Pwd2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pwd1Editor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel MainLabel;
        private Infragistics.Win.Misc.UltraButton CancelledButton;
        private Infragistics.Win.Misc.UltraButton OkButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Pwd2Editor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Pwd1Editor;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.Misc.UltraLabel Label1;
    }
}
