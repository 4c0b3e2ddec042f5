namespace NorroTra.Modules.Appointment
{
    partial class CancelReasonView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ultraCheckEditor4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.OtherCheckEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.OtherTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraCheckEditor5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditor6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherCheckEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherTextEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraCheckEditor4
            // 
            this.ultraCheckEditor4.AutoSize = true;
            this.ultraCheckEditor4.Location = new System.Drawing.Point(31, 144);
            this.ultraCheckEditor4.Name = "ultraCheckEditor4";
            this.ultraCheckEditor4.Size = new System.Drawing.Size(86, 22);
            this.ultraCheckEditor4.TabIndex = 3;
            this.ultraCheckEditor4.Text = "Too busy";
            // 
            // ultraCheckEditor3
            // 
            this.ultraCheckEditor3.AutoSize = true;
            this.ultraCheckEditor3.Location = new System.Drawing.Point(31, 116);
            this.ultraCheckEditor3.Name = "ultraCheckEditor3";
            this.ultraCheckEditor3.Size = new System.Drawing.Size(75, 22);
            this.ultraCheckEditor3.TabIndex = 2;
            this.ultraCheckEditor3.Text = "Will call";
            // 
            // ultraCheckEditor2
            // 
            this.ultraCheckEditor2.AutoSize = true;
            this.ultraCheckEditor2.Location = new System.Drawing.Point(31, 88);
            this.ultraCheckEditor2.Name = "ultraCheckEditor2";
            this.ultraCheckEditor2.Size = new System.Drawing.Size(52, 22);
            this.ultraCheckEditor2.TabIndex = 1;
            this.ultraCheckEditor2.Text = "Sick";
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.AutoSize = true;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(31, 60);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(101, 22);
            this.ultraCheckEditor1.TabIndex = 0;
            this.ultraCheckEditor1.Text = "Out of town";
            // 
            // OtherCheckEditor
            // 
            this.OtherCheckEditor.AutoSize = true;
            this.OtherCheckEditor.Location = new System.Drawing.Point(31, 228);
            this.OtherCheckEditor.Name = "OtherCheckEditor";
            this.OtherCheckEditor.Size = new System.Drawing.Size(61, 22);
            this.OtherCheckEditor.TabIndex = 6;
            this.OtherCheckEditor.Text = "Other";
            // 
            // OtherTextEditor
            // 
            this.OtherTextEditor.Location = new System.Drawing.Point(98, 226);
            this.OtherTextEditor.MaxLength = 50;
            this.OtherTextEditor.Name = "OtherTextEditor";
            this.OtherTextEditor.Size = new System.Drawing.Size(276, 26);
            this.OtherTextEditor.TabIndex = 7;
            // 
            // CancelButton
            // 
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(233, 279);
            this.CancelButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 33);
            this.CancelButton.TabIndex = 9;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.AutoSize = true;
            this.OkButton.Location = new System.Drawing.Point(307, 279);
            this.OkButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(67, 33);
            this.OkButton.TabIndex = 8;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // ultraLabel1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(31, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(182, 19);
            this.ultraLabel1.TabIndex = 12;
            this.ultraLabel1.Text = "Reason for Cancellation";
            // 
            // ultraCheckEditor5
            // 
            this.ultraCheckEditor5.AutoSize = true;
            this.ultraCheckEditor5.Location = new System.Drawing.Point(31, 172);
            this.ultraCheckEditor5.Name = "ultraCheckEditor5";
            this.ultraCheckEditor5.Size = new System.Drawing.Size(59, 22);
            this.ultraCheckEditor5.TabIndex = 4;
            this.ultraCheckEditor5.Text = "Work";
            // 
            // ultraCheckEditor6
            // 
            this.ultraCheckEditor6.AutoSize = true;
            this.ultraCheckEditor6.Location = new System.Drawing.Point(31, 200);
            this.ultraCheckEditor6.Name = "ultraCheckEditor6";
            this.ultraCheckEditor6.Size = new System.Drawing.Size(70, 22);
            this.ultraCheckEditor6.TabIndex = 5;
            this.ultraCheckEditor6.Text = "School";
            // 
            // CancelReasonView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraCheckEditor6);
            this.Controls.Add(this.ultraCheckEditor5);
            this.Controls.Add(this.OtherCheckEditor);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OtherTextEditor);
            this.Controls.Add(this.ultraCheckEditor4);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.ultraCheckEditor3);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraCheckEditor1);
            this.Controls.Add(this.ultraCheckEditor2);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CancelReasonView";
            this.Size = new System.Drawing.Size(392, 324);
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherCheckEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherTextEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCheckEditor6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor4;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor2;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OtherCheckEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor OtherTextEditor;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton OkButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor6;
    }
}
