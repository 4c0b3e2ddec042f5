namespace NorroTra.Modules.Therapy
{
    partial class ExerciseView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (PopupMenu != null)
                    PopupMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Protocol");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Laterality");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Side");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Performed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MinSet");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sets");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rest");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProtocolID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExerciseID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasImage");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasInstructions");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PerformedLast");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("History");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PerformedDisplay", 0);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("History", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("VisitDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Laterality");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Side");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Performed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sets");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reps");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rest");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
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
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(-2047531452);
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("History");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("VisitDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Laterality");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Side");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Performed");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sets");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Reps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Weight");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rest");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Protocol");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Laterality");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Side");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Performed");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("MinSet");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sets");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Reps");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Weight");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rest");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ProtocolID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ExerciseID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HasImage");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("HasInstructions");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PerformedLast");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("delete");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Exercise", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo2 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Click to edit exercise note for doctor", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo3 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Create New Protocol", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo4 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Home Exercise Prescription", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo5 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Print Exercise List", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo6 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("System Setup", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo7 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Add Exercise", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ExerciseDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UnitTypeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.GroupExButton = new Infragistics.Win.Misc.UltraButton();
            this.MinutesEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ExNotesButton = new Infragistics.Win.Misc.UltraButton();
            this.NewProtocolButton = new Infragistics.Win.Misc.UltraButton();
            this.AtHomeButton = new Infragistics.Win.Misc.UltraButton();
            this.PrintButton = new Infragistics.Win.Misc.UltraButton();
            this.SetupButton = new Infragistics.Win.Misc.UltraButton();
            this.AddButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ClearButton = new Infragistics.Win.Misc.UltraButton();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this.GoalsEditor = new ExerciseGoalsView();
            this.ToolLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
            this.LeftPanel = new System.Windows.Forms.Panel();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.TopPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExerciseDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinutesEditor)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ToolLayoutManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
            this.LeftPanel.SuspendLayout();
            this.GridPanel.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataGrid
            // 
            this.DataGrid.AllowDrop = true;
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataGrid.DataSource = this.ExerciseDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance1;
            this.DataGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 9;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 10;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 1;
            ultraGridColumn3.Width = 200;
            ultraGridColumn4.Header.VisiblePosition = 12;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 13;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 133;
            ultraGridColumn7.Header.Caption = "Min\\Set";
            ultraGridColumn7.Header.VisiblePosition = 11;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 84;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.MaxValue = 99;
            ultraGridColumn8.MinValue = 0;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerPositiveWithSpin;
            ultraGridColumn8.Width = 150;
            ultraGridColumn9.Header.Caption = "Reps/Time";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 150;
            ultraGridColumn10.Header.Caption = "Resistance";
            ultraGridColumn10.Header.VisiblePosition = 6;
            ultraGridColumn10.Width = 150;
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Width = 133;
            ultraGridColumn12.Header.VisiblePosition = 8;
            ultraGridColumn13.Header.VisiblePosition = 18;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn18.Header.Caption = "";
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn18.Width = 25;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn20.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn20.CellButtonAppearance = appearance2;
            appearance3.Image = global::NorroTra.Properties.Resources.square;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.TextHAlignAsString = "Center";
            ultraGridColumn20.Header.Appearance = appearance3;
            ultraGridColumn20.Header.Caption = "Performed";
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn20.Width = 108;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridBand1.SummaryFooterCaption = "";
            ultraGridColumn21.Header.Caption = "Visit Date";
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateWithoutDropDown;
            ultraGridColumn21.Width = 181;
            ultraGridColumn22.Header.VisiblePosition = 8;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 84;
            ultraGridColumn23.Header.VisiblePosition = 9;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "";
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn24.Width = 108;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn25.Width = 150;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Width = 150;
            ultraGridColumn27.Header.Caption = "Reps/Time";
            ultraGridColumn27.Header.VisiblePosition = 4;
            ultraGridColumn27.Width = 150;
            ultraGridColumn28.Header.Caption = "Resistance";
            ultraGridColumn28.Header.VisiblePosition = 5;
            ultraGridColumn29.Header.VisiblePosition = 6;
            ultraGridColumn30.Header.VisiblePosition = 7;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30});
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.CaptionAppearance = appearance4;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance11;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.DataGrid.DisplayLayout.Override.RowAppearance = appearance14;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "wgt";
            this.DataGrid.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1});
            this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DataGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataGrid.Location = new System.Drawing.Point(6, 6);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(1063, 428);
            this.DataGrid.StyleSetName = "GridLog";
            this.DataGrid.TabIndex = 6;
            this.DataGrid.Text = "Therapeutic Exercises";
            this.DataGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_CellChange);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
            this.DataGrid.BeforeHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.BeforeHeaderCheckStateChangedEventHandler(this.DataGrid_BeforeHeaderCheckStateChanged);
            this.DataGrid.AfterHeaderCheckStateChanged += new Infragistics.Win.UltraWinGrid.AfterHeaderCheckStateChangedEventHandler(this.DataGrid_AfterHeaderCheckStateChanged);
            this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // ExerciseDataSource
            // 
            ultraDataColumn1.DataType = typeof(System.DateTime);
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(bool);
            ultraDataColumn6.DataType = typeof(int);
            ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
            this.ExerciseDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
            ultraDataColumn11.DataType = typeof(int);
            ultraDataColumn14.DataType = typeof(bool);
            ultraDataColumn16.DataType = typeof(bool);
            ultraDataColumn17.DataType = typeof(System.DateTime);
            ultraDataColumn18.AllowDBNull = Infragistics.Win.DefaultableBoolean.False;
            ultraDataColumn18.DataType = typeof(int);
            ultraDataColumn18.DefaultValue = 0;
            ultraDataColumn19.DefaultValue = "";
            ultraDataColumn20.DefaultValue = "";
            ultraDataColumn21.DefaultValue = "";
            ultraDataColumn22.DefaultValue = "";
            ultraDataColumn23.DataType = typeof(int);
            ultraDataColumn24.DataType = typeof(int);
            ultraDataColumn25.DataType = typeof(bool);
            ultraDataColumn26.DataType = typeof(bool);
            ultraDataColumn27.DataType = typeof(bool);
            this.ExerciseDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28});
            // 
            // AddButton
            // 
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AddButton.Appearance = appearance16;
            this.AddButton.Location = new System.Drawing.Point(4, 5);
            this.AddButton.Name = "AddButton";
            this.AddButton.ShowFocusRect = false;
            this.AddButton.Size = new System.Drawing.Size(30, 30);
            this.AddButton.StyleSetName = "ButtonLink";
            this.AddButton.TabIndex = 0;
            ultraToolTipInfo1.ToolTipText = "Add Exercise";
            this.ToolTipManager.SetUltraToolTip(this.AddButton, ultraToolTipInfo1);
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(40, 11);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(158, 19);
            this.TitleLabel.StyleSetName = "LargeMenuHeader";
            this.TitleLabel.TabIndex = 34;
            this.TitleLabel.Text = "Therapeutic Exercises";
            // 
            // UnitTypeLabel
            // 
            appearance17.TextHAlignAsString = "Right";
            this.UnitTypeLabel.Appearance = appearance17;
            this.UnitTypeLabel.AutoSize = true;
            this.UnitTypeLabel.Location = new System.Drawing.Point(309, 11);
            this.UnitTypeLabel.Name = "UnitTypeLabel";
            this.UnitTypeLabel.Size = new System.Drawing.Size(98, 19);
            this.UnitTypeLabel.TabIndex = 212;
            this.UnitTypeLabel.Text = "Total Minutes";
            // 
            // GroupExButton
            // 
            this.GroupExButton.Location = new System.Drawing.Point(203, 6);
            this.GroupExButton.Name = "GroupExButton";
            this.GroupExButton.ShowFocusRect = false;
            this.GroupExButton.Size = new System.Drawing.Size(101, 29);
            this.GroupExButton.StyleSetName = "ButtonLink";
            this.GroupExButton.TabIndex = 1;
            this.GroupExButton.Text = "One-on-one";
            this.GroupExButton.Click += new System.EventHandler(this.GroupExButton_Click);
            // 
            // MinutesEditor
            // 
            this.MinutesEditor.Location = new System.Drawing.Point(412, 7);
            this.MinutesEditor.MaxValue = 180;
            this.MinutesEditor.MinValue = 0;
            this.MinutesEditor.Name = "MinutesEditor";
            this.MinutesEditor.PromptChar = ' ';
            this.MinutesEditor.Size = new System.Drawing.Size(83, 26);
            this.MinutesEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.MinutesEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinSection;
            this.MinutesEditor.TabIndex = 2;
            this.MinutesEditor.Leave += new System.EventHandler(this.MinutesEditor_Leave);
            // 
            // ToolTipManager
            // 
            this.ToolTipManager.ContainingControl = this;
            // 
            // ExNotesButton
            // 
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ExNotesButton.Appearance = appearance18;
            this.ExNotesButton.Location = new System.Drawing.Point(500, 5);
            this.ExNotesButton.Name = "ExNotesButton";
            this.ExNotesButton.ShowFocusRect = false;
            this.ExNotesButton.Size = new System.Drawing.Size(30, 30);
            this.ExNotesButton.StyleSetName = "ButtonLink";
            this.ExNotesButton.TabIndex = 3;
            ultraToolTipInfo2.ToolTipText = "Click to edit exercise note for doctor";
            this.ToolTipManager.SetUltraToolTip(this.ExNotesButton, ultraToolTipInfo2);
            this.ExNotesButton.Click += new System.EventHandler(this.ExNotesButton_Click);
            // 
            // NewProtocolButton
            // 
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NewProtocolButton.Appearance = appearance19;
            this.NewProtocolButton.Location = new System.Drawing.Point(855, 5);
            this.NewProtocolButton.Name = "NewProtocolButton";
            this.NewProtocolButton.ShowFocusRect = false;
            this.NewProtocolButton.Size = new System.Drawing.Size(30, 30);
            this.NewProtocolButton.StyleSetName = "ButtonLink";
            this.NewProtocolButton.TabIndex = 214;
            ultraToolTipInfo3.ToolTipText = "Create New Protocol";
            this.ToolTipManager.SetUltraToolTip(this.NewProtocolButton, ultraToolTipInfo3);
            this.NewProtocolButton.Click += new System.EventHandler(this.NewProtocolButton_Click);
            // 
            // AtHomeButton
            // 
            appearance20.Image = global::NorroTra.Properties.Resources.home_green;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance20.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AtHomeButton.Appearance = appearance20;
            this.AtHomeButton.Location = new System.Drawing.Point(890, 5);
            this.AtHomeButton.Name = "AtHomeButton";
            this.AtHomeButton.ShowFocusRect = false;
            this.AtHomeButton.Size = new System.Drawing.Size(30, 30);
            this.AtHomeButton.StyleSetName = "ButtonLink";
            this.AtHomeButton.TabIndex = 214;
            ultraToolTipInfo4.ToolTipText = "Home Exercise Prescription";
            this.ToolTipManager.SetUltraToolTip(this.AtHomeButton, ultraToolTipInfo4);
            this.AtHomeButton.Click += new System.EventHandler(this.AtHomeButton_Click);
            // 
            // PrintButton
            // 
            appearance21.Image = global::NorroTra.Properties.Resources.print;
            appearance21.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance21.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.PrintButton.Appearance = appearance21;
            this.PrintButton.Location = new System.Drawing.Point(925, 5);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.ShowFocusRect = false;
            this.PrintButton.Size = new System.Drawing.Size(30, 30);
            this.PrintButton.StyleSetName = "ButtonLink";
            this.PrintButton.TabIndex = 214;
            ultraToolTipInfo5.ToolTipText = "Print Exercise List";
            this.ToolTipManager.SetUltraToolTip(this.PrintButton, ultraToolTipInfo5);
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // SetupButton
            // 
            this.SetupButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance22.Image = global::NorroTra.Properties.Resources.gear;
            this.SetupButton.Appearance = appearance22;
            this.SetupButton.AutoSize = true;
            this.SetupButton.Location = new System.Drawing.Point(1051, 8);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.ShowFocusRect = false;
            this.SetupButton.Size = new System.Drawing.Size(22, 22);
            this.SetupButton.StyleSetName = "ButtonLink";
            this.SetupButton.TabIndex = 502;
            ultraToolTipInfo6.ToolTipText = "System Setup";
            this.ToolTipManager.SetUltraToolTip(this.SetupButton, ultraToolTipInfo6);
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // AddButton2
            // 
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.AddButton2.Appearance = appearance23;
            this.AddButton2.Location = new System.Drawing.Point(5, 5);
            this.AddButton2.Name = "AddButton2";
            this.AddButton2.ShowFocusRect = false;
            this.AddButton2.Size = new System.Drawing.Size(30, 30);
            this.AddButton2.StyleSetName = "ButtonLink";
            this.AddButton2.TabIndex = 215;
            ultraToolTipInfo7.ToolTipText = "Add Exercise";
            this.ToolTipManager.SetUltraToolTip(this.AddButton2, ultraToolTipInfo7);
            this.AddButton2.Visible = false;
            this.AddButton2.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(960, 6);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.ShowFocusRect = false;
            this.ClearButton.Size = new System.Drawing.Size(80, 29);
            this.ClearButton.StyleSetName = "ButtonLink";
            this.ClearButton.TabIndex = 5;
            this.ClearButton.Text = "Clear All";
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ToolPanel
            // 
            this.ToolPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this.AddButton2);
            this.ToolPanel.ClientArea.Controls.Add(this.TitleLabel);
            this.ToolPanel.ClientArea.Controls.Add(this.GroupExButton);
            this.ToolPanel.ClientArea.Controls.Add(this.UnitTypeLabel);
            this.ToolPanel.ClientArea.Controls.Add(this.MinutesEditor);
            this.ToolPanel.ClientArea.Controls.Add(this.ExNotesButton);
            this.ToolPanel.ClientArea.Controls.Add(this.GoalsEditor);
            this.ToolPanel.ClientArea.Controls.Add(this.NewProtocolButton);
            this.ToolPanel.ClientArea.Controls.Add(this.AtHomeButton);
            this.ToolPanel.ClientArea.Controls.Add(this.PrintButton);
            this.ToolPanel.ClientArea.Controls.Add(this.ClearButton);
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1045, 39);
            this.ToolPanel.TabIndex = 214;
            // 
            // GoalsEditor
            // 
            this.GoalsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GoalsEditor.Location = new System.Drawing.Point(535, 5);
            this.GoalsEditor.Name = "GoalsEditor";
            this.GoalsEditor.Size = new System.Drawing.Size(315, 31);
            this.GoalsEditor.TabIndex = 4;
            this.GoalsEditor.OnSelected += new System.EventHandler<ZendeTor.TextEventArgs>(this.GoalsEditor_OnSelected);
            this.GoalsEditor.OnDeselected += new System.EventHandler<ZendeTor.TextEventArgs>(this.GoalsEditor_OnDeselected);
            // 
            // ToolLayoutManager
            // 
            this.ToolLayoutManager.ContainerControl = this.ToolPanel.ClientArea;
            this.ToolLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            // 
            // PeekPopup
            // 
            this.PeekPopup.Caption = null;
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.AddButton);
            this.LeftPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftPanel.Location = new System.Drawing.Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new System.Drawing.Size(37, 476);
            this.LeftPanel.TabIndex = 215;
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.DataGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(37, 39);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(1076, 437);
            this.GridPanel.TabIndex = 216;
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.SetupButton);
            this.TopPanel.Controls.Add(this.ToolPanel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(37, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1076, 39);
            this.TopPanel.TabIndex = 217;
            // 
            // ExerciseView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.LeftPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ExerciseView";
            this.Size = new System.Drawing.Size(1113, 476);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExerciseDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MinutesEditor)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ClientArea.PerformLayout();
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ToolLayoutManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
            this.LeftPanel.ResumeLayout(false);
            this.GridPanel.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ExerciseDataSource;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.Misc.UltraLabel UnitTypeLabel;
        private Infragistics.Win.Misc.UltraButton GroupExButton;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor MinutesEditor;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;
        private Infragistics.Win.Misc.UltraButton ExNotesButton;
        private Infragistics.Win.Misc.UltraButton ClearButton;
        private ExerciseGoalsView GoalsEditor;
        private Infragistics.Win.Misc.UltraButton NewProtocolButton;
        private Infragistics.Win.Misc.UltraButton AtHomeButton;
        private Infragistics.Win.Misc.UltraButton PrintButton;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ToolLayoutManager;
        private Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.Panel LeftPanel;
        private Infragistics.Win.Misc.UltraButton SetupButton;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.Misc.UltraButton AddButton2;
    }
}
