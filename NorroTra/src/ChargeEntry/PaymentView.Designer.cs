namespace NorroTra.Modules.ChargeEntry
{
	partial class PaymentView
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
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.lblPmtNotes = new Infragistics.Win.Misc.UltraLabel();
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRefNo = new Infragistics.Win.Misc.UltraLabel();
            this.RefNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MethodEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblPatPmtType = new Infragistics.Win.Misc.UltraLabel();
            this.DateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.AmountEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPmtNotes
            // 
            appearance43.TextHAlignAsString = "Right";
            this.lblPmtNotes.Appearance = appearance43;
            this.lblPmtNotes.AutoSize = true;
            this.lblPmtNotes.Location = new System.Drawing.Point(71, 162);
            this.lblPmtNotes.Margin = new System.Windows.Forms.Padding(4);
            this.lblPmtNotes.Name = "lblPmtNotes";
            this.lblPmtNotes.Size = new System.Drawing.Size(46, 19);
            this.lblPmtNotes.TabIndex = 165;
            this.lblPmtNotes.Text = "Notes";
            // 
            // NotesEditor
            // 
            this.NotesEditor.Location = new System.Drawing.Point(133, 158);
            this.NotesEditor.Margin = new System.Windows.Forms.Padding(4);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Multiline = true;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(272, 98);
            this.NotesEditor.TabIndex = 2;
            // 
            // lblRefNo
            // 
            appearance35.TextHAlignAsString = "Right";
            this.lblRefNo.Appearance = appearance35;
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(60, 127);
            this.lblRefNo.Margin = new System.Windows.Forms.Padding(4);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(58, 19);
            this.lblRefNo.TabIndex = 164;
            this.lblRefNo.Text = "Ref. No";
            // 
            // RefNoEditor
            // 
            this.RefNoEditor.Location = new System.Drawing.Point(133, 123);
            this.RefNoEditor.Margin = new System.Windows.Forms.Padding(4);
            this.RefNoEditor.MaxLength = 50;
            this.RefNoEditor.Name = "RefNoEditor";
            this.RefNoEditor.Size = new System.Drawing.Size(272, 26);
            this.RefNoEditor.TabIndex = 1;
            // 
            // MethodEditor
            // 
            this.MethodEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.MethodEditor.LimitToList = true;
            this.MethodEditor.Location = new System.Drawing.Point(133, 51);
            this.MethodEditor.Margin = new System.Windows.Forms.Padding(4);
            this.MethodEditor.MaxLength = 10;
            this.MethodEditor.Name = "MethodEditor";
            this.MethodEditor.Size = new System.Drawing.Size(171, 26);
            this.MethodEditor.TabIndex = 6;
            this.MethodEditor.ValueChanged += new System.EventHandler(this.MethodEditor_ValueChanged);
            // 
            // lblPatPmtType
            // 
            appearance9.TextHAlignAsString = "Right";
            this.lblPatPmtType.Appearance = appearance9;
            this.lblPatPmtType.AutoSize = true;
            this.lblPatPmtType.Location = new System.Drawing.Point(60, 56);
            this.lblPatPmtType.Margin = new System.Windows.Forms.Padding(4);
            this.lblPatPmtType.Name = "lblPatPmtType";
            this.lblPatPmtType.Size = new System.Drawing.Size(57, 19);
            this.lblPatPmtType.TabIndex = 163;
            this.lblPatPmtType.Text = "Method";
            // 
            // DateEditor
            // 
            this.DateEditor.Location = new System.Drawing.Point(133, 16);
            this.DateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new System.Drawing.Size(171, 26);
            this.DateEditor.TabIndex = 5;
            this.DateEditor.Value = null;
            // 
            // UltraLabel4
            // 
            appearance44.TextHAlignAsString = "Right";
            this.UltraLabel4.Appearance = appearance44;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(15, 20);
            this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(103, 19);
            this.UltraLabel4.TabIndex = 162;
            this.UltraLabel4.Text = "Payment Date";
            // 
            // UltraLabel3
            // 
            appearance15.TextHAlignAsString = "Right";
            this.UltraLabel3.Appearance = appearance15;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(59, 92);
            this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel3.TabIndex = 161;
            this.UltraLabel3.Text = "Amount";
            // 
            // AmountEditor
            // 
            this.AmountEditor.AlwaysInEditMode = true;
            appearance40.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
            appearance40.ForeColorDisabled = System.Drawing.Color.Black;
            this.AmountEditor.Appearance = appearance40;
            this.AmountEditor.FormatString = "";
            this.AmountEditor.Location = new System.Drawing.Point(133, 88);
            this.AmountEditor.Margin = new System.Windows.Forms.Padding(4);
            this.AmountEditor.MaskInput = "-n,nnn,nnn.nn";
            this.AmountEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.AmountEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountEditor.Name = "AmountEditor";
            this.AmountEditor.PromptChar = ' ';
            this.AmountEditor.Size = new System.Drawing.Size(171, 26);
            this.AmountEditor.TabIndex = 0;
            this.AmountEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.AmountEditor.TabStop = false;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(330, 282);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(247, 282);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // PaymentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.lblPmtNotes);
            this.Controls.Add(this.NotesEditor);
            this.Controls.Add(this.lblRefNo);
            this.Controls.Add(this.RefNoEditor);
            this.Controls.Add(this.MethodEditor);
            this.Controls.Add(this.lblPatPmtType);
            this.Controls.Add(this.DateEditor);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.AmountEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PaymentView";
            this.Size = new System.Drawing.Size(447, 330);
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        private Infragistics.Win.Misc.UltraLabel lblPmtNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;
        private Infragistics.Win.Misc.UltraLabel lblRefNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RefNoEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor MethodEditor;
        private Infragistics.Win.Misc.UltraLabel lblPatPmtType;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AmountEditor;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
    }
}
