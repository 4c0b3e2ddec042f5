namespace NorroTra.Modules.EhrPortal
{
    partial class PortalView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("", Infragistics.Win.ToolTipImage.Default, "Reminders", Infragistics.Win.DefaultableBoolean.True);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Generate case history report", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.IndicatorButton4 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton5 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton6 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton7 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton9 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton8 = new NorroTra.Modules.Common.IndicatorButton();
            this.SmokingButton = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton10 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton12 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton13 = new NorroTra.Modules.Common.IndicatorButton();
            this.MergeButton = new Infragistics.Win.Misc.UltraButton();
            this.IndicatorButton1 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton2 = new NorroTra.Modules.Common.IndicatorButton();
            this.IndicatorButton3 = new NorroTra.Modules.Common.IndicatorButton();
            this.ResolveButton = new Infragistics.Win.Misc.UltraButton();
            this.NamePanel = new System.Windows.Forms.Panel();
            this.DobEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.CompleteButton = new Infragistics.Win.Misc.UltraButton();
            this.InfConButton = new NorroTra.Modules.Common.IndicatorButton();
            this.ReportButton = new Infragistics.Win.Misc.UltraButton();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.PatientInfoButton = new Infragistics.Win.Misc.UltraButton();
            this.TitleEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.GenderEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.GenderDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.NickNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.MiddleNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DemographicsButton = new NorroTra.Modules.Common.IndicatorButton();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.TabPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ControlPanel = new Infragistics.Win.Misc.UltraPanel();
            this.ReviewPanel = new System.Windows.Forms.Panel();
            this.NavPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ToolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.TimerProblem = new System.Windows.Forms.Timer(this.components);
            this.FillPanel = new System.Windows.Forms.Panel();
            this.AaEditor = new NorroTra.Modules.Common.PryzmCheckBox();
            this.WcEditor = new NorroTra.Modules.Common.PryzmCheckBox();
            this.NamePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DobEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NickNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiddleNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
            this.TabPanel.SuspendLayout();
            this.ControlPanel.SuspendLayout();
            this.ReviewPanel.SuspendLayout();
            this.NavPanel.SuspendLayout();
            this.FillPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // IndicatorButton4
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance1.TextHAlignAsString = "Center";
            this.IndicatorButton4.Appearance = appearance1;
            this.IndicatorButton4.IndicatorOn = false;
            this.IndicatorButton4.Key = "comp4";
            this.IndicatorButton4.Location = new System.Drawing.Point(3, 108);
            this.IndicatorButton4.Name = "IndicatorButton4";
            this.IndicatorButton4.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton4.TabIndex = 156;
            this.IndicatorButton4.Text = "Other Complaint";
            this.IndicatorButton4.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton5
            // 
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance2.TextHAlignAsString = "Center";
            this.IndicatorButton5.Appearance = appearance2;
            this.IndicatorButton5.IndicatorOn = false;
            this.IndicatorButton5.Key = "aa";
            this.IndicatorButton5.Location = new System.Drawing.Point(3, 143);
            this.IndicatorButton5.Name = "IndicatorButton5";
            this.IndicatorButton5.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton5.TabIndex = 157;
            this.IndicatorButton5.Text = "Auto Accident";
            this.IndicatorButton5.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.IndicatorButton5.Visible = false;
            // 
            // IndicatorButton6
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance3.TextHAlignAsString = "Center";
            this.IndicatorButton6.Appearance = appearance3;
            this.IndicatorButton6.IndicatorOn = false;
            this.IndicatorButton6.Key = "ros";
            this.IndicatorButton6.Location = new System.Drawing.Point(3, 178);
            this.IndicatorButton6.Name = "IndicatorButton6";
            this.IndicatorButton6.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton6.TabIndex = 158;
            this.IndicatorButton6.Text = "Review of Systems";
            this.IndicatorButton6.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton7
            // 
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance4.TextHAlignAsString = "Center";
            this.IndicatorButton7.Appearance = appearance4;
            this.IndicatorButton7.IndicatorOn = false;
            this.IndicatorButton7.Key = "history";
            this.IndicatorButton7.Location = new System.Drawing.Point(3, 213);
            this.IndicatorButton7.Name = "IndicatorButton7";
            this.IndicatorButton7.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton7.TabIndex = 159;
            this.IndicatorButton7.Text = "Past Health History";
            this.IndicatorButton7.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton9
            // 
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance5.TextHAlignAsString = "Center";
            this.IndicatorButton9.Appearance = appearance5;
            this.IndicatorButton9.IndicatorOn = false;
            this.IndicatorButton9.Key = "family";
            this.IndicatorButton9.Location = new System.Drawing.Point(3, 248);
            this.IndicatorButton9.Name = "IndicatorButton9";
            this.IndicatorButton9.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton9.TabIndex = 161;
            this.IndicatorButton9.Text = "Family Health History";
            this.IndicatorButton9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton8
            // 
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance6.TextHAlignAsString = "Center";
            this.IndicatorButton8.Appearance = appearance6;
            this.IndicatorButton8.IndicatorOn = false;
            this.IndicatorButton8.Key = "surgery";
            this.IndicatorButton8.Location = new System.Drawing.Point(3, 283);
            this.IndicatorButton8.Name = "IndicatorButton8";
            this.IndicatorButton8.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton8.TabIndex = 160;
            this.IndicatorButton8.Text = "Surgeries / Trauma";
            this.IndicatorButton8.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // SmokingButton
            // 
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance7.TextHAlignAsString = "Center";
            this.SmokingButton.Appearance = appearance7;
            this.SmokingButton.IndicatorOn = false;
            this.SmokingButton.Key = "smoke";
            this.SmokingButton.Location = new System.Drawing.Point(3, 318);
            this.SmokingButton.Name = "SmokingButton";
            this.SmokingButton.Size = new System.Drawing.Size(179, 29);
            this.SmokingButton.TabIndex = 163;
            this.SmokingButton.Text = "Smoking Status";
            this.SmokingButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton10
            // 
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance8.TextHAlignAsString = "Center";
            this.IndicatorButton10.Appearance = appearance8;
            this.IndicatorButton10.IndicatorOn = false;
            this.IndicatorButton10.Key = "personal";
            this.IndicatorButton10.Location = new System.Drawing.Point(3, 353);
            this.IndicatorButton10.Name = "IndicatorButton10";
            this.IndicatorButton10.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton10.TabIndex = 162;
            this.IndicatorButton10.Text = "Social History";
            this.IndicatorButton10.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton12
            // 
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance9.TextHAlignAsString = "Center";
            this.IndicatorButton12.Appearance = appearance9;
            this.IndicatorButton12.IndicatorOn = false;
            this.IndicatorButton12.Key = "med";
            this.IndicatorButton12.Location = new System.Drawing.Point(3, 388);
            this.IndicatorButton12.Name = "IndicatorButton12";
            this.IndicatorButton12.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton12.TabIndex = 164;
            this.IndicatorButton12.Text = "Medications";
            this.IndicatorButton12.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton13
            // 
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance10.TextHAlignAsString = "Center";
            this.IndicatorButton13.Appearance = appearance10;
            this.IndicatorButton13.IndicatorOn = false;
            this.IndicatorButton13.Key = "supp";
            this.IndicatorButton13.Location = new System.Drawing.Point(3, 423);
            this.IndicatorButton13.Name = "IndicatorButton13";
            this.IndicatorButton13.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton13.TabIndex = 165;
            this.IndicatorButton13.Text = "Supplements";
            this.IndicatorButton13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // MergeButton
            // 
            this.MergeButton.Location = new System.Drawing.Point(168, 3);
            this.MergeButton.Name = "MergeButton";
            this.MergeButton.Size = new System.Drawing.Size(162, 29);
            this.MergeButton.TabIndex = 331;
            this.MergeButton.Text = "Merge All Complaints";
            this.MergeButton.Click += new System.EventHandler(this.MergeButton_Click);
            // 
            // IndicatorButton1
            // 
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance11.TextHAlignAsString = "Center";
            this.IndicatorButton1.Appearance = appearance11;
            this.IndicatorButton1.IndicatorOn = false;
            this.IndicatorButton1.Key = "comp1";
            this.IndicatorButton1.Location = new System.Drawing.Point(3, 3);
            this.IndicatorButton1.Name = "IndicatorButton1";
            this.IndicatorButton1.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton1.TabIndex = 153;
            this.IndicatorButton1.Text = "Primary Complaint";
            this.IndicatorButton1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton2
            // 
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance12.TextHAlignAsString = "Center";
            this.IndicatorButton2.Appearance = appearance12;
            this.IndicatorButton2.IndicatorOn = false;
            this.IndicatorButton2.Key = "comp2";
            this.IndicatorButton2.Location = new System.Drawing.Point(3, 38);
            this.IndicatorButton2.Name = "IndicatorButton2";
            this.IndicatorButton2.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton2.TabIndex = 154;
            this.IndicatorButton2.Text = "Other Complaint";
            this.IndicatorButton2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // IndicatorButton3
            // 
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance13.TextHAlignAsString = "Center";
            this.IndicatorButton3.Appearance = appearance13;
            this.IndicatorButton3.IndicatorOn = false;
            this.IndicatorButton3.Key = "comp3";
            this.IndicatorButton3.Location = new System.Drawing.Point(3, 73);
            this.IndicatorButton3.Name = "IndicatorButton3";
            this.IndicatorButton3.Size = new System.Drawing.Size(179, 29);
            this.IndicatorButton3.TabIndex = 155;
            this.IndicatorButton3.Text = "Other Complaint";
            this.IndicatorButton3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // ResolveButton
            // 
            this.ResolveButton.Location = new System.Drawing.Point(336, 3);
            this.ResolveButton.Name = "ResolveButton";
            this.ResolveButton.Size = new System.Drawing.Size(217, 29);
            this.ResolveButton.TabIndex = 332;
            this.ResolveButton.Text = "Resolve Previous Complaints";
            this.ResolveButton.Click += new System.EventHandler(this.ResolveButton_Click);
            // 
            // NamePanel
            // 
            this.NamePanel.Controls.Add(this.WcEditor);
            this.NamePanel.Controls.Add(this.AaEditor);
            this.NamePanel.Controls.Add(this.DobEditor);
            this.NamePanel.Controls.Add(this.CompleteButton);
            this.NamePanel.Controls.Add(this.InfConButton);
            this.NamePanel.Controls.Add(this.ReportButton);
            this.NamePanel.Controls.Add(this.Label1);
            this.NamePanel.Controls.Add(this.PatientInfoButton);
            this.NamePanel.Controls.Add(this.TitleEditor);
            this.NamePanel.Controls.Add(this.GenderEditor);
            this.NamePanel.Controls.Add(this.Label2);
            this.NamePanel.Controls.Add(this.Label8);
            this.NamePanel.Controls.Add(this.FirstNameEditor);
            this.NamePanel.Controls.Add(this.Label6);
            this.NamePanel.Controls.Add(this.Label3);
            this.NamePanel.Controls.Add(this.Label5);
            this.NamePanel.Controls.Add(this.NickNameEditor);
            this.NamePanel.Controls.Add(this.MiddleNameEditor);
            this.NamePanel.Controls.Add(this.Label4);
            this.NamePanel.Controls.Add(this.LastNameEditor);
            this.NamePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.NamePanel.Location = new System.Drawing.Point(0, 0);
            this.NamePanel.Name = "NamePanel";
            this.NamePanel.Size = new System.Drawing.Size(1024, 75);
            this.NamePanel.TabIndex = 5;
            // 
            // DobEditor
            // 
            this.DobEditor.DateTime = new System.DateTime(2021, 1, 7, 0, 0, 0, 0);
            this.DobEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.DobEditor.Location = new System.Drawing.Point(355, 41);
            this.DobEditor.MaskInput = "{date}";
            this.DobEditor.Name = "DobEditor";
            this.DobEditor.NullText = "Please enter";
            appearance14.ForeColor = System.Drawing.Color.Red;
            this.DobEditor.NullTextAppearance = appearance14;
            this.DobEditor.Size = new System.Drawing.Size(117, 26);
            this.DobEditor.TabIndex = 331;
            this.DobEditor.Value = new System.DateTime(2021, 1, 7, 0, 0, 0, 0);
            this.DobEditor.Leave += new System.EventHandler(this.DobEditor_Leave);
            // 
            // CompleteButton
            // 
            this.CompleteButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.CompleteButton.Appearance = appearance15;
            this.CompleteButton.Location = new System.Drawing.Point(841, 41);
            this.CompleteButton.MinimumSize = new System.Drawing.Size(110, 25);
            this.CompleteButton.Name = "CompleteButton";
            this.CompleteButton.Size = new System.Drawing.Size(173, 29);
            this.CompleteButton.TabIndex = 330;
            this.CompleteButton.Text = "Complete";
            this.CompleteButton.Click += new System.EventHandler(this.CompleteButton_Click);
            // 
            // InfConButton
            // 
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance16.TextHAlignAsString = "Center";
            this.InfConButton.Appearance = appearance16;
            this.InfConButton.IndicatorOn = false;
            this.InfConButton.Key = null;
            this.InfConButton.Location = new System.Drawing.Point(841, 9);
            this.InfConButton.MinimumSize = new System.Drawing.Size(110, 25);
            this.InfConButton.Name = "InfConButton";
            this.InfConButton.Size = new System.Drawing.Size(173, 29);
            this.InfConButton.TabIndex = 152;
            this.InfConButton.Text = "Informed Consent";
            ultraToolTipInfo1.Enabled = Infragistics.Win.DefaultableBoolean.True;
            ultraToolTipInfo1.ToolTipTitle = "Reminders";
            this.ToolTipMgr.SetUltraToolTip(this.InfConButton, ultraToolTipInfo1);
            this.InfConButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.InfConButton.Visible = false;
            this.InfConButton.Click += new System.EventHandler(this.InfConButton_Click);
            // 
            // ReportButton
            // 
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ReportButton.Appearance = appearance17;
            this.ReportButton.AutoSize = true;
            this.ReportButton.Location = new System.Drawing.Point(637, 45);
            this.ReportButton.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ReportButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new System.Drawing.Size(20, 20);
            this.ReportButton.StyleSetName = "ButtonLink";
            this.ReportButton.TabIndex = 330;
            ultraToolTipInfo2.ToolTipText = "Generate case history report";
            this.ToolTipMgr.SetUltraToolTip(this.ReportButton, ultraToolTipInfo2);
            this.ReportButton.Click += new System.EventHandler(this.ReportButton_Click);
            // 
            // Label1
            // 
            appearance18.TextHAlignAsString = "Right";
            this.Label1.Appearance = appearance18;
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(14, 14);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(35, 19);
            this.Label1.TabIndex = 146;
            this.Label1.Text = "Title";
            // 
            // PatientInfoButton
            // 
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.PatientInfoButton.Appearance = appearance19;
            this.PatientInfoButton.AutoSize = true;
            this.PatientInfoButton.Location = new System.Drawing.Point(610, 45);
            this.PatientInfoButton.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.PatientInfoButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.PatientInfoButton.Name = "PatientInfoButton";
            this.PatientInfoButton.Size = new System.Drawing.Size(20, 20);
            this.PatientInfoButton.StyleSetName = "ButtonLink";
            this.PatientInfoButton.TabIndex = 328;
            this.PatientInfoButton.Click += new System.EventHandler(this.PatientInfoButton_Click);
            // 
            // TitleEditor
            // 
            this.TitleEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.TitleEditor.Location = new System.Drawing.Point(55, 10);
            this.TitleEditor.MaxLength = 5;
            this.TitleEditor.Name = "TitleEditor";
            this.TitleEditor.Size = new System.Drawing.Size(72, 26);
            this.TitleEditor.TabIndex = 0;
            this.TitleEditor.ValueChanged += new System.EventHandler(this.TitleEditor_ValueChanged);
            // 
            // GenderEditor
            // 
            this.GenderEditor.DataSource = this.GenderDataSource;
            this.GenderEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.GenderEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.GenderEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.GenderEditor.Location = new System.Drawing.Point(541, 41);
            this.GenderEditor.Name = "GenderEditor";
            this.GenderEditor.Size = new System.Drawing.Size(57, 27);
            this.GenderEditor.TabIndex = 178;
            this.GenderEditor.Tag = "";
            this.GenderEditor.AfterCloseUp += new System.EventHandler(this.GenderEditor_AfterCloseUp);
            this.GenderEditor.Leave += new System.EventHandler(this.GenderEditor_AfterCloseUp);
            // 
            // GenderDataSource
            // 
            this.GenderDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            this.GenderDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "M"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "F"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Value",
                        "X"})});
            // 
            // Label2
            // 
            appearance20.TextHAlignAsString = "Right";
            this.Label2.Appearance = appearance20;
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(133, 14);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(36, 19);
            this.Label2.TabIndex = 173;
            this.Label2.Text = "First";
            // 
            // Label8
            // 
            appearance21.TextHAlignAsString = "Right";
            this.Label8.Appearance = appearance21;
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(478, 46);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(57, 19);
            this.Label8.TabIndex = 177;
            this.Label8.Text = "Gender";
            // 
            // FirstNameEditor
            // 
            this.FirstNameEditor.Location = new System.Drawing.Point(175, 10);
            this.FirstNameEditor.MaxLength = 50;
            this.FirstNameEditor.Name = "FirstNameEditor";
            this.FirstNameEditor.Size = new System.Drawing.Size(117, 26);
            this.FirstNameEditor.TabIndex = 1;
            this.FirstNameEditor.Leave += new System.EventHandler(this.FirstNameEditor_Leave);
            // 
            // Label6
            // 
            appearance22.TextHAlignAsString = "Right";
            this.Label6.Appearance = appearance22;
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(310, 46);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(39, 19);
            this.Label6.TabIndex = 175;
            this.Label6.Text = "DOB";
            // 
            // Label3
            // 
            appearance23.TextHAlignAsString = "Right";
            this.Label3.Appearance = appearance23;
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(298, 14);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(51, 19);
            this.Label3.TabIndex = 174;
            this.Label3.Text = "Middle";
            // 
            // Label5
            // 
            appearance24.TextHAlignAsString = "Right";
            this.Label5.Appearance = appearance24;
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(95, 46);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(74, 19);
            this.Label5.TabIndex = 174;
            this.Label5.Text = "Nickname";
            // 
            // NickNameEditor
            // 
            this.NickNameEditor.Location = new System.Drawing.Point(175, 42);
            this.NickNameEditor.MaxLength = 50;
            this.NickNameEditor.Name = "NickNameEditor";
            this.NickNameEditor.Size = new System.Drawing.Size(117, 26);
            this.NickNameEditor.TabIndex = 4;
            this.NickNameEditor.Leave += new System.EventHandler(this.NickNameEditor_Leave);
            // 
            // MiddleNameEditor
            // 
            this.MiddleNameEditor.Location = new System.Drawing.Point(355, 10);
            this.MiddleNameEditor.MaxLength = 50;
            this.MiddleNameEditor.Name = "MiddleNameEditor";
            this.MiddleNameEditor.Size = new System.Drawing.Size(117, 26);
            this.MiddleNameEditor.TabIndex = 2;
            this.MiddleNameEditor.Leave += new System.EventHandler(this.MiddleNameEditor_Leave);
            // 
            // Label4
            // 
            appearance25.TextHAlignAsString = "Right";
            this.Label4.Appearance = appearance25;
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(478, 14);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(35, 19);
            this.Label4.TabIndex = 174;
            this.Label4.Text = "Last";
            // 
            // LastNameEditor
            // 
            this.LastNameEditor.Location = new System.Drawing.Point(519, 10);
            this.LastNameEditor.MaxLength = 50;
            this.LastNameEditor.Name = "LastNameEditor";
            this.LastNameEditor.Size = new System.Drawing.Size(160, 26);
            this.LastNameEditor.TabIndex = 3;
            this.LastNameEditor.Leave += new System.EventHandler(this.LastNameEditor_Leave);
            // 
            // DemographicsButton
            // 
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance26.TextHAlignAsString = "Center";
            this.DemographicsButton.Appearance = appearance26;
            this.DemographicsButton.IndicatorOn = false;
            this.DemographicsButton.Key = "demo";
            this.DemographicsButton.Location = new System.Drawing.Point(3, 458);
            this.DemographicsButton.Name = "DemographicsButton";
            this.DemographicsButton.Size = new System.Drawing.Size(179, 29);
            this.DemographicsButton.TabIndex = 167;
            this.DemographicsButton.Text = "Demographics";
            this.DemographicsButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(3, 3);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(159, 29);
            this.DeleteButton.TabIndex = 168;
            this.DeleteButton.Text = "Delete this History";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // TabPanel
            // 
            this.TabPanel.Controls.Add(this.IndicatorButton1);
            this.TabPanel.Controls.Add(this.IndicatorButton2);
            this.TabPanel.Controls.Add(this.IndicatorButton3);
            this.TabPanel.Controls.Add(this.IndicatorButton4);
            this.TabPanel.Controls.Add(this.IndicatorButton5);
            this.TabPanel.Controls.Add(this.IndicatorButton6);
            this.TabPanel.Controls.Add(this.IndicatorButton7);
            this.TabPanel.Controls.Add(this.IndicatorButton9);
            this.TabPanel.Controls.Add(this.IndicatorButton8);
            this.TabPanel.Controls.Add(this.SmokingButton);
            this.TabPanel.Controls.Add(this.IndicatorButton10);
            this.TabPanel.Controls.Add(this.IndicatorButton12);
            this.TabPanel.Controls.Add(this.IndicatorButton13);
            this.TabPanel.Controls.Add(this.DemographicsButton);
            this.TabPanel.Location = new System.Drawing.Point(3, 3);
            this.TabPanel.Name = "TabPanel";
            this.TabPanel.Size = new System.Drawing.Size(185, 638);
            this.TabPanel.TabIndex = 171;
            // 
            // ControlPanel
            // 
            this.ControlPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.ControlPanel.Appearance = appearance27;
            this.ControlPanel.AutoScroll = true;
            this.ControlPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ControlPanel.Location = new System.Drawing.Point(191, 3);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(830, 602);
            this.ControlPanel.TabIndex = 168;
            // 
            // ReviewPanel
            // 
            this.ReviewPanel.Controls.Add(this.TabPanel);
            this.ReviewPanel.Controls.Add(this.NavPanel);
            this.ReviewPanel.Controls.Add(this.ControlPanel);
            this.ReviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReviewPanel.Location = new System.Drawing.Point(0, 75);
            this.ReviewPanel.Name = "ReviewPanel";
            this.ReviewPanel.Size = new System.Drawing.Size(1024, 646);
            this.ReviewPanel.TabIndex = 170;
            // 
            // NavPanel
            // 
            this.NavPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NavPanel.Controls.Add(this.DeleteButton);
            this.NavPanel.Controls.Add(this.MergeButton);
            this.NavPanel.Controls.Add(this.ResolveButton);
            this.NavPanel.Location = new System.Drawing.Point(191, 609);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(742, 35);
            this.NavPanel.TabIndex = 170;
            // 
            // ToolTipMgr
            // 
            this.ToolTipMgr.ContainingControl = this;
            // 
            // TimerProblem
            // 
            this.TimerProblem.Interval = 500;
            this.TimerProblem.Tick += new System.EventHandler(this.TimerProblem_Tick);
            // 
            // FillPanel
            // 
            this.FillPanel.AutoScroll = true;
            this.FillPanel.Controls.Add(this.ReviewPanel);
            this.FillPanel.Controls.Add(this.NamePanel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(1024, 721);
            this.FillPanel.TabIndex = 6;
            // 
            // AaEditor
            // 
            this.AaEditor.AutoSize = true;
            this.AaEditor.Description = "Auto Accident";
            this.AaEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AaEditor.Location = new System.Drawing.Point(689, 9);
            this.AaEditor.Name = "AaEditor";
            this.AaEditor.Size = new System.Drawing.Size(147, 33);
            this.AaEditor.TabIndex = 332;
            this.AaEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.AaEditor_ValueChanged);
            // 
            // WcEditor
            // 
            this.WcEditor.AutoSize = true;
            this.WcEditor.Description = "Work Injury";
            this.WcEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WcEditor.Location = new System.Drawing.Point(689, 39);
            this.WcEditor.Name = "WcEditor";
            this.WcEditor.Size = new System.Drawing.Size(147, 33);
            this.WcEditor.TabIndex = 333;
            this.WcEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.WcEditor_ValueChanged);
            // 
            // PortalView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PortalView";
            this.Size = new System.Drawing.Size(1024, 721);
            this.NamePanel.ResumeLayout(false);
            this.NamePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DobEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TitleEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NickNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MiddleNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
            this.TabPanel.ResumeLayout(false);
            this.ControlPanel.ResumeLayout(false);
            this.ReviewPanel.ResumeLayout(false);
            this.NavPanel.ResumeLayout(false);
            this.FillPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private NorroTra.Modules.Common.IndicatorButton IndicatorButton4;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton5;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton6;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton7;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton9;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton8;
        private NorroTra.Modules.Common.IndicatorButton SmokingButton;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton10;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton12;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton13;
        private Infragistics.Win.Misc.UltraButton MergeButton;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton1;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton2;
        private NorroTra.Modules.Common.IndicatorButton IndicatorButton3;
        private Infragistics.Win.Misc.UltraButton ResolveButton;
        private System.Windows.Forms.Panel NamePanel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DobEditor;
        private Infragistics.Win.Misc.UltraButton CompleteButton;
        private NorroTra.Modules.Common.IndicatorButton InfConButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipMgr;
        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Panel ReviewPanel;
        private System.Windows.Forms.FlowLayoutPanel TabPanel;
        private NorroTra.Modules.Common.IndicatorButton DemographicsButton;
        private System.Windows.Forms.FlowLayoutPanel NavPanel;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraPanel ControlPanel;
        private Infragistics.Win.Misc.UltraButton ReportButton;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.Misc.UltraButton PatientInfoButton;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor TitleEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo GenderEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GenderDataSource;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.Misc.UltraLabel Label8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.Misc.UltraLabel Label3;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NickNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MiddleNameEditor;
        private Infragistics.Win.Misc.UltraLabel Label4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
        private System.Windows.Forms.Timer TimerProblem;
        private NorroTra.Modules.Common.PryzmCheckBox AaEditor;
        private NorroTra.Modules.Common.PryzmCheckBox WcEditor;
    }
}
