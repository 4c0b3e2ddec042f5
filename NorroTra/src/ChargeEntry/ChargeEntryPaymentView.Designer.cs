namespace NorroTra.Modules.ChargeEntry
{
    public partial class ChargeEntryPaymentView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CopayEditor;
        private Infragistics.Win.Misc.UltraLabel RecLabel;
        private Infragistics.Win.Misc.UltraLabel CopayLabel;
        private Infragistics.Win.Misc.UltraButton ProcessButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NotesEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor RefNoTextBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor PmtDateEditor;
        private Infragistics.Win.UltraWinListView.UltraListView MethodListBox;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PatientBalanceEditor;
        private Infragistics.Win.Misc.UltraLabel PatientBalanceLabel;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AdjNoteEditor;
        private Infragistics.Win.Misc.UltraLabel AdjNoteLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OnFileEditor;
        private Infragistics.Win.Misc.UltraLabel AdjReasonLabel;
        private NorroTra.Modules.Common.ReasonEditor AdjReasonEditor;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("add");
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Patient Balance to Amount Tendered", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Store card for future use", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.CopayLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RecLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CopayEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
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
            this.NotesEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ProcessButton = new Infragistics.Win.Misc.UltraButton();
            this.PmtDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.MethodListBox = new Infragistics.Win.UltraWinListView.UltraListView();
            this.PatientBalanceEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.PatientBalanceLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.OnFileEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AdjNoteLabel = new Infragistics.Win.Misc.UltraLabel();
            this.AdjNoteEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AdjReasonEditor = new NorroTra.Modules.Common.ReasonEditor();
            this.AdjReasonLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.CopayEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdjEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromCreditEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodListBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientBalanceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnFileEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdjNoteEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CopayLabel
            // 
            this.CopayLabel.Location = new System.Drawing.Point(244, 3);
            this.CopayLabel.Name = "CopayLabel";
            this.CopayLabel.Size = new System.Drawing.Size(212, 47);
            this.CopayLabel.TabIndex = 0;
            this.CopayLabel.Text = "[Copay]";
            // 
            // RecLabel
            // 
            appearance42.TextHAlignAsString = "Right";
            this.RecLabel.Appearance = appearance42;
            this.RecLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance43.FontData.UnderlineAsString = "True";
            appearance43.ForeColor = System.Drawing.Color.Green;
            this.RecLabel.HotTrackAppearance = appearance43;
            this.RecLabel.Location = new System.Drawing.Point(3, 3);
            this.RecLabel.Name = "RecLabel";
            this.RecLabel.Size = new System.Drawing.Size(129, 46);
            this.RecLabel.TabIndex = 3;
            this.RecLabel.Text = "Recommended Payment";
            this.RecLabel.UseHotTracking = Infragistics.Win.DefaultableBoolean.False;
            this.RecLabel.Click += new System.EventHandler(this.RecLabel_Click);
            // 
            // CopayEditor
            // 
            this.CopayEditor.AlwaysInEditMode = true;
            appearance40.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CopayEditor.Appearance = appearance40;
            this.CopayEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.CopayEditor.Location = new System.Drawing.Point(138, 8);
            this.CopayEditor.MaskInput = "n,nnn,nnn.nn";
            this.CopayEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.CopayEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.CopayEditor.Name = "CopayEditor";
            this.CopayEditor.PromptChar = ' ';
            this.CopayEditor.ReadOnly = true;
            this.CopayEditor.Size = new System.Drawing.Size(100, 26);
            this.CopayEditor.TabIndex = 0;
            this.CopayEditor.TabStop = false;
            this.CopayEditor.UseAppStyling = false;
            // 
            // AmountEditor
            // 
            appearance44.Cursor = System.Windows.Forms.Cursors.Hand;
            editorButton2.Appearance = appearance44;
            editorButton2.Key = "add";
            this.AmountEditor.ButtonsRight.Add(editorButton2);
            this.AmountEditor.Location = new System.Drawing.Point(14, 81);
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
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance37;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(129, 19);
            this.ultraLabel2.TabIndex = 5;
            this.ultraLabel2.Text = "Amount Tendered";
            // 
            // AdjEditor
            // 
            this.AdjEditor.Location = new System.Drawing.Point(262, 81);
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
            appearance45.TextHAlignAsString = "Right";
            appearance45.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance45;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(297, 56);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Adjustment";
            // 
            // ApplyEditor
            // 
            this.ApplyEditor.Location = new System.Drawing.Point(386, 81);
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
            appearance46.TextHAlignAsString = "Right";
            appearance46.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance46;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(386, 56);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(124, 19);
            this.ultraLabel4.TabIndex = 9;
            this.ultraLabel4.Text = "Apply to Charges";
            // 
            // FromCreditEditor
            // 
            appearance35.Cursor = System.Windows.Forms.Cursors.Hand;
            editorButton1.Appearance = appearance35;
            this.FromCreditEditor.ButtonsRight.Add(editorButton1);
            this.FromCreditEditor.Location = new System.Drawing.Point(138, 81);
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
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance33;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(169, 56);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(87, 19);
            this.ultraLabel6.TabIndex = 13;
            this.ultraLabel6.Text = "From Credit";
            // 
            // DueEditor
            // 
            appearance41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DueEditor.Appearance = appearance41;
            this.DueEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DueEditor.Location = new System.Drawing.Point(510, 81);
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
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.DueLabel.Appearance = appearance32;
            this.DueLabel.AutoSize = true;
            this.DueLabel.Location = new System.Drawing.Point(536, 56);
            this.DueLabel.Name = "DueLabel";
            this.DueLabel.Size = new System.Drawing.Size(92, 19);
            this.DueLabel.TabIndex = 15;
            this.DueLabel.Text = "Change Due";
            this.DueLabel.Click += new System.EventHandler(this.DueLabel_Click);
            // 
            // ultraLabel8
            // 
            appearance31.TextHAlignAsString = "Center";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance31;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(3, 117);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(57, 19);
            this.ultraLabel8.TabIndex = 16;
            this.ultraLabel8.Text = "Method";
            // 
            // ultraLabel9
            // 
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance34;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(198, 117);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(58, 19);
            this.ultraLabel9.TabIndex = 18;
            this.ultraLabel9.Text = "Ref. No";
            // 
            // RefNoTextBox
            // 
            this.RefNoTextBox.Location = new System.Drawing.Point(262, 113);
            this.RefNoTextBox.MaxLength = 50;
            this.RefNoTextBox.Name = "RefNoTextBox";
            this.RefNoTextBox.Size = new System.Drawing.Size(242, 26);
            this.RefNoTextBox.TabIndex = 5;
            // 
            // NotesEditor
            // 
            this.NotesEditor.Location = new System.Drawing.Point(262, 145);
            this.NotesEditor.MaxLength = 100;
            this.NotesEditor.Multiline = true;
            this.NotesEditor.Name = "NotesEditor";
            this.NotesEditor.ShowOverflowIndicator = true;
            this.NotesEditor.Size = new System.Drawing.Size(242, 42);
            this.NotesEditor.TabIndex = 6;
            // 
            // ultraLabel10
            // 
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance36;
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(210, 148);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel10.TabIndex = 20;
            this.ultraLabel10.Text = "Notes";
            // 
            // ProcessButton
            // 
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Left;
            this.ProcessButton.Appearance = appearance30;
            this.ProcessButton.Location = new System.Drawing.Point(528, 184);
            this.ProcessButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ProcessButton.Name = "ProcessButton";
            this.ProcessButton.Size = new System.Drawing.Size(100, 29);
            this.ProcessButton.TabIndex = 10;
            this.ProcessButton.Text = "Process";
            this.ProcessButton.Click += new System.EventHandler(this.ProcessButton_Click);
            // 
            // PmtDateEditor
            // 
            this.PmtDateEditor.DateTime = new System.DateTime(2018, 12, 17, 0, 0, 0, 0);
            this.PmtDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.PmtDateEditor.Location = new System.Drawing.Point(528, 145);
            this.PmtDateEditor.Name = "PmtDateEditor";
            this.PmtDateEditor.Size = new System.Drawing.Size(100, 26);
            this.PmtDateEditor.TabIndex = 8;
            this.PmtDateEditor.Value = new System.DateTime(2018, 12, 17, 0, 0, 0, 0);
            // 
            // ultraLabel11
            // 
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance28;
            this.ultraLabel11.AutoSize = true;
            this.ultraLabel11.Location = new System.Drawing.Point(525, 117);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel11.TabIndex = 24;
            this.ultraLabel11.Text = "Payment Date";
            // 
            // MethodListBox
            // 
            this.MethodListBox.ItemSettings.HideSelection = false;
            this.MethodListBox.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.MethodListBox.Location = new System.Drawing.Point(66, 113);
            this.MethodListBox.Name = "MethodListBox";
            this.MethodListBox.Size = new System.Drawing.Size(116, 140);
            this.MethodListBox.TabIndex = 4;
            this.MethodListBox.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.MethodListBox.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.MethodListBox.ViewSettingsList.MultiColumn = false;
            this.MethodListBox.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.MethodListBox_ItemSelectionChanged);
            // 
            // PatientBalanceEditor
            // 
            this.PatientBalanceEditor.AlwaysInEditMode = true;
            appearance39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PatientBalanceEditor.Appearance = appearance39;
            this.PatientBalanceEditor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.PatientBalanceEditor.Location = new System.Drawing.Point(528, 8);
            this.PatientBalanceEditor.MaskInput = "n,nnn,nnn.nn";
            this.PatientBalanceEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.PatientBalanceEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.PatientBalanceEditor.Name = "PatientBalanceEditor";
            this.PatientBalanceEditor.PromptChar = ' ';
            this.PatientBalanceEditor.ReadOnly = true;
            this.PatientBalanceEditor.Size = new System.Drawing.Size(100, 26);
            this.PatientBalanceEditor.TabIndex = 26;
            this.PatientBalanceEditor.TabStop = false;
            this.PatientBalanceEditor.UseAppStyling = false;
            // 
            // PatientBalanceLabel
            // 
            appearance38.FontData.BoldAsString = "True";
            appearance38.ForeColor = System.Drawing.Color.Red;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.PatientBalanceLabel.Appearance = appearance38;
            this.PatientBalanceLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance29.FontData.UnderlineAsString = "True";
            appearance29.ForeColor = System.Drawing.Color.Green;
            this.PatientBalanceLabel.HotTrackAppearance = appearance29;
            this.PatientBalanceLabel.Location = new System.Drawing.Point(452, 1);
            this.PatientBalanceLabel.Name = "PatientBalanceLabel";
            this.PatientBalanceLabel.Size = new System.Drawing.Size(70, 46);
            this.PatientBalanceLabel.TabIndex = 27;
            this.PatientBalanceLabel.Text = "Patient Balance";
            ultraToolTipInfo5.ToolTipText = "Add Patient Balance to Amount Tendered";
            this.ToolTipManager.SetUltraToolTip(this.PatientBalanceLabel, ultraToolTipInfo5);
            this.PatientBalanceLabel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
            this.PatientBalanceLabel.Click += new System.EventHandler(this.StmtBalanceLabel_Click);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // OnFileEditor
            // 
            this.OnFileEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OnFileEditor.AutoSize = true;
            this.OnFileEditor.Location = new System.Drawing.Point(528, 219);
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
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.AdjNoteLabel.Appearance = appearance1;
            this.AdjNoteLabel.AutoSize = true;
            this.AdjNoteLabel.Location = new System.Drawing.Point(187, 229);
            this.AdjNoteLabel.Name = "AdjNoteLabel";
            this.AdjNoteLabel.Size = new System.Drawing.Size(69, 19);
            this.AdjNoteLabel.TabIndex = 28;
            this.AdjNoteLabel.Text = "Adj. Note";
            // 
            // AdjNoteEditor
            // 
            this.AdjNoteEditor.Location = new System.Drawing.Point(262, 225);
            this.AdjNoteEditor.MaxLength = 100;
            this.AdjNoteEditor.Name = "AdjNoteEditor";
            this.AdjNoteEditor.ShowOverflowIndicator = true;
            this.AdjNoteEditor.Size = new System.Drawing.Size(242, 26);
            this.AdjNoteEditor.TabIndex = 7;
            // 
            // AdjReasonEditor
            // 
            this.AdjReasonEditor.AddVisible = true;
            this.AdjReasonEditor.EditVisible = false;
            this.AdjReasonEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.AdjReasonEditor.Location = new System.Drawing.Point(262, 193);
            this.AdjReasonEditor.Name = "AdjReasonEditor";
            this.AdjReasonEditor.Size = new System.Drawing.Size(242, 26);
            this.AdjReasonEditor.StyleSetName = "";
            this.AdjReasonEditor.TabIndex = 29;
            this.AdjReasonEditor.TextValue = "";
            // 
            // AdjReasonLabel
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.AdjReasonLabel.Appearance = appearance27;
            this.AdjReasonLabel.Location = new System.Drawing.Point(187, 186);
            this.AdjReasonLabel.Name = "AdjReasonLabel";
            this.AdjReasonLabel.Size = new System.Drawing.Size(69, 35);
            this.AdjReasonLabel.TabIndex = 30;
            this.AdjReasonLabel.Text = "Adj. Reason";
            // 
            // ChargeEntryPaymentView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.AdjReasonLabel);
            this.Controls.Add(this.AdjReasonEditor);
            this.Controls.Add(this.OnFileEditor);
            this.Controls.Add(this.AdjNoteEditor);
            this.Controls.Add(this.AdjNoteLabel);
            this.Controls.Add(this.ProcessButton);
            this.Controls.Add(this.DueLabel);
            this.Controls.Add(this.PmtDateEditor);
            this.Controls.Add(this.MethodListBox);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.NotesEditor);
            this.Controls.Add(this.RefNoTextBox);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.PatientBalanceLabel);
            this.Controls.Add(this.DueEditor);
            this.Controls.Add(this.PatientBalanceEditor);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ApplyEditor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.AmountEditor);
            this.Controls.Add(this.AdjEditor);
            this.Controls.Add(this.FromCreditEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.RecLabel);
            this.Controls.Add(this.CopayEditor);
            this.Controls.Add(this.CopayLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "ChargeEntryPaymentView";
            this.Size = new System.Drawing.Size(635, 255);
            ((System.ComponentModel.ISupportInitialize)(this.CopayEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdjEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ApplyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FromCreditEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RefNoTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NotesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MethodListBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatientBalanceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OnFileEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdjNoteEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }


        #endregion
    }
}
