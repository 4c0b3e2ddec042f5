namespace NorroTra.Modules.Payments
{
    partial class PmtView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.EntryEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.CopayEditor = new Infragistics.Win.Misc.UltraButton();
            this.PaymentDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.lblPmtNotes = new Infragistics.Win.Misc.UltraLabel();
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblRefNo = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.Label23 = new Infragistics.Win.Misc.UltraLabel();
            this.lblPatPmtType = new Infragistics.Win.Misc.UltraLabel();
            this.PmtMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.AmountEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.RefNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AppliedEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.CreditEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.ReasonPanel = new System.Windows.Forms.Panel();
            this.ReasonEditor = new NorroTra.Modules.Common.ReasonEditor();
            this.BottomPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.EntryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtMethodEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppliedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditEditor)).BeginInit();
            this.TopPanel.SuspendLayout();
            this.ReasonPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(351, 227);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(64, 29);
            this.SaveButton.TabIndex = 3;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(281, 227);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(64, 29);
            this.CancelButton.TabIndex = 4;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // EntryEditor
            // 
            appearance1.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            this.EntryEditor.Appearance = appearance1;
            this.EntryEditor.Enabled = false;
            this.EntryEditor.Location = new System.Drawing.Point(129, 118);
            this.EntryEditor.MaxLength = 50;
            this.EntryEditor.Multiline = true;
            this.EntryEditor.Name = "EntryEditor";
            this.EntryEditor.Size = new System.Drawing.Size(286, 79);
            this.EntryEditor.TabIndex = 2;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeleteButton.Location = new System.Drawing.Point(13, 227);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(64, 29);
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(20, 12);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(103, 19);
            this.UltraLabel4.TabIndex = 170;
            this.UltraLabel4.Text = "Payment Date";
            // 
            // CopayEditor
            // 
            this.CopayEditor.AutoSize = true;
            this.CopayEditor.Location = new System.Drawing.Point(129, 83);
            this.CopayEditor.MinimumSize = new System.Drawing.Size(50, 25);
            this.CopayEditor.Name = "CopayEditor";
            this.CopayEditor.Size = new System.Drawing.Size(97, 29);
            this.CopayEditor.TabIndex = 1;
            this.CopayEditor.Text = "Copay Note";
            this.CopayEditor.Click += new System.EventHandler(this.CopayEditor_Click);
            // 
            // PaymentDateEditor
            // 
            this.PaymentDateEditor.Enabled = false;
            this.PaymentDateEditor.Location = new System.Drawing.Point(129, 7);
            this.PaymentDateEditor.Name = "PaymentDateEditor";
            this.PaymentDateEditor.Size = new System.Drawing.Size(128, 26);
            this.PaymentDateEditor.TabIndex = 0;
            this.PaymentDateEditor.Tag = "PaymentDate";
            this.PaymentDateEditor.Value = null;
            // 
            // lblPmtNotes
            // 
            this.lblPmtNotes.AutoSize = true;
            this.lblPmtNotes.Location = new System.Drawing.Point(20, 5);
            this.lblPmtNotes.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblPmtNotes.Name = "lblPmtNotes";
            this.lblPmtNotes.Size = new System.Drawing.Size(46, 19);
            this.lblPmtNotes.TabIndex = 174;
            this.lblPmtNotes.Text = "Notes";
            // 
            // NotesEditor
            // 
            this.NotesEditor.Location = new System.Drawing.Point(129, 2);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Multiline = true;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.Size = new System.Drawing.Size(286, 75);
            this.NotesEditor.StyleSetName = "Normal";
            this.NotesEditor.TabIndex = 0;
            this.NotesEditor.Tag = "Notes";
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.Location = new System.Drawing.Point(21, 172);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Size = new System.Drawing.Size(58, 19);
            this.lblRefNo.TabIndex = 173;
            this.lblRefNo.Text = "Ref. No";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(20, 77);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel3.TabIndex = 169;
            this.UltraLabel3.Text = "Amount";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(20, 141);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(47, 19);
            this.UltraLabel5.TabIndex = 171;
            this.UltraLabel5.Text = "Credit";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Location = new System.Drawing.Point(20, 109);
            this.Label23.Name = "Label23";
            this.Label23.Size = new System.Drawing.Size(57, 19);
            this.Label23.TabIndex = 168;
            this.Label23.Text = "Applied";
            // 
            // lblPatPmtType
            // 
            this.lblPatPmtType.AutoSize = true;
            this.lblPatPmtType.Location = new System.Drawing.Point(20, 43);
            this.lblPatPmtType.Name = "lblPatPmtType";
            this.lblPatPmtType.Size = new System.Drawing.Size(57, 19);
            this.lblPatPmtType.TabIndex = 172;
            this.lblPatPmtType.Text = "Method";
            // 
            // PmtMethodEditor
            // 
            this.PmtMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.PmtMethodEditor.LimitToList = true;
            this.PmtMethodEditor.Location = new System.Drawing.Point(129, 39);
            this.PmtMethodEditor.MaxLength = 10;
            this.PmtMethodEditor.Name = "PmtMethodEditor";
            this.PmtMethodEditor.Size = new System.Drawing.Size(128, 27);
            this.PmtMethodEditor.TabIndex = 1;
            this.PmtMethodEditor.Tag = "PmtMethodID";
            this.PmtMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PmtMethodEditor_InitializeLayout);
            // 
            // AmountEditor
            // 
            this.AmountEditor.AlwaysInEditMode = true;
            appearance2.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            this.AmountEditor.Appearance = appearance2;
            this.AmountEditor.Enabled = false;
            this.AmountEditor.FormatString = "";
            this.AmountEditor.Location = new System.Drawing.Point(129, 72);
            this.AmountEditor.MaskInput = "-n,nnn,nnn.nn";
            this.AmountEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.AmountEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.AmountEditor.Name = "AmountEditor";
            this.AmountEditor.PromptChar = ' ';
            this.AmountEditor.Size = new System.Drawing.Size(128, 26);
            this.AmountEditor.TabIndex = 2;
            this.AmountEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.AmountEditor.TabStop = false;
            this.AmountEditor.Tag = "Amount";
            // 
            // RefNoEditor
            // 
            this.RefNoEditor.Location = new System.Drawing.Point(129, 168);
            this.RefNoEditor.MaxLength = 50;
            this.RefNoEditor.Name = "RefNoEditor";
            this.RefNoEditor.Size = new System.Drawing.Size(286, 26);
            this.RefNoEditor.TabIndex = 5;
            this.RefNoEditor.Tag = "RefNo";
            // 
            // AppliedEditor
            // 
            this.AppliedEditor.AlwaysInEditMode = true;
            appearance3.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            this.AppliedEditor.Appearance = appearance3;
            this.AppliedEditor.Enabled = false;
            this.AppliedEditor.FormatString = "";
            this.AppliedEditor.Location = new System.Drawing.Point(129, 104);
            this.AppliedEditor.MaskInput = "-n,nnn,nnn.nn";
            this.AppliedEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.AppliedEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.AppliedEditor.Name = "AppliedEditor";
            this.AppliedEditor.PromptChar = ' ';
            this.AppliedEditor.Size = new System.Drawing.Size(128, 26);
            this.AppliedEditor.TabIndex = 3;
            this.AppliedEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.AppliedEditor.TabStop = false;
            this.AppliedEditor.Tag = "Applied";
            // 
            // CreditEditor
            // 
            this.CreditEditor.AlwaysInEditMode = true;
            appearance4.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.CreditEditor.Appearance = appearance4;
            this.CreditEditor.Enabled = false;
            this.CreditEditor.FormatString = "";
            this.CreditEditor.Location = new System.Drawing.Point(129, 136);
            this.CreditEditor.MaskInput = "-n,nnn,nnn.nn";
            this.CreditEditor.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.CreditEditor.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.CreditEditor.Name = "CreditEditor";
            this.CreditEditor.PromptChar = ' ';
            this.CreditEditor.Size = new System.Drawing.Size(128, 26);
            this.CreditEditor.TabIndex = 4;
            this.CreditEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.CreditEditor.TabStop = false;
            this.CreditEditor.Tag = "Credit";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(59, 19);
            this.ultraLabel1.TabIndex = 175;
            this.ultraLabel1.Text = "Reason";
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.UltraLabel4);
            this.TopPanel.Controls.Add(this.CreditEditor);
            this.TopPanel.Controls.Add(this.AppliedEditor);
            this.TopPanel.Controls.Add(this.RefNoEditor);
            this.TopPanel.Controls.Add(this.PaymentDateEditor);
            this.TopPanel.Controls.Add(this.AmountEditor);
            this.TopPanel.Controls.Add(this.lblRefNo);
            this.TopPanel.Controls.Add(this.PmtMethodEditor);
            this.TopPanel.Controls.Add(this.UltraLabel3);
            this.TopPanel.Controls.Add(this.lblPatPmtType);
            this.TopPanel.Controls.Add(this.UltraLabel5);
            this.TopPanel.Controls.Add(this.Label23);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(429, 198);
            this.TopPanel.TabIndex = 0;
            // 
            // ReasonPanel
            // 
            this.ReasonPanel.Controls.Add(this.ReasonEditor);
            this.ReasonPanel.Controls.Add(this.ultraLabel1);
            this.ReasonPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReasonPanel.Location = new System.Drawing.Point(0, 198);
            this.ReasonPanel.Name = "ReasonPanel";
            this.ReasonPanel.Size = new System.Drawing.Size(429, 39);
            this.ReasonPanel.TabIndex = 1;
            // 
            // ReasonEditor
            // 
            this.ReasonEditor.AddVisible = true;
            this.ReasonEditor.EditVisible = true;
            this.ReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReasonEditor.Location = new System.Drawing.Point(129, 6);
            this.ReasonEditor.Name = "ReasonEditor";
            this.ReasonEditor.Size = new System.Drawing.Size(286, 26);
            this.ReasonEditor.StyleSetName = "";
            this.ReasonEditor.TabIndex = 0;
            this.ReasonEditor.TextValue = "";
            this.ReasonEditor.OnShowWaitCursor += new System.EventHandler(this.ReasonEditor_OnShowWaitCursor);
            this.ReasonEditor.OnShowDefaultCursor += new System.EventHandler(this.ReasonEditor_OnShowDefaultCursor);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.lblPmtNotes);
            this.BottomPanel.Controls.Add(this.NotesEditor);
            this.BottomPanel.Controls.Add(this.CopayEditor);
            this.BottomPanel.Controls.Add(this.EntryEditor);
            this.BottomPanel.Controls.Add(this.SaveButton);
            this.BottomPanel.Controls.Add(this.DeleteButton);
            this.BottomPanel.Controls.Add(this.CancelButton);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BottomPanel.Location = new System.Drawing.Point(0, 237);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(429, 267);
            this.BottomPanel.TabIndex = 2;
            // 
            // PmtView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.ReasonPanel);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PmtView";
            this.Size = new System.Drawing.Size(429, 504);
            this.Load += new System.EventHandler(this.PmtView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.EntryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtMethodEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppliedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditEditor)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.ReasonPanel.ResumeLayout(false);
            this.ReasonPanel.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor EntryEditor;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraButton CopayEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor PaymentDateEditor;
        private Infragistics.Win.Misc.UltraLabel lblPmtNotes;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;
        private Infragistics.Win.Misc.UltraLabel lblRefNo;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel Label23;
        private Infragistics.Win.Misc.UltraLabel lblPatPmtType;
        private Infragistics.Win.UltraWinGrid.UltraCombo PmtMethodEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AmountEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RefNoEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AppliedEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CreditEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel ReasonPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private NorroTra.Modules.Common.ReasonEditor ReasonEditor;
    }
}
