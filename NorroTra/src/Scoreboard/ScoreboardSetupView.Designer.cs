using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System.ComponentModel;
using System.Windows.Forms;
using Appearance = Infragistics.Win.Appearance;

namespace NorroTra.Modules.Scoreboard
{
    partial class ScoreboardSetupView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
                components.Dispose(); 
            base.Dispose(disposing);
            PopupMenu.Dispose();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Appearance _Appearance = new Appearance();
            UltraGridBand _Band_0 = new UltraGridBand("Band 0", -1);
            UltraGridColumn _ID = new UltraGridColumn("ID");
            UltraGridColumn _Description = new UltraGridColumn("Description");
            UltraGridColumn _Day = new UltraGridColumn("Day");
            UltraGridColumn _Wtd = new UltraGridColumn("Wtd");
            UltraGridColumn _Mtd = new UltraGridColumn("Mtd");
            UltraGridColumn _Tma = new UltraGridColumn("Tma");
            UltraGridColumn _Now = new UltraGridColumn("Now");
            Appearance _Appearance1 = new Appearance();
            Appearance _Appearance2 = new Appearance();
            Appearance _Appearance3 = new Appearance();
            Appearance _Appearance4 = new Appearance();
            Appearance _Appearance5 = new Appearance();
            Appearance _Appearance6 = new Appearance();
            Appearance _Appearance7 = new Appearance();
            Appearance _Appearance8 = new Appearance();
            Appearance _Appearance9 = new Appearance();
            Appearance _Appearance10 = new Appearance();
            Appearance _Appearance11 = new Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _ID1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Description1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Day1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Day");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Wtd1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Wtd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Mtd1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mtd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Tma1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tma");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Now1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Now");
            Appearance _Appearance12 = new Appearance();
            UltraGridBand _Band_1 = new UltraGridBand("Band 0", -1);
            UltraGridColumn _ID2 = new UltraGridColumn("ID");
            UltraGridColumn _Description2 = new UltraGridColumn("Description");
            UltraGridColumn _UserLogin = new UltraGridColumn("UserLogin");
            UltraGridColumn _UserID = new UltraGridColumn("UserID");
            Appearance _Appearance13 = new Appearance();
            Appearance _Appearance14 = new Appearance();
            Appearance _Appearance15 = new Appearance();
            Appearance _Appearance16 = new Appearance();
            Appearance _Appearance17 = new Appearance();
            Appearance _Appearance18 = new Appearance();
            Appearance _Appearance19 = new Appearance();
            Appearance _Appearance20 = new Appearance();
            Appearance _Appearance21 = new Appearance();
            Appearance _Appearance22 = new Appearance();
            Appearance _Appearance23 = new Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _ID3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Description3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _UserLogin1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UserLogin");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _UserID1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UserID");
            Appearance _Appearance24 = new Appearance();
            UltraGridBand _Band_2 = new UltraGridBand("Band 0", -1);
            UltraGridColumn _ID4 = new UltraGridColumn("ID");
            UltraGridColumn _Description4 = new UltraGridColumn("Description");
            UltraGridColumn _Day2 = new UltraGridColumn("Day");
            UltraGridColumn _Wtd2 = new UltraGridColumn("Wtd");
            UltraGridColumn _Mtd2 = new UltraGridColumn("Mtd");
            UltraGridColumn _Tma2 = new UltraGridColumn("Tma");
            UltraGridColumn _Now2 = new UltraGridColumn("Now");
            Appearance _Appearance25 = new Appearance();
            Appearance _Appearance26 = new Appearance();
            Appearance _Appearance27 = new Appearance();
            Appearance _Appearance28 = new Appearance();
            Appearance _Appearance29 = new Appearance();
            Appearance _Appearance30 = new Appearance();
            Appearance _Appearance31 = new Appearance();
            Appearance _Appearance32 = new Appearance();
            Appearance _Appearance33 = new Appearance();
            Appearance _Appearance34 = new Appearance();
            Appearance _Appearance35 = new Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _ID5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Description5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Day3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Day");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Wtd3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Wtd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Mtd3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mtd");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Tma3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tma");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn _Now3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Now");
            UltraTab _UltraTab = new UltraTab();
            UltraTab _UltraTab1 = new UltraTab();
            ultraTabPageControl1 = new UltraTabPageControl();
            GoalGrid = new UltraGrid();
            GoalDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ultraTabPageControl2 = new UltraTabPageControl();
            MainPanel = new TableLayoutPanel();
            GroupGrid = new UltraGrid();
            GroupDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            GroupStatGrid = new UltraGrid();
            GroupStatDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            ToolbarPanel = new Infragistics.Win.Misc.UltraPanel();
            _ClientArea_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            GroupToolbarManager = new UltraToolbarsManager(components);
            _ClientArea_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            _ClientArea_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            TabControl = new UltraTabControl();
            ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            ultraTabPageControl1.SuspendLayout();
            ((ISupportInitialize)(GoalGrid)).BeginInit();
            ((ISupportInitialize)(GoalDataSource)).BeginInit();
            ultraTabPageControl2.SuspendLayout();
            MainPanel.SuspendLayout();
            ((ISupportInitialize)(GroupGrid)).BeginInit();
            ((ISupportInitialize)(GroupDataSource)).BeginInit();
            ((ISupportInitialize)(GroupStatGrid)).BeginInit();
            ((ISupportInitialize)(GroupStatDataSource)).BeginInit();
            ToolbarPanel.ClientArea.SuspendLayout();
            ToolbarPanel.SuspendLayout();
            ((ISupportInitialize)(GroupToolbarManager)).BeginInit();
            ((ISupportInitialize)(TabControl)).BeginInit();
            TabControl.SuspendLayout();
            SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(GoalGrid);
            ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new System.Drawing.Size(621, 437);
            // 
            // GoalGrid
            // 
            GoalGrid.DataSource = GoalDataSource;
            _Appearance.BackColor = System.Drawing.SystemColors.Window;
            _Appearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            GoalGrid.DisplayLayout.Appearance = _Appearance;
            _ID.Header.Editor = null;
            _ID.Header.VisiblePosition = 0;
            _Description.Header.Editor = null;
            _Description.Header.VisiblePosition = 1;
            _Day.Header.Editor = null;
            _Day.Header.VisiblePosition = 2;
            _Wtd.Header.Editor = null;
            _Wtd.Header.VisiblePosition = 3;
            _Mtd.Header.Editor = null;
            _Mtd.Header.VisiblePosition = 4;
            _Tma.Header.Editor = null;
            _Tma.Header.VisiblePosition = 5;
            _Now.Header.Editor = null;
            _Now.Header.VisiblePosition = 6;
            _Band_0.Columns.AddRange(new object[] {
            _ID,
            _Description,
            _Day,
            _Wtd,
            _Mtd,
            _Tma,
            _Now});
            GoalGrid.DisplayLayout.BandsSerializer.Add(_Band_0);
            GoalGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            GoalGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            _Appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _Appearance1.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance1.BackGradientStyle = GradientStyle.Horizontal;
            _Appearance1.BorderColor = System.Drawing.SystemColors.Window;
            GoalGrid.DisplayLayout.GroupByBox.Appearance = _Appearance1;
            _Appearance2.ForeColor = System.Drawing.SystemColors.GrayText;
            GoalGrid.DisplayLayout.GroupByBox.BandLabelAppearance = _Appearance2;
            GoalGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            GoalGrid.DisplayLayout.GroupByBox.Hidden = true;
            _Appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _Appearance3.BackColor2 = System.Drawing.SystemColors.Control;
            _Appearance3.BackGradientStyle = GradientStyle.Vertical;
            _Appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            GoalGrid.DisplayLayout.GroupByBox.PromptAppearance = _Appearance3;
            GoalGrid.DisplayLayout.MaxColScrollRegions = 1;
            GoalGrid.DisplayLayout.MaxRowScrollRegions = 1;
            _Appearance4.BackColor = System.Drawing.SystemColors.Window;
            _Appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            GoalGrid.DisplayLayout.Override.ActiveCellAppearance = _Appearance4;
            _Appearance5.BackColor = System.Drawing.SystemColors.Highlight;
            _Appearance5.ForeColor = System.Drawing.SystemColors.HighlightText;
            GoalGrid.DisplayLayout.Override.ActiveRowAppearance = _Appearance5;
            GoalGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            GoalGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            _Appearance6.BackColor = System.Drawing.SystemColors.Window;
            GoalGrid.DisplayLayout.Override.CardAreaAppearance = _Appearance6;
            _Appearance7.BorderColor = System.Drawing.Color.Silver;
            _Appearance7.TextTrimming = TextTrimming.EllipsisCharacter;
            GoalGrid.DisplayLayout.Override.CellAppearance = _Appearance7;
            GoalGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            GoalGrid.DisplayLayout.Override.CellPadding = 0;
            _Appearance8.BackColor = System.Drawing.SystemColors.Control;
            _Appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance8.BackGradientAlignment = GradientAlignment.Element;
            _Appearance8.BackGradientStyle = GradientStyle.Vertical;
            _Appearance8.BorderColor = System.Drawing.SystemColors.Window;
            GoalGrid.DisplayLayout.Override.GroupByRowAppearance = _Appearance8;
            _Appearance9.TextHAlignAsString = "Left";
            GoalGrid.DisplayLayout.Override.HeaderAppearance = _Appearance9;
            GoalGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            GoalGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            _Appearance10.BackColor = System.Drawing.SystemColors.Window;
            _Appearance10.BorderColor = System.Drawing.Color.Silver;
            GoalGrid.DisplayLayout.Override.RowAppearance = _Appearance10;
            GoalGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            _Appearance11.BackColor = System.Drawing.SystemColors.ControlLight;
            GoalGrid.DisplayLayout.Override.TemplateAddRowAppearance = _Appearance11;
            GoalGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            GoalGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            GoalGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            GoalGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            GoalGrid.Location = new System.Drawing.Point(0, 0);
            GoalGrid.Name = "GoalGrid";
            GoalGrid.Size = new System.Drawing.Size(621, 437);
            GoalGrid.StyleSetName = "ButtonGrid";
            GoalGrid.TabIndex = 2;
            GoalGrid.AfterCellUpdate += GoalGrid_AfterCellUpdate;
            GoalGrid.InitializeLayout += GoalGrid_InitializeLayout;
            // 
            // GoalDataSource
            // 
            _ID1.DataType = typeof(int);
            GoalDataSource.Band.Columns.AddRange(new object[] {
            _ID1,
            _Description1,
            _Day1,
            _Wtd1,
            _Mtd1,
            _Tma1,
            _Now1});
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(MainPanel);
            ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new System.Drawing.Size(621, 437);
            // 
            // MainPanel
            // 
            MainPanel.ColumnCount = 2;
            MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            MainPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100F));
            MainPanel.Controls.Add(GroupGrid, 0, 1);
            MainPanel.Controls.Add(GroupStatGrid, 1, 0);
            MainPanel.Controls.Add(ToolbarPanel, 0, 0);
            MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            MainPanel.Location = new System.Drawing.Point(0, 0);
            MainPanel.Name = "MainPanel";
            MainPanel.RowCount = 2;
            MainPanel.RowStyles.Add(new RowStyle());
            MainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            MainPanel.Size = new System.Drawing.Size(621, 437);
            MainPanel.TabIndex = 0;
            // 
            // GroupGrid
            // 
            GroupGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            GroupGrid.DataSource = GroupDataSource;
            _Appearance12.BackColor = System.Drawing.SystemColors.Window;
            _Appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            GroupGrid.DisplayLayout.Appearance = _Appearance12;
            _ID2.Header.Editor = null;
            _ID2.Header.VisiblePosition = 0;
            _Description2.Header.Editor = null;
            _Description2.Header.VisiblePosition = 2;
            _UserLogin.Header.Editor = null;
            _UserLogin.Header.VisiblePosition = 1;
            _UserID.Header.Editor = null;
            _UserID.Header.VisiblePosition = 3;
            _Band_1.Columns.AddRange(new object[] {
            _ID2,
            _Description2,
            _UserLogin,
            _UserID});
            GroupGrid.DisplayLayout.BandsSerializer.Add(_Band_1);
            GroupGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            GroupGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            _Appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _Appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance13.BackGradientStyle = GradientStyle.Horizontal;
            _Appearance13.BorderColor = System.Drawing.SystemColors.Window;
            GroupGrid.DisplayLayout.GroupByBox.Appearance = _Appearance13;
            _Appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
            GroupGrid.DisplayLayout.GroupByBox.BandLabelAppearance = _Appearance14;
            GroupGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            GroupGrid.DisplayLayout.GroupByBox.Hidden = true;
            _Appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _Appearance15.BackColor2 = System.Drawing.SystemColors.Control;
            _Appearance15.BackGradientStyle = GradientStyle.Vertical;
            _Appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            GroupGrid.DisplayLayout.GroupByBox.PromptAppearance = _Appearance15;
            GroupGrid.DisplayLayout.MaxColScrollRegions = 1;
            GroupGrid.DisplayLayout.MaxRowScrollRegions = 1;
            _Appearance16.BackColor = System.Drawing.SystemColors.Window;
            _Appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            GroupGrid.DisplayLayout.Override.ActiveCellAppearance = _Appearance16;
            _Appearance17.BackColor = System.Drawing.SystemColors.Highlight;
            _Appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
            GroupGrid.DisplayLayout.Override.ActiveRowAppearance = _Appearance17;
            GroupGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            GroupGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            _Appearance18.BackColor = System.Drawing.SystemColors.Window;
            GroupGrid.DisplayLayout.Override.CardAreaAppearance = _Appearance18;
            _Appearance19.BorderColor = System.Drawing.Color.Silver;
            _Appearance19.TextTrimming = TextTrimming.EllipsisCharacter;
            GroupGrid.DisplayLayout.Override.CellAppearance = _Appearance19;
            GroupGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            GroupGrid.DisplayLayout.Override.CellPadding = 0;
            _Appearance20.BackColor = System.Drawing.SystemColors.Control;
            _Appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance20.BackGradientAlignment = GradientAlignment.Element;
            _Appearance20.BackGradientStyle = GradientStyle.Vertical;
            _Appearance20.BorderColor = System.Drawing.SystemColors.Window;
            GroupGrid.DisplayLayout.Override.GroupByRowAppearance = _Appearance20;
            _Appearance21.TextHAlignAsString = "Left";
            GroupGrid.DisplayLayout.Override.HeaderAppearance = _Appearance21;
            GroupGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            GroupGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            _Appearance22.BackColor = System.Drawing.SystemColors.Window;
            _Appearance22.BorderColor = System.Drawing.Color.Silver;
            GroupGrid.DisplayLayout.Override.RowAppearance = _Appearance22;
            GroupGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            _Appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
            GroupGrid.DisplayLayout.Override.TemplateAddRowAppearance = _Appearance23;
            GroupGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            GroupGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            GroupGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            GroupGrid.Location = new System.Drawing.Point(3, 34);
            GroupGrid.Name = "GroupGrid";
            GroupGrid.Size = new System.Drawing.Size(264, 400);
            GroupGrid.TabIndex = 0;
            GroupGrid.Text = "ultraGrid1";
            GroupGrid.InitializeLayout += GroupGrid_InitializeLayout;
            GroupGrid.InitializeRow += GroupGrid_InitializeRow;
            GroupGrid.AfterRowActivate += GroupGrid_AfterRowActivate;
            GroupGrid.MouseUp += GroupGrid_MouseUp;
            // 
            // GroupDataSource
            // 
            _ID3.DataType = typeof(int);
            _UserID1.DataType = typeof(int);
            GroupDataSource.Band.Columns.AddRange(new object[] {
            _ID3,
            _Description3,
            _UserLogin1,
            _UserID1});
            // 
            // GroupStatGrid
            // 
            GroupStatGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            GroupStatGrid.DataSource = GroupStatDataSource;
            _Appearance24.BackColor = System.Drawing.SystemColors.Window;
            _Appearance24.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            GroupStatGrid.DisplayLayout.Appearance = _Appearance24;
            _ID4.Header.Editor = null;
            _ID4.Header.VisiblePosition = 0;
            _Description4.Header.Editor = null;
            _Description4.Header.VisiblePosition = 1;
            _Day2.Header.Editor = null;
            _Day2.Header.VisiblePosition = 2;
            _Wtd2.Header.Editor = null;
            _Wtd2.Header.VisiblePosition = 3;
            _Mtd2.Header.Editor = null;
            _Mtd2.Header.VisiblePosition = 4;
            _Tma2.Header.Editor = null;
            _Tma2.Header.VisiblePosition = 5;
            _Now2.Header.Editor = null;
            _Now2.Header.VisiblePosition = 6;
            _Band_2.Columns.AddRange(new object[] {
            _ID4,
            _Description4,
            _Day2,
            _Wtd2,
            _Mtd2,
            _Tma2,
            _Now2});
            GroupStatGrid.DisplayLayout.BandsSerializer.Add(_Band_2);
            GroupStatGrid.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            GroupStatGrid.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            _Appearance25.BackColor = System.Drawing.SystemColors.ActiveBorder;
            _Appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance25.BackGradientStyle = GradientStyle.Horizontal;
            _Appearance25.BorderColor = System.Drawing.SystemColors.Window;
            GroupStatGrid.DisplayLayout.GroupByBox.Appearance = _Appearance25;
            _Appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            GroupStatGrid.DisplayLayout.GroupByBox.BandLabelAppearance = _Appearance26;
            GroupStatGrid.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            GroupStatGrid.DisplayLayout.GroupByBox.Hidden = true;
            _Appearance27.BackColor = System.Drawing.SystemColors.ControlLightLight;
            _Appearance27.BackColor2 = System.Drawing.SystemColors.Control;
            _Appearance27.BackGradientStyle = GradientStyle.Vertical;
            _Appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            GroupStatGrid.DisplayLayout.GroupByBox.PromptAppearance = _Appearance27;
            GroupStatGrid.DisplayLayout.MaxColScrollRegions = 1;
            GroupStatGrid.DisplayLayout.MaxRowScrollRegions = 1;
            _Appearance28.BackColor = System.Drawing.SystemColors.Window;
            _Appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            GroupStatGrid.DisplayLayout.Override.ActiveCellAppearance = _Appearance28;
            _Appearance29.BackColor = System.Drawing.SystemColors.Highlight;
            _Appearance29.ForeColor = System.Drawing.SystemColors.HighlightText;
            GroupStatGrid.DisplayLayout.Override.ActiveRowAppearance = _Appearance29;
            GroupStatGrid.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            GroupStatGrid.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            _Appearance30.BackColor = System.Drawing.SystemColors.Window;
            GroupStatGrid.DisplayLayout.Override.CardAreaAppearance = _Appearance30;
            _Appearance31.BorderColor = System.Drawing.Color.Silver;
            _Appearance31.TextTrimming = TextTrimming.EllipsisCharacter;
            GroupStatGrid.DisplayLayout.Override.CellAppearance = _Appearance31;
            GroupStatGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            GroupStatGrid.DisplayLayout.Override.CellPadding = 0;
            _Appearance32.BackColor = System.Drawing.SystemColors.Control;
            _Appearance32.BackColor2 = System.Drawing.SystemColors.ControlDark;
            _Appearance32.BackGradientAlignment = GradientAlignment.Element;
            _Appearance32.BackGradientStyle = GradientStyle.Vertical;
            _Appearance32.BorderColor = System.Drawing.SystemColors.Window;
            GroupStatGrid.DisplayLayout.Override.GroupByRowAppearance = _Appearance32;
            _Appearance33.TextHAlignAsString = "Left";
            GroupStatGrid.DisplayLayout.Override.HeaderAppearance = _Appearance33;
            GroupStatGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            GroupStatGrid.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            _Appearance34.BackColor = System.Drawing.SystemColors.Window;
            _Appearance34.BorderColor = System.Drawing.Color.Silver;
            GroupStatGrid.DisplayLayout.Override.RowAppearance = _Appearance34;
            GroupStatGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.False;
            _Appearance35.BackColor = System.Drawing.SystemColors.ControlLight;
            GroupStatGrid.DisplayLayout.Override.TemplateAddRowAppearance = _Appearance35;
            GroupStatGrid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            GroupStatGrid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            GroupStatGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            GroupStatGrid.Location = new System.Drawing.Point(273, 3);
            GroupStatGrid.Name = "GroupStatGrid";
            MainPanel.SetRowSpan(GroupStatGrid, 2);
            GroupStatGrid.Size = new System.Drawing.Size(345, 431);
            GroupStatGrid.TabIndex = 1;
            GroupStatGrid.Text = "ultraGrid1";
            GroupStatGrid.AfterCellUpdate += GroupStatGrid_AfterCellUpdate;
            GroupStatGrid.InitializeLayout += GroupStatGrid_InitializeLayout;
            // 
            // GroupStatDataSource
            // 
            _ID5.DataType = typeof(int);
            _Day3.DataType = typeof(bool);
            _Day3.DefaultValue = false;
            _Wtd3.DataType = typeof(bool);
            _Wtd3.DefaultValue = false;
            _Mtd3.DataType = typeof(bool);
            _Mtd3.DefaultValue = false;
            _Tma3.DataType = typeof(bool);
            _Tma3.DefaultValue = false;
            _Now3.DataType = typeof(bool);
            _Now3.DefaultValue = false;
            GroupStatDataSource.Band.Columns.AddRange(new object[] {
            _ID5,
            _Description5,
            _Day3,
            _Wtd3,
            _Mtd3,
            _Tma3,
            _Now3});
            // 
            // ToolbarPanel
            // 
            ToolbarPanel.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            ToolbarPanel.AutoSize = true;
            ToolbarPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // 
            // ToolbarPanel.ClientArea
            // 
            ToolbarPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
            ToolbarPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
            ToolbarPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
            ToolbarPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
            ToolbarPanel.Location = new System.Drawing.Point(3, 3);
            ToolbarPanel.Name = "ToolbarPanel";
            ToolbarPanel.Size = new System.Drawing.Size(264, 25);
            ToolbarPanel.TabIndex = 2;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            _ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            _ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = GroupToolbarManager;
            // 
            // GroupToolbarManager
            // 
            GroupToolbarManager.DesignerFlags = 1;
            GroupToolbarManager.DockWithinContainer = ToolbarPanel.ClientArea;
            GroupToolbarManager.ToolClick += GroupToolbarManager_ToolClick;
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(264, 25);
            _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = GroupToolbarManager;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(264, 0);
            _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = GroupToolbarManager;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(264, 25);
            _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = GroupToolbarManager;
            // 
            // TabControl
            // 
            TabControl.Controls.Add(ultraTabSharedControlsPage1);
            TabControl.Controls.Add(ultraTabPageControl1);
            TabControl.Controls.Add(ultraTabPageControl2);
            TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            TabControl.Location = new System.Drawing.Point(0, 0);
            TabControl.Name = "TabControl";
            TabControl.SharedControlsPage = ultraTabSharedControlsPage1;
            TabControl.Size = new System.Drawing.Size(625, 463);
            TabControl.TabIndex = 1;
            _UltraTab.Key = "goals";
            _UltraTab.TabPage = ultraTabPageControl1;
            _UltraTab.Text = "Goals";
            _UltraTab1.Key = "users";
            _UltraTab1.TabPage = ultraTabPageControl2;
            _UltraTab1.Text = "Users";
            TabControl.Tabs.AddRange(new UltraTab[] {
            _UltraTab,
            _UltraTab1});
            // 
            // ultraTabSharedControlsPage1
            // 
            ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new System.Drawing.Size(621, 437);
            // 
            // ScoreboardSetupView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(TabControl);
            Name = "ScoreboardSetupView";
            Size = new System.Drawing.Size(625, 463);
            ultraTabPageControl1.ResumeLayout(false);
            ((ISupportInitialize)(GoalGrid)).EndInit();
            ((ISupportInitialize)(GoalDataSource)).EndInit();
            ultraTabPageControl2.ResumeLayout(false);
            MainPanel.ResumeLayout(false);
            MainPanel.PerformLayout();
            ((ISupportInitialize)(GroupGrid)).EndInit();
            ((ISupportInitialize)(GroupDataSource)).EndInit();
            ((ISupportInitialize)(GroupStatGrid)).EndInit();
            ((ISupportInitialize)(GroupStatDataSource)).EndInit();
            ToolbarPanel.ClientArea.ResumeLayout(false);
            ToolbarPanel.ResumeLayout(false);
            ToolbarPanel.PerformLayout();
            ((ISupportInitialize)(GroupToolbarManager)).EndInit();
            ((ISupportInitialize)(TabControl)).EndInit();
            TabControl.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private UltraGrid GroupGrid;
        private UltraGrid GroupStatGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GroupDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GroupStatDataSource;
        private UltraTabControl TabControl;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraGrid GoalGrid;
        private UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GoalDataSource;
        private Infragistics.Win.Misc.UltraPanel ToolbarPanel;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private UltraToolbarsManager GroupToolbarManager;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private TableLayoutPanel MainPanel;
    }
}
