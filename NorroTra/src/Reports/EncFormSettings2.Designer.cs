namespace NorroTra.Modules.Reports
{
    partial class EncFormSettings2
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
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            this.SettingsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.OnePerCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CalcLastExamCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FinancialCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PpmCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.WellnessCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PaymentPlanCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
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
            this.NoteTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.TherapyCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ProductsCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TreatmentPlanCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ClinicalNotesCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CptPanel = new System.Windows.Forms.Panel();
            this.CptListCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.Diag2CheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CptPriceCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.SigCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.AvailGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AvailDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ShowDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ShowPanel = new System.Windows.Forms.Panel();
            this.ShowGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SelectedToolPanel = new System.Windows.Forms.Panel();
            this._SelectedToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmSelected = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SelectedToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SelectedToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.MovePanel = new System.Windows.Forms.Panel();
            this.AddAllButton = new Infragistics.Win.Misc.UltraButton();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.RemoveButton = new Infragistics.Win.Misc.UltraButton();
            this.RemoveAllButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraFlowLayoutManager1 = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.SettingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnePerCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalcLastExamCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpmCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WellnessCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentPlanCheckBox)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TherapyCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductsCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreatmentPlanCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClinicalNotesCheckBox)).BeginInit();
            this.CptPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CptListCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Diag2CheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptPriceCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigCheckBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowDataSource)).BeginInit();
            this.ShowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGrid)).BeginInit();
            this.SelectedToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmSelected)).BeginInit();
            this.MovePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.SettingsPanel.Controls.Add(this.OnePerCheckBox);
            this.SettingsPanel.Controls.Add(this.CalcLastExamCheckBox);
            this.SettingsPanel.Controls.Add(this.FinancialCheckBox);
            this.SettingsPanel.Controls.Add(this.PpmCheckBox);
            this.SettingsPanel.Controls.Add(this.WellnessCheckBox);
            this.SettingsPanel.Controls.Add(this.PaymentPlanCheckBox);
            this.SettingsPanel.Controls.Add(this.FuturePanel);
            this.SettingsPanel.Controls.Add(this.VisitsPanel);
            this.SettingsPanel.Controls.Add(this.Diag1CheckBox);
            this.SettingsPanel.Controls.Add(this.NotePanel);
            this.SettingsPanel.Controls.Add(this.TherapyCheckBox);
            this.SettingsPanel.Controls.Add(this.ProductsCheckBox);
            this.SettingsPanel.Controls.Add(this.TreatmentPlanCheckBox);
            this.SettingsPanel.Controls.Add(this.ClinicalNotesCheckBox);
            this.SettingsPanel.Controls.Add(this.CptPanel);
            this.SettingsPanel.Controls.Add(this.SigCheckBox);
            this.SettingsPanel.Location = new System.Drawing.Point(0, 20);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(327, 571);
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
            // PpmCheckBox
            // 
            this.PpmCheckBox.AutoSize = true;
            this.PpmCheckBox.Checked = true;
            this.PpmCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PpmCheckBox.Location = new System.Drawing.Point(3, 87);
            this.PpmCheckBox.Name = "PpmCheckBox";
            this.PpmCheckBox.Size = new System.Drawing.Size(184, 22);
            this.PpmCheckBox.TabIndex = 139;
            this.PpmCheckBox.Tag = "";
            this.PpmCheckBox.Text = "Show Balance Contract";
            this.PpmCheckBox.CheckedChanged += new System.EventHandler(this.PpmCheckBox_CheckedChanged);
            // 
            // WellnessCheckBox
            // 
            this.WellnessCheckBox.AutoSize = true;
            this.WellnessCheckBox.Checked = true;
            this.WellnessCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.WellnessCheckBox.Location = new System.Drawing.Point(3, 115);
            this.WellnessCheckBox.Name = "WellnessCheckBox";
            this.WellnessCheckBox.Size = new System.Drawing.Size(164, 22);
            this.WellnessCheckBox.TabIndex = 139;
            this.WellnessCheckBox.Tag = "ShowFin";
            this.WellnessCheckBox.Text = "Show Wellness Club";
            this.WellnessCheckBox.CheckedChanged += new System.EventHandler(this.WellnessCheckBox_CheckedChanged);
            // 
            // PaymentPlanCheckBox
            // 
            this.PaymentPlanCheckBox.AutoSize = true;
            this.PaymentPlanCheckBox.Checked = true;
            this.PaymentPlanCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PaymentPlanCheckBox.Location = new System.Drawing.Point(3, 143);
            this.PaymentPlanCheckBox.Name = "PaymentPlanCheckBox";
            this.PaymentPlanCheckBox.Size = new System.Drawing.Size(162, 22);
            this.PaymentPlanCheckBox.TabIndex = 139;
            this.PaymentPlanCheckBox.Tag = "";
            this.PaymentPlanCheckBox.Text = "Show Payment Plan";
            this.PaymentPlanCheckBox.CheckedChanged += new System.EventHandler(this.PaymentPlanCheckBox_CheckedChanged);
            // 
            // FuturePanel
            // 
            this.FuturePanel.Controls.Add(this.FutureApptsEditor);
            this.FuturePanel.Controls.Add(this.FutureApptLabel);
            this.FuturePanel.Controls.Add(this.FutureApptCheckBox);
            this.FuturePanel.Location = new System.Drawing.Point(3, 171);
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
            this.VisitsPanel.Location = new System.Drawing.Point(3, 208);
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
            this.Diag1CheckBox.Location = new System.Drawing.Point(3, 274);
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
            this.NotePanel.Location = new System.Drawing.Point(3, 302);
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
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.NoteTypeEditor.DisplayLayout.Appearance = appearance21;
            this.NoteTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.NoteTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.NoteTypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.NoteTypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance22;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.Hidden = true;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance24.BackColor2 = System.Drawing.SystemColors.Control;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.NoteTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance24;
            this.NoteTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.NoteTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NoteTypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance25;
            appearance26.BackColor = System.Drawing.SystemColors.Highlight;
            appearance26.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.NoteTypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance26;
            this.NoteTypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.NoteTypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            this.NoteTypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.NoteTypeEditor.DisplayLayout.Override.CellAppearance = appearance28;
            this.NoteTypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.NoteTypeEditor.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.SystemColors.Control;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.NoteTypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance29;
            appearance31.TextHAlignAsString = "Left";
            this.NoteTypeEditor.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.NoteTypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.NoteTypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.NoteTypeEditor.DisplayLayout.Override.RowAppearance = appearance32;
            this.NoteTypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.NoteTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.NoteTypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.NoteTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.NoteTypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.NoteTypeEditor.DisplayMember = "Description";
            this.NoteTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.NoteTypeEditor.Enabled = false;
            this.NoteTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.NoteTypeEditor.Location = new System.Drawing.Point(111, 0);
            this.NoteTypeEditor.Name = "NoteTypeEditor";
            this.NoteTypeEditor.Size = new System.Drawing.Size(194, 27);
            this.NoteTypeEditor.TabIndex = 133;
            // 
            // NoteTypeDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn2.DataType = typeof(int);
            this.NoteTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            this.NoteTypeDataSource.Rows.AddRange(new Infragistics.Win.UltraWinDataSource.UltraDataRow[] {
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
            // TherapyCheckBox
            // 
            this.TherapyCheckBox.AutoSize = true;
            this.TherapyCheckBox.Checked = true;
            this.TherapyCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TherapyCheckBox.Location = new System.Drawing.Point(3, 339);
            this.TherapyCheckBox.Name = "TherapyCheckBox";
            this.TherapyCheckBox.Size = new System.Drawing.Size(174, 22);
            this.TherapyCheckBox.TabIndex = 141;
            this.TherapyCheckBox.Tag = "";
            this.TherapyCheckBox.Text = "Show Therapy Details";
            this.TherapyCheckBox.CheckedChanged += new System.EventHandler(this.TherapyCheckBox_CheckedChanged);
            // 
            // ProductsCheckBox
            // 
            this.ProductsCheckBox.AutoSize = true;
            this.ProductsCheckBox.Enabled = false;
            this.ProductsCheckBox.Location = new System.Drawing.Point(3, 367);
            this.ProductsCheckBox.Name = "ProductsCheckBox";
            this.ProductsCheckBox.Size = new System.Drawing.Size(189, 22);
            this.ProductsCheckBox.TabIndex = 142;
            this.ProductsCheckBox.Tag = "";
            this.ProductsCheckBox.Text = "Show Product Summary";
            this.ProductsCheckBox.CheckedChanged += new System.EventHandler(this.ProductsCheckBox_CheckedChanged);
            // 
            // TreatmentPlanCheckBox
            // 
            this.TreatmentPlanCheckBox.AutoSize = true;
            this.TreatmentPlanCheckBox.Enabled = false;
            this.TreatmentPlanCheckBox.Location = new System.Drawing.Point(3, 395);
            this.TreatmentPlanCheckBox.Name = "TreatmentPlanCheckBox";
            this.TreatmentPlanCheckBox.Size = new System.Drawing.Size(171, 22);
            this.TreatmentPlanCheckBox.TabIndex = 143;
            this.TreatmentPlanCheckBox.Tag = "";
            this.TreatmentPlanCheckBox.Text = "Show Treatment Plan";
            this.TreatmentPlanCheckBox.CheckedChanged += new System.EventHandler(this.TreatmentPlanCheckBox_CheckedChanged);
            // 
            // ClinicalNotesCheckBox
            // 
            this.ClinicalNotesCheckBox.AutoSize = true;
            this.ClinicalNotesCheckBox.Enabled = false;
            this.ClinicalNotesCheckBox.Location = new System.Drawing.Point(3, 423);
            this.ClinicalNotesCheckBox.Name = "ClinicalNotesCheckBox";
            this.ClinicalNotesCheckBox.Size = new System.Drawing.Size(160, 22);
            this.ClinicalNotesCheckBox.TabIndex = 144;
            this.ClinicalNotesCheckBox.Tag = "";
            this.ClinicalNotesCheckBox.Text = "Show Clinical Notes";
            this.ClinicalNotesCheckBox.CheckedChanged += new System.EventHandler(this.ClinicalNotesCheckBox_CheckedChanged);
            // 
            // CptPanel
            // 
            this.CptPanel.Controls.Add(this.CptListCheckBox);
            this.CptPanel.Controls.Add(this.Diag2CheckBox);
            this.CptPanel.Controls.Add(this.CptPriceCheckBox);
            this.CptPanel.Location = new System.Drawing.Point(3, 451);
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
            this.SigCheckBox.Location = new System.Drawing.Point(3, 541);
            this.SigCheckBox.Name = "SigCheckBox";
            this.SigCheckBox.Size = new System.Drawing.Size(165, 22);
            this.SigCheckBox.TabIndex = 129;
            this.SigCheckBox.Tag = "ShowSig";
            this.SigCheckBox.Text = "Show Signature Line";
            this.SigCheckBox.CheckedChanged += new System.EventHandler(this.SigCheckBox_CheckedChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(343, 6);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel4.StyleSetName = "MenuHeader";
            this.ultraLabel4.TabIndex = 141;
            this.ultraLabel4.Text = "Patient Info";
            // 
            // AvailGrid
            // 
            this.AvailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.AvailGrid.DataSource = this.AvailDataSource;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            appearance34.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.AvailGrid.DisplayLayout.Appearance = appearance34;
            this.AvailGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11});
            this.AvailGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.AvailGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance60.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance60.BorderColor = System.Drawing.SystemColors.Window;
            this.AvailGrid.DisplayLayout.GroupByBox.Appearance = appearance60;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AvailGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
            this.AvailGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.AvailGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance36.BackColor2 = System.Drawing.SystemColors.Control;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AvailGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
            this.AvailGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.AvailGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AvailGrid.DisplayLayout.Override.ActiveCellAppearance = appearance37;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.AvailGrid.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            this.AvailGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.AvailGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.AvailGrid.DisplayLayout.Override.CardAreaAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.AvailGrid.DisplayLayout.Override.CellAppearance = appearance40;
            this.AvailGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.AvailGrid.DisplayLayout.Override.CellPadding = 0;
            appearance41.BackColor = System.Drawing.SystemColors.Control;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.AvailGrid.DisplayLayout.Override.GroupByRowAppearance = appearance41;
            appearance42.TextHAlignAsString = "Left";
            this.AvailGrid.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.AvailGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.AvailGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            this.AvailGrid.DisplayLayout.Override.RowAppearance = appearance43;
            this.AvailGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.AvailGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
            this.AvailGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.AvailGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.AvailGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.AvailGrid.Font = new System.Drawing.Font("Arial", 11.25F);
            this.AvailGrid.Location = new System.Drawing.Point(343, 31);
            this.AvailGrid.Name = "AvailGrid";
            this.AvailGrid.Size = new System.Drawing.Size(200, 553);
            this.AvailGrid.TabIndex = 140;
            this.AvailGrid.Text = "Available";
            this.AvailGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.AvailGrid_InitializeLayout);
            // 
            // AvailDataSource
            // 
            ultraDataColumn4.DataType = typeof(int);
            this.AvailDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // ShowDataSource
            // 
            ultraDataColumn6.DataType = typeof(int);
            this.ShowDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ShowPanel
            // 
            this.ShowPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ShowPanel.Controls.Add(this.ShowGrid);
            this.ShowPanel.Controls.Add(this.SelectedToolPanel);
            this.ShowPanel.Location = new System.Drawing.Point(580, 8);
            this.ShowPanel.Name = "ShowPanel";
            this.ShowPanel.Size = new System.Drawing.Size(200, 576);
            this.ShowPanel.TabIndex = 142;
            // 
            // ShowGrid
            // 
            this.ShowGrid.AllowDrop = true;
            this.ShowGrid.DataSource = this.ShowDataSource;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ShowGrid.DisplayLayout.Appearance = appearance50;
            this.ShowGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13});
            this.ShowGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ShowGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ShowGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.True;
            appearance68.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance68.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance68.BorderColor = System.Drawing.SystemColors.Window;
            this.ShowGrid.DisplayLayout.GroupByBox.Appearance = appearance68;
            appearance84.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ShowGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance84;
            this.ShowGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ShowGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance85.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance85.BackColor2 = System.Drawing.SystemColors.Control;
            appearance85.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance85.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ShowGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance85;
            this.ShowGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ShowGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance86.BackColor = System.Drawing.SystemColors.Window;
            appearance86.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ShowGrid.DisplayLayout.Override.ActiveCellAppearance = appearance86;
            appearance87.BackColor = System.Drawing.SystemColors.Highlight;
            appearance87.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ShowGrid.DisplayLayout.Override.ActiveRowAppearance = appearance87;
            this.ShowGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ShowGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance88.BackColor = System.Drawing.SystemColors.Window;
            this.ShowGrid.DisplayLayout.Override.CardAreaAppearance = appearance88;
            appearance89.BorderColor = System.Drawing.Color.Silver;
            appearance89.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ShowGrid.DisplayLayout.Override.CellAppearance = appearance89;
            this.ShowGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ShowGrid.DisplayLayout.Override.CellPadding = 0;
            appearance90.BackColor = System.Drawing.SystemColors.Control;
            appearance90.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance90.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance90.BorderColor = System.Drawing.SystemColors.Window;
            this.ShowGrid.DisplayLayout.Override.GroupByRowAppearance = appearance90;
            appearance91.TextHAlignAsString = "Left";
            this.ShowGrid.DisplayLayout.Override.HeaderAppearance = appearance91;
            this.ShowGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ShowGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance92.BackColor = System.Drawing.SystemColors.Window;
            appearance92.BorderColor = System.Drawing.Color.Silver;
            this.ShowGrid.DisplayLayout.Override.RowAppearance = appearance92;
            this.ShowGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance93.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ShowGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance93;
            this.ShowGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ShowGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ShowGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ShowGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ShowGrid.Font = new System.Drawing.Font("Arial", 11.25F);
            this.ShowGrid.Location = new System.Drawing.Point(0, 23);
            this.ShowGrid.Name = "ShowGrid";
            this.ShowGrid.Size = new System.Drawing.Size(200, 553);
            this.ShowGrid.TabIndex = 136;
            this.ShowGrid.Text = "Show";
            this.ShowGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ShowGrid_InitializeLayout);
            this.ShowGrid.AfterRowActivate += new System.EventHandler(this.ShowGrid_AfterRowActivate);
            this.ShowGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ShowGrid_SelectionDrag);
            this.ShowGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ShowGrid_DragDrop);
            this.ShowGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ShowGrid_DragOver);
            // 
            // SelectedToolPanel
            // 
            this.SelectedToolPanel.AutoSize = true;
            this.SelectedToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.SelectedToolPanel.Controls.Add(this._SelectedToolPanel_Toolbars_Dock_Area_Left);
            this.SelectedToolPanel.Controls.Add(this._SelectedToolPanel_Toolbars_Dock_Area_Right);
            this.SelectedToolPanel.Controls.Add(this._SelectedToolPanel_Toolbars_Dock_Area_Bottom);
            this.SelectedToolPanel.Controls.Add(this._SelectedToolPanel_Toolbars_Dock_Area_Top);
            this.SelectedToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedToolPanel.Location = new System.Drawing.Point(0, 0);
            this.SelectedToolPanel.Name = "SelectedToolPanel";
            this.SelectedToolPanel.Size = new System.Drawing.Size(200, 23);
            this.SelectedToolPanel.TabIndex = 137;
            // 
            // _SelectedToolPanel_Toolbars_Dock_Area_Left
            // 
            this._SelectedToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SelectedToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SelectedToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SelectedToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SelectedToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._SelectedToolPanel_Toolbars_Dock_Area_Left.Name = "_SelectedToolPanel_Toolbars_Dock_Area_Left";
            this._SelectedToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._SelectedToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmSelected;
            // 
            // TbmSelected
            // 
            this.TbmSelected.DesignerFlags = 1;
            this.TbmSelected.DockWithinContainer = this.SelectedToolPanel;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.TbmSelected.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmSelected.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmSelected_ToolClick);
            // 
            // _SelectedToolPanel_Toolbars_Dock_Area_Right
            // 
            this._SelectedToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SelectedToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SelectedToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SelectedToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SelectedToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(200, 23);
            this._SelectedToolPanel_Toolbars_Dock_Area_Right.Name = "_SelectedToolPanel_Toolbars_Dock_Area_Right";
            this._SelectedToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._SelectedToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmSelected;
            // 
            // _SelectedToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom.Name = "_SelectedToolPanel_Toolbars_Dock_Area_Bottom";
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(200, 0);
            this._SelectedToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmSelected;
            // 
            // _SelectedToolPanel_Toolbars_Dock_Area_Top
            // 
            this._SelectedToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SelectedToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SelectedToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SelectedToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SelectedToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SelectedToolPanel_Toolbars_Dock_Area_Top.Name = "_SelectedToolPanel_Toolbars_Dock_Area_Top";
            this._SelectedToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(200, 23);
            this._SelectedToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmSelected;
            // 
            // MovePanel
            // 
            this.MovePanel.Controls.Add(this.AddAllButton);
            this.MovePanel.Controls.Add(this.AddButton);
            this.MovePanel.Controls.Add(this.RemoveButton);
            this.MovePanel.Controls.Add(this.RemoveAllButton);
            this.MovePanel.Location = new System.Drawing.Point(543, 31);
            this.MovePanel.Name = "MovePanel";
            this.MovePanel.Size = new System.Drawing.Size(37, 524);
            this.MovePanel.TabIndex = 143;
            // 
            // AddAllButton
            // 
            appearance62.Image = global::NorroTra.Properties.Resources.angles_right;
            this.AddAllButton.Appearance = appearance62;
            this.AddAllButton.AutoSize = true;
            this.AddAllButton.Location = new System.Drawing.Point(5, 202);
            this.AddAllButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.AddAllButton.Name = "AddAllButton";
            this.AddAllButton.Size = new System.Drawing.Size(26, 26);
            this.AddAllButton.StyleSetName = "ButtonLink";
            this.AddAllButton.TabIndex = 0;
            this.AddAllButton.Click += new System.EventHandler(this.AddAllButton_Click);
            // 
            // AddButton
            // 
            appearance63.Image = global::NorroTra.Properties.Resources.angle_right;
            this.AddButton.Appearance = appearance63;
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(5, 233);
            this.AddButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(26, 26);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 1;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // RemoveButton
            // 
            appearance94.Image = global::NorroTra.Properties.Resources.angle_left;
            this.RemoveButton.Appearance = appearance94;
            this.RemoveButton.AutoSize = true;
            this.RemoveButton.Location = new System.Drawing.Point(5, 264);
            this.RemoveButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.RemoveButton.Name = "RemoveButton";
            this.RemoveButton.Size = new System.Drawing.Size(26, 26);
            this.RemoveButton.StyleSetName = "ButtonLink";
            this.RemoveButton.TabIndex = 2;
            this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
            // 
            // RemoveAllButton
            // 
            appearance95.Image = global::NorroTra.Properties.Resources.angles_left;
            this.RemoveAllButton.Appearance = appearance95;
            this.RemoveAllButton.AutoSize = true;
            this.RemoveAllButton.Location = new System.Drawing.Point(5, 295);
            this.RemoveAllButton.MinimumSize = new System.Drawing.Size(25, 25);
            this.RemoveAllButton.Name = "RemoveAllButton";
            this.RemoveAllButton.Size = new System.Drawing.Size(26, 26);
            this.RemoveAllButton.StyleSetName = "ButtonLink";
            this.RemoveAllButton.TabIndex = 3;
            this.RemoveAllButton.Click += new System.EventHandler(this.RemoveAllButton_Click);
            // 
            // ultraFlowLayoutManager1
            // 
            this.ultraFlowLayoutManager1.ContainerControl = this.MovePanel;
            this.ultraFlowLayoutManager1.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            this.ultraFlowLayoutManager1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.ultraFlowLayoutManager1.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // EncFormSettings2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.MovePanel);
            this.Controls.Add(this.ShowPanel);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.AvailGrid);
            this.Controls.Add(this.SettingsPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "EncFormSettings2";
            this.Size = new System.Drawing.Size(796, 595);
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnePerCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CalcLastExamCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinancialCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PpmCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WellnessCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentPlanCheckBox)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TherapyCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProductsCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TreatmentPlanCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClinicalNotesCheckBox)).EndInit();
            this.CptPanel.ResumeLayout(false);
            this.CptPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CptListCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Diag2CheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptPriceCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SigCheckBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowDataSource)).EndInit();
            this.ShowPanel.ResumeLayout(false);
            this.ShowPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowGrid)).EndInit();
            this.SelectedToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmSelected)).EndInit();
            this.MovePanel.ResumeLayout(false);
            this.MovePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraFlowLayoutManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel SettingsPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor OnePerCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PpmCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FinancialCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PaymentPlanCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor WellnessCheckBox;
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
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NotesCheckBox;
        private Infragistics.Win.UltraWinGrid.UltraCombo NoteTypeEditor;
        private System.Windows.Forms.Panel CptPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CptListCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Diag2CheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CptPriceCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor SigCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CalcLastExamCheckBox;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraGrid AvailGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource AvailDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ShowDataSource;
        private System.Windows.Forms.Panel ShowPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ShowGrid;
        private System.Windows.Forms.Panel SelectedToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelectedToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmSelected;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelectedToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelectedToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SelectedToolPanel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource NoteTypeDataSource;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TherapyCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ProductsCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor TreatmentPlanCheckBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ClinicalNotesCheckBox;
        private System.Windows.Forms.Panel MovePanel;
        private Infragistics.Win.Misc.UltraButton RemoveAllButton;
        private Infragistics.Win.Misc.UltraButton RemoveButton;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.Misc.UltraButton AddAllButton;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ultraFlowLayoutManager1;
    }
}
