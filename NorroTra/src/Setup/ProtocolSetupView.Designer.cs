namespace NorroTra.Modules.Setup
{
    partial class ProtocolSetupView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RegionID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Region");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Count");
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Region");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Count");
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
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sets");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rest");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinSet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Laterality");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasImage");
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sets");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Reps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Weight");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rest");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MinSet");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Laterality");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HasImage");
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtocolSetupView));
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasImage");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HasImage");
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.ProtocolListDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.ExportButton = new Infragistics.Win.Misc.UltraButton();
            this.AddExerciseButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.RegionCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CopyButton = new Infragistics.Win.Misc.UltraButton();
            this.TotalTimeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.EditButton = new Infragistics.Win.Misc.UltraButton();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ProtocolCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ProtocolLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ProtocolExGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ProtocolExDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.RemoveOneButton = new Infragistics.Win.Misc.UltraButton();
            this.RemoveAllButton = new Infragistics.Win.Misc.UltraButton();
            this.AddAllButton = new Infragistics.Win.Misc.UltraButton();
            this.AddOneButton = new Infragistics.Win.Misc.UltraButton();
            this.AvailRegionCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ExAvailGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ExAvailDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ProtocolPanel = new System.Windows.Forms.Panel();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.CloseExercisesButton = new Infragistics.Win.Misc.UltraButton();
            this.ProtocolEditor = new NorroTra.Modules.Setup.ProtocolView();
            this.ExSearchBox = new NorroTra.Modules.Common.SearchBox();
            this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolListDataSource)).BeginInit();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegionCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolExGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolExDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailRegionCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExAvailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExAvailDataSource)).BeginInit();
            this.ProtocolPanel.SuspendLayout();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExSearchBox)).BeginInit();
            this.ButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddButton
            // 
            this.AddButton.AutoSize = true;
            this.AddButton.Location = new System.Drawing.Point(107, 3);
            this.AddButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(20, 20);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 4;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // ProtocolListDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            this.ProtocolListDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // DetailPanel
            // 
            this.DetailPanel.Controls.Add(this.ButtonPanel);
            this.DetailPanel.Controls.Add(this.AddExerciseButton);
            this.DetailPanel.Controls.Add(this.ultraLabel3);
            this.DetailPanel.Controls.Add(this.RegionCombo);
            this.DetailPanel.Controls.Add(this.TotalTimeLabel);
            this.DetailPanel.Controls.Add(this.ultraLabel2);
            this.DetailPanel.Controls.Add(this.ProtocolCombo);
            this.DetailPanel.Controls.Add(this.ProtocolLabel);
            this.DetailPanel.Controls.Add(this.ProtocolExGrid);
            this.DetailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailPanel.Location = new System.Drawing.Point(360, 0);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(746, 607);
            this.DetailPanel.TabIndex = 2;
            // 
            // ExportButton
            // 
            this.ExportButton.AutoSize = true;
            this.ExportButton.Location = new System.Drawing.Point(81, 3);
            this.ExportButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(20, 20);
            this.ExportButton.StyleSetName = "ButtonLink";
            this.ExportButton.TabIndex = 20;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // AddExerciseButton
            // 
            this.AddExerciseButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddExerciseButton.Location = new System.Drawing.Point(6, 575);
            this.AddExerciseButton.Name = "AddExerciseButton";
            this.AddExerciseButton.Size = new System.Drawing.Size(735, 29);
            this.AddExerciseButton.TabIndex = 19;
            this.AddExerciseButton.Text = "Add Exercise";
            this.AddExerciseButton.Click += new System.EventHandler(this.AddExerciseButton_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 13);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel3.StyleSetName = "MenuHeader";
            this.ultraLabel3.TabIndex = 18;
            this.ultraLabel3.Text = "Region";
            // 
            // RegionCombo
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.RegionCombo.DisplayLayout.Appearance = appearance1;
            this.RegionCombo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.RegionCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.RegionCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.RegionCombo.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RegionCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.RegionCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.RegionCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.RegionCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.RegionCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.RegionCombo.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.RegionCombo.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.RegionCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.RegionCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.RegionCombo.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.RegionCombo.DisplayLayout.Override.CellAppearance = appearance8;
            this.RegionCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.RegionCombo.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.RegionCombo.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.RegionCombo.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.RegionCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.RegionCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.RegionCombo.DisplayLayout.Override.RowAppearance = appearance11;
            this.RegionCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.RegionCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.RegionCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.RegionCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.RegionCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.RegionCombo.DisplayMember = "Description";
            this.RegionCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.RegionCombo.LimitToList = true;
            this.RegionCombo.Location = new System.Drawing.Point(6, 38);
            this.RegionCombo.Name = "RegionCombo";
            this.RegionCombo.Size = new System.Drawing.Size(172, 27);
            this.RegionCombo.TabIndex = 17;
            this.RegionCombo.ValueMember = "ID";
            this.RegionCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RegionCombo_InitializeLayout);
            this.RegionCombo.ValueChanged += new System.EventHandler(this.RegionCombo_ValueChanged);
            // 
            // CopyButton
            // 
            this.CopyButton.AutoSize = true;
            this.CopyButton.Location = new System.Drawing.Point(55, 3);
            this.CopyButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.Size = new System.Drawing.Size(20, 20);
            this.CopyButton.StyleSetName = "ButtonLink";
            this.CopyButton.TabIndex = 16;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // TotalTimeLabel
            // 
            appearance13.TextHAlignAsString = "Right";
            this.TotalTimeLabel.Appearance = appearance13;
            this.TotalTimeLabel.Location = new System.Drawing.Point(295, 85);
            this.TotalTimeLabel.Name = "TotalTimeLabel";
            this.TotalTimeLabel.Size = new System.Drawing.Size(317, 19);
            this.TotalTimeLabel.StyleSetName = "MenuHeader";
            this.TotalTimeLabel.TabIndex = 15;
            this.TotalTimeLabel.Text = "[Total Time]";
            // 
            // EditButton
            // 
            this.EditButton.AutoSize = true;
            this.EditButton.Location = new System.Drawing.Point(3, 3);
            this.EditButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(20, 20);
            this.EditButton.StyleSetName = "ButtonLink";
            this.EditButton.TabIndex = 14;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.AutoSize = true;
            this.DeleteButton.Location = new System.Drawing.Point(29, 3);
            this.DeleteButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(20, 20);
            this.DeleteButton.StyleSetName = "ButtonLink";
            this.DeleteButton.TabIndex = 13;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(184, 13);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel2.StyleSetName = "MenuHeader";
            this.ultraLabel2.TabIndex = 12;
            this.ultraLabel2.Text = "Protocols";
            // 
            // ProtocolCombo
            // 
            this.ProtocolCombo.DataSource = this.ProtocolListDataSource;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ProtocolCombo.DisplayLayout.Appearance = appearance14;
            this.ProtocolCombo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.ProtocolCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ProtocolCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProtocolCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ProtocolCombo.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProtocolCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ProtocolCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProtocolCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ProtocolCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.ProtocolCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProtocolCombo.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ProtocolCombo.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ProtocolCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ProtocolCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ProtocolCombo.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ProtocolCombo.DisplayLayout.Override.CellAppearance = appearance21;
            this.ProtocolCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ProtocolCombo.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ProtocolCombo.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ProtocolCombo.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ProtocolCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ProtocolCombo.DisplayLayout.Override.RowAppearance = appearance24;
            this.ProtocolCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ProtocolCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ProtocolCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ProtocolCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ProtocolCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ProtocolCombo.DisplayMember = "Description";
            this.ProtocolCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ProtocolCombo.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProtocolCombo.LimitToList = true;
            this.ProtocolCombo.Location = new System.Drawing.Point(184, 38);
            this.ProtocolCombo.Name = "ProtocolCombo";
            this.ProtocolCombo.Size = new System.Drawing.Size(399, 27);
            this.ProtocolCombo.TabIndex = 7;
            this.ProtocolCombo.ValueMember = "ID";
            this.ProtocolCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ProtocolCombo_InitializeLayout);
            this.ProtocolCombo.ValueChanged += new System.EventHandler(this.ProtocolCombo_ValueChanged);
            // 
            // ProtocolLabel
            // 
            this.ProtocolLabel.AutoSize = true;
            this.ProtocolLabel.Location = new System.Drawing.Point(6, 85);
            this.ProtocolLabel.Name = "ProtocolLabel";
            this.ProtocolLabel.Size = new System.Drawing.Size(133, 19);
            this.ProtocolLabel.StyleSetName = "MenuHeader";
            this.ProtocolLabel.TabIndex = 5;
            this.ProtocolLabel.Text = "Protocol Exercises";
            // 
            // ProtocolExGrid
            // 
            this.ProtocolExGrid.AllowDrop = true;
            this.ProtocolExGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ProtocolExGrid.DataSource = this.ProtocolExDataSource;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ProtocolExGrid.DisplayLayout.Appearance = appearance26;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridColumn7.Width = 250;
            ultraGridColumn8.Header.VisiblePosition = 2;
            ultraGridColumn8.MaxValue = 99;
            ultraGridColumn8.MinValue = 0;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerWithSpin;
            ultraGridColumn8.Width = 60;
            ultraGridColumn9.Header.Caption = "Reps/Time";
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 90;
            ultraGridColumn10.Header.Caption = "Resistance";
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn10.Width = 100;
            ultraGridColumn11.Header.VisiblePosition = 6;
            ultraGridColumn11.Width = 75;
            ultraGridColumn12.Header.Caption = "Min/Set";
            ultraGridColumn12.Header.VisiblePosition = 3;
            ultraGridColumn12.Width = 75;
            ultraGridColumn13.Header.VisiblePosition = 7;
            ultraGridColumn13.Width = 75;
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.ProtocolExGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ProtocolExGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProtocolExGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ProtocolExGrid.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProtocolExGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ProtocolExGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProtocolExGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProtocolExGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ProtocolExGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ProtocolExGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProtocolExGrid.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ProtocolExGrid.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ProtocolExGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ProtocolExGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ProtocolExGrid.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ProtocolExGrid.DisplayLayout.Override.CellAppearance = appearance33;
            this.ProtocolExGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ProtocolExGrid.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ProtocolExGrid.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.ProtocolExGrid.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ProtocolExGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ProtocolExGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ProtocolExGrid.DisplayLayout.Override.RowAppearance = appearance36;
            this.ProtocolExGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            this.ProtocolExGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ProtocolExGrid.DisplayLayout.Override.SelectTypeGroupByRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ProtocolExGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.ExtendedAutoDrag;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ProtocolExGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ProtocolExGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ProtocolExGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ProtocolExGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ProtocolExGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProtocolExGrid.Location = new System.Drawing.Point(6, 110);
            this.ProtocolExGrid.Name = "ProtocolExGrid";
            this.ProtocolExGrid.Size = new System.Drawing.Size(735, 459);
            this.ProtocolExGrid.TabIndex = 2;
            this.ProtocolExGrid.Text = "ultraGrid3";
            this.ProtocolExGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ProtocolExGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ProtocolExGrid_AfterCellUpdate);
            this.ProtocolExGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ProtocolExGrid_InitializeLayout);
            this.ProtocolExGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ProtocolExGrid_InitializeRow);
            this.ProtocolExGrid.AfterRowActivate += new System.EventHandler(this.ProtocolExGrid_AfterRowActivate);
            this.ProtocolExGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ProtocolExGrid_CellChange);
            this.ProtocolExGrid.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ProtocolExGrid_BeforeRowDeactivate);
            this.ProtocolExGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ProtocolExGrid_SelectionDrag);
            this.ProtocolExGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ProtocolExGrid_DragDrop);
            this.ProtocolExGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ProtocolExGrid_DragOver);
            this.ProtocolExGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ProtocolExGrid_MouseUp);
            // 
            // ProtocolExDataSource
            // 
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn12.DataType = typeof(System.DateTime);
            ultraDataColumn13.DataType = typeof(bool);
            ultraDataColumn14.DataType = typeof(bool);
            this.ProtocolExDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // RemoveOneButton
            // 
            appearance38.Image = resources.GetObject("appearance38.Image");
            appearance38.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance38.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RemoveOneButton.Appearance = appearance38;
            this.RemoveOneButton.Location = new System.Drawing.Point(325, 314);
            this.RemoveOneButton.Name = "RemoveOneButton";
            this.RemoveOneButton.Size = new System.Drawing.Size(33, 29);
            this.RemoveOneButton.TabIndex = 11;
            this.RemoveOneButton.Click += new System.EventHandler(this.RemoveOneButton_Click);
            // 
            // RemoveAllButton
            // 
            appearance39.Image = resources.GetObject("appearance39.Image");
            appearance39.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance39.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.RemoveAllButton.Appearance = appearance39;
            this.RemoveAllButton.Location = new System.Drawing.Point(325, 279);
            this.RemoveAllButton.Name = "RemoveAllButton";
            this.RemoveAllButton.Size = new System.Drawing.Size(33, 29);
            this.RemoveAllButton.TabIndex = 10;
            this.RemoveAllButton.Click += new System.EventHandler(this.RemoveAllButton_Click);
            // 
            // AddAllButton
            // 
            appearance40.Image = resources.GetObject("appearance40.Image");
            appearance40.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance40.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AddAllButton.Appearance = appearance40;
            this.AddAllButton.Location = new System.Drawing.Point(325, 244);
            this.AddAllButton.Name = "AddAllButton";
            this.AddAllButton.Size = new System.Drawing.Size(33, 29);
            this.AddAllButton.TabIndex = 9;
            this.AddAllButton.Click += new System.EventHandler(this.AddAllButton_Click);
            // 
            // AddOneButton
            // 
            appearance41.Image = resources.GetObject("appearance41.Image");
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance41.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AddOneButton.Appearance = appearance41;
            this.AddOneButton.Location = new System.Drawing.Point(325, 209);
            this.AddOneButton.Name = "AddOneButton";
            this.AddOneButton.Size = new System.Drawing.Size(33, 29);
            this.AddOneButton.TabIndex = 8;
            this.AddOneButton.Click += new System.EventHandler(this.AddOneButton_Click);
            // 
            // AvailRegionCombo
            // 
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            appearance42.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.AvailRegionCombo.DisplayLayout.Appearance = appearance42;
            this.AvailRegionCombo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.AvailRegionCombo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.AvailRegionCombo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance43.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.AvailRegionCombo.DisplayLayout.GroupByBox.Appearance = appearance43;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AvailRegionCombo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance44;
            this.AvailRegionCombo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance45.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance45.BackColor2 = System.Drawing.SystemColors.Control;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.ForeColor = System.Drawing.SystemColors.GrayText;
            this.AvailRegionCombo.DisplayLayout.GroupByBox.PromptAppearance = appearance45;
            this.AvailRegionCombo.DisplayLayout.MaxColScrollRegions = 1;
            this.AvailRegionCombo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.AvailRegionCombo.DisplayLayout.Override.ActiveCellAppearance = appearance46;
            appearance47.BackColor = System.Drawing.SystemColors.Highlight;
            appearance47.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.AvailRegionCombo.DisplayLayout.Override.ActiveRowAppearance = appearance47;
            this.AvailRegionCombo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.AvailRegionCombo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            this.AvailRegionCombo.DisplayLayout.Override.CardAreaAppearance = appearance48;
            appearance49.BorderColor = System.Drawing.Color.Silver;
            appearance49.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.AvailRegionCombo.DisplayLayout.Override.CellAppearance = appearance49;
            this.AvailRegionCombo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.AvailRegionCombo.DisplayLayout.Override.CellPadding = 0;
            appearance50.BackColor = System.Drawing.SystemColors.Control;
            appearance50.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance50.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance50.BorderColor = System.Drawing.SystemColors.Window;
            this.AvailRegionCombo.DisplayLayout.Override.GroupByRowAppearance = appearance50;
            appearance51.TextHAlignAsString = "Left";
            this.AvailRegionCombo.DisplayLayout.Override.HeaderAppearance = appearance51;
            this.AvailRegionCombo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.AvailRegionCombo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            appearance52.BorderColor = System.Drawing.Color.Silver;
            this.AvailRegionCombo.DisplayLayout.Override.RowAppearance = appearance52;
            this.AvailRegionCombo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLight;
            this.AvailRegionCombo.DisplayLayout.Override.TemplateAddRowAppearance = appearance53;
            this.AvailRegionCombo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.AvailRegionCombo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.AvailRegionCombo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.AvailRegionCombo.DisplayMember = "Description";
            this.AvailRegionCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.AvailRegionCombo.LimitToList = true;
            this.AvailRegionCombo.Location = new System.Drawing.Point(7, 38);
            this.AvailRegionCombo.Name = "AvailRegionCombo";
            this.AvailRegionCombo.Size = new System.Drawing.Size(312, 27);
            this.AvailRegionCombo.TabIndex = 6;
            this.AvailRegionCombo.ValueMember = "ID";
            this.AvailRegionCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.AvailRegionCombo_InitializeLayout);
            this.AvailRegionCombo.ValueChanged += new System.EventHandler(this.AvailCombo_ValueChanged);
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(139, 19);
            this.ultraLabel1.StyleSetName = "MenuHeader";
            this.ultraLabel1.TabIndex = 4;
            this.ultraLabel1.Text = "Available Exercises";
            // 
            // ExAvailGrid
            // 
            this.ExAvailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ExAvailGrid.DataSource = this.ExAvailDataSource;
            appearance54.BackColor = System.Drawing.SystemColors.Window;
            appearance54.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ExAvailGrid.DisplayLayout.Appearance = appearance54;
            this.ExAvailGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 30;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Width = 291;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 92;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.ExAvailGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ExAvailGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExAvailGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance55.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance55.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance55.BorderColor = System.Drawing.SystemColors.Window;
            this.ExAvailGrid.DisplayLayout.GroupByBox.Appearance = appearance55;
            appearance56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExAvailGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance56;
            this.ExAvailGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ExAvailGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance57.BackColor2 = System.Drawing.SystemColors.Control;
            appearance57.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance57.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ExAvailGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance57;
            this.ExAvailGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ExAvailGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ExAvailGrid.DisplayLayout.Override.ActiveCellAppearance = appearance58;
            appearance59.BackColor = System.Drawing.SystemColors.Highlight;
            appearance59.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ExAvailGrid.DisplayLayout.Override.ActiveRowAppearance = appearance59;
            this.ExAvailGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ExAvailGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance60.BackColor = System.Drawing.SystemColors.Window;
            this.ExAvailGrid.DisplayLayout.Override.CardAreaAppearance = appearance60;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            appearance61.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ExAvailGrid.DisplayLayout.Override.CellAppearance = appearance61;
            this.ExAvailGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ExAvailGrid.DisplayLayout.Override.CellPadding = 0;
            appearance62.BackColor = System.Drawing.SystemColors.Control;
            appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance62.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance62.BorderColor = System.Drawing.SystemColors.Window;
            this.ExAvailGrid.DisplayLayout.Override.GroupByRowAppearance = appearance62;
            appearance63.TextHAlignAsString = "Left";
            this.ExAvailGrid.DisplayLayout.Override.HeaderAppearance = appearance63;
            this.ExAvailGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ExAvailGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance64.BackColor = System.Drawing.SystemColors.Window;
            appearance64.BorderColor = System.Drawing.Color.Silver;
            this.ExAvailGrid.DisplayLayout.Override.RowAppearance = appearance64;
            appearance65.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ExAvailGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance65;
            this.ExAvailGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ExAvailGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ExAvailGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ExAvailGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExAvailGrid.Location = new System.Drawing.Point(7, 110);
            this.ExAvailGrid.Name = "ExAvailGrid";
            this.ExAvailGrid.Size = new System.Drawing.Size(312, 490);
            this.ExAvailGrid.TabIndex = 1;
            this.ExAvailGrid.Text = "ultraGrid2";
            this.ExAvailGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ExAvailGrid_InitializeLayout);
            this.ExAvailGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ExAvailGrid_InitializeRow);
            this.ExAvailGrid.AfterRowActivate += new System.EventHandler(this.ExAvailGrid_AfterRowActivate);
            this.ExAvailGrid.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ExAvailGrid_BeforeRowDeactivate);
            this.ExAvailGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ExAvailGrid_DoubleClickRow);
            // 
            // ExAvailDataSource
            // 
            ultraDataColumn15.DataType = typeof(int);
            ultraDataColumn17.DataType = typeof(bool);
            this.ExAvailDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17});
            // 
            // ProtocolPanel
            // 
            this.ProtocolPanel.Controls.Add(this.ProtocolEditor);
            this.ProtocolPanel.Location = new System.Drawing.Point(384, 123);
            this.ProtocolPanel.Name = "ProtocolPanel";
            this.ProtocolPanel.Size = new System.Drawing.Size(306, 332);
            this.ProtocolPanel.TabIndex = 3;
            this.ProtocolPanel.Visible = false;
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.CloseExercisesButton);
            this.LeftPanel.Controls.Add(this.ExSearchBox);
            this.LeftPanel.Controls.Add(this.ultraLabel1);
            this.LeftPanel.Controls.Add(this.ExAvailGrid);
            this.LeftPanel.Controls.Add(this.AvailRegionCombo);
            this.LeftPanel.Controls.Add(this.RemoveOneButton);
            this.LeftPanel.Controls.Add(this.AddOneButton);
            this.LeftPanel.Controls.Add(this.AddAllButton);
            this.LeftPanel.Controls.Add(this.RemoveAllButton);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(360, 607);
            this.LeftPanel.TabIndex = 4;
            this.LeftPanel.Visible = false;
            // 
            // CloseExercisesButton
            // 
            this.CloseExercisesButton.AutoSize = true;
            this.CloseExercisesButton.Location = new System.Drawing.Point(334, 12);
            this.CloseExercisesButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.CloseExercisesButton.Name = "CloseExercisesButton";
            this.CloseExercisesButton.Size = new System.Drawing.Size(20, 20);
            this.CloseExercisesButton.StyleSetName = "ButtonLink";
            this.CloseExercisesButton.TabIndex = 20;
            this.CloseExercisesButton.Click += new System.EventHandler(this.CloseExercisesButton_Click);
            // 
            // ProtocolEditor
            // 
            this.ProtocolEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProtocolEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ProtocolEditor.Location = new System.Drawing.Point(0, 0);
            this.ProtocolEditor.Name = "ProtocolEditor";
            this.ProtocolEditor.Size = new System.Drawing.Size(306, 332);
            this.ProtocolEditor.TabIndex = 0;
            this.ProtocolEditor.OnSave += new System.EventHandler<ProtocolEventArgs>(this.ProtocolEditor_OnSave);
            this.ProtocolEditor.OnCancel += new System.EventHandler(this.ProtocolEditor_OnCancel);
            // 
            // ExSearchBox
            // 
            this.ExSearchBox.Location = new System.Drawing.Point(7, 71);
            this.ExSearchBox.Name = "ExSearchBox";
            this.ExSearchBox.Size = new System.Drawing.Size(312, 26);
            this.ExSearchBox.TabIndex = 19;
            this.ExSearchBox.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.ExSearchBox_OnSearch);
            this.ExSearchBox.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.ExSearchBox_OnSearchTextChanged);
            this.ExSearchBox.OnClear += new System.EventHandler(this.ExSearchBox_OnClear);
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.EditButton);
            this.ButtonPanel.Controls.Add(this.DeleteButton);
            this.ButtonPanel.Controls.Add(this.CopyButton);
            this.ButtonPanel.Controls.Add(this.ExportButton);
            this.ButtonPanel.Controls.Add(this.AddButton);
            this.ButtonPanel.Location = new System.Drawing.Point(589, 38);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(151, 26);
            this.ButtonPanel.TabIndex = 21;
            // 
            // ProtocolSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.ProtocolPanel);
            this.Controls.Add(this.LeftPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ProtocolSetupView";
            this.Size = new System.Drawing.Size(1106, 607);
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolListDataSource)).EndInit();
            this.DetailPanel.ResumeLayout(false);
            this.DetailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RegionCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolExGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProtocolExDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AvailRegionCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExAvailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExAvailDataSource)).EndInit();
            this.ProtocolPanel.ResumeLayout(false);
            this.LeftPanel.ResumeLayout(false);
            this.LeftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ExSearchBox)).EndInit();
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraButton AddButton;
        private System.Windows.Forms.Panel DetailPanel;
        private Infragistics.Win.UltraWinGrid.UltraCombo AvailRegionCombo;
        private Infragistics.Win.Misc.UltraLabel ProtocolLabel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ProtocolExGrid;
        private Infragistics.Win.UltraWinGrid.UltraGrid ExAvailGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ProtocolListDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ExAvailDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ProtocolExDataSource;
        private Infragistics.Win.UltraWinGrid.UltraCombo ProtocolCombo;
        private System.Windows.Forms.Panel ProtocolPanel;
        private ProtocolView ProtocolEditor;
        private Infragistics.Win.Misc.UltraButton RemoveOneButton;
        private Infragistics.Win.Misc.UltraButton RemoveAllButton;
        private Infragistics.Win.Misc.UltraButton AddAllButton;
        private Infragistics.Win.Misc.UltraButton AddOneButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraButton EditButton;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraLabel TotalTimeLabel;
        private Infragistics.Win.Misc.UltraButton CopyButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraCombo RegionCombo;
        private NorroTra.Modules.Common.SearchBox ExSearchBox;
        private System.Windows.Forms.Panel LeftPanel;
        private Infragistics.Win.Misc.UltraButton AddExerciseButton;
        private Infragistics.Win.Misc.UltraButton CloseExercisesButton;
        private Infragistics.Win.Misc.UltraButton ExportButton;
        private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
    }
}
