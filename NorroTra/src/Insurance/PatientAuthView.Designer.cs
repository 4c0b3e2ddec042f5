namespace NorroTra.Modules.Insurance
{
    partial class PatientAuthView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.optDorE = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtReferringMd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtNotes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.numUnits = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtRefNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkPt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ExpDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.chkDc = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblCaption = new Infragistics.Win.Misc.UltraLabel();
            this.StartDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.EoyButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.datAuthDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtSpokeTo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAuthNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.optDorE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferringMd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAuthDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpokeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthNo)).BeginInit();
            this.SuspendLayout();
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(528, 462);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 13;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(447, 462);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 14;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(17, 332);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(46, 19);
            this.UltraLabel8.TabIndex = 48;
            this.UltraLabel8.Text = "Notes";
            // 
            // optDorE
            // 
            this.optDorE.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optDorE.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem1.DataValue = "D";
            valueListItem1.DisplayText = "Days";
            valueListItem2.DataValue = "E";
            valueListItem2.DisplayText = "Visits";
            this.optDorE.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optDorE.Location = new System.Drawing.Point(268, 158);
            this.optDorE.Margin = new System.Windows.Forms.Padding(4);
            this.optDorE.Name = "optDorE";
            this.optDorE.Size = new System.Drawing.Size(168, 24);
            this.optDorE.TabIndex = 6;
            this.optDorE.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(8, 462);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(75, 29);
            this.DeleteButton.TabIndex = 15;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(17, 265);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(143, 19);
            this.UltraLabel6.TabIndex = 46;
            this.UltraLabel6.Text = "Referring MD Name";
            // 
            // txtReferringMd
            // 
            this.txtReferringMd.Location = new System.Drawing.Point(180, 261);
            this.txtReferringMd.Margin = new System.Windows.Forms.Padding(4);
            this.txtReferringMd.MaxLength = 100;
            this.txtReferringMd.Name = "txtReferringMd";
            this.txtReferringMd.ShowOverflowIndicator = true;
            this.txtReferringMd.Size = new System.Drawing.Size(328, 26);
            this.txtReferringMd.TabIndex = 10;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(180, 329);
            this.txtNotes.Margin = new System.Windows.Forms.Padding(4);
            this.txtNotes.MaxLength = 500;
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.ShowOverflowIndicator = true;
            this.txtNotes.Size = new System.Drawing.Size(423, 118);
            this.txtNotes.TabIndex = 12;
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(17, 299);
            this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(120, 19);
            this.UltraLabel7.TabIndex = 47;
            this.UltraLabel7.Text = "Referral Number";
            // 
            // numUnits
            // 
            this.numUnits.Location = new System.Drawing.Point(180, 155);
            this.numUnits.Margin = new System.Windows.Forms.Padding(4);
            this.numUnits.MaskInput = "nnn";
            this.numUnits.MaxValue = 999;
            this.numUnits.MinValue = 0;
            this.numUnits.Name = "numUnits";
            this.numUnits.PromptChar = ' ';
            this.numUnits.Size = new System.Drawing.Size(80, 26);
            this.numUnits.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.numUnits.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.Always;
            this.numUnits.TabIndex = 5;
            this.numUnits.Tag = "";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(180, 295);
            this.txtRefNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtRefNo.MaxLength = 50;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.ShowOverflowIndicator = true;
            this.txtRefNo.Size = new System.Drawing.Size(288, 26);
            this.txtRefNo.TabIndex = 11;
            // 
            // chkPt
            // 
            this.chkPt.AutoSize = true;
            this.chkPt.Location = new System.Drawing.Point(233, 125);
            this.chkPt.Margin = new System.Windows.Forms.Padding(4);
            this.chkPt.Name = "chkPt";
            this.chkPt.Size = new System.Drawing.Size(42, 22);
            this.chkPt.TabIndex = 4;
            this.chkPt.Text = "PT";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(17, 195);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(75, 19);
            this.UltraLabel4.TabIndex = 44;
            this.UltraLabel4.Text = "Start Date";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(17, 229);
            this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(111, 19);
            this.UltraLabel5.TabIndex = 45;
            this.UltraLabel5.Text = "Expiration Date";
            // 
            // ExpDateEditor
            // 
            this.ExpDateEditor.Location = new System.Drawing.Point(180, 224);
            this.ExpDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.ExpDateEditor.Name = "ExpDateEditor";
            this.ExpDateEditor.Size = new System.Drawing.Size(127, 26);
            this.ExpDateEditor.TabIndex = 8;
            // 
            // chkDc
            // 
            this.chkDc.AutoSize = true;
            this.chkDc.Location = new System.Drawing.Point(180, 125);
            this.chkDc.Margin = new System.Windows.Forms.Padding(4);
            this.chkDc.Name = "chkDc";
            this.chkDc.Size = new System.Drawing.Size(45, 22);
            this.chkDc.TabIndex = 3;
            this.chkDc.Text = "DC";
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(17, 29);
            this.lblCaption.Margin = new System.Windows.Forms.Padding(4);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(133, 19);
            this.lblCaption.TabIndex = 32;
            this.lblCaption.Text = "Authorization Date";
            // 
            // StartDateEditor
            // 
            this.StartDateEditor.Location = new System.Drawing.Point(180, 190);
            this.StartDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.StartDateEditor.Name = "StartDateEditor";
            this.StartDateEditor.Size = new System.Drawing.Size(127, 26);
            this.StartDateEditor.TabIndex = 7;
            // 
            // EoyButton
            // 
            this.EoyButton.AutoSize = true;
            this.EoyButton.Location = new System.Drawing.Point(315, 224);
            this.EoyButton.Margin = new System.Windows.Forms.Padding(4);
            this.EoyButton.Name = "EoyButton";
            this.EoyButton.Size = new System.Drawing.Size(97, 29);
            this.EoyButton.StyleSetName = "ButtonLink";
            this.EoyButton.TabIndex = 9;
            this.EoyButton.Text = "End of Year";
            this.EoyButton.Click += new System.EventHandler(this.EoyButton_Click);
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(17, 126);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(67, 19);
            this.UltraLabel3.TabIndex = 40;
            this.UltraLabel3.Text = "Valid For";
            // 
            // datAuthDate
            // 
            this.datAuthDate.Location = new System.Drawing.Point(180, 23);
            this.datAuthDate.Margin = new System.Windows.Forms.Padding(4);
            this.datAuthDate.Name = "datAuthDate";
            this.datAuthDate.Size = new System.Drawing.Size(127, 26);
            this.datAuthDate.TabIndex = 0;
            // 
            // txtSpokeTo
            // 
            this.txtSpokeTo.Location = new System.Drawing.Point(180, 57);
            this.txtSpokeTo.Margin = new System.Windows.Forms.Padding(4);
            this.txtSpokeTo.MaxLength = 100;
            this.txtSpokeTo.Name = "txtSpokeTo";
            this.txtSpokeTo.ShowOverflowIndicator = true;
            this.txtSpokeTo.Size = new System.Drawing.Size(328, 26);
            this.txtSpokeTo.TabIndex = 1;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(17, 63);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(72, 19);
            this.UltraLabel1.TabIndex = 34;
            this.UltraLabel1.Text = "Spoke To";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(17, 95);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(155, 19);
            this.UltraLabel2.TabIndex = 38;
            this.UltraLabel2.Text = "Authorization Number";
            // 
            // txtAuthNo
            // 
            this.txtAuthNo.Location = new System.Drawing.Point(180, 91);
            this.txtAuthNo.Margin = new System.Windows.Forms.Padding(4);
            this.txtAuthNo.MaxLength = 50;
            this.txtAuthNo.Name = "txtAuthNo";
            this.txtAuthNo.ShowOverflowIndicator = true;
            this.txtAuthNo.Size = new System.Drawing.Size(288, 26);
            this.txtAuthNo.TabIndex = 2;
            // 
            // PatientAuthView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.optDorE);
            this.Controls.Add(this.DeleteButton);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.txtReferringMd);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.numUnits);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.chkPt);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.ExpDateEditor);
            this.Controls.Add(this.chkDc);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.StartDateEditor);
            this.Controls.Add(this.EoyButton);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.datAuthDate);
            this.Controls.Add(this.txtSpokeTo);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.txtAuthNo);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PatientAuthView";
            this.Size = new System.Drawing.Size(610, 501);
            ((System.ComponentModel.ISupportInitialize)(this.optDorE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReferringMd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRefNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datAuthDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpokeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuthNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optDorE;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtReferringMd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtNotes;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numUnits;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRefNo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPt;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ExpDateEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDc;
        private Infragistics.Win.Misc.UltraLabel lblCaption;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor StartDateEditor;
        private Infragistics.Win.Misc.UltraButton EoyButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datAuthDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSpokeTo;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAuthNo;
    }
}
