namespace NorroTra.Modules.Common
{
    partial class DoubleInputView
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
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtResponse1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtResponse2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponse1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponse2)).BeginInit();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(357, 191);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 29);
            this.OkButton.TabIndex = 17;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(4, 14);
            this.Label1.Margin = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(52, 19);
            this.Label1.TabIndex = 19;
            this.Label1.Text = "Label1";
            // 
            // txtResponse1
            // 
            this.txtResponse1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResponse1.Location = new System.Drawing.Point(3, 38);
            this.txtResponse1.Name = "txtResponse1";
            this.txtResponse1.Size = new System.Drawing.Size(434, 26);
            this.txtResponse1.TabIndex = 15;
            // 
            // txtResponse2
            // 
            this.txtResponse2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResponse2.Location = new System.Drawing.Point(3, 107);
            this.txtResponse2.Name = "txtResponse2";
            this.txtResponse2.Size = new System.Drawing.Size(434, 26);
            this.txtResponse2.TabIndex = 16;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(4, 83);
            this.Label2.Margin = new System.Windows.Forms.Padding(2, 16, 2, 2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(52, 19);
            this.Label2.TabIndex = 20;
            this.Label2.Text = "Label1";
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(276, 191);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 18;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // DoubleInputView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.txtResponse1);
            this.Controls.Add(this.txtResponse2);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.CancelButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DoubleInputView";
            this.Size = new System.Drawing.Size(440, 230);
            ((System.ComponentModel.ISupportInitialize)(this.txtResponse1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponse2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton OkButton;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtResponse1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtResponse2;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.Misc.UltraButton CancelButton;
    }
}
