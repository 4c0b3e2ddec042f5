using NorroTra.Properties;

namespace NorroTra.Modules.ChargeEntry
{
    partial class ChargeEntryPaymentView2
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("add");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Store card for future use", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.AmountEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.AdjEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ApplyEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.FromCreditEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.DueEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.DueLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.RefNoTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.NotesTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.PmtDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.MethodListBox = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.OnFileEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AdjNoteLabel = new Infragistics.Win.Misc.UltraLabel();
            this.AdjNoteEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdjEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromCreditEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnFileEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdjNoteEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // AmountEditor
            // 
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            editorButton1.Appearance = appearance16;
            editorButton1.Key = "add";
            this.AmountEditor.ButtonsRight.Add(editorButton1);
            this.AmountEditor.Location = new System.Drawing.Point(14, 35);
            this.AmountEditor.MaskInput = "n,nnn,nnn.nn";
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
            this.AmountEditor.Size = new System.Drawing.Size(118, 26);
            this.AmountEditor.TabIndex = 0;
            this.AmountEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.AmountEditor.UseAppStyling = false;
            this.AmountEditor.ValueChanged += new System.EventHandler(this.AmountEditor_ValueChanged);
            this.AmountEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.AmountEditor_EditorButtonClick);
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(129, 19);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Amount Tendered";
            // 
            // AdjEditor
            // 
            this.AdjEditor.Location = new System.Drawing.Point(262, 35);
            this.AdjEditor.MaskInput = "n,nnn,nnn.nn";
            this.AdjEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.AdjEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AdjEditor.Name = "AdjEditor";
            this.AdjEditor.PromptChar = ' ';
            this.AdjEditor.Size = new System.Drawing.Size(118, 26);
            this.AdjEditor.TabIndex = 2;
            this.AdjEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.AdjEditor.UseAppStyling = false;
            this.AdjEditor.Leave += new System.EventHandler(this.AdjEditor_Leave);
            // 
            // ultraLabel3
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(297, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Adjustment";
            // 
            // ApplyEditor
            // 
            this.ApplyEditor.Location = new System.Drawing.Point(386, 35);
            this.ApplyEditor.MaskInput = "n,nnn,nnn.nn";
            this.ApplyEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.ApplyEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ApplyEditor.Name = "ApplyEditor";
            this.ApplyEditor.PromptChar = ' ';
            this.ApplyEditor.Size = new System.Drawing.Size(118, 26);
            this.ApplyEditor.TabIndex = 3;
            this.ApplyEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ApplyEditor.UseAppStyling = false;
            this.ApplyEditor.ValueChanged += new System.EventHandler(this.ApplyEditor_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(386, 10);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(124, 19);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Apply to Charges";
            // 
            // FromCreditEditor
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            editorButton2.Appearance = appearance5;
            this.FromCreditEditor.ButtonsRight.Add(editorButton2);
            this.FromCreditEditor.Location = new System.Drawing.Point(138, 35);
            this.FromCreditEditor.MaskInput = "n,nnn,nnn.nn";
            this.FromCreditEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.FromCreditEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.FromCreditEditor.Name = "FromCreditEditor";
            this.FromCreditEditor.PromptChar = ' ';
            this.FromCreditEditor.ReadOnly = true;
            this.FromCreditEditor.Size = new System.Drawing.Size(118, 26);
            this.FromCreditEditor.TabIndex = 1;
            this.FromCreditEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.FromCreditEditor.UseAppStyling = false;
            this.FromCreditEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.FromCreditEditor_EditorButtonClick);
            // 
            // ultraLabel6
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(169, 10);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(87, 19);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "From Credit";
            // 
            // DueEditor
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DueEditor.Appearance = appearance7;
            this.DueEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DueEditor.Location = new System.Drawing.Point(510, 35);
            this.DueEditor.MaskInput = "n,nnn,nnn.nn";
            this.DueEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.DueEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.DueEditor.Name = "DueEditor";
            this.DueEditor.PromptChar = ' ';
            this.DueEditor.ReadOnly = true;
            this.DueEditor.Size = new System.Drawing.Size(118, 26);
            this.DueEditor.TabIndex = 5;
            this.DueEditor.TabStop = false;
            this.DueEditor.UseAppStyling = false;
            // 
            // DueLabel
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.DueLabel.Appearance = appearance8;
            this.DueLabel.AutoSize = true;
            this.DueLabel.Location = new System.Drawing.Point(536, 10);
            this.DueLabel.Name = "DueLabel";
            this.DueLabel.Size = new System.Drawing.Size(92, 19);
            this.DueLabel.TabIndex = 15;
            this.DueLabel.Text = "Change Due";
            this.DueLabel.Click += new System.EventHandler(DueLabel_Click);
            // 
            // ultraLabel8
            // 
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance9;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(3, 71);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(57, 19);
            this.ultraLabel8.TabIndex = 16;
            this.ultraLabel8.Text = "Method";
            // 
            // ultraLabel9
            // 
            appearance10.TextHAlignAsString = "Center";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance10;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(198, 71);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(58, 19);
            this.ultraLabel9.TabIndex = 18;
            this.ultraLabel9.Text = "Ref. No";
            // 
            // RefNoTextBox
            // 
            this.RefNoTextBox.Location = new System.Drawing.Point(262, 67);
            this.RefNoTextBox.MaxLength = 50;
            this.RefNoTextBox.Name = "RefNoTextBox";
            this.RefNoTextBox.Size = new System.Drawing.Size(242, 26);
            this.RefNoTextBox.TabIndex = 5;
            // 
            // NotesTextBox
            // 
            this.NotesTextBox.Location = new System.Drawing.Point(262, 99);
            this.NotesTextBox.MaxLength = 100;
            this.NotesTextBox.Multiline = true;
            this.NotesTextBox.Name = "NotesTextBox";
            this.NotesTextBox.ShowOverflowIndicator = true;
            this.NotesTextBox.Size = new System.Drawing.Size(242, 75);
            this.NotesTextBox.TabIndex = 6;
            // 
            // ultraLabel10
            // 
            appearance11.TextHAlignAsString = "Center";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance11;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(210, 102);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel10.TabIndex = 20;
            this.ultraLabel10.Text = "Notes";
            // 
            // PmtDateEditor
            // 
            this.PmtDateEditor.DateTime = new System.DateTime(2018, 12, 17, 0, 0, 0, 0);
            this.PmtDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.PmtDateEditor.Location = new System.Drawing.Point(528, 99);
            this.PmtDateEditor.Name = "PmtDateEditor";
            this.PmtDateEditor.Size = new System.Drawing.Size(100, 26);
            this.PmtDateEditor.TabIndex = 8;
            this.PmtDateEditor.Value = new System.DateTime(2018, 12, 17, 0, 0, 0, 0);
            // 
            // ultraLabel11
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(525, 71);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel11.TabIndex = 24;
            this.ultraLabel11.Text = "Payment Date";
            // 
            // MethodListBox
            // 
            this.MethodListBox.ItemSettings.HideSelection = false;
            this.MethodListBox.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.MethodListBox.Location = new System.Drawing.Point(66, 67);
            this.MethodListBox.Name = "MethodListBox";
            this.MethodListBox.Size = new System.Drawing.Size(116, 140);
            this.MethodListBox.TabIndex = 4;
            this.MethodListBox.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.MethodListBox.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.MethodListBox.ViewSettingsList.MultiColumn = false;
            this.MethodListBox.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.MethodListBox_ItemSelectionChanged);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // OnFileEditor
            // 
            this.OnFileEditor.AutoSize = true;
            this.OnFileEditor.Location = new System.Drawing.Point(528, 173);
            this.OnFileEditor.Name = "OnFileEditor";
            this.OnFileEditor.Size = new System.Drawing.Size(94, 22);
            this.OnFileEditor.TabIndex = 9;
            this.OnFileEditor.Tag = "";
            this.OnFileEditor.Text = "Store card";
            ultraToolTipInfo1.ToolTipText = "Store card for future use";
            this.ToolTipManager.SetUltraToolTip(this.OnFileEditor, ultraToolTipInfo1);
            // 
            // AdjNoteLabel
            // 
            appearance13.TextHAlignAsString = "Center";
            appearance13.TextVAlignAsString = "Middle";
            this.AdjNoteLabel.Appearance = appearance13;
            this.AdjNoteLabel.AutoSize = true;
            this.AdjNoteLabel.Location = new System.Drawing.Point(187, 184);
            this.AdjNoteLabel.Name = "AdjNoteLabel";
            this.AdjNoteLabel.Size = new System.Drawing.Size(69, 19);
            this.AdjNoteLabel.TabIndex = 28;
            this.AdjNoteLabel.Text = "Adj. Note";
            // 
            // AdjNoteEditor
            // 
            this.AdjNoteEditor.Location = new System.Drawing.Point(262, 180);
            this.AdjNoteEditor.MaxLength = 100;
            this.AdjNoteEditor.Name = "AdjNoteEditor";
            this.AdjNoteEditor.ShowOverflowIndicator = true;
            this.AdjNoteEditor.Size = new System.Drawing.Size(242, 26);
            this.AdjNoteEditor.TabIndex = 7;
            // 
            // ChargeEntryPaymentView2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.OnFileEditor);
            this.Controls.Add(this.AdjNoteEditor);
            this.Controls.Add(this.AdjNoteLabel);
            this.Controls.Add(this.DueLabel);
            this.Controls.Add(this.PmtDateEditor);
            this.Controls.Add(this.MethodListBox);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.NotesTextBox);
            this.Controls.Add(this.RefNoTextBox);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.DueEditor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ApplyEditor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.AmountEditor);
            this.Controls.Add(this.AdjEditor);
            this.Controls.Add(this.FromCreditEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ChargeEntryPaymentView2";
            this.Size = new System.Drawing.Size(635, 214);
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdjEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromCreditEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnFileEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdjNoteEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel DueLabel;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor DueEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor FromCreditEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ApplyEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AdjEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor AmountEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesTextBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RefNoTextBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor PmtDateEditor;
        private Infragistics.Win.UltraWinListView.UltraListView MethodListBox;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AdjNoteEditor;
        private Infragistics.Win.Misc.UltraLabel AdjNoteLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OnFileEditor;
    }
}
