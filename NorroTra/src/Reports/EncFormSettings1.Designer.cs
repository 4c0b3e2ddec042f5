namespace NorroTra.Modules.Reports
{
    partial class EncFormSettings1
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            this.SettingsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.OnePerCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CalcLastExamCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FinancialCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FuturePanel = new System.Windows.Forms.Panel();
            this.FutureApptsEditor = new System.Windows.Forms.NumericUpDown();
            this.FutureApptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FutureApptCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.VisitsPanel = new System.Windows.Forms.Panel();
            this.PrevVisitsCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PrevVisitsEditor = new System.Windows.Forms.NumericUpDown();
            this.PastVisitsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DiagPointersCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Diag1CheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NotePanel = new System.Windows.Forms.Panel();
            this.NotesCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoteTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CptPanel = new System.Windows.Forms.Panel();
            this.CptListCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Diag2CheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CptPriceCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SigCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoteTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.SettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnePerCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalcLastExamCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialCheckBox)).BeginInit();
            this.FuturePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptCheckBox)).BeginInit();
            this.VisitsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrevVisitsCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrevVisitsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiagPointersCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Diag1CheckBox)).BeginInit();
            this.NotePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotesCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeEditor)).BeginInit();
            this.CptPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CptListCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Diag2CheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptPriceCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Controls.Add(this.OnePerCheckBox);
            this.SettingsPanel.Controls.Add(this.CalcLastExamCheckBox);
            this.SettingsPanel.Controls.Add(this.FinancialCheckBox);
            this.SettingsPanel.Controls.Add(this.FuturePanel);
            this.SettingsPanel.Controls.Add(this.VisitsPanel);
            this.SettingsPanel.Controls.Add(this.Diag1CheckBox);
            this.SettingsPanel.Controls.Add(this.NotePanel);
            this.SettingsPanel.Controls.Add(this.CptPanel);
            this.SettingsPanel.Controls.Add(this.SigCheckBox);
            this.SettingsPanel.Location = new System.Drawing.Point(0, 0);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(328, 376);
            this.SettingsPanel.TabIndex = 139;
            // 
            // OnePerCheckBox
            // 
            this.OnePerCheckBox.AutoSize = true;
            this.OnePerCheckBox.Location = new System.Drawing.Point(3, 3);
            this.OnePerCheckBox.Name = "OnePerCheckBox";
            this.OnePerCheckBox.Size = new System.Drawing.Size(221, 22);
            this.OnePerCheckBox.TabIndex = 124;
            this.OnePerCheckBox.Tag = "OnePerAppt";
            this.OnePerCheckBox.Text = "1 Form for each appointment";
            this.OnePerCheckBox.CheckedChanged += new System.EventHandler(this.OnePerCheckBox_CheckedChanged);
            // 
            // CalcLastExamCheckBox
            // 
            this.CalcLastExamCheckBox.AutoSize = true;
            this.CalcLastExamCheckBox.Location = new System.Drawing.Point(3, 31);
            this.CalcLastExamCheckBox.Name = "CalcLastExamCheckBox";
            this.CalcLastExamCheckBox.Size = new System.Drawing.Size(201, 22);
            this.CalcLastExamCheckBox.TabIndex = 131;
            this.CalcLastExamCheckBox.Tag = "";
            this.CalcLastExamCheckBox.Text = "Calculate Last Exam Date";
            this.CalcLastExamCheckBox.CheckedChanged += new System.EventHandler(this.CalcLastExamCheckBox_CheckedChanged);
            // 
            // FinancialCheckBox
            // 
            this.FinancialCheckBox.AutoSize = true;
            this.FinancialCheckBox.Checked = true;
            this.FinancialCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FinancialCheckBox.Location = new System.Drawing.Point(3, 59);
            this.FinancialCheckBox.Name = "FinancialCheckBox";
            this.FinancialCheckBox.Size = new System.Drawing.Size(157, 22);
            this.FinancialCheckBox.TabIndex = 130;
            this.FinancialCheckBox.Tag = "ShowFin";
            this.FinancialCheckBox.Text = "Show Financial Info";
            this.FinancialCheckBox.CheckedChanged += new System.EventHandler(this.FinancialCheckBox_CheckedChanged);
            // 
            // FuturePanel
            // 
            this.FuturePanel.Controls.Add(this.FutureApptsEditor);
            this.FuturePanel.Controls.Add(this.FutureApptLabel);
            this.FuturePanel.Controls.Add(this.FutureApptCheckBox);
            this.FuturePanel.Location = new System.Drawing.Point(3, 87);
            this.FuturePanel.Name = "FuturePanel";
            this.FuturePanel.Size = new System.Drawing.Size(320, 31);
            this.FuturePanel.TabIndex = 139;
            // 
            // FutureApptsEditor
            // 
            this.FutureApptsEditor.Location = new System.Drawing.Point(71, 3);
            this.FutureApptsEditor.Name = "FutureApptsEditor";
            this.FutureApptsEditor.Size = new System.Drawing.Size(62, 25);
            this.FutureApptsEditor.TabIndex = 117;
            this.FutureApptsEditor.Tag = "NumFutureAppts";
            this.FutureApptsEditor.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.FutureApptsEditor.ValueChanged += new System.EventHandler(this.FutureApptsEditor_ValueChanged);
            // 
            // FutureApptLabel
            // 
            this.FutureApptLabel.AutoSize = true;
            this.FutureApptLabel.Location = new System.Drawing.Point(139, 6);
            this.FutureApptLabel.Name = "FutureApptLabel";
            this.FutureApptLabel.Size = new System.Drawing.Size(86, 19);
            this.FutureApptLabel.TabIndex = 118;
            this.FutureApptLabel.Text = "Future Appt";
            // 
            // FutureApptCheckBox
            // 
            this.FutureApptCheckBox.AutoSize = true;
            this.FutureApptCheckBox.Checked = true;
            this.FutureApptCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.FutureApptCheckBox.Location = new System.Drawing.Point(0, 4);
            this.FutureApptCheckBox.Name = "FutureApptCheckBox";
            this.FutureApptCheckBox.Size = new System.Drawing.Size(61, 22);
            this.FutureApptCheckBox.TabIndex = 116;
            this.FutureApptCheckBox.Tag = "ShowFutureAppts";
            this.FutureApptCheckBox.Text = "Show";
            this.FutureApptCheckBox.CheckedChanged += new System.EventHandler(this.FutureApptCheckBox_CheckedChanged);
            // 
            // VisitsPanel
            // 
            this.VisitsPanel.Controls.Add(this.PrevVisitsCheckBox);
            this.VisitsPanel.Controls.Add(this.PrevVisitsEditor);
            this.VisitsPanel.Controls.Add(this.PastVisitsLabel);
            this.VisitsPanel.Controls.Add(this.DiagPointersCheckBox);
            this.VisitsPanel.Location = new System.Drawing.Point(3, 124);
            this.VisitsPanel.Name = "VisitsPanel";
            this.VisitsPanel.Size = new System.Drawing.Size(320, 60);
            this.VisitsPanel.TabIndex = 139;
            // 
            // PrevVisitsCheckBox
            // 
            this.PrevVisitsCheckBox.AutoSize = true;
            this.PrevVisitsCheckBox.Checked = true;
            this.PrevVisitsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PrevVisitsCheckBox.Location = new System.Drawing.Point(0, 4);
            this.PrevVisitsCheckBox.Name = "PrevVisitsCheckBox";
            this.PrevVisitsCheckBox.Size = new System.Drawing.Size(61, 22);
            this.PrevVisitsCheckBox.TabIndex = 119;
            this.PrevVisitsCheckBox.Tag = "ShowPastVisits";
            this.PrevVisitsCheckBox.Text = "Show";
            this.PrevVisitsCheckBox.CheckedChanged += new System.EventHandler(this.PastVisitsCheckBox_CheckedChanged);
            // 
            // PrevVisitsEditor
            // 
            this.PrevVisitsEditor.Location = new System.Drawing.Point(70, 2);
            this.PrevVisitsEditor.Name = "PrevVisitsEditor";
            this.PrevVisitsEditor.Size = new System.Drawing.Size(62, 25);
            this.PrevVisitsEditor.TabIndex = 126;
            this.PrevVisitsEditor.Tag = "NumFutureAppts";
            this.PrevVisitsEditor.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.PrevVisitsEditor.ValueChanged += new System.EventHandler(this.PastVisitsEditor_ValueChanged);
            // 
            // PastVisitsLabel
            // 
            this.PastVisitsLabel.AutoSize = true;
            this.PastVisitsLabel.Location = new System.Drawing.Point(138, 5);
            this.PastVisitsLabel.Name = "PastVisitsLabel";
            this.PastVisitsLabel.Size = new System.Drawing.Size(78, 19);
            this.PastVisitsLabel.TabIndex = 127;
            this.PastVisitsLabel.Text = "Past Visits";
            // 
            // DiagPointersCheckBox
            // 
            this.DiagPointersCheckBox.AutoSize = true;
            this.DiagPointersCheckBox.Checked = true;
            this.DiagPointersCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DiagPointersCheckBox.Location = new System.Drawing.Point(22, 33);
            this.DiagPointersCheckBox.Name = "DiagPointersCheckBox";
            this.DiagPointersCheckBox.Size = new System.Drawing.Size(194, 22);
            this.DiagPointersCheckBox.TabIndex = 128;
            this.DiagPointersCheckBox.Tag = "";
            this.DiagPointersCheckBox.Text = "Show Diagnosis Pointers";
            this.DiagPointersCheckBox.CheckedChanged += new System.EventHandler(this.DiagPointersCheckBox_CheckedChanged);
            // 
            // Diag1CheckBox
            // 
            this.Diag1CheckBox.AutoSize = true;
            this.Diag1CheckBox.Checked = true;
            this.Diag1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Diag1CheckBox.Location = new System.Drawing.Point(3, 190);
            this.Diag1CheckBox.Name = "Diag1CheckBox";
            this.Diag1CheckBox.Size = new System.Drawing.Size(182, 22);
            this.Diag1CheckBox.TabIndex = 125;
            this.Diag1CheckBox.Tag = "ShowDiag2";
            this.Diag1CheckBox.Text = "Show Diagnosis Codes";
            this.Diag1CheckBox.CheckedChanged += new System.EventHandler(this.Diag1CheckBox_CheckedChanged);
            // 
            // NotePanel
            // 
            this.NotePanel.Controls.Add(this.NotesCheckBox);
            this.NotePanel.Controls.Add(this.NoteTypeEditor);
            this.NotePanel.Location = new System.Drawing.Point(3, 218);
            this.NotePanel.Name = "NotePanel";
            this.NotePanel.Size = new System.Drawing.Size(320, 31);
            this.NotePanel.TabIndex = 139;
            // 
            // NotesCheckBox
            // 
            this.NotesCheckBox.AutoSize = true;
            this.NotesCheckBox.Location = new System.Drawing.Point(0, 2);
            this.NotesCheckBox.Name = "NotesCheckBox";
            this.NotesCheckBox.Size = new System.Drawing.Size(106, 22);
            this.NotesCheckBox.TabIndex = 120;
            this.NotesCheckBox.Tag = "ViewMemo";
            this.NotesCheckBox.Text = "Show Notes";
            this.NotesCheckBox.CheckedChanged += new System.EventHandler(this.NotesCheckBox_CheckedChanged);
            // 
            // NoteTypeEditor
            // 
            this.NoteTypeEditor.CheckedListSettings.CheckStateMember = "Selected";
            this.NoteTypeEditor.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
            this.NoteTypeEditor.DataSource = this.NoteTypeDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.NoteTypeEditor.DisplayLayout.Appearance = appearance1;
            this.NoteTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.NoteTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.NoteTypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.NoteTypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.NoteTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.NoteTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NoteTypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.NoteTypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.NoteTypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.NoteTypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.NoteTypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.NoteTypeEditor.DisplayLayout.Override.CellAppearance = appearance8;
            this.NoteTypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.NoteTypeEditor.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.NoteTypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.NoteTypeEditor.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.NoteTypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.NoteTypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.NoteTypeEditor.DisplayLayout.Override.RowAppearance = appearance11;
            this.NoteTypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.NoteTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.NoteTypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.NoteTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.NoteTypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.NoteTypeEditor.DisplayMember = "Description";
            this.NoteTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.NoteTypeEditor.Enabled = false;
            this.NoteTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteTypeEditor.Location = new System.Drawing.Point(111, 0);
            this.NoteTypeEditor.Name = "NoteTypeEditor";
            this.NoteTypeEditor.Size = new System.Drawing.Size(194, 27);
            this.NoteTypeEditor.TabIndex = 133;
            // 
            // CptPanel
            // 
            this.CptPanel.Controls.Add(this.CptListCheckBox);
            this.CptPanel.Controls.Add(this.Diag2CheckBox);
            this.CptPanel.Controls.Add(this.CptPriceCheckBox);
            this.CptPanel.Location = new System.Drawing.Point(3, 255);
            this.CptPanel.Name = "CptPanel";
            this.CptPanel.Size = new System.Drawing.Size(320, 84);
            this.CptPanel.TabIndex = 140;
            // 
            // CptListCheckBox
            // 
            this.CptListCheckBox.AutoSize = true;
            this.CptListCheckBox.Location = new System.Drawing.Point(4, 3);
            this.CptListCheckBox.Name = "CptListCheckBox";
            this.CptListCheckBox.Size = new System.Drawing.Size(205, 22);
            this.CptListCheckBox.TabIndex = 122;
            this.CptListCheckBox.Tag = "ShowCPT";
            this.CptListCheckBox.Text = "Show CPT List (2nd Page)";
            this.CptListCheckBox.CheckedChanged += new System.EventHandler(this.CptListCheckBox_CheckedChanged);
            // 
            // Diag2CheckBox
            // 
            this.Diag2CheckBox.AutoSize = true;
            this.Diag2CheckBox.Enabled = false;
            this.Diag2CheckBox.Location = new System.Drawing.Point(22, 31);
            this.Diag2CheckBox.Name = "Diag2CheckBox";
            this.Diag2CheckBox.Size = new System.Drawing.Size(288, 22);
            this.Diag2CheckBox.TabIndex = 121;
            this.Diag2CheckBox.Tag = "ShowDiag2";
            this.Diag2CheckBox.Text = "Show Page 2 Patient Diagnosis Codes";
            this.Diag2CheckBox.CheckedChanged += new System.EventHandler(this.Diag2CheckBox_CheckedChanged);
            // 
            // CptPriceCheckBox
            // 
            this.CptPriceCheckBox.AutoSize = true;
            this.CptPriceCheckBox.Enabled = false;
            this.CptPriceCheckBox.Location = new System.Drawing.Point(22, 59);
            this.CptPriceCheckBox.Name = "CptPriceCheckBox";
            this.CptPriceCheckBox.Size = new System.Drawing.Size(144, 22);
            this.CptPriceCheckBox.TabIndex = 123;
            this.CptPriceCheckBox.Tag = "ShowPrice";
            this.CptPriceCheckBox.Text = "Show CPT Prices";
            this.CptPriceCheckBox.CheckedChanged += new System.EventHandler(this.CptPriceCheckBox_CheckedChanged);
            // 
            // SigCheckBox
            // 
            this.SigCheckBox.AutoSize = true;
            this.SigCheckBox.Location = new System.Drawing.Point(3, 345);
            this.SigCheckBox.Name = "SigCheckBox";
            this.SigCheckBox.Size = new System.Drawing.Size(165, 22);
            this.SigCheckBox.TabIndex = 129;
            this.SigCheckBox.Tag = "ShowSig";
            this.SigCheckBox.Text = "Show Signature Line";
            this.SigCheckBox.CheckedChanged += new System.EventHandler(this.SigCheckBox_CheckedChanged);
            // 
            // NoteTypeDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn2.DataType = typeof(int);
            this.NoteTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            this.NoteTypeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        1,
                        "Description",
                        "Memo"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        2,
                        "Description",
                        "Instructions"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        3,
                        "Description",
                        "Billing"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        4,
                        "Description",
                        "Appt"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        5,
                        "Description",
                        "Stmt Msg"})});
            // 
            // EncFormSettings1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.SettingsPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "EncFormSettings1";
            this.Size = new System.Drawing.Size(355, 405);
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnePerCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalcLastExamCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialCheckBox)).EndInit();
            this.FuturePanel.ResumeLayout(false);
            this.FuturePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FutureApptCheckBox)).EndInit();
            this.VisitsPanel.ResumeLayout(false);
            this.VisitsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrevVisitsCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrevVisitsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DiagPointersCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Diag1CheckBox)).EndInit();
            this.NotePanel.ResumeLayout(false);
            this.NotePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NotesCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeEditor)).EndInit();
            this.CptPanel.ResumeLayout(false);
            this.CptPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CptListCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Diag2CheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptPriceCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel SettingsPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OnePerCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FinancialCheckBox;
        private System.Windows.Forms.Panel FuturePanel;
        private System.Windows.Forms.NumericUpDown FutureApptsEditor;
        private Infragistics.Win.Misc.UltraLabel FutureApptLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FutureApptCheckBox;
        private System.Windows.Forms.Panel VisitsPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PrevVisitsCheckBox;
        private System.Windows.Forms.NumericUpDown PrevVisitsEditor;
        private Infragistics.Win.Misc.UltraLabel PastVisitsLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DiagPointersCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Diag1CheckBox;
        private System.Windows.Forms.Panel NotePanel;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource NoteTypeDataSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo NoteTypeEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NotesCheckBox;
        private System.Windows.Forms.Panel CptPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CptListCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Diag2CheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CptPriceCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SigCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CalcLastExamCheckBox;
    }
}
