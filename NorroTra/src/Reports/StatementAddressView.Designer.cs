namespace NorroTra.Modules.Reports
{
    partial class StatementAddressView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.OK_Button = new Infragistics.Win.Misc.UltraButton();
            this.PatMailToXEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Cancel_Button = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.AddrSpaceEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.FacAddrXEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.PatMailToXEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrSpaceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacAddrXEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // OK_Button
            // 
            this.OK_Button.Location = new System.Drawing.Point(323, 157);
            this.OK_Button.Margin = new System.Windows.Forms.Padding(4);
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.Size = new System.Drawing.Size(75, 29);
            this.OK_Button.TabIndex = 37;
            this.OK_Button.Text = "OK";
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // PatMailToXEditor
            // 
            this.PatMailToXEditor.Location = new System.Drawing.Point(287, 90);
            this.PatMailToXEditor.Margin = new System.Windows.Forms.Padding(4);
            this.PatMailToXEditor.MaskInput = "nnnnn";
            this.PatMailToXEditor.MaxValue = 10000;
            this.PatMailToXEditor.MinValue = -10000;
            this.PatMailToXEditor.Name = "PatMailToXEditor";
            this.PatMailToXEditor.PromptChar = ' ';
            this.PatMailToXEditor.Size = new System.Drawing.Size(111, 26);
            this.PatMailToXEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.PatMailToXEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.ValueWrap;
            this.PatMailToXEditor.TabIndex = 36;
            this.PatMailToXEditor.Tag = "";
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.Location = new System.Drawing.Point(240, 157);
            this.Cancel_Button.Margin = new System.Windows.Forms.Padding(4);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(75, 29);
            this.Cancel_Button.TabIndex = 38;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(23, 92);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(224, 19);
            this.UltraLabel6.TabIndex = 40;
            this.UltraLabel6.Text = "Shift Patient MailTo Horizontally";
            // 
            // AddrSpaceEditor
            // 
            this.AddrSpaceEditor.Location = new System.Drawing.Point(287, 55);
            this.AddrSpaceEditor.Margin = new System.Windows.Forms.Padding(4);
            this.AddrSpaceEditor.MaskInput = "nnnnn";
            this.AddrSpaceEditor.MaxValue = 10000;
            this.AddrSpaceEditor.MinValue = 0;
            this.AddrSpaceEditor.Name = "AddrSpaceEditor";
            this.AddrSpaceEditor.PromptChar = ' ';
            this.AddrSpaceEditor.Size = new System.Drawing.Size(111, 26);
            this.AddrSpaceEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.AddrSpaceEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.ValueWrap;
            this.AddrSpaceEditor.TabIndex = 35;
            this.AddrSpaceEditor.Tag = "AddrSpace";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(23, 21);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(235, 19);
            this.UltraLabel1.TabIndex = 39;
            this.UltraLabel1.Text = "Shift Facility Address Horizontally";
            // 
            // FacAddrXEditor
            // 
            this.FacAddrXEditor.Location = new System.Drawing.Point(287, 19);
            this.FacAddrXEditor.Margin = new System.Windows.Forms.Padding(4);
            this.FacAddrXEditor.MaskInput = "nnnnn";
            this.FacAddrXEditor.MaxValue = 10000;
            this.FacAddrXEditor.MinValue = -10000;
            this.FacAddrXEditor.Name = "FacAddrXEditor";
            this.FacAddrXEditor.PromptChar = ' ';
            this.FacAddrXEditor.Size = new System.Drawing.Size(111, 26);
            this.FacAddrXEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.FacAddrXEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.ValueWrap;
            this.FacAddrXEditor.TabIndex = 34;
            this.FacAddrXEditor.Tag = "";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(23, 57);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(247, 19);
            this.UltraLabel2.TabIndex = 41;
            this.UltraLabel2.Text = "Space between Facility and Patient";
            // 
            // StatementAddressView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.OK_Button);
            this.Controls.Add(this.PatMailToXEditor);
            this.Controls.Add(this.Cancel_Button);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.AddrSpaceEditor);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.FacAddrXEditor);
            this.Controls.Add(this.UltraLabel2);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "StatementAddressView";
            this.Size = new System.Drawing.Size(420, 204);
            ((System.ComponentModel.ISupportInitialize)(this.PatMailToXEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddrSpaceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FacAddrXEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Infragistics.Win.Misc.UltraButton OK_Button;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor PatMailToXEditor;
        internal Infragistics.Win.Misc.UltraButton Cancel_Button;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor AddrSpaceEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor FacAddrXEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;

        #endregion
    }
}
