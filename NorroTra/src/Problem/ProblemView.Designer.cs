using System;

namespace NorroTra.Modules.Problem
{
    partial class ProblemView : System.Windows.Forms.UserControl, ZendeTor.IProblemView
    {

        // UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton11 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton12 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton13 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton14 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton15 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton16 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton17 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton18 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton UltraEditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance Appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton EditorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance Appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance Appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance32 = new Infragistics.Win.Appearance();
            this.PriButton = new Infragistics.Win.Misc.UltraButton();
            this.SleepDetailEditor = new NorroTra.Modules.Common.TextEditor();
            this.QualitiesEditor = new NorroTra.Modules.Common.TextEditor();
            this.SleepEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label21 = new Infragistics.Win.Misc.UltraLabel();
            this.Label16 = new Infragistics.Win.Misc.UltraLabel();
            this.RadiatingEditor = new NorroTra.Modules.Common.TextEditor();
            this.Label20 = new Infragistics.Win.Misc.UltraLabel();
            this.Label17 = new Infragistics.Win.Misc.UltraLabel();
            this.WorkDetailEditor = new NorroTra.Modules.Common.TextEditor();
            this.AggEditor = new NorroTra.Modules.Common.TextEditor();
            this.WorkEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label18 = new Infragistics.Win.Misc.UltraLabel();
            this.Label19 = new Infragistics.Win.Misc.UltraLabel();
            this.ReliefEditor = new NorroTra.Modules.Common.TextEditor();
            this.ModeOfOnsetLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.LocationPanel = new System.Windows.Forms.Panel();
            this.Label13 = new Infragistics.Win.Misc.UltraLabel();
            this.NameEditor = new NorroTra.Modules.Common.TextEditor();
            this.RegionPanel = new System.Windows.Forms.Panel();
            this.Label14 = new Infragistics.Win.Misc.UltraLabel();
            this.RegionEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.Label9 = new Infragistics.Win.Misc.UltraLabel();
            this.OnsetEditor = new NorroTra.Modules.Common.TextEditor();
            this.OatPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.OatButton = new Infragistics.Win.Misc.UltraButton();
            this.OatScoreLabel = new Infragistics.Win.Misc.UltraLabel();
            this.OatLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ModeOfOnsetPanel = new System.Windows.Forms.Panel();
            this.ModeOfOnsetEditor = new NorroTra.Modules.Common.ComboTextEditor();
            this.lblModeOfOnsetDetail = new Infragistics.Win.Misc.UltraLabel();
            this.ModeOfOnsetDetailEditor = new NorroTra.Modules.Common.TextEditor();
            this.InfoPanel = new System.Windows.Forms.Panel();
            this.Label22 = new Infragistics.Win.Misc.UltraLabel();
            this.StoryEditor = new NorroTra.Modules.Common.TextEditor();
            this.VasBestEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.PercImprovedEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.VasAverageEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.VasCurrentEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.Label15 = new Infragistics.Win.Misc.UltraLabel();
            this.VasWorstEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.SubjectiveButton = new Infragistics.Win.Misc.UltraButton();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.PainFrequencyEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.CompLastVisitEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.SubjectivePanel = new System.Windows.Forms.Panel();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.ResolveButton = new NorroTra.Modules.Common.IndicatorButton();
            this.MainPanelLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SleepDetailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualitiesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SleepEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadiatingEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkDetailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AggEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReliefEditor)).BeginInit();
            this.FillPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.LocationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            this.RegionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).BeginInit();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnsetEditor)).BeginInit();
            this.OatPanel.SuspendLayout();
            this.ModeOfOnsetPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOnsetEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOnsetDetailEditor)).BeginInit();
            this.InfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasBestEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercImprovedEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasAverageEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasCurrentEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasWorstEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PainFrequencyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompLastVisitEditor)).BeginInit();
            this.SubjectivePanel.SuspendLayout();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanelLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // PriButton
            // 
            this.PriButton.AutoSize = true;
            this.PriButton.Location = new System.Drawing.Point(143, 3);
            this.PriButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.PriButton.Name = "PriButton";
            this.PriButton.Size = new System.Drawing.Size(218, 29);
            this.PriButton.TabIndex = 1;
            this.PriButton.Text = "Change to Primary Complaint";
            this.PriButton.Click += new System.EventHandler(this.PriButton_Click);
            // 
            // SleepDetailEditor
            // 
            Appearance21.BackColor = System.Drawing.Color.White;
            Appearance21.BorderColor = System.Drawing.Color.Transparent;
            EditorButton11.Appearance = Appearance21;
            EditorButton11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            EditorButton11.Key = "edit";
            this.SleepDetailEditor.ButtonsRight.Add(EditorButton11);
            this.SleepDetailEditor.LastValueChange = new System.DateTime(0L);
            this.SleepDetailEditor.Location = new System.Drawing.Point(349, 163);
            this.SleepDetailEditor.MaxLength = 1000;
            this.SleepDetailEditor.Name = "SleepDetailEditor";
            this.SleepDetailEditor.ShowOverflowIndicator = true;
            this.SleepDetailEditor.Size = new System.Drawing.Size(429, 26);
            this.SleepDetailEditor.TabIndex = 7;
            // 
            // QualitiesEditor
            // 
            Appearance22.BackColor = System.Drawing.Color.White;
            Appearance22.BorderColor = System.Drawing.Color.Transparent;
            EditorButton12.Appearance = Appearance22;
            EditorButton12.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            EditorButton12.Key = "edit";
            this.QualitiesEditor.ButtonsRight.Add(EditorButton12);
            this.QualitiesEditor.LastValueChange = new System.DateTime(0L);
            this.QualitiesEditor.Location = new System.Drawing.Point(171, 3);
            this.QualitiesEditor.MaxLength = 1000;
            this.QualitiesEditor.Name = "QualitiesEditor";
            this.QualitiesEditor.ShowOverflowIndicator = true;
            this.QualitiesEditor.Size = new System.Drawing.Size(607, 26);
            this.QualitiesEditor.TabIndex = 0;
            // 
            // SleepEditor
            // 
            this.SleepEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.SleepEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.SleepEditor.LimitToList = true;
            this.SleepEditor.Location = new System.Drawing.Point(171, 163);
            this.SleepEditor.MaxLength = 100;
            this.SleepEditor.Name = "SleepEditor";
            this.SleepEditor.Size = new System.Drawing.Size(172, 26);
            this.SleepEditor.TabIndex = 6;
            // 
            // Label21
            // 
            this.Label21.AutoSize = true;
            this.Label21.Location = new System.Drawing.Point(3, 167);
            this.Label21.Name = "Label21";
            this.Label21.Size = new System.Drawing.Size(110, 19);
            this.Label21.TabIndex = 176;
            this.Label21.Text = "Effect on Sleep";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(3, 7);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(66, 19);
            this.Label16.TabIndex = 219;
            this.Label16.Text = "Qualities";
            // 
            // RadiatingEditor
            // 
            Appearance23.BackColor = System.Drawing.Color.White;
            Appearance23.BorderColor = System.Drawing.Color.Transparent;
            EditorButton13.Appearance = Appearance23;
            EditorButton13.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            EditorButton13.Key = "edit";
            this.RadiatingEditor.ButtonsRight.Add(EditorButton13);
            this.RadiatingEditor.LastValueChange = new System.DateTime(0L);
            this.RadiatingEditor.Location = new System.Drawing.Point(171, 35);
            this.RadiatingEditor.MaxLength = 1000;
            this.RadiatingEditor.Name = "RadiatingEditor";
            this.RadiatingEditor.ShowOverflowIndicator = true;
            this.RadiatingEditor.Size = new System.Drawing.Size(607, 26);
            this.RadiatingEditor.TabIndex = 1;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Location = new System.Drawing.Point(3, 135);
            this.Label20.Name = "Label20";
            this.Label20.Size = new System.Drawing.Size(107, 19);
            this.Label20.TabIndex = 175;
            this.Label20.Text = "Effect on Work";
            // 
            // Label17
            // 
            this.Label17.AutoSize = true;
            this.Label17.Location = new System.Drawing.Point(3, 39);
            this.Label17.Name = "Label17";
            this.Label17.Size = new System.Drawing.Size(71, 19);
            this.Label17.TabIndex = 220;
            this.Label17.Text = "Radiating";
            // 
            // WorkDetailEditor
            // 
            Appearance24.BackColor = System.Drawing.Color.White;
            Appearance24.BorderColor = System.Drawing.Color.Transparent;
            EditorButton14.Appearance = Appearance24;
            EditorButton14.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            EditorButton14.Key = "edit";
            this.WorkDetailEditor.ButtonsRight.Add(EditorButton14);
            this.WorkDetailEditor.LastValueChange = new System.DateTime(0L);
            this.WorkDetailEditor.Location = new System.Drawing.Point(349, 131);
            this.WorkDetailEditor.MaxLength = 1000;
            this.WorkDetailEditor.Name = "WorkDetailEditor";
            this.WorkDetailEditor.ShowOverflowIndicator = true;
            this.WorkDetailEditor.Size = new System.Drawing.Size(429, 26);
            this.WorkDetailEditor.TabIndex = 5;
            // 
            // AggEditor
            // 
            Appearance25.BackColor = System.Drawing.Color.White;
            Appearance25.BorderColor = System.Drawing.Color.Transparent;
            EditorButton15.Appearance = Appearance25;
            EditorButton15.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            EditorButton15.Key = "edit";
            this.AggEditor.ButtonsRight.Add(EditorButton15);
            this.AggEditor.LastValueChange = new System.DateTime(0L);
            this.AggEditor.Location = new System.Drawing.Point(171, 67);
            this.AggEditor.MaxLength = 1000;
            this.AggEditor.Name = "AggEditor";
            this.AggEditor.ShowOverflowIndicator = true;
            this.AggEditor.Size = new System.Drawing.Size(607, 26);
            this.AggEditor.TabIndex = 2;
            // 
            // WorkEditor
            // 
            this.WorkEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.WorkEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.WorkEditor.LimitToList = true;
            this.WorkEditor.Location = new System.Drawing.Point(171, 131);
            this.WorkEditor.MaxLength = 100;
            this.WorkEditor.Name = "WorkEditor";
            this.WorkEditor.Size = new System.Drawing.Size(172, 26);
            this.WorkEditor.TabIndex = 4;
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Location = new System.Drawing.Point(3, 71);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(89, 19);
            this.Label18.TabIndex = 221;
            this.Label18.Text = "Aggravators";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Location = new System.Drawing.Point(3, 103);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(70, 19);
            this.Label19.TabIndex = 222;
            this.Label19.Text = "Relievers";
            // 
            // ReliefEditor
            // 
            Appearance26.BackColor = System.Drawing.Color.White;
            Appearance26.BorderColor = System.Drawing.Color.Transparent;
            EditorButton16.Appearance = Appearance26;
            EditorButton16.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            EditorButton16.Key = "edit";
            this.ReliefEditor.ButtonsRight.Add(EditorButton16);
            this.ReliefEditor.LastValueChange = new System.DateTime(0L);
            this.ReliefEditor.Location = new System.Drawing.Point(171, 99);
            this.ReliefEditor.MaxLength = 1000;
            this.ReliefEditor.Name = "ReliefEditor";
            this.ReliefEditor.ShowOverflowIndicator = true;
            this.ReliefEditor.Size = new System.Drawing.Size(607, 26);
            this.ReliefEditor.TabIndex = 3;
            // 
            // ModeOfOnsetLabel
            // 
            this.ModeOfOnsetLabel.AutoSize = true;
            this.ModeOfOnsetLabel.Location = new System.Drawing.Point(3, 9);
            this.ModeOfOnsetLabel.Name = "ModeOfOnsetLabel";
            this.ModeOfOnsetLabel.Size = new System.Drawing.Size(107, 19);
            this.ModeOfOnsetLabel.TabIndex = 179;
            this.ModeOfOnsetLabel.Text = "Mode of Onset";
            // 
            // FillPanel
            // 
            this.FillPanel.AutoScroll = true;
            this.FillPanel.Controls.Add(this.MainPanel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 0);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(825, 628);
            this.FillPanel.TabIndex = 2;
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.LocationPanel);
            this.MainPanel.Controls.Add(this.RegionPanel);
            this.MainPanel.Controls.Add(this.TopPanel);
            this.MainPanel.Controls.Add(this.ModeOfOnsetPanel);
            this.MainPanel.Controls.Add(this.InfoPanel);
            this.MainPanel.Controls.Add(this.SubjectivePanel);
            this.MainPanel.Controls.Add(this.ButtonPanel);
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.MaximumSize = new System.Drawing.Size(825, 628);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(810, 611);
            this.MainPanel.TabIndex = 1;
            // 
            // LocationPanel
            // 
            this.LocationPanel.Controls.Add(this.Label13);
            this.LocationPanel.Controls.Add(this.NameEditor);
            this.LocationPanel.Location = new System.Drawing.Point(5, 2);
            this.LocationPanel.Name = "LocationPanel";
            this.LocationPanel.Size = new System.Drawing.Size(800, 35);
            this.LocationPanel.TabIndex = 0;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(3, 10);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(64, 19);
            this.Label13.TabIndex = 183;
            this.Label13.Text = "Location";
            // 
            // NameEditor
            // 
            Appearance27.BackColor = System.Drawing.Color.White;
            Appearance27.BorderColor = System.Drawing.Color.Transparent;
            EditorButton17.Appearance = Appearance27;
            EditorButton17.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            EditorButton17.Key = "edit";
            this.NameEditor.ButtonsRight.Add(EditorButton17);
            this.NameEditor.LastValueChange = new System.DateTime(0L);
            this.NameEditor.Location = new System.Drawing.Point(171, 6);
            this.NameEditor.MaxLength = 1000;
            this.NameEditor.Name = "NameEditor";
            this.NameEditor.ShowOverflowIndicator = true;
            this.NameEditor.Size = new System.Drawing.Size(253, 26);
            this.NameEditor.TabIndex = 0;
            this.NameEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NameEditor_KeyUp);
            this.NameEditor.Leave += new System.EventHandler(this.NameEditor_Leave);
            // 
            // RegionPanel
            // 
            this.RegionPanel.Controls.Add(this.Label14);
            this.RegionPanel.Controls.Add(this.RegionEditor);
            this.RegionPanel.Location = new System.Drawing.Point(5, 39);
            this.RegionPanel.Name = "RegionPanel";
            this.RegionPanel.Size = new System.Drawing.Size(800, 32);
            this.RegionPanel.TabIndex = 1;
            this.RegionPanel.Visible = false;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(2, 7);
            this.Label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(95, 19);
            this.Label14.TabIndex = 203;
            this.Label14.Text = "Region (SHI)";
            // 
            // RegionEditor
            // 
            this.RegionEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem1.DataValue = "Cervical/Upper Thoracic";
            ValueListItem1.DisplayText = "Cervical/Upper Thoracic";
            ValueListItem2.DataValue = "Lumbar/Lower Thoracic";
            ValueListItem2.DisplayText = "Lumbar/Lower Thoracic";
            ValueListItem3.DataValue = "Extremity";
            ValueListItem3.DisplayText = "Extremity";
            this.RegionEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem1,
            ValueListItem2,
            ValueListItem3});
            this.RegionEditor.Location = new System.Drawing.Point(171, 3);
            this.RegionEditor.Name = "RegionEditor";
            this.RegionEditor.Size = new System.Drawing.Size(253, 26);
            this.RegionEditor.TabIndex = 0;
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSize = true;
            this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TopPanel.Controls.Add(this.Label9);
            this.TopPanel.Controls.Add(this.OnsetEditor);
            this.TopPanel.Controls.Add(this.OatPanel);
            this.TopPanel.Location = new System.Drawing.Point(5, 73);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(785, 41);
            this.TopPanel.TabIndex = 2;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(3, 11);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(101, 19);
            this.Label9.TabIndex = 150;
            this.Label9.Text = "Date of Onset";
            // 
            // OnsetEditor
            // 
            Appearance28.BackColor = System.Drawing.Color.White;
            Appearance28.BorderColor = System.Drawing.Color.White;
            UltraEditorButton1.Appearance = Appearance28;
            UltraEditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.OnsetEditor.ButtonsRight.Add(UltraEditorButton1);
            this.OnsetEditor.LastValueChange = new System.DateTime(0L);
            this.OnsetEditor.Location = new System.Drawing.Point(171, 7);
            this.OnsetEditor.MaxLength = 20;
            this.OnsetEditor.Name = "OnsetEditor";
            this.OnsetEditor.Size = new System.Drawing.Size(124, 26);
            this.OnsetEditor.TabIndex = 0;
            // 
            // OatPanel
            // 
            this.OatPanel.Controls.Add(this.OatButton);
            this.OatPanel.Controls.Add(this.OatScoreLabel);
            this.OatPanel.Controls.Add(this.OatLabel);
            this.OatPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.OatPanel.Location = new System.Drawing.Point(298, 3);
            this.OatPanel.Name = "OatPanel";
            this.OatPanel.Size = new System.Drawing.Size(484, 35);
            this.OatPanel.TabIndex = 206;
            // 
            // OatButton
            // 
            this.OatButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OatButton.AutoSize = true;
            this.OatButton.Location = new System.Drawing.Point(277, 3);
            this.OatButton.Name = "OatButton";
            this.OatButton.Size = new System.Drawing.Size(204, 29);
            this.OatButton.TabIndex = 0;
            this.OatButton.Text = "View Outcome Assessment";
            this.OatButton.Click += new System.EventHandler(this.OatButton_Click);
            // 
            // OatScoreLabel
            // 
            this.OatScoreLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OatScoreLabel.AutoSize = true;
            this.OatScoreLabel.Location = new System.Drawing.Point(217, 8);
            this.OatScoreLabel.Name = "OatScoreLabel";
            this.OatScoreLabel.Size = new System.Drawing.Size(54, 19);
            this.OatScoreLabel.TabIndex = 191;
            this.OatScoreLabel.Text = "[Score]";
            // 
            // OatLabel
            // 
            this.OatLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OatLabel.AutoSize = true;
            this.OatLabel.Location = new System.Drawing.Point(46, 8);
            this.OatLabel.Name = "OatLabel";
            this.OatLabel.Size = new System.Drawing.Size(165, 19);
            this.OatLabel.TabIndex = 183;
            this.OatLabel.Text = "[Outcome Assessment]";
            // 
            // ModeOfOnsetPanel
            // 
            this.ModeOfOnsetPanel.Controls.Add(this.ModeOfOnsetLabel);
            this.ModeOfOnsetPanel.Controls.Add(this.ModeOfOnsetEditor);
            this.ModeOfOnsetPanel.Controls.Add(this.lblModeOfOnsetDetail);
            this.ModeOfOnsetPanel.Controls.Add(this.ModeOfOnsetDetailEditor);
            this.ModeOfOnsetPanel.Location = new System.Drawing.Point(5, 116);
            this.ModeOfOnsetPanel.Name = "ModeOfOnsetPanel";
            this.ModeOfOnsetPanel.Size = new System.Drawing.Size(800, 34);
            this.ModeOfOnsetPanel.TabIndex = 3;
            // 
            // ModeOfOnsetEditor
            // 
            this.ModeOfOnsetEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ModeOfOnsetEditor.LastValueChange = new System.DateTime(0L);
            this.ModeOfOnsetEditor.Location = new System.Drawing.Point(171, 5);
            this.ModeOfOnsetEditor.MaxLength = 100;
            this.ModeOfOnsetEditor.Name = "ModeOfOnsetEditor";
            this.ModeOfOnsetEditor.Size = new System.Drawing.Size(149, 26);
            this.ModeOfOnsetEditor.TabIndex = 0;
            // 
            // lblModeOfOnsetDetail
            // 
            this.lblModeOfOnsetDetail.AutoSize = true;
            this.lblModeOfOnsetDetail.Location = new System.Drawing.Point(326, 8);
            this.lblModeOfOnsetDetail.Name = "lblModeOfOnsetDetail";
            this.lblModeOfOnsetDetail.Size = new System.Drawing.Size(53, 19);
            this.lblModeOfOnsetDetail.TabIndex = 181;
            this.lblModeOfOnsetDetail.Text = "Details";
            // 
            // ModeOfOnsetDetailEditor
            // 
            Appearance29.BackColor = System.Drawing.Color.White;
            Appearance29.BorderColor = System.Drawing.Color.White;
            EditorButton18.Appearance = Appearance29;
            EditorButton18.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            EditorButton18.Key = "edit";
            this.ModeOfOnsetDetailEditor.ButtonsRight.Add(EditorButton18);
            this.ModeOfOnsetDetailEditor.LastValueChange = new System.DateTime(0L);
            this.ModeOfOnsetDetailEditor.Location = new System.Drawing.Point(385, 5);
            this.ModeOfOnsetDetailEditor.MaxLength = 1000;
            this.ModeOfOnsetDetailEditor.Name = "ModeOfOnsetDetailEditor";
            this.ModeOfOnsetDetailEditor.ShowOverflowIndicator = true;
            this.ModeOfOnsetDetailEditor.Size = new System.Drawing.Size(393, 26);
            this.ModeOfOnsetDetailEditor.TabIndex = 1;
            // 
            // InfoPanel
            // 
            this.InfoPanel.Controls.Add(this.Label22);
            this.InfoPanel.Controls.Add(this.StoryEditor);
            this.InfoPanel.Controls.Add(this.VasBestEditor);
            this.InfoPanel.Controls.Add(this.PercImprovedEditor);
            this.InfoPanel.Controls.Add(this.Label2);
            this.InfoPanel.Controls.Add(this.VasAverageEditor);
            this.InfoPanel.Controls.Add(this.VasCurrentEditor);
            this.InfoPanel.Controls.Add(this.Label3);
            this.InfoPanel.Controls.Add(this.Label15);
            this.InfoPanel.Controls.Add(this.VasWorstEditor);
            this.InfoPanel.Controls.Add(this.Label6);
            this.InfoPanel.Controls.Add(this.Label4);
            this.InfoPanel.Controls.Add(this.Label5);
            this.InfoPanel.Controls.Add(this.SubjectiveButton);
            this.InfoPanel.Controls.Add(this.Label1);
            this.InfoPanel.Controls.Add(this.PainFrequencyEditor);
            this.InfoPanel.Controls.Add(this.CompLastVisitEditor);
            this.InfoPanel.Location = new System.Drawing.Point(5, 152);
            this.InfoPanel.Name = "InfoPanel";
            this.InfoPanel.Size = new System.Drawing.Size(800, 223);
            this.InfoPanel.TabIndex = 4;
            // 
            // Label22
            // 
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(3, 9);
            this.Label22.Margin = new System.Windows.Forms.Padding(2, 4, 2, 0);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(155, 19);
            this.Label22.TabIndex = 225;
            this.Label22.Text = "Additional Information";
            // 
            // StoryEditor
            // 
            Appearance30.BackColor = System.Drawing.Color.White;
            Appearance30.BorderColor = System.Drawing.Color.White;
            Appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance30.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            EditorButton1.Appearance = Appearance30;
            EditorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.StoryEditor.ButtonsRight.Add(EditorButton1);
            this.StoryEditor.LastValueChange = new System.DateTime(0L);
            this.StoryEditor.Location = new System.Drawing.Point(171, 3);
            this.StoryEditor.Multiline = true;
            this.StoryEditor.Name = "StoryEditor";
            this.StoryEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.StoryEditor.ShowOverflowIndicator = true;
            this.StoryEditor.Size = new System.Drawing.Size(607, 112);
            this.StoryEditor.StyleSetName = "Normal";
            this.StoryEditor.TabIndex = 0;
            this.StoryEditor.Leave += new System.EventHandler(this.Field_Leave);
            // 
            // VasBestEditor
            // 
            this.VasBestEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.VasBestEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VasBestEditor.DropDownWidth = 52;
            this.VasBestEditor.LimitToList = true;
            this.VasBestEditor.Location = new System.Drawing.Point(508, 121);
            this.VasBestEditor.MaxLength = 2;
            this.VasBestEditor.Name = "VasBestEditor";
            this.VasBestEditor.Size = new System.Drawing.Size(52, 27);
            this.VasBestEditor.TabIndex = 4;
            // 
            // PercImprovedEditor
            // 
            this.PercImprovedEditor.Location = new System.Drawing.Point(585, 154);
            this.PercImprovedEditor.MaxValue = 100;
            this.PercImprovedEditor.MinValue = 0;
            this.PercImprovedEditor.Name = "PercImprovedEditor";
            this.PercImprovedEditor.Nullable = true;
            this.PercImprovedEditor.PromptChar = ' ';
            this.PercImprovedEditor.Size = new System.Drawing.Size(106, 26);
            this.PercImprovedEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.PercImprovedEditor.SpinIncrement = 10;
            this.PercImprovedEditor.TabIndex = 6;
            this.PercImprovedEditor.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.PercImprovedEditor_EditorButtonClick);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(466, 125);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(36, 19);
            this.Label2.TabIndex = 137;
            this.Label2.Text = "Best";
            // 
            // VasAverageEditor
            // 
            this.VasAverageEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.VasAverageEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VasAverageEditor.DropDownWidth = 52;
            this.VasAverageEditor.LimitToList = true;
            this.VasAverageEditor.Location = new System.Drawing.Point(408, 121);
            this.VasAverageEditor.MaxLength = 2;
            this.VasAverageEditor.Name = "VasAverageEditor";
            this.VasAverageEditor.Size = new System.Drawing.Size(52, 27);
            this.VasAverageEditor.TabIndex = 3;
            // 
            // VasCurrentEditor
            // 
            this.VasCurrentEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.VasCurrentEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VasCurrentEditor.DropDownWidth = 52;
            this.VasCurrentEditor.LimitToList = true;
            this.VasCurrentEditor.Location = new System.Drawing.Point(171, 121);
            this.VasCurrentEditor.MaxLength = 2;
            this.VasCurrentEditor.Name = "VasCurrentEditor";
            this.VasCurrentEditor.Size = new System.Drawing.Size(52, 27);
            this.VasCurrentEditor.TabIndex = 1;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(339, 125);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(63, 19);
            this.Label3.TabIndex = 138;
            this.Label3.Text = "Average";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(3, 193);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(131, 19);
            this.Label15.TabIndex = 214;
            this.Label15.Text = "Frequency of Pain";
            // 
            // VasWorstEditor
            // 
            this.VasWorstEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.VasWorstEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VasWorstEditor.DropDownWidth = 52;
            this.VasWorstEditor.LimitToList = true;
            this.VasWorstEditor.Location = new System.Drawing.Point(281, 121);
            this.VasWorstEditor.MaxLength = 2;
            this.VasWorstEditor.Name = "VasWorstEditor";
            this.VasWorstEditor.Size = new System.Drawing.Size(52, 27);
            this.VasWorstEditor.TabIndex = 2;
            // 
            // Label6
            // 
            Appearance31.TextHAlignAsString = "Right";
            this.Label6.Appearance = Appearance31;
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(289, 158);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(290, 19);
            this.Label6.TabIndex = 142;
            this.Label6.Text = "Percentage Improvement Since First Visit";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(229, 125);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(46, 19);
            this.Label4.TabIndex = 139;
            this.Label4.Text = "Worst";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(3, 158);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(162, 19);
            this.Label5.TabIndex = 141;
            this.Label5.Text = "Compared to Last Visit";
            // 
            // SubjectiveButton
            // 
            this.SubjectiveButton.AutoSize = true;
            this.SubjectiveButton.Location = new System.Drawing.Point(655, 191);
            this.SubjectiveButton.Name = "SubjectiveButton";
            this.SubjectiveButton.Size = new System.Drawing.Size(123, 29);
            this.SubjectiveButton.StyleSetName = "ButtonLink";
            this.SubjectiveButton.TabIndex = 8;
            this.SubjectiveButton.Text = "Hide Subjective";
            this.SubjectiveButton.Click += new System.EventHandler(this.SubjectiveButton_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(3, 125);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(92, 19);
            this.Label1.TabIndex = 135;
            this.Label1.Text = "VAS Current";
            // 
            // PainFrequencyEditor
            // 
            this.PainFrequencyEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.PainFrequencyEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.PainFrequencyEditor.LimitToList = true;
            this.PainFrequencyEditor.Location = new System.Drawing.Point(171, 189);
            this.PainFrequencyEditor.MaxLength = 20;
            this.PainFrequencyEditor.Name = "PainFrequencyEditor";
            this.PainFrequencyEditor.Size = new System.Drawing.Size(336, 26);
            this.PainFrequencyEditor.TabIndex = 7;
            // 
            // CompLastVisitEditor
            // 
            this.CompLastVisitEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            ValueListItem4.DataValue = "";
            ValueListItem5.DataValue = "Same";
            ValueListItem6.DataValue = "Better";
            ValueListItem7.DataValue = "Worse";
            this.CompLastVisitEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            ValueListItem4,
            ValueListItem5,
            ValueListItem6,
            ValueListItem7});
            this.CompLastVisitEditor.LimitToList = true;
            this.CompLastVisitEditor.Location = new System.Drawing.Point(171, 154);
            this.CompLastVisitEditor.Name = "CompLastVisitEditor";
            this.CompLastVisitEditor.Size = new System.Drawing.Size(112, 26);
            this.CompLastVisitEditor.TabIndex = 5;
            // 
            // SubjectivePanel
            // 
            this.SubjectivePanel.Controls.Add(this.SleepDetailEditor);
            this.SubjectivePanel.Controls.Add(this.QualitiesEditor);
            this.SubjectivePanel.Controls.Add(this.SleepEditor);
            this.SubjectivePanel.Controls.Add(this.Label21);
            this.SubjectivePanel.Controls.Add(this.Label16);
            this.SubjectivePanel.Controls.Add(this.RadiatingEditor);
            this.SubjectivePanel.Controls.Add(this.Label20);
            this.SubjectivePanel.Controls.Add(this.Label17);
            this.SubjectivePanel.Controls.Add(this.WorkDetailEditor);
            this.SubjectivePanel.Controls.Add(this.AggEditor);
            this.SubjectivePanel.Controls.Add(this.WorkEditor);
            this.SubjectivePanel.Controls.Add(this.Label18);
            this.SubjectivePanel.Controls.Add(this.Label19);
            this.SubjectivePanel.Controls.Add(this.ReliefEditor);
            this.SubjectivePanel.Location = new System.Drawing.Point(5, 377);
            this.SubjectivePanel.Name = "SubjectivePanel";
            this.SubjectivePanel.Size = new System.Drawing.Size(800, 196);
            this.SubjectivePanel.TabIndex = 5;
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.DeleteButton);
            this.ButtonPanel.Controls.Add(this.PriButton);
            this.ButtonPanel.Controls.Add(this.ResolveButton);
            this.ButtonPanel.Location = new System.Drawing.Point(5, 575);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(800, 34);
            this.ButtonPanel.TabIndex = 6;
            // 
            // DeleteButton
            // 
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.Location = new System.Drawing.Point(3, 3);
            this.DeleteButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(134, 29);
            this.DeleteButton.TabIndex = 0;
            this.DeleteButton.Text = "Delete Complaint";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ResolveButton
            // 
            Appearance32.ImageHAlign = Infragistics.Win.HAlign.Right;
            Appearance32.TextHAlignAsString = "Center";
            this.ResolveButton.Appearance = Appearance32;
            this.ResolveButton.AutoSize = true;
            this.ResolveButton.IndicatorOn = false;
            this.ResolveButton.Key = null;
            this.ResolveButton.Location = new System.Drawing.Point(367, 3);
            this.ResolveButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.ResolveButton.Name = "ResolveButton";
            this.ResolveButton.Size = new System.Drawing.Size(145, 29);
            this.ResolveButton.TabIndex = 2;
            this.ResolveButton.Text = "Resolve Complaint";
            this.ResolveButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this.ResolveButton.Click += new System.EventHandler(this.ResolveButton_Click);
            // 
            // MainPanelLayoutManager
            // 
            this.MainPanelLayoutManager.ContainerControl = this.MainPanel;
            this.MainPanelLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Left;
            this.MainPanelLayoutManager.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.MainPanelLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Left;
            this.MainPanelLayoutManager.VerticalGap = 2;
            this.MainPanelLayoutManager.WrapItems = false;
            // 
            // ProblemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8.0F, 17.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProblemView";
            this.Size = new System.Drawing.Size(825, 628);
            ((System.ComponentModel.ISupportInitialize)(this.SleepDetailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualitiesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SleepEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadiatingEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkDetailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AggEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReliefEditor)).EndInit();
            this.FillPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.LocationPanel.ResumeLayout(false);
            this.LocationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            this.RegionPanel.ResumeLayout(false);
            this.RegionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnsetEditor)).EndInit();
            this.OatPanel.ResumeLayout(false);
            this.OatPanel.PerformLayout();
            this.ModeOfOnsetPanel.ResumeLayout(false);
            this.ModeOfOnsetPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOnsetEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOnsetDetailEditor)).EndInit();
            this.InfoPanel.ResumeLayout(false);
            this.InfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasBestEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PercImprovedEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasAverageEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasCurrentEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasWorstEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PainFrequencyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompLastVisitEditor)).EndInit();
            this.SubjectivePanel.ResumeLayout(false);
            this.SubjectivePanel.PerformLayout();
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanelLayoutManager)).EndInit();
            this.ResumeLayout(false);

        }
        private Infragistics.Win.Misc.UltraButton PriButton;
        private NorroTra.Modules.Common.TextEditor SleepDetailEditor;
        private NorroTra.Modules.Common.TextEditor QualitiesEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor SleepEditor;
        private Infragistics.Win.Misc.UltraLabel Label21;
        private Infragistics.Win.Misc.UltraLabel Label16;
        private NorroTra.Modules.Common.TextEditor RadiatingEditor;
        private Infragistics.Win.Misc.UltraLabel Label20;
        private Infragistics.Win.Misc.UltraLabel Label17;
        private NorroTra.Modules.Common.TextEditor WorkDetailEditor;
        private NorroTra.Modules.Common.TextEditor AggEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor WorkEditor;
        private Infragistics.Win.Misc.UltraLabel Label18;
        private Infragistics.Win.Misc.UltraLabel Label19;
        private NorroTra.Modules.Common.TextEditor ReliefEditor;
        private Infragistics.Win.Misc.UltraLabel ModeOfOnsetLabel;
        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel LocationPanel;
        private Infragistics.Win.Misc.UltraLabel Label13;
        private NorroTra.Modules.Common.TextEditor NameEditor;
        private System.Windows.Forms.Panel RegionPanel;
        private Infragistics.Win.Misc.UltraLabel Label14;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor RegionEditor;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.Misc.UltraLabel Label9;
        private NorroTra.Modules.Common.TextEditor OnsetEditor;
        private System.Windows.Forms.Panel ModeOfOnsetPanel;
        private NorroTra.Modules.Common.ComboTextEditor ModeOfOnsetEditor;
        private Infragistics.Win.Misc.UltraLabel lblModeOfOnsetDetail;
        private NorroTra.Modules.Common.TextEditor ModeOfOnsetDetailEditor;
        private System.Windows.Forms.Panel InfoPanel;
        private Infragistics.Win.Misc.UltraLabel Label22;
        private NorroTra.Modules.Common.TextEditor StoryEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo VasBestEditor;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor PercImprovedEditor;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.UltraWinGrid.UltraCombo VasAverageEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo VasCurrentEditor;
        private Infragistics.Win.Misc.UltraLabel Label3;
        private Infragistics.Win.Misc.UltraLabel Label15;
        private Infragistics.Win.UltraWinGrid.UltraCombo VasWorstEditor;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.Misc.UltraLabel Label4;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private Infragistics.Win.Misc.UltraButton SubjectiveButton;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor PainFrequencyEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor CompLastVisitEditor;
        private System.Windows.Forms.Panel SubjectivePanel;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private NorroTra.Modules.Common.IndicatorButton ResolveButton;
        private Infragistics.Win.Misc.UltraFlowLayoutManager MainPanelLayoutManager;
        private System.Windows.Forms.FlowLayoutPanel OatPanel;
        private Infragistics.Win.Misc.UltraButton OatButton;
        private Infragistics.Win.Misc.UltraLabel OatScoreLabel;
        private Infragistics.Win.Misc.UltraLabel OatLabel;
    }
}
