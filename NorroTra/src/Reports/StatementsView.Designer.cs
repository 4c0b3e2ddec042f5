namespace NorroTra.Modules.Reports
{
    partial class StatementsView
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            this.FillPanel = new System.Windows.Forms.Panel();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.BatchPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.CaseTypeBox = new NorroTra.Modules.Common.SearchBox();
            this.AllChgEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.PendInsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NoChgEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ZeroChgEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PatientPanel = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.PatSearchBox = new NorroTra.Modules.Common.SearchBox();
            this.CollectionsPanel = new System.Windows.Forms.Panel();
            this.CollectionsEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.DateRangeEditor = new NorroTra.Modules.Common.DateRange();
            this.StmtMsgEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.LogEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DueDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ListButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.StmtDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.StatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FillPanel.SuspendLayout();
            this.SettingsPanel.SuspendLayout();
            this.BatchPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllChgEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PendInsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoChgEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZeroChgEditor)).BeginInit();
            this.PatientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatSearchBox)).BeginInit();
            this.CollectionsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CollectionsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StmtMsgEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StmtDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.SuspendLayout();
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.SettingsPanel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 17);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(845, 580);
            this.FillPanel.TabIndex = 7;
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Controls.Add(this.BatchPanel);
            this.SettingsPanel.Controls.Add(this.UltraLabel10);
            this.SettingsPanel.Controls.Add(this.RunButton);
            this.SettingsPanel.Controls.Add(this.DateRangeEditor);
            this.SettingsPanel.Controls.Add(this.StmtMsgEditor);
            this.SettingsPanel.Controls.Add(this.UltraLabel1);
            this.SettingsPanel.Controls.Add(this.LogEditor);
            this.SettingsPanel.Controls.Add(this.DueDateEditor);
            this.SettingsPanel.Controls.Add(this.ListButton);
            this.SettingsPanel.Controls.Add(this.UltraLabel2);
            this.SettingsPanel.Controls.Add(this.UltraLabel9);
            this.SettingsPanel.Controls.Add(this.StmtDateEditor);
            this.SettingsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SettingsPanel.Location = new System.Drawing.Point(0, 0);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(845, 580);
            this.SettingsPanel.TabIndex = 2;
            // 
            // BatchPanel
            // 
            this.BatchPanel.Controls.Add(this.panel1);
            this.BatchPanel.Controls.Add(this.PatientPanel);
            this.BatchPanel.Controls.Add(this.CollectionsPanel);
            this.BatchPanel.Location = new System.Drawing.Point(19, 91);
            this.BatchPanel.Name = "BatchPanel";
            this.BatchPanel.Size = new System.Drawing.Size(679, 288);
            this.BatchPanel.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.CaseTypeBox);
            this.panel1.Controls.Add(this.AllChgEditor);
            this.panel1.Controls.Add(this.UltraLabel6);
            this.panel1.Controls.Add(this.PendInsEditor);
            this.panel1.Controls.Add(this.NoChgEditor);
            this.panel1.Controls.Add(this.ZeroChgEditor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 76);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 212);
            this.panel1.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance1.TextHAlignAsString = "Left";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 49);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(114, 19);
            this.ultraLabel3.TabIndex = 106;
            this.ultraLabel3.Text = "Charge Options";
            // 
            // CaseTypeBox
            // 
            this.CaseTypeBox.AllowClearAutoDisplay = Infragistics.Win.DefaultableBoolean.False;
            this.CaseTypeBox.Location = new System.Drawing.Point(98, 10);
            this.CaseTypeBox.Name = "CaseTypeBox";
            this.CaseTypeBox.ReadOnly = true;
            this.CaseTypeBox.ShowOverflowIndicator = true;
            this.CaseTypeBox.Size = new System.Drawing.Size(341, 26);
            this.CaseTypeBox.TabIndex = 0;
            this.CaseTypeBox.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.CaseTypeBox_EditorButtonClick);
            // 
            // AllChgEditor
            // 
            this.AllChgEditor.AutoSize = true;
            this.AllChgEditor.Location = new System.Drawing.Point(9, 103);
            this.AllChgEditor.Name = "AllChgEditor";
            this.AllChgEditor.Size = new System.Drawing.Size(381, 22);
            this.AllChgEditor.TabIndex = 2;
            this.AllChgEditor.Tag = "AllChg1";
            this.AllChgEditor.Text = "Include $0.00 balance charges within the date range";
            // 
            // UltraLabel6
            // 
            appearance2.TextHAlignAsString = "Left";
            this.UltraLabel6.Appearance = appearance2;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(9, 14);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(80, 19);
            this.UltraLabel6.TabIndex = 11;
            this.UltraLabel6.Text = "Case Type";
            // 
            // PendInsEditor
            // 
            this.PendInsEditor.AutoSize = true;
            this.PendInsEditor.Location = new System.Drawing.Point(9, 75);
            this.PendInsEditor.Name = "PendInsEditor";
            this.PendInsEditor.Size = new System.Drawing.Size(262, 22);
            this.PendInsEditor.TabIndex = 1;
            this.PendInsEditor.Tag = "PendIns1";
            this.PendInsEditor.Text = "Include charges pending insurance";
            // 
            // NoChgEditor
            // 
            this.NoChgEditor.AutoSize = true;
            this.NoChgEditor.Location = new System.Drawing.Point(9, 177);
            this.NoChgEditor.Name = "NoChgEditor";
            this.NoChgEditor.Size = new System.Drawing.Size(399, 22);
            this.NoChgEditor.TabIndex = 4;
            this.NoChgEditor.Tag = "NoChg1";
            this.NoChgEditor.Text = "Include $0.00 total charges (only within the date range)";
            // 
            // ZeroChgEditor
            // 
            this.ZeroChgEditor.Location = new System.Drawing.Point(9, 131);
            this.ZeroChgEditor.Name = "ZeroChgEditor";
            this.ZeroChgEditor.Size = new System.Drawing.Size(521, 40);
            this.ZeroChgEditor.TabIndex = 3;
            this.ZeroChgEditor.Tag = "ZeroChg1";
            this.ZeroChgEditor.Text = "Include $0.00 balance charges outside the date range with activity during the date range";
            // 
            // PatientPanel
            // 
            this.PatientPanel.Controls.Add(this.ultraLabel4);
            this.PatientPanel.Controls.Add(this.PatSearchBox);
            this.PatientPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PatientPanel.Location = new System.Drawing.Point(0, 41);
            this.PatientPanel.Name = "PatientPanel";
            this.PatientPanel.Size = new System.Drawing.Size(679, 35);
            this.PatientPanel.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            appearance3.TextHAlignAsString = "Left";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(9, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel4.TabIndex = 12;
            this.ultraLabel4.Text = "Patient";
            // 
            // PatSearchBox
            // 
            this.PatSearchBox.Location = new System.Drawing.Point(98, 5);
            this.PatSearchBox.Name = "PatSearchBox";
            this.PatSearchBox.Size = new System.Drawing.Size(342, 26);
            this.PatSearchBox.TabIndex = 0;
            // 
            // CollectionsPanel
            // 
            this.CollectionsPanel.Controls.Add(this.CollectionsEditor);
            this.CollectionsPanel.Controls.Add(this.UltraLabel8);
            this.CollectionsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CollectionsPanel.Location = new System.Drawing.Point(0, 0);
            this.CollectionsPanel.Name = "CollectionsPanel";
            this.CollectionsPanel.Size = new System.Drawing.Size(679, 41);
            this.CollectionsPanel.TabIndex = 1;
            // 
            // CollectionsEditor
            // 
            this.CollectionsEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.CollectionsEditor.ItemOrigin = new System.Drawing.Point(10, 5);
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = -1;
            valueListItem1.DisplayText = "All Accounts";
            valueListItem2.DataValue = 0;
            valueListItem2.DisplayText = "Not In Collections";
            valueListItem3.DataValue = 1;
            valueListItem3.DisplayText = "In Collections";
            this.CollectionsEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.CollectionsEditor.Location = new System.Drawing.Point(98, 7);
            this.CollectionsEditor.Name = "CollectionsEditor";
            this.CollectionsEditor.Size = new System.Drawing.Size(403, 28);
            this.CollectionsEditor.TabIndex = 0;
            this.CollectionsEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel8
            // 
            appearance4.TextHAlignAsString = "Left";
            this.UltraLabel8.Appearance = appearance4;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(9, 12);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(81, 19);
            this.UltraLabel8.TabIndex = 13;
            this.UltraLabel8.Text = "Collections";
            // 
            // UltraLabel10
            // 
            appearance5.TextHAlignAsString = "Left";
            this.UltraLabel10.Appearance = appearance5;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(284, 24);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(143, 19);
            this.UltraLabel10.TabIndex = 96;
            this.UltraLabel10.Text = "Charge Date Range";
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(636, 540);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(132, 29);
            this.RunButton.TabIndex = 6;
            this.RunButton.Text = "View Summary";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // DateRangeEditor
            // 
            this.DateRangeEditor.AutoSize = true;
            this.DateRangeEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateRangeEditor.BackColor = System.Drawing.Color.Transparent;
            this.DateRangeEditor.DateFrom = new System.DateTime(2022, 6, 4, 0, 0, 0, 0);
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.None;
            this.DateRangeEditor.DatesNullable = false;
            this.DateRangeEditor.DateTo = new System.DateTime(2022, 6, 4, 0, 0, 0, 0);
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateRangeEditor.Location = new System.Drawing.Point(434, 17);
            this.DateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DateRangeEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DateRangeEditor.Name = "DateRangeEditor";
            this.DateRangeEditor.RangeEditorVisible = false;
            this.DateRangeEditor.RangeLabelText = "to";
            this.DateRangeEditor.Size = new System.Drawing.Size(250, 32);
            this.DateRangeEditor.TabIndex = 1;
            // 
            // StmtMsgEditor
            // 
            this.StmtMsgEditor.AcceptsReturn = true;
            this.StmtMsgEditor.AcceptsTab = true;
            this.StmtMsgEditor.Location = new System.Drawing.Point(17, 415);
            this.StmtMsgEditor.MaxLength = 1000;
            this.StmtMsgEditor.Multiline = true;
            this.StmtMsgEditor.Name = "StmtMsgEditor";
            this.StmtMsgEditor.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.StmtMsgEditor.Size = new System.Drawing.Size(751, 119);
            this.StmtMsgEditor.StyleSetName = "Normal";
            this.StmtMsgEditor.TabIndex = 4;
            this.StmtMsgEditor.AfterExitEditMode += new System.EventHandler(this.StmtMsgEditor_AfterExitEditMode);
            // 
            // UltraLabel1
            // 
            appearance6.TextHAlignAsString = "Left";
            this.UltraLabel1.Appearance = appearance6;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(17, 56);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(136, 19);
            this.UltraLabel1.TabIndex = 91;
            this.UltraLabel1.Text = "Payment Due Date";
            // 
            // LogEditor
            // 
            this.LogEditor.AutoSize = true;
            this.LogEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LogEditor.Checked = true;
            this.LogEditor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.LogEditor.Location = new System.Drawing.Point(390, 544);
            this.LogEditor.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.LogEditor.Name = "LogEditor";
            this.LogEditor.Size = new System.Drawing.Size(233, 22);
            this.LogEditor.TabIndex = 5;
            this.LogEditor.Text = "Mark charges as billed on print";
            // 
            // DueDateEditor
            // 
            this.DueDateEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DueDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.DueDateEditor.Location = new System.Drawing.Point(163, 52);
            this.DueDateEditor.Name = "DueDateEditor";
            this.DueDateEditor.Size = new System.Drawing.Size(112, 26);
            this.DueDateEditor.TabIndex = 2;
            this.DueDateEditor.Value = null;
            // 
            // ListButton
            // 
            this.ListButton.Location = new System.Drawing.Point(17, 540);
            this.ListButton.Name = "ListButton";
            this.ListButton.Size = new System.Drawing.Size(137, 29);
            this.ListButton.TabIndex = 7;
            this.ListButton.Text = "View Account List";
            this.ListButton.Visible = false;
            // 
            // UltraLabel2
            // 
            appearance7.TextHAlignAsString = "Left";
            this.UltraLabel2.Appearance = appearance7;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(17, 24);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(113, 19);
            this.UltraLabel2.TabIndex = 10;
            this.UltraLabel2.Text = "Statement Date";
            // 
            // UltraLabel9
            // 
            appearance8.TextHAlignAsString = "Left";
            this.UltraLabel9.Appearance = appearance8;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(18, 390);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(202, 19);
            this.UltraLabel9.TabIndex = 12;
            this.UltraLabel9.Text = "General Statement Message";
            // 
            // StmtDateEditor
            // 
            this.StmtDateEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.StmtDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.StmtDateEditor.Location = new System.Drawing.Point(163, 20);
            this.StmtDateEditor.Name = "StmtDateEditor";
            this.StmtDateEditor.Size = new System.Drawing.Size(112, 26);
            this.StmtDateEditor.TabIndex = 0;
            this.StmtDateEditor.Value = null;
            this.StmtDateEditor.ValueChanged += new System.EventHandler(this.StmtDateEditor_ValueChanged);
            // 
            // StatusBar1
            // 
            this.StatusBar1.Location = new System.Drawing.Point(0, 597);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Size = new System.Drawing.Size(845, 23);
            this.StatusBar1.TabIndex = 8;
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(845, 17);
            this.ToolPanel.TabIndex = 6;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 17);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            appearance9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TbmMain.Appearance = appearance9;
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.LockToolbars = true;
            this.TbmMain.MdiMergeable = false;
            this.TbmMain.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(845, 17);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 17);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(845, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(845, 17);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // StatementsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "StatementsView";
            this.Size = new System.Drawing.Size(845, 620);
            this.FillPanel.ResumeLayout(false);
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
            this.BatchPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CaseTypeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllChgEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PendInsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoChgEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZeroChgEditor)).EndInit();
            this.PatientPanel.ResumeLayout(false);
            this.PatientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatSearchBox)).EndInit();
            this.CollectionsPanel.ResumeLayout(false);
            this.CollectionsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CollectionsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StmtMsgEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StmtDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private NorroTra.Modules.Common.DateRange DateRangeEditor;
        private NorroTra.Modules.Common.SearchBox CaseTypeBox;
        private System.Windows.Forms.Panel FillPanel;
        private System.Windows.Forms.Panel SettingsPanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor StmtMsgEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor LogEditor;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DueDateEditor;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet CollectionsEditor;
        private Infragistics.Win.Misc.UltraButton ListButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel9;
        private NorroTra.Modules.Common.SearchBox PatSearchBox;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor StmtDateEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar StatusBar1;
        private System.ComponentModel.BackgroundWorker Bgw;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor AllChgEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor NoChgEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor PendInsEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ZeroChgEditor;
        private System.Windows.Forms.Panel BatchPanel;
        private System.Windows.Forms.Panel PatientPanel;
        private System.Windows.Forms.Panel CollectionsPanel;
        private System.Windows.Forms.Panel panel1;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
