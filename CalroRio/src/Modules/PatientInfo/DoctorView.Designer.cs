namespace CalroRio.Modules.PatientInfo
{
    partial class DoctorView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint1 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint39 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint34 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint35 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint40 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint36 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.chkInfant = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblLastVisitDate = new Infragistics.Win.Misc.UltraLabel();
            this.NextExamDateEditor = new NorroTra.Modules.Common.DateSingle();
            this.lblLastProgressReport = new Infragistics.Win.Misc.UltraLabel();
            this.LastProgressReportEditor = new NorroTra.Modules.Common.DateSingle();
            this.lblHeight = new Infragistics.Win.Misc.UltraLabel();
            this.ButtonPanel = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
            this.btnAuditLog = new Infragistics.Win.Misc.UltraButton();
            this.btnInfCon = new Infragistics.Win.Misc.UltraButton();
            this.btnComplaints = new Infragistics.Win.Misc.UltraButton();
            this.btnNarrative = new Infragistics.Win.Misc.UltraButton();
            this.btnSmoking = new Infragistics.Win.Misc.UltraButton();
            this.btnSupp = new Infragistics.Win.Misc.UltraButton();
            this.btnFamilyHealth = new Infragistics.Win.Misc.UltraButton();
            this.btnEditAccident = new Infragistics.Win.Misc.UltraButton();
            this.btnMiscInfo = new Infragistics.Win.Misc.UltraButton();
            this.btnReminders = new Infragistics.Win.Misc.UltraButton();
            this.btnMessages = new Infragistics.Win.Misc.UltraButton();
            this.btnCountDown = new Infragistics.Win.Misc.UltraButton();
            this.btnVitals = new Infragistics.Win.Misc.UltraButton();
            this.btnDem = new Infragistics.Win.Misc.UltraButton();
            this.btnViewDocuments = new Infragistics.Win.Misc.UltraButton();
            this.btnMeds = new Infragistics.Win.Misc.UltraButton();
            this.lblWeight = new Infragistics.Win.Misc.UltraLabel();
            this.btnCaseSummary = new Infragistics.Win.Misc.UltraButton();
            this.lblNextExamDate = new Infragistics.Win.Misc.UltraLabel();
            this.btnPatientLog = new Infragistics.Win.Misc.UltraButton();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.btnTimeline = new Infragistics.Win.Misc.UltraButton();
            this.lblAge = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblLastExamDate = new Infragistics.Win.Misc.UltraLabel();
            this.Label10 = new Infragistics.Win.Misc.UltraLabel();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtKeyValue = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.FillPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInfant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyValue)).BeginInit();
            this.SuspendLayout();
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.MainPanel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(974, 515);
            this.FillPanel.TabIndex = 1100;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.chkInfant);
            this.MainPanel.Controls.Add(this.lblLastVisitDate);
            this.MainPanel.Controls.Add(this.NextExamDateEditor);
            this.MainPanel.Controls.Add(this.lblLastProgressReport);
            this.MainPanel.Controls.Add(this.LastProgressReportEditor);
            this.MainPanel.Controls.Add(this.lblHeight);
            this.MainPanel.Controls.Add(this.ButtonPanel);
            this.MainPanel.Controls.Add(this.lblWeight);
            this.MainPanel.Controls.Add(this.btnCaseSummary);
            this.MainPanel.Controls.Add(this.lblNextExamDate);
            this.MainPanel.Controls.Add(this.btnPatientLog);
            this.MainPanel.Controls.Add(this.Label8);
            this.MainPanel.Controls.Add(this.btnTimeline);
            this.MainPanel.Controls.Add(this.lblAge);
            this.MainPanel.Controls.Add(this.Label1);
            this.MainPanel.Controls.Add(this.lblLastExamDate);
            this.MainPanel.Controls.Add(this.Label10);
            this.MainPanel.Controls.Add(this.Label3);
            this.MainPanel.Controls.Add(this.txtKeyValue);
            this.MainPanel.Controls.Add(this.Label6);
            this.MainPanel.Controls.Add(this.Label4);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(974, 515);
            this.MainPanel.TabIndex = 1098;
            // 
            // chkInfant
            // 
            this.chkInfant.AutoSize = true;
            this.chkInfant.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkInfant.ForeColor = System.Drawing.Color.Black;
            this.chkInfant.Location = new System.Drawing.Point(254, 41);
            this.chkInfant.Name = "chkInfant";
            this.chkInfant.Size = new System.Drawing.Size(128, 22);
            this.chkInfant.TabIndex = 110;
            this.chkInfant.Text = "Preverbal Child";
            this.chkInfant.CheckedChanged += InfantEditor_CheckedChanged;
            // 
            // lblLastVisitDate
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.lblLastVisitDate.Appearance = appearance1;
            this.lblLastVisitDate.ForeColor = System.Drawing.Color.Black;
            this.lblLastVisitDate.Location = new System.Drawing.Point(176, 138);
            this.lblLastVisitDate.Name = "lblLastVisitDate";
            this.lblLastVisitDate.Size = new System.Drawing.Size(107, 27);
            this.lblLastVisitDate.TabIndex = 213;
            // 
            // NextExamDateEditor
            // 
            this.NextExamDateEditor.AutoSize = true;
            this.NextExamDateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.NextExamDateEditor.DateFrom = new System.DateTime(2023, 10, 28, 0, 0, 0, 0);
            this.NextExamDateEditor.DateNullable = true;
            this.NextExamDateEditor.DateSingleValue = CydeVo.DateSingleValue.Today;
            this.NextExamDateEditor.DropDownVisible = true;
            this.NextExamDateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NextExamDateEditor.Location = new System.Drawing.Point(176, 239);
            this.NextExamDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.NextExamDateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.NextExamDateEditor.Name = "NextExamDateEditor";
            this.NextExamDateEditor.RangeEditorVisible = false;
            this.NextExamDateEditor.Size = new System.Drawing.Size(107, 26);
            this.NextExamDateEditor.StyleSetName = "";
            this.NextExamDateEditor.TabIndex = 1097;
            this.NextExamDateEditor.DateChanged += NextExamDateEditor_DateChanged;
            // 
            // lblLastProgressReport
            // 
            this.lblLastProgressReport.AutoSize = true;
            this.lblLastProgressReport.ForeColor = System.Drawing.Color.Black;
            this.lblLastProgressReport.Location = new System.Drawing.Point(18, 209);
            this.lblLastProgressReport.Name = "lblLastProgressReport";
            this.lblLastProgressReport.Size = new System.Drawing.Size(151, 19);
            this.lblLastProgressReport.TabIndex = 1082;
            this.lblLastProgressReport.Text = "Last Progress Report";
            // 
            // LastProgressReportEditor
            // 
            this.LastProgressReportEditor.AutoSize = true;
            this.LastProgressReportEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LastProgressReportEditor.DateFrom = new System.DateTime(2023, 10, 28, 0, 0, 0, 0);
            this.LastProgressReportEditor.DateNullable = true;
            this.LastProgressReportEditor.DateSingleValue = CydeVo.DateSingleValue.Today;
            this.LastProgressReportEditor.DropDownVisible = true;
            this.LastProgressReportEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LastProgressReportEditor.Location = new System.Drawing.Point(176, 205);
            this.LastProgressReportEditor.Margin = new System.Windows.Forms.Padding(4);
            this.LastProgressReportEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.LastProgressReportEditor.Name = "LastProgressReportEditor";
            this.LastProgressReportEditor.RangeEditorVisible = false;
            this.LastProgressReportEditor.Size = new System.Drawing.Size(107, 26);
            this.LastProgressReportEditor.StyleSetName = "";
            this.LastProgressReportEditor.TabIndex = 1096;
            this.LastProgressReportEditor.DateChanged += LastProgressReportEditor_DateChanged;
            // 
            // lblHeight
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.TextVAlignAsString = "Middle";
            this.lblHeight.Appearance = appearance2;
            this.lblHeight.ForeColor = System.Drawing.Color.Black;
            this.lblHeight.Location = new System.Drawing.Point(176, 72);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(71, 27);
            this.lblHeight.TabIndex = 207;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.btnAuditLog);
            this.ButtonPanel.Controls.Add(this.btnInfCon);
            this.ButtonPanel.Controls.Add(this.btnComplaints);
            this.ButtonPanel.Controls.Add(this.btnNarrative);
            this.ButtonPanel.Controls.Add(this.btnSmoking);
            this.ButtonPanel.Controls.Add(this.btnSupp);
            this.ButtonPanel.Controls.Add(this.btnFamilyHealth);
            this.ButtonPanel.Controls.Add(this.btnEditAccident);
            this.ButtonPanel.Controls.Add(this.btnMiscInfo);
            this.ButtonPanel.Controls.Add(this.btnReminders);
            this.ButtonPanel.Controls.Add(this.btnMessages);
            this.ButtonPanel.Controls.Add(this.btnCountDown);
            this.ButtonPanel.Controls.Add(this.btnVitals);
            this.ButtonPanel.Controls.Add(this.btnDem);
            this.ButtonPanel.Controls.Add(this.btnViewDocuments);
            this.ButtonPanel.Controls.Add(this.btnMeds);
            this.ButtonPanel.Location = new System.Drawing.Point(516, 13);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(444, 362);
            this.ButtonPanel.TabIndex = 1086;
            // 
            // btnAuditLog
            // 
            gridBagConstraint1.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint1.Insets.Bottom = 3;
            gridBagConstraint1.Insets.Left = 3;
            gridBagConstraint1.OriginX = 0;
            gridBagConstraint1.OriginY = 0;
            gridBagConstraint1.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnAuditLog, gridBagConstraint1);
            this.btnAuditLog.Location = new System.Drawing.Point(3, 29);
            this.btnAuditLog.Name = "btnAuditLog";
            this.ButtonPanel.SetPreferredSize(this.btnAuditLog, new System.Drawing.Size(240, 35));
            this.btnAuditLog.Size = new System.Drawing.Size(219, 35);
            this.btnAuditLog.StyleSetName = "MainButton";
            this.btnAuditLog.TabIndex = 1099;
            this.btnAuditLog.Text = "Audit Log";
            this.btnAuditLog.Click += AuditLogButton_Click;
            // 
            // btnInfCon
            // 
            gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint18.Insets.Bottom = 3;
            gridBagConstraint18.Insets.Left = 3;
            gridBagConstraint18.OriginX = 0;
            gridBagConstraint18.OriginY = 6;
            gridBagConstraint18.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnInfCon, gridBagConstraint18);
            this.btnInfCon.Location = new System.Drawing.Point(3, 257);
            this.btnInfCon.Name = "btnInfCon";
            this.ButtonPanel.SetPreferredSize(this.btnInfCon, new System.Drawing.Size(240, 35));
            this.btnInfCon.Size = new System.Drawing.Size(219, 35);
            this.btnInfCon.StyleSetName = "MainButton";
            this.btnInfCon.TabIndex = 1098;
            this.btnInfCon.Text = "Informed Consent";
            this.btnInfCon.Click += InfConButton_Click;
            // 
            // btnComplaints
            // 
            gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint8.Insets.Bottom = 3;
            gridBagConstraint8.Insets.Left = 3;
            gridBagConstraint8.OriginX = 0;
            gridBagConstraint8.OriginY = 2;
            gridBagConstraint8.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnComplaints, gridBagConstraint8);
            this.btnComplaints.Location = new System.Drawing.Point(3, 105);
            this.btnComplaints.Name = "btnComplaints";
            this.ButtonPanel.SetPreferredSize(this.btnComplaints, new System.Drawing.Size(240, 35));
            this.btnComplaints.Size = new System.Drawing.Size(219, 35);
            this.btnComplaints.StyleSetName = "MainButton";
            this.btnComplaints.TabIndex = 1097;
            this.btnComplaints.Text = "Complaints";
            this.btnComplaints.Click += ComplaintsButton_Click;
            // 
            // btnNarrative
            // 
            gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint2.Insets.Bottom = 3;
            gridBagConstraint2.Insets.Left = 3;
            gridBagConstraint2.OriginX = 2;
            gridBagConstraint2.OriginY = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnNarrative, gridBagConstraint2);
            this.btnNarrative.Location = new System.Drawing.Point(225, 105);
            this.btnNarrative.Name = "btnNarrative";
            this.ButtonPanel.SetPreferredSize(this.btnNarrative, new System.Drawing.Size(240, 35));
            this.btnNarrative.Size = new System.Drawing.Size(219, 35);
            this.btnNarrative.StyleSetName = "MainButton";
            this.btnNarrative.TabIndex = 1096;
            this.btnNarrative.Text = "PI Narrative";
            this.btnNarrative.Click += NarrativeButton_Click;
            // 
            // btnSmoking
            // 
            gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint3.Insets.Bottom = 3;
            gridBagConstraint3.Insets.Left = 3;
            gridBagConstraint3.OriginX = 2;
            gridBagConstraint3.OriginY = 4;
            this.ButtonPanel.SetGridBagConstraint(this.btnSmoking, gridBagConstraint3);
            this.btnSmoking.Location = new System.Drawing.Point(225, 181);
            this.btnSmoking.Name = "btnSmoking";
            this.ButtonPanel.SetPreferredSize(this.btnSmoking, new System.Drawing.Size(240, 35));
            this.btnSmoking.Size = new System.Drawing.Size(219, 35);
            this.btnSmoking.StyleSetName = "MainButton";
            this.btnSmoking.TabIndex = 1094;
            this.btnSmoking.Text = "Smoking Status";
            this.btnSmoking.Click += SmokingButton_Click;
            // 
            // btnSupp
            // 
            gridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint19.Insets.Bottom = 3;
            gridBagConstraint19.Insets.Left = 3;
            gridBagConstraint19.OriginX = 2;
            gridBagConstraint19.OriginY = 5;
            this.ButtonPanel.SetGridBagConstraint(this.btnSupp, gridBagConstraint19);
            this.btnSupp.Location = new System.Drawing.Point(225, 219);
            this.btnSupp.Name = "btnSupp";
            this.ButtonPanel.SetPreferredSize(this.btnSupp, new System.Drawing.Size(240, 35));
            this.btnSupp.Size = new System.Drawing.Size(219, 35);
            this.btnSupp.StyleSetName = "MainButton";
            this.btnSupp.TabIndex = 1095;
            this.btnSupp.Text = "Supplements";
            this.btnSupp.Click += SuppButton_Click;
            // 
            // btnFamilyHealth
            // 
            gridBagConstraint39.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint39.Insets.Bottom = 3;
            gridBagConstraint39.Insets.Left = 3;
            gridBagConstraint39.OriginX = 0;
            gridBagConstraint39.OriginY = 5;
            gridBagConstraint39.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnFamilyHealth, gridBagConstraint39);
            this.btnFamilyHealth.Location = new System.Drawing.Point(3, 219);
            this.btnFamilyHealth.Name = "btnFamilyHealth";
            this.ButtonPanel.SetPreferredSize(this.btnFamilyHealth, new System.Drawing.Size(240, 35));
            this.btnFamilyHealth.Size = new System.Drawing.Size(219, 35);
            this.btnFamilyHealth.StyleSetName = "MainButton";
            this.btnFamilyHealth.TabIndex = 1089;
            this.btnFamilyHealth.Text = "Family Health History";
            this.btnFamilyHealth.Click += FamilyHealthButton_Click;
            // 
            // btnEditAccident
            // 
            gridBagConstraint34.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint34.Insets.Bottom = 3;
            gridBagConstraint34.Insets.Left = 3;
            gridBagConstraint34.OriginX = 0;
            gridBagConstraint34.OriginY = 1;
            gridBagConstraint34.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnEditAccident, gridBagConstraint34);
            this.btnEditAccident.Location = new System.Drawing.Point(3, 67);
            this.btnEditAccident.Name = "btnEditAccident";
            this.ButtonPanel.SetPreferredSize(this.btnEditAccident, new System.Drawing.Size(240, 35));
            this.btnEditAccident.Size = new System.Drawing.Size(219, 35);
            this.btnEditAccident.StyleSetName = "MainButton";
            this.btnEditAccident.TabIndex = 45;
            this.btnEditAccident.Text = "Auto Accident info";
            this.btnEditAccident.Click += EditAccidentButton_Click;
            // 
            // btnMiscInfo
            // 
            gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint5.Insets.Bottom = 3;
            gridBagConstraint5.Insets.Left = 3;
            gridBagConstraint5.OriginX = 2;
            gridBagConstraint5.OriginY = 1;
            this.ButtonPanel.SetGridBagConstraint(this.btnMiscInfo, gridBagConstraint5);
            this.btnMiscInfo.Location = new System.Drawing.Point(225, 67);
            this.btnMiscInfo.Name = "btnMiscInfo";
            this.ButtonPanel.SetPreferredSize(this.btnMiscInfo, new System.Drawing.Size(240, 35));
            this.btnMiscInfo.Size = new System.Drawing.Size(219, 35);
            this.btnMiscInfo.StyleSetName = "MainButton";
            this.btnMiscInfo.TabIndex = 105;
            this.btnMiscInfo.Text = "Past Surgeries";
            this.btnMiscInfo.Click += MiscInfoButton_Click;
            // 
            // btnReminders
            // 
            gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint26.Insets.Bottom = 3;
            gridBagConstraint26.Insets.Left = 3;
            gridBagConstraint26.OriginX = 2;
            gridBagConstraint26.OriginY = 3;
            this.ButtonPanel.SetGridBagConstraint(this.btnReminders, gridBagConstraint26);
            this.btnReminders.Location = new System.Drawing.Point(225, 143);
            this.btnReminders.Name = "btnReminders";
            this.ButtonPanel.SetPreferredSize(this.btnReminders, new System.Drawing.Size(240, 35));
            this.btnReminders.Size = new System.Drawing.Size(219, 35);
            this.btnReminders.StyleSetName = "MainButton";
            this.btnReminders.TabIndex = 39;
            this.btnReminders.Text = "Reminders";
            this.btnReminders.Click += RemindersButton_Click;
            // 
            // btnMessages
            // 
            gridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint20.Insets.Bottom = 3;
            gridBagConstraint20.Insets.Left = 3;
            gridBagConstraint20.OriginX = 2;
            gridBagConstraint20.OriginY = 0;
            this.ButtonPanel.SetGridBagConstraint(this.btnMessages, gridBagConstraint20);
            this.btnMessages.Location = new System.Drawing.Point(225, 29);
            this.btnMessages.Name = "btnMessages";
            this.ButtonPanel.SetPreferredSize(this.btnMessages, new System.Drawing.Size(240, 35));
            this.btnMessages.Size = new System.Drawing.Size(219, 35);
            this.btnMessages.StyleSetName = "MainButton";
            this.btnMessages.TabIndex = 1088;
            this.btnMessages.Text = "Messages";
            this.btnMessages.Click += MessagesButton_Click;
            // 
            // btnCountDown
            // 
            gridBagConstraint35.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint35.Insets.Bottom = 3;
            gridBagConstraint35.Insets.Left = 3;
            gridBagConstraint35.OriginX = 2;
            gridBagConstraint35.OriginY = 6;
            this.ButtonPanel.SetGridBagConstraint(this.btnCountDown, gridBagConstraint35);
            this.btnCountDown.Location = new System.Drawing.Point(225, 257);
            this.btnCountDown.Name = "btnCountDown";
            this.ButtonPanel.SetPreferredSize(this.btnCountDown, new System.Drawing.Size(240, 35));
            this.btnCountDown.Size = new System.Drawing.Size(219, 35);
            this.btnCountDown.StyleSetName = "MainButton";
            this.btnCountDown.TabIndex = 42;
            this.btnCountDown.Text = "Visit Countdown";
            this.btnCountDown.Click += CountDownButton_Click;
            // 
            // btnVitals
            // 
            gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint27.Insets.Bottom = 3;
            gridBagConstraint27.Insets.Left = 3;
            gridBagConstraint27.OriginX = 2;
            gridBagConstraint27.OriginY = 7;
            this.ButtonPanel.SetGridBagConstraint(this.btnVitals, gridBagConstraint27);
            this.btnVitals.Location = new System.Drawing.Point(225, 295);
            this.btnVitals.Name = "btnVitals";
            this.ButtonPanel.SetPreferredSize(this.btnVitals, new System.Drawing.Size(240, 35));
            this.btnVitals.Size = new System.Drawing.Size(219, 35);
            this.btnVitals.StyleSetName = "MainButton";
            this.btnVitals.TabIndex = 1089;
            this.btnVitals.Text = "Vitals";
            this.btnVitals.Click += VitalsButton_Click;
            // 
            // btnDem
            // 
            gridBagConstraint40.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint40.Insets.Bottom = 3;
            gridBagConstraint40.Insets.Left = 3;
            gridBagConstraint40.OriginX = 0;
            gridBagConstraint40.OriginY = 3;
            gridBagConstraint40.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnDem, gridBagConstraint40);
            this.btnDem.Location = new System.Drawing.Point(3, 143);
            this.btnDem.Name = "btnDem";
            this.ButtonPanel.SetPreferredSize(this.btnDem, new System.Drawing.Size(240, 35));
            this.btnDem.Size = new System.Drawing.Size(219, 35);
            this.btnDem.StyleSetName = "MainButton";
            this.btnDem.TabIndex = 1085;
            this.btnDem.Text = "Demographics";
            this.btnDem.Click += DemButton_Click;
            // 
            // btnViewDocuments
            // 
            gridBagConstraint36.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint36.Insets.Bottom = 3;
            gridBagConstraint36.Insets.Left = 3;
            gridBagConstraint36.OriginX = 0;
            gridBagConstraint36.OriginY = 4;
            gridBagConstraint36.SpanX = 2;
            this.ButtonPanel.SetGridBagConstraint(this.btnViewDocuments, gridBagConstraint36);
            this.btnViewDocuments.Location = new System.Drawing.Point(3, 181);
            this.btnViewDocuments.Name = "btnViewDocuments";
            this.ButtonPanel.SetPreferredSize(this.btnViewDocuments, new System.Drawing.Size(240, 35));
            this.btnViewDocuments.Size = new System.Drawing.Size(219, 35);
            this.btnViewDocuments.StyleSetName = "MainButton";
            this.btnViewDocuments.TabIndex = 67;
            this.btnViewDocuments.Text = "Documents";
            this.btnViewDocuments.Click += ViewDocumentsButton_Click;
            // 
            // btnMeds
            // 
            gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
            gridBagConstraint6.Insets.Bottom = 3;
            gridBagConstraint6.Insets.Left = 3;
            gridBagConstraint6.OriginX = 1;
            gridBagConstraint6.OriginY = 7;
            this.ButtonPanel.SetGridBagConstraint(this.btnMeds, gridBagConstraint6);
            this.btnMeds.Location = new System.Drawing.Point(3, 295);
            this.btnMeds.Name = "btnMeds";
            this.ButtonPanel.SetPreferredSize(this.btnMeds, new System.Drawing.Size(240, 35));
            this.btnMeds.Size = new System.Drawing.Size(219, 35);
            this.btnMeds.StyleSetName = "MainButton";
            this.btnMeds.TabIndex = 1081;
            this.btnMeds.Text = "Medications";
            this.btnMeds.Click += MedsButton_Click;
            // 
            // lblWeight
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.TextVAlignAsString = "Middle";
            this.lblWeight.Appearance = appearance3;
            this.lblWeight.ForeColor = System.Drawing.Color.Black;
            this.lblWeight.Location = new System.Drawing.Point(176, 105);
            this.lblWeight.Margin = new System.Windows.Forms.Padding(4, 3, 3, 3);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(71, 27);
            this.lblWeight.TabIndex = 208;
            // 
            // btnCaseSummary
            // 
            this.btnCaseSummary.Location = new System.Drawing.Point(385, 354);
            this.btnCaseSummary.Name = "btnCaseSummary";
            this.btnCaseSummary.Size = new System.Drawing.Size(125, 29);
            this.btnCaseSummary.TabIndex = 1092;
            this.btnCaseSummary.Text = "Case Summary";
            this.btnCaseSummary.Click += CaseSummaryButton_Click;
            // 
            // lblNextExamDate
            // 
            this.lblNextExamDate.AutoSize = true;
            this.lblNextExamDate.ForeColor = System.Drawing.Color.Black;
            this.lblNextExamDate.Location = new System.Drawing.Point(18, 243);
            this.lblNextExamDate.Name = "lblNextExamDate";
            this.lblNextExamDate.Size = new System.Drawing.Size(118, 19);
            this.lblNextExamDate.TabIndex = 1080;
            this.lblNextExamDate.Text = "Next Exam Date";
            // 
            // btnPatientLog
            // 
            this.btnPatientLog.Location = new System.Drawing.Point(254, 354);
            this.btnPatientLog.Name = "btnPatientLog";
            this.btnPatientLog.Size = new System.Drawing.Size(125, 29);
            this.btnPatientLog.TabIndex = 1091;
            this.btnPatientLog.Text = "Patient Log";
            this.btnPatientLog.Click += PatientLogButton_Click;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.ForeColor = System.Drawing.Color.Black;
            this.Label8.Location = new System.Drawing.Point(18, 109);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(54, 19);
            this.Label8.TabIndex = 31;
            this.Label8.Text = "Weight";
            // 
            // btnTimeline
            // 
            this.btnTimeline.Location = new System.Drawing.Point(123, 354);
            this.btnTimeline.Name = "btnTimeline";
            this.btnTimeline.Size = new System.Drawing.Size(125, 29);
            this.btnTimeline.TabIndex = 1093;
            this.btnTimeline.Text = "Timeline";
            this.btnTimeline.Click += TimelineButton_Click;
            // 
            // lblAge
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.TextVAlignAsString = "Middle";
            this.lblAge.Appearance = appearance4;
            this.lblAge.ForeColor = System.Drawing.Color.Black;
            this.lblAge.Location = new System.Drawing.Point(176, 39);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(71, 27);
            this.lblAge.TabIndex = 206;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.ForeColor = System.Drawing.Color.Black;
            this.Label1.Location = new System.Drawing.Point(18, 277);
            this.Label1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(84, 19);
            this.Label1.TabIndex = 1093;
            this.Label1.Text = "Key Values";
            // 
            // lblLastExamDate
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.TextVAlignAsString = "Middle";
            this.lblLastExamDate.Appearance = appearance5;
            this.lblLastExamDate.ForeColor = System.Drawing.Color.Black;
            this.lblLastExamDate.Location = new System.Drawing.Point(176, 171);
            this.lblLastExamDate.Name = "lblLastExamDate";
            this.lblLastExamDate.Size = new System.Drawing.Size(107, 27);
            this.lblLastExamDate.TabIndex = 215;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.ForeColor = System.Drawing.Color.Black;
            this.Label10.Location = new System.Drawing.Point(18, 175);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(115, 19);
            this.Label10.TabIndex = 214;
            this.Label10.Text = "Last Exam Date";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.ForeColor = System.Drawing.Color.Black;
            this.Label3.Location = new System.Drawing.Point(18, 43);
            this.Label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(33, 19);
            this.Label3.TabIndex = 26;
            this.Label3.Text = "Age";
            // 
            // txtKeyValue
            // 
            this.txtKeyValue.Location = new System.Drawing.Point(176, 272);
            this.txtKeyValue.MaxLength = 3000;
            this.txtKeyValue.Multiline = true;
            this.txtKeyValue.Name = "txtKeyValue";
            this.txtKeyValue.ReadOnly = true;
            this.txtKeyValue.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtKeyValue.Size = new System.Drawing.Size(334, 76);
            this.txtKeyValue.TabIndex = 1095;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.ForeColor = System.Drawing.Color.Black;
            this.Label6.Location = new System.Drawing.Point(18, 142);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(105, 19);
            this.Label6.TabIndex = 212;
            this.Label6.Text = "Last Visit Date";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.Black;
            this.Label4.Location = new System.Drawing.Point(18, 76);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(50, 19);
            this.Label4.TabIndex = 27;
            this.Label4.Text = "Height";
            // 
            // DoctorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DoctorView";
            this.Size = new System.Drawing.Size(974, 515);
            this.FillPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInfant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ButtonPanel)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyValue)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Panel MainPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkInfant;
        private Infragistics.Win.Misc.UltraLabel lblLastVisitDate;
        private NorroTra.Modules.Common.DateSingle NextExamDateEditor;
        private Infragistics.Win.Misc.UltraLabel lblLastProgressReport;
        private NorroTra.Modules.Common.DateSingle LastProgressReportEditor;
        private Infragistics.Win.Misc.UltraLabel lblHeight;
        private Infragistics.Win.Misc.UltraGridBagLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton btnAuditLog;
        private Infragistics.Win.Misc.UltraButton btnInfCon;
        private Infragistics.Win.Misc.UltraButton btnComplaints;
        private Infragistics.Win.Misc.UltraButton btnNarrative;
        private Infragistics.Win.Misc.UltraButton btnSmoking;
        private Infragistics.Win.Misc.UltraButton btnSupp;
        private Infragistics.Win.Misc.UltraButton btnFamilyHealth;
        private Infragistics.Win.Misc.UltraButton btnEditAccident;
        private Infragistics.Win.Misc.UltraButton btnMiscInfo;
        private Infragistics.Win.Misc.UltraButton btnReminders;
        private Infragistics.Win.Misc.UltraButton btnMessages;
        private Infragistics.Win.Misc.UltraButton btnCountDown;
        private Infragistics.Win.Misc.UltraButton btnVitals;
        private Infragistics.Win.Misc.UltraButton btnDem;
        private Infragistics.Win.Misc.UltraButton btnViewDocuments;
        private Infragistics.Win.Misc.UltraButton btnMeds;
        private Infragistics.Win.Misc.UltraLabel lblWeight;
        private Infragistics.Win.Misc.UltraButton btnCaseSummary;
        private Infragistics.Win.Misc.UltraLabel lblNextExamDate;
        private Infragistics.Win.Misc.UltraButton btnPatientLog;
        private Infragistics.Win.Misc.UltraLabel Label8;
        private Infragistics.Win.Misc.UltraButton btnTimeline;
        private Infragistics.Win.Misc.UltraLabel lblAge;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.Misc.UltraLabel lblLastExamDate;
        private Infragistics.Win.Misc.UltraLabel Label10;
        private Infragistics.Win.Misc.UltraLabel Label3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtKeyValue;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.Misc.UltraLabel Label4;
    }
}
