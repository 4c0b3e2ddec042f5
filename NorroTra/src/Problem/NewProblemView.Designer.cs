namespace NorroTra.Modules.Problem
{
    partial class NewProblemView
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Delete this complaint", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton4 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton5 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton6 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton7 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton8 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton9 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton10 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton11 = new Infragistics.Win.UltraWinEditors.EditorButton("edit");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            this.RegionPanel = new System.Windows.Forms.Panel();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.RegionEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label9 = new Infragistics.Win.Misc.UltraLabel();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.PriButton = new Infragistics.Win.Misc.UltraButton();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.OatScoreLabel = new Infragistics.Win.Misc.UltraLabel();
            this.OatLabel = new Infragistics.Win.Misc.UltraLabel();
            this.OatButton = new Infragistics.Win.Misc.UltraButton();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.Label10 = new Infragistics.Win.Misc.UltraLabel();
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.ComplaintPanel = new System.Windows.Forms.Panel();
            this.VasCurrentEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.VasWorstEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.OatPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.OnsetEditor = new NorroTra.Modules.Common.TextEditor();
            this.ModeOfOnsetEditor = new NorroTra.Modules.Common.ComboTextEditor();
            this.OtherProvEditor = new NorroTra.Modules.Common.TextEditor();
            this.StoryEditor = new NorroTra.Modules.Common.TextEditor();
            this.SleepEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ModeOfOnsetDetailEditor = new NorroTra.Modules.Common.TextEditor();
            this.Label7 = new Infragistics.Win.Misc.UltraLabel();
            this.ReliefEditor = new NorroTra.Modules.Common.TextEditor();
            this.Label15 = new Infragistics.Win.Misc.UltraLabel();
            this.SleepDetailEditor = new NorroTra.Modules.Common.TextEditor();
            this.QualitiesEditor = new NorroTra.Modules.Common.TextEditor();
            this.WorkEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.Label14 = new Infragistics.Win.Misc.UltraLabel();
            this.Label16 = new Infragistics.Win.Misc.UltraLabel();
            this.Label12 = new Infragistics.Win.Misc.UltraLabel();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.AggEditor = new NorroTra.Modules.Common.TextEditor();
            this.RadiatingEditor = new NorroTra.Modules.Common.TextEditor();
            this.WorkDetailEditor = new NorroTra.Modules.Common.TextEditor();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.PainFrequencyEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.LocationPanel = new System.Windows.Forms.Panel();
            this.Label13 = new Infragistics.Win.Misc.UltraLabel();
            this.NameEditor = new NorroTra.Modules.Common.TextEditor();
            this.RegionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).BeginInit();
            this.MainPanel.SuspendLayout();
            this.ComplaintPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VasCurrentEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasWorstEditor)).BeginInit();
            this.OatPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnsetEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOnsetEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherProvEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SleepEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOnsetDetailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReliefEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SleepDetailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualitiesEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AggEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadiatingEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkDetailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PainFrequencyEditor)).BeginInit();
            this.LocationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // RegionPanel
            // 
            this.RegionPanel.Controls.Add(this.Label6);
            this.RegionPanel.Controls.Add(this.RegionEditor);
            this.RegionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RegionPanel.Location = new System.Drawing.Point(0, 45);
            this.RegionPanel.Name = "RegionPanel";
            this.RegionPanel.Size = new System.Drawing.Size(777, 30);
            this.RegionPanel.TabIndex = 1;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(12, 6);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(95, 19);
            this.Label6.TabIndex = 202;
            this.Label6.Text = "Region (SHI)";
            // 
            // RegionEditor
            // 
            this.RegionEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "Cervical/Upper Thoracic";
            valueListItem1.DisplayText = "Cervical/Upper Thoracic";
            valueListItem2.DataValue = "Lumbar/Lower Thoracic";
            valueListItem2.DisplayText = "Lumbar/Lower Thoracic";
            valueListItem3.DataValue = "Extremity";
            valueListItem3.DisplayText = "Extremity";
            this.RegionEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.RegionEditor.Location = new System.Drawing.Point(173, 2);
            this.RegionEditor.Name = "RegionEditor";
            this.RegionEditor.Size = new System.Drawing.Size(253, 26);
            this.RegionEditor.TabIndex = 0;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(12, 10);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(101, 19);
            this.Label9.TabIndex = 150;
            this.Label9.Text = "Date of Onset";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(12, 76);
            this.Label5.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(155, 19);
            this.Label5.TabIndex = 200;
            this.Label5.Text = "Additional Information";
            // 
            // PriButton
            // 
            this.PriButton.Location = new System.Drawing.Point(358, 482);
            this.PriButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.PriButton.Name = "PriButton";
            this.PriButton.Size = new System.Drawing.Size(218, 29);
            this.PriButton.TabIndex = 17;
            this.PriButton.Text = "Change to Primary Complaint";
            this.PriButton.Click += new System.EventHandler(this.PriButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(173, 482);
            this.DeleteButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(179, 29);
            this.DeleteButton.TabIndex = 16;
            this.DeleteButton.Text = "Delete This Complaint";
            ultraToolTipInfo1.ToolTipText = "Delete this complaint";
            this.toolTipMgr.SetUltraToolTip(this.DeleteButton, ultraToolTipInfo1);
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // OatScoreLabel
            // 
            this.OatScoreLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OatScoreLabel.AutoSize = true;
            this.OatScoreLabel.Location = new System.Drawing.Point(204, 8);
            this.OatScoreLabel.Name = "OatScoreLabel";
            this.OatScoreLabel.Size = new System.Drawing.Size(54, 19);
            this.OatScoreLabel.TabIndex = 191;
            this.OatScoreLabel.Text = "[Score]";
            // 
            // OatLabel
            // 
            this.OatLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OatLabel.AutoSize = true;
            this.OatLabel.Location = new System.Drawing.Point(33, 8);
            this.OatLabel.Name = "OatLabel";
            this.OatLabel.Size = new System.Drawing.Size(165, 19);
            this.OatLabel.TabIndex = 183;
            this.OatLabel.Text = "[Outcome Assessment]";
            // 
            // OatButton
            // 
            this.OatButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.OatButton.AutoSize = true;
            this.OatButton.Location = new System.Drawing.Point(264, 3);
            this.OatButton.Name = "OatButton";
            this.OatButton.Size = new System.Drawing.Size(204, 29);
            this.OatButton.TabIndex = 0;
            this.OatButton.Text = "View Outcome Assessment";
            this.OatButton.Click += new System.EventHandler(this.OatButton_Click);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(12, 422);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(110, 19);
            this.Label8.TabIndex = 174;
            this.Label8.Text = "Effect on Sleep";
            // 
            // toolTipMgr
            // 
            this.toolTipMgr.ContainingControl = this;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(12, 358);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(70, 19);
            this.Label3.TabIndex = 196;
            this.Label3.Text = "Relievers";
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(12, 454);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(114, 19);
            this.Label10.TabIndex = 176;
            this.Label10.Text = "Other Providers";
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(12, 44);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(107, 19);
            this.Label11.TabIndex = 178;
            this.Label11.Text = "Mode of Onset";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(374, 44);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(53, 19);
            this.Label4.TabIndex = 198;
            this.Label4.Text = "Details";
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.ComplaintPanel);
            this.MainPanel.Controls.Add(this.RegionPanel);
            this.MainPanel.Controls.Add(this.LocationPanel);
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(777, 599);
            this.MainPanel.TabIndex = 1;
            // 
            // ComplaintPanel
            // 
            this.ComplaintPanel.Controls.Add(this.VasCurrentEditor);
            this.ComplaintPanel.Controls.Add(this.VasWorstEditor);
            this.ComplaintPanel.Controls.Add(this.OatPanel);
            this.ComplaintPanel.Controls.Add(this.Label9);
            this.ComplaintPanel.Controls.Add(this.Label5);
            this.ComplaintPanel.Controls.Add(this.PriButton);
            this.ComplaintPanel.Controls.Add(this.OnsetEditor);
            this.ComplaintPanel.Controls.Add(this.DeleteButton);
            this.ComplaintPanel.Controls.Add(this.Label3);
            this.ComplaintPanel.Controls.Add(this.ModeOfOnsetEditor);
            this.ComplaintPanel.Controls.Add(this.Label10);
            this.ComplaintPanel.Controls.Add(this.Label11);
            this.ComplaintPanel.Controls.Add(this.Label8);
            this.ComplaintPanel.Controls.Add(this.Label4);
            this.ComplaintPanel.Controls.Add(this.OtherProvEditor);
            this.ComplaintPanel.Controls.Add(this.StoryEditor);
            this.ComplaintPanel.Controls.Add(this.SleepEditor);
            this.ComplaintPanel.Controls.Add(this.ModeOfOnsetDetailEditor);
            this.ComplaintPanel.Controls.Add(this.Label7);
            this.ComplaintPanel.Controls.Add(this.ReliefEditor);
            this.ComplaintPanel.Controls.Add(this.Label15);
            this.ComplaintPanel.Controls.Add(this.SleepDetailEditor);
            this.ComplaintPanel.Controls.Add(this.QualitiesEditor);
            this.ComplaintPanel.Controls.Add(this.WorkEditor);
            this.ComplaintPanel.Controls.Add(this.Label14);
            this.ComplaintPanel.Controls.Add(this.Label16);
            this.ComplaintPanel.Controls.Add(this.Label12);
            this.ComplaintPanel.Controls.Add(this.Label2);
            this.ComplaintPanel.Controls.Add(this.AggEditor);
            this.ComplaintPanel.Controls.Add(this.RadiatingEditor);
            this.ComplaintPanel.Controls.Add(this.WorkDetailEditor);
            this.ComplaintPanel.Controls.Add(this.Label1);
            this.ComplaintPanel.Controls.Add(this.PainFrequencyEditor);
            this.ComplaintPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComplaintPanel.Location = new System.Drawing.Point(0, 75);
            this.ComplaintPanel.Name = "ComplaintPanel";
            this.ComplaintPanel.Size = new System.Drawing.Size(777, 524);
            this.ComplaintPanel.TabIndex = 2;
            // 
            // VasCurrentEditor
            // 
            this.VasCurrentEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.VasCurrentEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VasCurrentEditor.DropDownWidth = 52;
            this.VasCurrentEditor.LimitToList = true;
            this.VasCurrentEditor.Location = new System.Drawing.Point(173, 194);
            this.VasCurrentEditor.MaxLength = 2;
            this.VasCurrentEditor.Name = "VasCurrentEditor";
            this.VasCurrentEditor.Size = new System.Drawing.Size(52, 27);
            this.VasCurrentEditor.TabIndex = 206;
            // 
            // VasWorstEditor
            // 
            this.VasWorstEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.VasWorstEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.VasWorstEditor.DropDownWidth = 52;
            this.VasWorstEditor.LimitToList = true;
            this.VasWorstEditor.Location = new System.Drawing.Point(325, 194);
            this.VasWorstEditor.MaxLength = 2;
            this.VasWorstEditor.Name = "VasWorstEditor";
            this.VasWorstEditor.Size = new System.Drawing.Size(52, 27);
            this.VasWorstEditor.TabIndex = 207;
            // 
            // OatPanel
            // 
            this.OatPanel.Controls.Add(this.OatButton);
            this.OatPanel.Controls.Add(this.OatScoreLabel);
            this.OatPanel.Controls.Add(this.OatLabel);
            this.OatPanel.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.OatPanel.Location = new System.Drawing.Point(299, 2);
            this.OatPanel.Name = "OatPanel";
            this.OatPanel.Size = new System.Drawing.Size(471, 35);
            this.OatPanel.TabIndex = 205;
            // 
            // OnsetEditor
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BorderColor = System.Drawing.Color.Transparent;
            editorButton1.Appearance = appearance1;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.OnsetEditor.ButtonsRight.Add(editorButton1);
            this.OnsetEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.OnsetEditor.Location = new System.Drawing.Point(173, 5);
            this.OnsetEditor.MaxLength = 20;
            this.OnsetEditor.Name = "OnsetEditor";
            this.OnsetEditor.Size = new System.Drawing.Size(123, 26);
            this.OnsetEditor.TabIndex = 0;
            // 
            // ModeOfOnsetEditor
            // 
            this.ModeOfOnsetEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ModeOfOnsetEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.ModeOfOnsetEditor.Location = new System.Drawing.Point(173, 40);
            this.ModeOfOnsetEditor.MaxLength = 100;
            this.ModeOfOnsetEditor.Name = "ModeOfOnsetEditor";
            this.ModeOfOnsetEditor.Size = new System.Drawing.Size(195, 26);
            this.ModeOfOnsetEditor.TabIndex = 1;
            this.ModeOfOnsetEditor.AfterCloseUp += new System.EventHandler(this.ModeOfOnsetEditor_AfterCloseUp);
            // 
            // OtherProvEditor
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            editorButton2.Appearance = appearance2;
            editorButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton2.Key = "edit";
            this.OtherProvEditor.ButtonsRight.Add(editorButton2);
            this.OtherProvEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.OtherProvEditor.Location = new System.Drawing.Point(173, 450);
            this.OtherProvEditor.MaxLength = 1000;
            this.OtherProvEditor.Name = "OtherProvEditor";
            this.OtherProvEditor.ShowOverflowIndicator = true;
            this.OtherProvEditor.Size = new System.Drawing.Size(597, 26);
            this.OtherProvEditor.TabIndex = 15;
            // 
            // StoryEditor
            // 
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            editorButton3.Appearance = appearance3;
            editorButton3.Key = "edit";
            this.StoryEditor.ButtonsRight.Add(editorButton3);
            this.StoryEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.StoryEditor.Location = new System.Drawing.Point(173, 72);
            this.StoryEditor.Multiline = true;
            this.StoryEditor.Name = "StoryEditor";
            this.StoryEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.StoryEditor.ShowOverflowIndicator = true;
            this.StoryEditor.Size = new System.Drawing.Size(597, 116);
            this.StoryEditor.StyleSetName = "Normal";
            this.StoryEditor.TabIndex = 3;
            // 
            // SleepEditor
            // 
            this.SleepEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.SleepEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.SleepEditor.LimitToList = true;
            this.SleepEditor.Location = new System.Drawing.Point(173, 418);
            this.SleepEditor.MaxLength = 100;
            this.SleepEditor.Name = "SleepEditor";
            this.SleepEditor.Size = new System.Drawing.Size(149, 26);
            this.SleepEditor.TabIndex = 13;
            // 
            // ModeOfOnsetDetailEditor
            // 
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BorderColor = System.Drawing.Color.White;
            editorButton4.Appearance = appearance4;
            editorButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton4.Key = "edit";
            this.ModeOfOnsetDetailEditor.ButtonsRight.Add(editorButton4);
            this.ModeOfOnsetDetailEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.ModeOfOnsetDetailEditor.Location = new System.Drawing.Point(433, 40);
            this.ModeOfOnsetDetailEditor.MaxLength = 1000;
            this.ModeOfOnsetDetailEditor.Name = "ModeOfOnsetDetailEditor";
            this.ModeOfOnsetDetailEditor.ShowOverflowIndicator = true;
            this.ModeOfOnsetDetailEditor.Size = new System.Drawing.Size(337, 26);
            this.ModeOfOnsetDetailEditor.TabIndex = 2;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(12, 390);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(107, 19);
            this.Label7.TabIndex = 172;
            this.Label7.Text = "Effect on Work";
            // 
            // ReliefEditor
            // 
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BorderColor = System.Drawing.Color.Transparent;
            editorButton5.Appearance = appearance5;
            editorButton5.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton5.Key = "edit";
            this.ReliefEditor.ButtonsRight.Add(editorButton5);
            this.ReliefEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.ReliefEditor.Location = new System.Drawing.Point(173, 354);
            this.ReliefEditor.MaxLength = 1000;
            this.ReliefEditor.Name = "ReliefEditor";
            this.ReliefEditor.ShowOverflowIndicator = true;
            this.ReliefEditor.Size = new System.Drawing.Size(597, 26);
            this.ReliefEditor.TabIndex = 10;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(238, 198);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(81, 19);
            this.Label15.TabIndex = 190;
            this.Label15.Text = "VAS Worst";
            // 
            // SleepDetailEditor
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BorderColor = System.Drawing.Color.Transparent;
            editorButton6.Appearance = appearance6;
            editorButton6.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton6.Key = "edit";
            this.SleepDetailEditor.ButtonsRight.Add(editorButton6);
            this.SleepDetailEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.SleepDetailEditor.Location = new System.Drawing.Point(328, 418);
            this.SleepDetailEditor.MaxLength = 1000;
            this.SleepDetailEditor.Name = "SleepDetailEditor";
            this.SleepDetailEditor.ShowOverflowIndicator = true;
            this.SleepDetailEditor.Size = new System.Drawing.Size(442, 26);
            this.SleepDetailEditor.TabIndex = 14;
            // 
            // QualitiesEditor
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BorderColor = System.Drawing.Color.Transparent;
            editorButton7.Appearance = appearance7;
            editorButton7.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton7.Key = "edit";
            this.QualitiesEditor.ButtonsRight.Add(editorButton7);
            this.QualitiesEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.QualitiesEditor.Location = new System.Drawing.Point(173, 258);
            this.QualitiesEditor.MaxLength = 1000;
            this.QualitiesEditor.Name = "QualitiesEditor";
            this.QualitiesEditor.ShowOverflowIndicator = true;
            this.QualitiesEditor.Size = new System.Drawing.Size(597, 26);
            this.QualitiesEditor.TabIndex = 7;
            // 
            // WorkEditor
            // 
            this.WorkEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.WorkEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.WorkEditor.LimitToList = true;
            this.WorkEditor.Location = new System.Drawing.Point(173, 386);
            this.WorkEditor.MaxLength = 100;
            this.WorkEditor.Name = "WorkEditor";
            this.WorkEditor.Size = new System.Drawing.Size(149, 26);
            this.WorkEditor.TabIndex = 11;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(12, 198);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(92, 19);
            this.Label14.TabIndex = 189;
            this.Label14.Text = "VAS Current";
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(12, 230);
            this.Label16.Name = "Label16";
            this.Label16.Size = new System.Drawing.Size(131, 19);
            this.Label16.TabIndex = 203;
            this.Label16.Text = "Frequency of Pain";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(12, 262);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(66, 19);
            this.Label12.TabIndex = 180;
            this.Label12.Text = "Qualities";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(12, 326);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(89, 19);
            this.Label2.TabIndex = 194;
            this.Label2.Text = "Aggravators";
            // 
            // AggEditor
            // 
            appearance8.BackColor = System.Drawing.Color.White;
            appearance8.BorderColor = System.Drawing.Color.Transparent;
            editorButton8.Appearance = appearance8;
            editorButton8.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton8.Key = "edit";
            this.AggEditor.ButtonsRight.Add(editorButton8);
            this.AggEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.AggEditor.Location = new System.Drawing.Point(173, 322);
            this.AggEditor.MaxLength = 1000;
            this.AggEditor.Name = "AggEditor";
            this.AggEditor.ShowOverflowIndicator = true;
            this.AggEditor.Size = new System.Drawing.Size(597, 26);
            this.AggEditor.TabIndex = 9;
            // 
            // RadiatingEditor
            // 
            appearance9.BackColor = System.Drawing.Color.White;
            appearance9.BorderColor = System.Drawing.Color.Transparent;
            editorButton9.Appearance = appearance9;
            editorButton9.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton9.Key = "edit";
            this.RadiatingEditor.ButtonsRight.Add(editorButton9);
            this.RadiatingEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.RadiatingEditor.Location = new System.Drawing.Point(173, 290);
            this.RadiatingEditor.MaxLength = 1000;
            this.RadiatingEditor.Name = "RadiatingEditor";
            this.RadiatingEditor.ShowOverflowIndicator = true;
            this.RadiatingEditor.Size = new System.Drawing.Size(597, 26);
            this.RadiatingEditor.TabIndex = 8;
            // 
            // WorkDetailEditor
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            appearance10.BorderColor = System.Drawing.Color.Transparent;
            editorButton10.Appearance = appearance10;
            editorButton10.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton10.Key = "edit";
            this.WorkDetailEditor.ButtonsRight.Add(editorButton10);
            this.WorkDetailEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.WorkDetailEditor.Location = new System.Drawing.Point(328, 386);
            this.WorkDetailEditor.MaxLength = 1000;
            this.WorkDetailEditor.Name = "WorkDetailEditor";
            this.WorkDetailEditor.ShowOverflowIndicator = true;
            this.WorkDetailEditor.Size = new System.Drawing.Size(442, 26);
            this.WorkDetailEditor.TabIndex = 12;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 294);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(71, 19);
            this.Label1.TabIndex = 192;
            this.Label1.Text = "Radiating";
            // 
            // PainFrequencyEditor
            // 
            this.PainFrequencyEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.PainFrequencyEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.PainFrequencyEditor.LimitToList = true;
            this.PainFrequencyEditor.Location = new System.Drawing.Point(173, 226);
            this.PainFrequencyEditor.MaxLength = 20;
            this.PainFrequencyEditor.Name = "PainFrequencyEditor";
            this.PainFrequencyEditor.Size = new System.Drawing.Size(255, 26);
            this.PainFrequencyEditor.TabIndex = 6;
            // 
            // LocationPanel
            // 
            this.LocationPanel.Controls.Add(this.Label13);
            this.LocationPanel.Controls.Add(this.NameEditor);
            this.LocationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LocationPanel.Location = new System.Drawing.Point(0, 0);
            this.LocationPanel.Name = "LocationPanel";
            this.LocationPanel.Size = new System.Drawing.Size(777, 45);
            this.LocationPanel.TabIndex = 0;
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(12, 19);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(64, 19);
            this.Label13.TabIndex = 182;
            this.Label13.Text = "Location";
            // 
            // NameEditor
            // 
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BorderColor = System.Drawing.Color.Transparent;
            editorButton11.Appearance = appearance11;
            editorButton11.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            editorButton11.Key = "edit";
            this.NameEditor.ButtonsRight.Add(editorButton11);
            this.NameEditor.LastValueChange = new System.DateTime(((long)(0)));
            this.NameEditor.Location = new System.Drawing.Point(173, 15);
            this.NameEditor.MaxLength = 1000;
            this.NameEditor.Name = "NameEditor";
            this.NameEditor.ShowOverflowIndicator = true;
            this.NameEditor.Size = new System.Drawing.Size(253, 26);
            this.NameEditor.TabIndex = 0;
            this.NameEditor.KeyUp += new System.Windows.Forms.KeyEventHandler(this.NameEditor_KeyUp);
            this.NameEditor.Leave += new System.EventHandler(this.NameEditor_Leave);
            // 
            // NewProblemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NewProblemView";
            this.Size = new System.Drawing.Size(777, 600);
            this.RegionPanel.ResumeLayout(false);
            this.RegionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.ComplaintPanel.ResumeLayout(false);
            this.ComplaintPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VasCurrentEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VasWorstEditor)).EndInit();
            this.OatPanel.ResumeLayout(false);
            this.OatPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OnsetEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOnsetEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OtherProvEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SleepEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModeOfOnsetDetailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReliefEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SleepDetailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualitiesEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AggEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RadiatingEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkDetailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PainFrequencyEditor)).EndInit();
            this.LocationPanel.ResumeLayout(false);
            this.LocationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel RegionPanel;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor RegionEditor;
        private Infragistics.Win.Misc.UltraLabel Label9;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private Infragistics.Win.Misc.UltraButton PriButton;
        private NorroTra.Modules.Common.TextEditor OnsetEditor;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipMgr;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel ComplaintPanel;
        private Infragistics.Win.Misc.UltraLabel OatScoreLabel;
        private Infragistics.Win.Misc.UltraLabel OatLabel;
        private Infragistics.Win.Misc.UltraButton OatButton;
        private Infragistics.Win.Misc.UltraLabel Label3;
        private NorroTra.Modules.Common.ComboTextEditor ModeOfOnsetEditor;
        private Infragistics.Win.Misc.UltraLabel Label10;
        private Infragistics.Win.Misc.UltraLabel Label11;
        private Infragistics.Win.Misc.UltraLabel Label8;
        private Infragistics.Win.Misc.UltraLabel Label4;
        private NorroTra.Modules.Common.TextEditor OtherProvEditor;
        private NorroTra.Modules.Common.TextEditor StoryEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor SleepEditor;
        private NorroTra.Modules.Common.TextEditor ModeOfOnsetDetailEditor;
        private Infragistics.Win.Misc.UltraLabel Label7;
        private NorroTra.Modules.Common.TextEditor ReliefEditor;
        private Infragistics.Win.Misc.UltraLabel Label15;
        private NorroTra.Modules.Common.TextEditor SleepDetailEditor;
        private NorroTra.Modules.Common.TextEditor QualitiesEditor;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor WorkEditor;
        private Infragistics.Win.Misc.UltraLabel Label14;
        private Infragistics.Win.Misc.UltraLabel Label16;
        private Infragistics.Win.Misc.UltraLabel Label12;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private NorroTra.Modules.Common.TextEditor AggEditor;
        private NorroTra.Modules.Common.TextEditor RadiatingEditor;
        private NorroTra.Modules.Common.TextEditor WorkDetailEditor;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor PainFrequencyEditor;
        private System.Windows.Forms.Panel LocationPanel;
        private Infragistics.Win.Misc.UltraLabel Label13;
        private NorroTra.Modules.Common.TextEditor NameEditor;
        private System.Windows.Forms.FlowLayoutPanel OatPanel;
        private Infragistics.Win.UltraWinGrid.UltraCombo VasCurrentEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo VasWorstEditor;
    }
}
