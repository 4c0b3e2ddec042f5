namespace NorroTra.Modules.Setup
{
    partial class VisitSettingsView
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(484111641);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(484111641);
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Exam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Treating");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reason");
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Exam");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Treating");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Reason");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.AddOvDoctorButton = new Infragistics.Win.Misc.UltraButton();
            this.OvCopyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ExCopyButton = new Infragistics.Win.Misc.UltraButton();
            this.ExCopyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.RaCopyButton = new Infragistics.Win.Misc.UltraButton();
            this.RaCopyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.BypassPanel = new System.Windows.Forms.Panel();
            this.PaperLogOptionEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.chkBypassTherapyLog = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAlwaysSendToTherapy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkBypassIncludesExerciseDetail = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.AutoHistoryRaEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AutoHistoryDaysEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.chkAutoFilterFeeSched = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkAutoPointAllDiags = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.NewProblemEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkCpt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.MaintPeOnlyEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ActivePeOnlyEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.txtApptCodes = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.cboActiveUnits = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ProgMaintEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numMaintInterval = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ProgActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ProgMaintLabel = new Infragistics.Win.Misc.UltraLabel();
            this.cboMaintUnits = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ProgActiveLabel = new Infragistics.Win.Misc.UltraLabel();
            this.numActiveInterval = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.DvqMaintEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.DvqActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.CopyTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.VisitTypeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.VisitTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ActiveProgressButton = new Infragistics.Win.Misc.UltraButton();
            this.MaintProgressButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.OvCopyGrid)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExCopyGrid)).BeginInit();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RaCopyGrid)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.BypassPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaperLogOptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBypassTherapyLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysSendToTherapy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBypassIncludesExerciseDetail)).BeginInit();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoHistoryRaEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoHistoryDaysEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoFilterFeeSched)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPointAllDiags)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewProblemEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintPeOnlyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivePeOnlyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApptCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActiveUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgMaintEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgActiveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMaintUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvqMaintEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvqActiveEditor)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CopyTab)).BeginInit();
            this.CopyTab.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeDataSource)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.AddOvDoctorButton);
            this.ultraTabPageControl4.Controls.Add(this.OvCopyGrid);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(750, 438);
            // 
            // AddOvDoctorButton
            // 
            this.AddOvDoctorButton.Location = new System.Drawing.Point(3, 3);
            this.AddOvDoctorButton.Name = "AddOvDoctorButton";
            this.AddOvDoctorButton.Size = new System.Drawing.Size(114, 29);
            this.AddOvDoctorButton.TabIndex = 1;
            this.AddOvDoctorButton.Text = "Add Provider";
            this.AddOvDoctorButton.Click += new System.EventHandler(this.AddOvDoctorButton_Click);
            // 
            // OvCopyGrid
            // 
            this.OvCopyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.OvCopyGrid.DisplayLayout.Appearance = appearance1;
            this.OvCopyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OvCopyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.OvCopyGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OvCopyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.OvCopyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.OvCopyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.OvCopyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.OvCopyGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.OvCopyGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OvCopyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.OvCopyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.OvCopyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.OvCopyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.OvCopyGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.OvCopyGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.OvCopyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.OvCopyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.OvCopyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Center";
            this.OvCopyGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.OvCopyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.OvCopyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.OvCopyGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.OvCopyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.OvCopyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.OvCopyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.OvCopyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.OvCopyGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.OvCopyGrid.Location = new System.Drawing.Point(3, 38);
            this.OvCopyGrid.Name = "OvCopyGrid";
            this.OvCopyGrid.Size = new System.Drawing.Size(744, 397);
            this.OvCopyGrid.TabIndex = 0;
            this.OvCopyGrid.Text = "ultraGrid1";
            this.OvCopyGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.OvCopyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.OvCopyGrid_InitializeLayout);
            this.OvCopyGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.CopyGrid_CellChange);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ExCopyButton);
            this.ultraTabPageControl5.Controls.Add(this.ExCopyGrid);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(750, 438);
            // 
            // ExCopyButton
            // 
            this.ExCopyButton.Location = new System.Drawing.Point(3, 3);
            this.ExCopyButton.Name = "ExCopyButton";
            this.ExCopyButton.Size = new System.Drawing.Size(114, 29);
            this.ExCopyButton.TabIndex = 3;
            this.ExCopyButton.Text = "Add Provider";
            this.ExCopyButton.Click += new System.EventHandler(this.AddExDoctorButton_Click);
            // 
            // ExCopyGrid
            // 
            this.ExCopyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ExCopyGrid.DisplayLayout.Appearance = appearance13;
            this.ExCopyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExCopyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ExCopyGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExCopyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ExCopyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExCopyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExCopyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ExCopyGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ExCopyGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExCopyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ExCopyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ExCopyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ExCopyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ExCopyGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ExCopyGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.ExCopyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.ExCopyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ExCopyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Center";
            this.ExCopyGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ExCopyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ExCopyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ExCopyGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.ExCopyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ExCopyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ExCopyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ExCopyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "copy";
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "Do Not Import";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "Last Exam";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "Last Visit";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.ExCopyGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.ExCopyGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ExCopyGrid.Location = new System.Drawing.Point(3, 38);
            this.ExCopyGrid.Name = "ExCopyGrid";
            this.ExCopyGrid.Size = new System.Drawing.Size(744, 397);
            this.ExCopyGrid.TabIndex = 2;
            this.ExCopyGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ExCopyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ExCopyGrid_InitializeLayout);
            this.ExCopyGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.CopyGrid_CellChange);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.RaCopyButton);
            this.ultraTabPageControl6.Controls.Add(this.RaCopyGrid);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(750, 438);
            // 
            // RaCopyButton
            // 
            this.RaCopyButton.Location = new System.Drawing.Point(3, 3);
            this.RaCopyButton.Name = "RaCopyButton";
            this.RaCopyButton.Size = new System.Drawing.Size(114, 29);
            this.RaCopyButton.TabIndex = 5;
            this.RaCopyButton.Text = "Add Provider";
            this.RaCopyButton.Click += new System.EventHandler(this.RaCopyButton_Click);
            // 
            // RaCopyGrid
            // 
            this.RaCopyGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RaCopyGrid.DisplayLayout.Appearance = appearance25;
            this.RaCopyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RaCopyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.RaCopyGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RaCopyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.RaCopyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RaCopyGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RaCopyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.RaCopyGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.RaCopyGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RaCopyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RaCopyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.RaCopyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RaCopyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.RaCopyGrid.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RaCopyGrid.DisplayLayout.Override.CellAppearance = appearance32;
            this.RaCopyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.RaCopyGrid.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.RaCopyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Center";
            this.RaCopyGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.RaCopyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.RaCopyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.RaCopyGrid.DisplayLayout.Override.RowAppearance = appearance35;
            this.RaCopyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RaCopyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.RaCopyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RaCopyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList2.Key = "copy";
            valueListItem7.DataValue = "0";
            valueListItem7.DisplayText = "Do Not Import";
            valueListItem8.DataValue = "1";
            valueListItem8.DisplayText = "Last Exam";
            valueListItem9.DataValue = "2";
            valueListItem9.DisplayText = "Last Visit";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.RaCopyGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList2});
            this.RaCopyGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.RaCopyGrid.Location = new System.Drawing.Point(3, 38);
            this.RaCopyGrid.Name = "RaCopyGrid";
            this.RaCopyGrid.Size = new System.Drawing.Size(744, 397);
            this.RaCopyGrid.TabIndex = 4;
            this.RaCopyGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.RaCopyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RaCopyGrid_InitializeLayout);
            this.RaCopyGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.CopyGrid_CellChange);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.BypassPanel);
            this.ultraTabPageControl1.Controls.Add(this.TopPanel);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 26);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(796, 491);
            // 
            // BypassPanel
            // 
            this.BypassPanel.Controls.Add(this.PaperLogOptionEditor);
            this.BypassPanel.Controls.Add(this.chkBypassTherapyLog);
            this.BypassPanel.Controls.Add(this.chkAlwaysSendToTherapy);
            this.BypassPanel.Controls.Add(this.chkBypassIncludesExerciseDetail);
            this.BypassPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BypassPanel.Location = new System.Drawing.Point(0, 310);
            this.BypassPanel.Name = "BypassPanel";
            this.BypassPanel.Size = new System.Drawing.Size(796, 181);
            this.BypassPanel.TabIndex = 2;
            // 
            // PaperLogOptionEditor
            // 
            this.PaperLogOptionEditor.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem10.DataValue = 0;
            valueListItem10.DisplayText = "Paper Therapy Log on all timed services";
            valueListItem11.DataValue = 1;
            valueListItem11.DisplayText = "Paper Therapy Log only on 97110";
            valueListItem12.DataValue = 2;
            valueListItem12.DisplayText = "No Paper Therapy Log";
            this.PaperLogOptionEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.PaperLogOptionEditor.ItemSpacingVertical = 3;
            this.PaperLogOptionEditor.Location = new System.Drawing.Point(35, 55);
            this.PaperLogOptionEditor.Name = "PaperLogOptionEditor";
            this.PaperLogOptionEditor.Size = new System.Drawing.Size(319, 70);
            this.PaperLogOptionEditor.TabIndex = 2;
            this.PaperLogOptionEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // chkBypassTherapyLog
            // 
            this.chkBypassTherapyLog.AutoSize = true;
            this.chkBypassTherapyLog.Location = new System.Drawing.Point(18, 3);
            this.chkBypassTherapyLog.Name = "chkBypassTherapyLog";
            this.chkBypassTherapyLog.Size = new System.Drawing.Size(164, 22);
            this.chkBypassTherapyLog.TabIndex = 158;
            this.chkBypassTherapyLog.Text = "Bypass Therapy Log";
            this.chkBypassTherapyLog.CheckedChanged += new System.EventHandler(this.chkBypassTherapyLog_CheckedChanged);
            // 
            // chkAlwaysSendToTherapy
            // 
            this.chkAlwaysSendToTherapy.AutoSize = true;
            this.chkAlwaysSendToTherapy.Location = new System.Drawing.Point(39, 31);
            this.chkAlwaysSendToTherapy.Name = "chkAlwaysSendToTherapy";
            this.chkAlwaysSendToTherapy.Size = new System.Drawing.Size(423, 22);
            this.chkAlwaysSendToTherapy.TabIndex = 0;
            this.chkAlwaysSendToTherapy.Text = "As needed, always send to Therapy when visit is complete";
            // 
            // chkBypassIncludesExerciseDetail
            // 
            this.chkBypassIncludesExerciseDetail.AutoSize = true;
            this.chkBypassIncludesExerciseDetail.Location = new System.Drawing.Point(468, 31);
            this.chkBypassIncludesExerciseDetail.Name = "chkBypassIncludesExerciseDetail";
            this.chkBypassIncludesExerciseDetail.Size = new System.Drawing.Size(297, 22);
            this.chkBypassIncludesExerciseDetail.TabIndex = 1;
            this.chkBypassIncludesExerciseDetail.Text = "Include exercise detail in documentation";
            this.chkBypassIncludesExerciseDetail.Visible = false;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.MaintProgressButton);
            this.TopPanel.Controls.Add(this.ActiveProgressButton);
            this.TopPanel.Controls.Add(this.AutoHistoryRaEditor);
            this.TopPanel.Controls.Add(this.AutoHistoryDaysEditor);
            this.TopPanel.Controls.Add(this.ultraLabel5);
            this.TopPanel.Controls.Add(this.chkAutoFilterFeeSched);
            this.TopPanel.Controls.Add(this.chkAutoPointAllDiags);
            this.TopPanel.Controls.Add(this.NewProblemEditor);
            this.TopPanel.Controls.Add(this.chkCpt);
            this.TopPanel.Controls.Add(this.MaintPeOnlyEditor);
            this.TopPanel.Controls.Add(this.UltraLabel4);
            this.TopPanel.Controls.Add(this.UltraLabel2);
            this.TopPanel.Controls.Add(this.ActivePeOnlyEditor);
            this.TopPanel.Controls.Add(this.txtApptCodes);
            this.TopPanel.Controls.Add(this.cboActiveUnits);
            this.TopPanel.Controls.Add(this.ProgMaintEditor);
            this.TopPanel.Controls.Add(this.numMaintInterval);
            this.TopPanel.Controls.Add(this.ProgActiveEditor);
            this.TopPanel.Controls.Add(this.UltraLabel1);
            this.TopPanel.Controls.Add(this.ProgMaintLabel);
            this.TopPanel.Controls.Add(this.cboMaintUnits);
            this.TopPanel.Controls.Add(this.ProgActiveLabel);
            this.TopPanel.Controls.Add(this.numActiveInterval);
            this.TopPanel.Controls.Add(this.DvqMaintEditor);
            this.TopPanel.Controls.Add(this.UltraLabel3);
            this.TopPanel.Controls.Add(this.DvqActiveEditor);
            this.TopPanel.Controls.Add(this.UltraLabel7);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(796, 310);
            this.TopPanel.TabIndex = 4;
            // 
            // AutoHistoryRaEditor
            // 
            this.AutoHistoryRaEditor.AutoSize = true;
            this.AutoHistoryRaEditor.Location = new System.Drawing.Point(18, 17);
            this.AutoHistoryRaEditor.Name = "AutoHistoryRaEditor";
            this.AutoHistoryRaEditor.Size = new System.Drawing.Size(479, 22);
            this.AutoHistoryRaEditor.TabIndex = 212;
            this.AutoHistoryRaEditor.Text = "At check-in, prompt new complaint history when visit type is \'RA\' or";
            // 
            // AutoHistoryDaysEditor
            // 
            this.AutoHistoryDaysEditor.AlwaysInEditMode = true;
            this.AutoHistoryDaysEditor.Location = new System.Drawing.Point(503, 15);
            this.AutoHistoryDaysEditor.MaxValue = 365;
            this.AutoHistoryDaysEditor.MinValue = 0;
            this.AutoHistoryDaysEditor.Name = "AutoHistoryDaysEditor";
            this.AutoHistoryDaysEditor.PromptChar = ' ';
            this.AutoHistoryDaysEditor.Size = new System.Drawing.Size(77, 26);
            this.AutoHistoryDaysEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.AutoHistoryDaysEditor.TabIndex = 211;
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(586, 19);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(138, 19);
            this.ultraLabel5.TabIndex = 210;
            this.ultraLabel5.Text = "days since last visit";
            // 
            // chkAutoFilterFeeSched
            // 
            this.chkAutoFilterFeeSched.AutoSize = true;
            this.chkAutoFilterFeeSched.Location = new System.Drawing.Point(18, 226);
            this.chkAutoFilterFeeSched.Name = "chkAutoFilterFeeSched";
            this.chkAutoFilterFeeSched.Size = new System.Drawing.Size(363, 22);
            this.chkAutoFilterFeeSched.TabIndex = 1;
            this.chkAutoFilterFeeSched.Text = "Auto filter Super Bill items by patient fee schedule";
            // 
            // chkAutoPointAllDiags
            // 
            this.chkAutoPointAllDiags.AutoSize = true;
            this.chkAutoPointAllDiags.Location = new System.Drawing.Point(18, 254);
            this.chkAutoPointAllDiags.Name = "chkAutoPointAllDiags";
            this.chkAutoPointAllDiags.Size = new System.Drawing.Size(267, 22);
            this.chkAutoPointAllDiags.TabIndex = 2;
            this.chkAutoPointAllDiags.Text = "Auto point first four diagnosis codes";
            // 
            // NewProblemEditor
            // 
            this.NewProblemEditor.AutoSize = true;
            this.NewProblemEditor.Location = new System.Drawing.Point(18, 50);
            this.NewProblemEditor.Name = "NewProblemEditor";
            this.NewProblemEditor.Size = new System.Drawing.Size(598, 22);
            this.NewProblemEditor.TabIndex = 7;
            this.NewProblemEditor.Text = "Ask patients \"any new injuries, accidents or falls since last visit\" question at" +
    " check-in";
            // 
            // chkCpt
            // 
            this.chkCpt.AutoSize = true;
            this.chkCpt.Location = new System.Drawing.Point(18, 282);
            this.chkCpt.Name = "chkCpt";
            this.chkCpt.Size = new System.Drawing.Size(222, 22);
            this.chkCpt.TabIndex = 3;
            this.chkCpt.Text = "Show CPT codes in DC Note";
            // 
            // MaintPeOnlyEditor
            // 
            this.MaintPeOnlyEditor.AutoSize = true;
            this.MaintPeOnlyEditor.Location = new System.Drawing.Point(311, 146);
            this.MaintPeOnlyEditor.Name = "MaintPeOnlyEditor";
            this.MaintPeOnlyEditor.Size = new System.Drawing.Size(80, 22);
            this.MaintPeOnlyEditor.TabIndex = 14;
            this.MaintPeOnlyEditor.Text = "PE Only";
            this.MaintPeOnlyEditor.CheckedChanged += new System.EventHandler(this.MaintPeOnlyEditor_CheckedChanged);
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(18, 198);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(184, 19);
            this.UltraLabel4.TabIndex = 10;
            this.UltraLabel4.Text = "Next Visit Date visit codes";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(16, 116);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(108, 19);
            this.UltraLabel2.TabIndex = 1;
            this.UltraLabel2.Text = "Active Patients";
            // 
            // ActivePeOnlyEditor
            // 
            this.ActivePeOnlyEditor.AutoSize = true;
            this.ActivePeOnlyEditor.Location = new System.Drawing.Point(311, 115);
            this.ActivePeOnlyEditor.Name = "ActivePeOnlyEditor";
            this.ActivePeOnlyEditor.Size = new System.Drawing.Size(80, 22);
            this.ActivePeOnlyEditor.TabIndex = 9;
            this.ActivePeOnlyEditor.Text = "PE Only";
            this.ActivePeOnlyEditor.CheckedChanged += new System.EventHandler(this.ActivePeOnlyEditor_CheckedChanged);
            // 
            // txtApptCodes
            // 
            this.txtApptCodes.Location = new System.Drawing.Point(307, 194);
            this.txtApptCodes.MaxLength = 200;
            this.txtApptCodes.Name = "txtApptCodes";
            this.txtApptCodes.Size = new System.Drawing.Size(283, 26);
            this.txtApptCodes.TabIndex = 6;
            // 
            // cboActiveUnits
            // 
            appearance79.BackColor = System.Drawing.SystemColors.Window;
            appearance79.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboActiveUnits.DisplayLayout.Appearance = appearance79;
            ultraGridBand1.ColHeadersVisible = false;
            this.cboActiveUnits.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboActiveUnits.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboActiveUnits.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance80.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance80.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance80.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance80.BorderColor = System.Drawing.SystemColors.Window;
            this.cboActiveUnits.DisplayLayout.GroupByBox.Appearance = appearance80;
            appearance81.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboActiveUnits.DisplayLayout.GroupByBox.BandLabelAppearance = appearance81;
            this.cboActiveUnits.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance82.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance82.BackColor2 = System.Drawing.SystemColors.Control;
            appearance82.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance82.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboActiveUnits.DisplayLayout.GroupByBox.PromptAppearance = appearance82;
            this.cboActiveUnits.DisplayLayout.MaxColScrollRegions = 1;
            this.cboActiveUnits.DisplayLayout.MaxRowScrollRegions = 1;
            appearance83.BackColor = System.Drawing.SystemColors.Window;
            appearance83.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboActiveUnits.DisplayLayout.Override.ActiveCellAppearance = appearance83;
            appearance84.BackColor = System.Drawing.SystemColors.Highlight;
            appearance84.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboActiveUnits.DisplayLayout.Override.ActiveRowAppearance = appearance84;
            this.cboActiveUnits.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboActiveUnits.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance85.BackColor = System.Drawing.SystemColors.Window;
            this.cboActiveUnits.DisplayLayout.Override.CardAreaAppearance = appearance85;
            appearance86.BorderColor = System.Drawing.Color.Silver;
            appearance86.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboActiveUnits.DisplayLayout.Override.CellAppearance = appearance86;
            this.cboActiveUnits.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.cboActiveUnits.DisplayLayout.Override.CellPadding = 0;
            appearance87.BackColor = System.Drawing.SystemColors.Control;
            appearance87.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance87.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance87.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance87.BorderColor = System.Drawing.SystemColors.Window;
            this.cboActiveUnits.DisplayLayout.Override.GroupByRowAppearance = appearance87;
            appearance88.TextHAlignAsString = "Left";
            this.cboActiveUnits.DisplayLayout.Override.HeaderAppearance = appearance88;
            this.cboActiveUnits.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboActiveUnits.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            appearance89.BorderColor = System.Drawing.Color.Silver;
            this.cboActiveUnits.DisplayLayout.Override.RowAppearance = appearance89;
            this.cboActiveUnits.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance90.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboActiveUnits.DisplayLayout.Override.TemplateAddRowAppearance = appearance90;
            this.cboActiveUnits.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboActiveUnits.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboActiveUnits.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboActiveUnits.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboActiveUnits.Enabled = false;
            this.cboActiveUnits.Location = new System.Drawing.Point(570, 111);
            this.cboActiveUnits.Name = "cboActiveUnits";
            this.cboActiveUnits.Size = new System.Drawing.Size(105, 27);
            this.cboActiveUnits.TabIndex = 12;
            // 
            // ProgMaintEditor
            // 
            this.ProgMaintEditor.AutoSize = true;
            this.ProgMaintEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ProgMaintEditor.Location = new System.Drawing.Point(396, 146);
            this.ProgMaintEditor.Name = "ProgMaintEditor";
            this.ProgMaintEditor.Size = new System.Drawing.Size(36, 22);
            this.ProgMaintEditor.TabIndex = 15;
            this.ProgMaintEditor.Text = "or";
            this.ProgMaintEditor.CheckedChanged += new System.EventHandler(this.ProgMaintEditor_CheckedChanged);
            // 
            // numMaintInterval
            // 
            this.numMaintInterval.AlwaysInEditMode = true;
            this.numMaintInterval.Enabled = false;
            this.numMaintInterval.Location = new System.Drawing.Point(487, 143);
            this.numMaintInterval.MaxValue = 999;
            this.numMaintInterval.MinValue = 0;
            this.numMaintInterval.Name = "numMaintInterval";
            this.numMaintInterval.PromptChar = ' ';
            this.numMaintInterval.Size = new System.Drawing.Size(77, 26);
            this.numMaintInterval.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numMaintInterval.TabIndex = 16;
            this.numMaintInterval.ValueChanged += new System.EventHandler(this.numMaintInterval_ValueChanged);
            // 
            // ProgActiveEditor
            // 
            this.ProgActiveEditor.AutoSize = true;
            this.ProgActiveEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ProgActiveEditor.Location = new System.Drawing.Point(396, 115);
            this.ProgActiveEditor.Name = "ProgActiveEditor";
            this.ProgActiveEditor.Size = new System.Drawing.Size(36, 22);
            this.ProgActiveEditor.TabIndex = 10;
            this.ProgActiveEditor.Text = "or";
            this.ProgActiveEditor.CheckedChanged += new System.EventHandler(this.ProgActiveEditor_CheckedChanged);
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(308, 86);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(271, 19);
            this.UltraLabel1.StyleSetName = "MenuHeader";
            this.UltraLabel1.TabIndex = 0;
            this.UltraLabel1.Text = "Subjective Progress Report Frequency";
            // 
            // ProgMaintLabel
            // 
            this.ProgMaintLabel.Appearance = appearance93;
            this.ProgMaintLabel.AutoSize = true;
            this.ProgMaintLabel.Enabled = false;
            this.ProgMaintLabel.Location = new System.Drawing.Point(438, 147);
            this.ProgMaintLabel.Name = "ProgMaintLabel";
            this.ProgMaintLabel.Size = new System.Drawing.Size(43, 19);
            this.ProgMaintLabel.TabIndex = 209;
            this.ProgMaintLabel.Text = "every";
            appearance93.TextHAlignAsString = "Right";
            // 
            // cboMaintUnits
            // 
            appearance94.BackColor = System.Drawing.SystemColors.Window;
            appearance94.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboMaintUnits.DisplayLayout.Appearance = appearance94;
            ultraGridBand2.ColHeadersVisible = false;
            this.cboMaintUnits.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboMaintUnits.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboMaintUnits.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance95.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance95.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance95.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance95.BorderColor = System.Drawing.SystemColors.Window;
            this.cboMaintUnits.DisplayLayout.GroupByBox.Appearance = appearance95;
            appearance96.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboMaintUnits.DisplayLayout.GroupByBox.BandLabelAppearance = appearance96;
            this.cboMaintUnits.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance97.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance97.BackColor2 = System.Drawing.SystemColors.Control;
            appearance97.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance97.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboMaintUnits.DisplayLayout.GroupByBox.PromptAppearance = appearance97;
            this.cboMaintUnits.DisplayLayout.MaxColScrollRegions = 1;
            this.cboMaintUnits.DisplayLayout.MaxRowScrollRegions = 1;
            appearance98.BackColor = System.Drawing.SystemColors.Window;
            appearance98.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboMaintUnits.DisplayLayout.Override.ActiveCellAppearance = appearance98;
            appearance99.BackColor = System.Drawing.SystemColors.Highlight;
            appearance99.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboMaintUnits.DisplayLayout.Override.ActiveRowAppearance = appearance99;
            this.cboMaintUnits.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboMaintUnits.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance100.BackColor = System.Drawing.SystemColors.Window;
            this.cboMaintUnits.DisplayLayout.Override.CardAreaAppearance = appearance100;
            appearance101.BorderColor = System.Drawing.Color.Silver;
            appearance101.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboMaintUnits.DisplayLayout.Override.CellAppearance = appearance101;
            this.cboMaintUnits.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.cboMaintUnits.DisplayLayout.Override.CellPadding = 0;
            appearance102.BackColor = System.Drawing.SystemColors.Control;
            appearance102.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance102.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance102.BorderColor = System.Drawing.SystemColors.Window;
            this.cboMaintUnits.DisplayLayout.Override.GroupByRowAppearance = appearance102;
            appearance103.TextHAlignAsString = "Left";
            this.cboMaintUnits.DisplayLayout.Override.HeaderAppearance = appearance103;
            this.cboMaintUnits.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboMaintUnits.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance104.BackColor = System.Drawing.SystemColors.Window;
            appearance104.BorderColor = System.Drawing.Color.Silver;
            this.cboMaintUnits.DisplayLayout.Override.RowAppearance = appearance104;
            this.cboMaintUnits.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance105.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboMaintUnits.DisplayLayout.Override.TemplateAddRowAppearance = appearance105;
            this.cboMaintUnits.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboMaintUnits.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboMaintUnits.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboMaintUnits.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboMaintUnits.Enabled = false;
            this.cboMaintUnits.Location = new System.Drawing.Point(570, 144);
            this.cboMaintUnits.Name = "cboMaintUnits";
            this.cboMaintUnits.Size = new System.Drawing.Size(105, 27);
            this.cboMaintUnits.TabIndex = 17;
            // 
            // ProgActiveLabel
            // 
            this.ProgActiveLabel.Appearance = appearance107;
            this.ProgActiveLabel.AutoSize = true;
            this.ProgActiveLabel.Enabled = false;
            this.ProgActiveLabel.Location = new System.Drawing.Point(438, 116);
            this.ProgActiveLabel.Name = "ProgActiveLabel";
            this.ProgActiveLabel.Size = new System.Drawing.Size(43, 19);
            this.ProgActiveLabel.TabIndex = 208;
            this.ProgActiveLabel.Text = "every";
            appearance107.TextHAlignAsString = "Right";
            // 
            // numActiveInterval
            // 
            this.numActiveInterval.AlwaysInEditMode = true;
            this.numActiveInterval.Enabled = false;
            this.numActiveInterval.Location = new System.Drawing.Point(487, 111);
            this.numActiveInterval.MaxValue = 999;
            this.numActiveInterval.MinValue = 1;
            this.numActiveInterval.Name = "numActiveInterval";
            this.numActiveInterval.PromptChar = ' ';
            this.numActiveInterval.Size = new System.Drawing.Size(77, 26);
            this.numActiveInterval.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numActiveInterval.TabIndex = 11;
            this.numActiveInterval.ValueChanged += new System.EventHandler(this.numActiveInterval_ValueChanged);
            // 
            // DvqMaintEditor
            // 
            this.DvqMaintEditor.AutoSize = true;
            this.DvqMaintEditor.Location = new System.Drawing.Point(188, 147);
            this.DvqMaintEditor.Name = "DvqMaintEditor";
            this.DvqMaintEditor.Size = new System.Drawing.Size(49, 22);
            this.DvqMaintEditor.TabIndex = 13;
            this.DvqMaintEditor.Text = "Yes";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(16, 148);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(128, 19);
            this.UltraLabel3.TabIndex = 2;
            this.UltraLabel3.Text = "Wellness Patients";
            // 
            // DvqActiveEditor
            // 
            this.DvqActiveEditor.AutoSize = true;
            this.DvqActiveEditor.Location = new System.Drawing.Point(188, 116);
            this.DvqActiveEditor.Name = "DvqActiveEditor";
            this.DvqActiveEditor.Size = new System.Drawing.Size(49, 22);
            this.DvqActiveEditor.TabIndex = 8;
            this.DvqActiveEditor.Text = "Yes";
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(155, 86);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(147, 19);
            this.UltraLabel7.StyleSetName = "MenuHeader";
            this.UltraLabel7.TabIndex = 205;
            this.UltraLabel7.Text = "Daily Visit Questions";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.CopyTab);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(760, 491);
            // 
            // CopyTab
            // 
            this.CopyTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CopyTab.Controls.Add(this.ultraTabSharedControlsPage2);
            this.CopyTab.Controls.Add(this.ultraTabPageControl4);
            this.CopyTab.Controls.Add(this.ultraTabPageControl5);
            this.CopyTab.Controls.Add(this.ultraTabPageControl6);
            this.CopyTab.Location = new System.Drawing.Point(3, 3);
            this.CopyTab.Name = "CopyTab";
            this.CopyTab.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.CopyTab.Size = new System.Drawing.Size(754, 467);
            this.CopyTab.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "Office Visits";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "Progress Exams";
            ultraTab3.TabPage = this.ultraTabPageControl6;
            ultraTab3.Text = "Reactivations";
            this.CopyTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(750, 438);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.VisitTypeGrid);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(760, 491);
            // 
            // VisitTypeGrid
            // 
            this.VisitTypeGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.VisitTypeGrid.DataSource = this.VisitTypeDataSource;
            appearance108.BackColor = System.Drawing.SystemColors.Window;
            appearance108.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.VisitTypeGrid.DisplayLayout.Appearance = appearance108;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 65;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 190;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 55;
            ultraGridColumn4.Header.Caption = "Treatment";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 85;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.VisitTypeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.VisitTypeGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VisitTypeGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance109.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance109.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance109.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitTypeGrid.DisplayLayout.GroupByBox.Appearance = appearance109;
            appearance110.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitTypeGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance110;
            this.VisitTypeGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VisitTypeGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance111.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance111.BackColor2 = System.Drawing.SystemColors.Control;
            appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance111.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitTypeGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance111;
            this.VisitTypeGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.VisitTypeGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance112.BackColor = System.Drawing.SystemColors.Window;
            appearance112.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VisitTypeGrid.DisplayLayout.Override.ActiveCellAppearance = appearance112;
            appearance113.BackColor = System.Drawing.SystemColors.Highlight;
            appearance113.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.VisitTypeGrid.DisplayLayout.Override.ActiveRowAppearance = appearance113;
            this.VisitTypeGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.VisitTypeGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance114.BackColor = System.Drawing.SystemColors.Window;
            this.VisitTypeGrid.DisplayLayout.Override.CardAreaAppearance = appearance114;
            appearance115.BorderColor = System.Drawing.Color.Silver;
            appearance115.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.VisitTypeGrid.DisplayLayout.Override.CellAppearance = appearance115;
            this.VisitTypeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.VisitTypeGrid.DisplayLayout.Override.CellPadding = 0;
            appearance116.BackColor = System.Drawing.SystemColors.Control;
            appearance116.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance116.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance116.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance116.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitTypeGrid.DisplayLayout.Override.GroupByRowAppearance = appearance116;
            appearance117.TextHAlignAsString = "Left";
            this.VisitTypeGrid.DisplayLayout.Override.HeaderAppearance = appearance117;
            this.VisitTypeGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.VisitTypeGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance118.BackColor = System.Drawing.SystemColors.Window;
            appearance118.BorderColor = System.Drawing.Color.Silver;
            this.VisitTypeGrid.DisplayLayout.Override.RowAppearance = appearance118;
            this.VisitTypeGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance119.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VisitTypeGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance119;
            this.VisitTypeGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.VisitTypeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.VisitTypeGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.VisitTypeGrid.Location = new System.Drawing.Point(3, 3);
            this.VisitTypeGrid.Name = "VisitTypeGrid";
            this.VisitTypeGrid.Size = new System.Drawing.Size(404, 467);
            this.VisitTypeGrid.TabIndex = 2;
            this.VisitTypeGrid.Text = "UltraGrid1";
            this.VisitTypeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.VisitTypeGrid_InitializeLayout);
            // 
            // VisitTypeDataSource
            // 
            ultraDataColumn3.DataType = typeof(bool);
            ultraDataColumn4.DataType = typeof(bool);
            this.VisitTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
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
            this.ToolPanel.Size = new System.Drawing.Size(800, 25);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool4.SharedPropsInternal.Caption = "Save";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Controls.Add(this.ultraTabPageControl3);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 25);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(800, 520);
            this.TabMain.TabIndex = 1;
            ultraTab4.TabPage = this.ultraTabPageControl1;
            ultraTab4.Text = "General";
            ultraTab5.TabPage = this.ultraTabPageControl2;
            ultraTab5.Text = "Copy Previous Visit Data";
            ultraTab6.TabPage = this.ultraTabPageControl3;
            ultraTab6.Text = "Visit Types";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab6});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(796, 491);
            // 
            // ActiveProgressButton
            // 
            appearance131.Image = global::NorroTra.Properties.Resources.question;
            appearance131.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance131.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ActiveProgressButton.Appearance = appearance131;
            this.ActiveProgressButton.Location = new System.Drawing.Point(684, 110);
            this.ActiveProgressButton.Name = "ActiveProgressButton";
            this.ActiveProgressButton.Size = new System.Drawing.Size(29, 29);
            this.ActiveProgressButton.TabIndex = 13;
            this.ActiveProgressButton.Click += new System.EventHandler(this.ActiveProgressButton_Click);
            // 
            // MaintProgressButton
            // 
            appearance132.Image = global::NorroTra.Properties.Resources.question;
            appearance132.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance132.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.MaintProgressButton.Appearance = appearance132;
            this.MaintProgressButton.Location = new System.Drawing.Point(684, 143);
            this.MaintProgressButton.Name = "MaintProgressButton";
            this.MaintProgressButton.Size = new System.Drawing.Size(29, 29);
            this.MaintProgressButton.TabIndex = 18;
            this.MaintProgressButton.Click += new System.EventHandler(this.MaintProgressButton_Click);
            // 
            // VisitSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "VisitSettingsView";
            this.Size = new System.Drawing.Size(800, 545);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.OvCopyGrid)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ExCopyGrid)).EndInit();
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RaCopyGrid)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.BypassPanel.ResumeLayout(false);
            this.BypassPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PaperLogOptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBypassTherapyLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlwaysSendToTherapy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBypassIncludesExerciseDetail)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoHistoryRaEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoHistoryDaysEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoFilterFeeSched)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPointAllDiags)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewProblemEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaintPeOnlyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActivePeOnlyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApptCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboActiveUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgMaintEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMaintInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProgActiveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMaintUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numActiveInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvqMaintEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvqActiveEditor)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CopyTab)).EndInit();
            this.CopyTab.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitTypeDataSource)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor NewProblemEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor MaintPeOnlyEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ActivePeOnlyEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ProgMaintEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor ProgActiveEditor;
        internal Infragistics.Win.Misc.UltraLabel ProgMaintLabel;
        internal Infragistics.Win.Misc.UltraLabel ProgActiveLabel;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor DvqMaintEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor DvqActiveEditor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoFilterFeeSched;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAutoPointAllDiags;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel4;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkCpt;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtApptCodes;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numActiveInterval;
        internal Infragistics.Win.UltraWinGrid.UltraCombo cboMaintUnits;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor numMaintInterval;
        internal Infragistics.Win.UltraWinGrid.UltraCombo cboActiveUnits;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal System.Windows.Forms.Panel BypassPanel;
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet PaperLogOptionEditor;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBypassTherapyLog;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAlwaysSendToTherapy;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkBypassIncludesExerciseDetail;
        private Infragistics.Win.UltraWinGrid.UltraGrid OvCopyGrid;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource VisitTypeDataSource;
        internal Infragistics.Win.UltraWinGrid.UltraGrid VisitTypeGrid;
        private Infragistics.Win.Misc.UltraButton AddOvDoctorButton;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl CopyTab;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.Misc.UltraButton ExCopyButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid ExCopyGrid;
        internal Infragistics.Win.UltraWinEditors.UltraNumericEditor AutoHistoryDaysEditor;
        internal Infragistics.Win.Misc.UltraLabel ultraLabel5;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoHistoryRaEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.Misc.UltraButton RaCopyButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid RaCopyGrid;
        private Infragistics.Win.Misc.UltraButton MaintProgressButton;
        private Infragistics.Win.Misc.UltraButton ActiveProgressButton;
    }
}
