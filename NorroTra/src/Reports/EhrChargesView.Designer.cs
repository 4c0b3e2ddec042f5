namespace NorroTra.Modules.Reports
{
    partial class EhrChargesView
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.PendingGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ProcessedGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.DeletedGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.PendingDateEditor = new NorroTra.Modules.Common.ReportDateRange();
            this.ProcessedDateEditor = new NorroTra.Modules.Common.ReportDateRange();
            this.DeletedDateEditor = new NorroTra.Modules.Common.ReportDateRange();
            this.UltraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PendingGrid)).BeginInit();
            this.UltraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessedGrid)).BeginInit();
            this.UltraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeletedGrid)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraTabPageControl1
            // 
            this.UltraTabPageControl1.Controls.Add(this.PendingGrid);
            this.UltraTabPageControl1.Controls.Add(this.PendingDateEditor);
            this.UltraTabPageControl1.Location = new System.Drawing.Point(1, 26);
            this.UltraTabPageControl1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabPageControl1.Name = "UltraTabPageControl1";
            this.UltraTabPageControl1.Size = new System.Drawing.Size(1020, 716);
            // 
            // PendingGrid
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.PendingGrid.DisplayLayout.Appearance = appearance1;
            this.PendingGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.PendingGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.PendingGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PendingGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.PendingGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.PendingGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.PendingGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.PendingGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PendingGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.PendingGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.PendingGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.PendingGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.PendingGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.PendingGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.PendingGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.PendingGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.PendingGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.PendingGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.PendingGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.PendingGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.PendingGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.PendingGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.PendingGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.PendingGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.PendingGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.PendingGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.PendingGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PendingGrid.Location = new System.Drawing.Point(0, 42);
            this.PendingGrid.Margin = new System.Windows.Forms.Padding(4);
            this.PendingGrid.Name = "PendingGrid";
            this.PendingGrid.Size = new System.Drawing.Size(1020, 674);
            this.PendingGrid.TabIndex = 0;
            this.PendingGrid.Text = "UltraGrid1";
            this.PendingGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PendingGrid_InitializeLayout);
            this.PendingGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            // 
            // UltraTabPageControl2
            // 
            this.UltraTabPageControl2.Controls.Add(this.ProcessedGrid);
            this.UltraTabPageControl2.Controls.Add(this.ProcessedDateEditor);
            this.UltraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl2.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabPageControl2.Name = "UltraTabPageControl2";
            this.UltraTabPageControl2.Size = new System.Drawing.Size(1020, 716);
            // 
            // ProcessedGrid
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ProcessedGrid.DisplayLayout.Appearance = appearance13;
            this.ProcessedGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ProcessedGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ProcessedGrid.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProcessedGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ProcessedGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ProcessedGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ProcessedGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ProcessedGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ProcessedGrid.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ProcessedGrid.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ProcessedGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ProcessedGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ProcessedGrid.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ProcessedGrid.DisplayLayout.Override.CellAppearance = appearance20;
            this.ProcessedGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ProcessedGrid.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ProcessedGrid.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ProcessedGrid.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ProcessedGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ProcessedGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ProcessedGrid.DisplayLayout.Override.RowAppearance = appearance23;
            this.ProcessedGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ProcessedGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ProcessedGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ProcessedGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ProcessedGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ProcessedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcessedGrid.Location = new System.Drawing.Point(0, 42);
            this.ProcessedGrid.Margin = new System.Windows.Forms.Padding(4);
            this.ProcessedGrid.Name = "ProcessedGrid";
            this.ProcessedGrid.Size = new System.Drawing.Size(1020, 674);
            this.ProcessedGrid.TabIndex = 12;
            this.ProcessedGrid.Text = "UltraGrid1";
            this.ProcessedGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ProcessedGrid_InitializeLayout);
            this.ProcessedGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
            // 
            // UltraTabPageControl3
            // 
            this.UltraTabPageControl3.Controls.Add(this.DeletedGrid);
            this.UltraTabPageControl3.Controls.Add(this.DeletedDateEditor);
            this.UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabPageControl3.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabPageControl3.Name = "UltraTabPageControl3";
            this.UltraTabPageControl3.Size = new System.Drawing.Size(1020, 716);
            // 
            // DeletedGrid
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DeletedGrid.DisplayLayout.Appearance = appearance25;
            this.DeletedGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DeletedGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.DeletedGrid.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DeletedGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.DeletedGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DeletedGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.DeletedGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DeletedGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeletedGrid.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DeletedGrid.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.DeletedGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DeletedGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.DeletedGrid.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DeletedGrid.DisplayLayout.Override.CellAppearance = appearance32;
            this.DeletedGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DeletedGrid.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.DeletedGrid.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.DeletedGrid.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.DeletedGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DeletedGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.DeletedGrid.DisplayLayout.Override.RowAppearance = appearance35;
            this.DeletedGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DeletedGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.DeletedGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DeletedGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DeletedGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DeletedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeletedGrid.Location = new System.Drawing.Point(0, 42);
            this.DeletedGrid.Margin = new System.Windows.Forms.Padding(4);
            this.DeletedGrid.Name = "DeletedGrid";
            this.DeletedGrid.Size = new System.Drawing.Size(1020, 674);
            this.DeletedGrid.TabIndex = 1;
            this.DeletedGrid.Text = "UltraGrid1";
            this.DeletedGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DeletedGrid_InitializeLayout);
            this.DeletedGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.Grid_ClickCellButton);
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
            this.ToolPanel.Size = new System.Drawing.Size(1024, 23);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.UltraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.UltraTabPageControl1);
            this.TabMain.Controls.Add(this.UltraTabPageControl2);
            this.TabMain.Controls.Add(this.UltraTabPageControl3);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 23);
            this.TabMain.Margin = new System.Windows.Forms.Padding(4);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.UltraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(1024, 745);
            this.TabMain.TabIndex = 14;
            ultraTab1.Key = "pending";
            ultraTab1.TabPage = this.UltraTabPageControl1;
            ultraTab1.Text = "Pending";
            ultraTab2.Key = "processed";
            ultraTab2.TabPage = this.UltraTabPageControl2;
            ultraTab2.Text = "Processed";
            ultraTab3.Key = "deleted";
            ultraTab3.TabPage = this.UltraTabPageControl3;
            ultraTab3.Text = "Deleted";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.TabMain.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.TabMain_SelectedTabChanged);
            // 
            // UltraTabSharedControlsPage1
            // 
            this.UltraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.UltraTabSharedControlsPage1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraTabSharedControlsPage1.Name = "UltraTabSharedControlsPage1";
            this.UltraTabSharedControlsPage1.Size = new System.Drawing.Size(1020, 716);
            // 
            // PendingDateEditor
            // 
            this.PendingDateEditor.BackColor = System.Drawing.Color.Transparent;
            this.PendingDateEditor.Caption = "DOS";
            this.PendingDateEditor.DataType = null;
            this.PendingDateEditor.DateFrom = new System.DateTime(2021, 11, 15, 0, 0, 0, 0);
            this.PendingDateEditor.DateOperator = "between";
            this.PendingDateEditor.DateRangeValue = CydeVo.DateRangeValue.MonthToDate;
            this.PendingDateEditor.DateSingleValue = CydeVo.DateSingleValue.MonthToDate;
            this.PendingDateEditor.DateTo = new System.DateTime(2021, 11, 15, 0, 0, 0, 0);
            this.PendingDateEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.PendingDateEditor.FieldName = "DOB";
            this.PendingDateEditor.Initialized = false;
            this.PendingDateEditor.Location = new System.Drawing.Point(0, 0);
            this.PendingDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.PendingDateEditor.Name = "PendingDateEditor";
            this.PendingDateEditor.Size = new System.Drawing.Size(1020, 42);
            this.PendingDateEditor.TabIndex = 10;
            this.PendingDateEditor.DateChanged += new System.EventHandler(this.DateEditor_DateChanged);
            // 
            // ProcessedDateEditor
            // 
            this.ProcessedDateEditor.BackColor = System.Drawing.Color.Transparent;
            this.ProcessedDateEditor.Caption = "Processed";
            this.ProcessedDateEditor.DataType = null;
            this.ProcessedDateEditor.DateFrom = new System.DateTime(2021, 11, 15, 0, 0, 0, 0);
            this.ProcessedDateEditor.DateOperator = "between";
            this.ProcessedDateEditor.DateRangeValue = CydeVo.DateRangeValue.MonthToDate;
            this.ProcessedDateEditor.DateSingleValue = CydeVo.DateSingleValue.MonthToDate;
            this.ProcessedDateEditor.DateTo = new System.DateTime(2021, 11, 15, 0, 0, 0, 0);
            this.ProcessedDateEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.ProcessedDateEditor.FieldName = "DOB";
            this.ProcessedDateEditor.Initialized = false;
            this.ProcessedDateEditor.Location = new System.Drawing.Point(0, 0);
            this.ProcessedDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.ProcessedDateEditor.Name = "ProcessedDateEditor";
            this.ProcessedDateEditor.Size = new System.Drawing.Size(1020, 42);
            this.ProcessedDateEditor.TabIndex = 11;
            this.ProcessedDateEditor.DateChanged += new System.EventHandler(this.DateEditor_DateChanged);
            // 
            // DeletedDateEditor
            // 
            this.DeletedDateEditor.BackColor = System.Drawing.Color.Transparent;
            this.DeletedDateEditor.Caption = "Deleted";
            this.DeletedDateEditor.DataType = null;
            this.DeletedDateEditor.DateFrom = new System.DateTime(2021, 11, 15, 0, 0, 0, 0);
            this.DeletedDateEditor.DateOperator = "between";
            this.DeletedDateEditor.DateRangeValue = CydeVo.DateRangeValue.MonthToDate;
            this.DeletedDateEditor.DateSingleValue = CydeVo.DateSingleValue.MonthToDate;
            this.DeletedDateEditor.DateTo = new System.DateTime(2021, 11, 15, 0, 0, 0, 0);
            this.DeletedDateEditor.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeletedDateEditor.FieldName = "DOB";
            this.DeletedDateEditor.Initialized = false;
            this.DeletedDateEditor.Location = new System.Drawing.Point(0, 0);
            this.DeletedDateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DeletedDateEditor.Name = "DeletedDateEditor";
            this.DeletedDateEditor.Size = new System.Drawing.Size(1020, 42);
            this.DeletedDateEditor.TabIndex = 12;
            this.DeletedDateEditor.DateChanged += new System.EventHandler(this.DateEditor_DateChanged);
            // 
            // EhrChargesView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EhrChargesView";
            this.Size = new System.Drawing.Size(1024, 768);
            this.UltraTabPageControl1.ResumeLayout(false);
            this.UltraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PendingGrid)).EndInit();
            this.UltraTabPageControl2.ResumeLayout(false);
            this.UltraTabPageControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessedGrid)).EndInit();
            this.UltraTabPageControl3.ResumeLayout(false);
            this.UltraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeletedGrid)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid PendingGrid;
        private Common.ReportDateRange PendingDateEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ProcessedGrid;
        private Common.ReportDateRange ProcessedDateEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl3;
        private Infragistics.Win.UltraWinGrid.UltraGrid DeletedGrid;
        private Common.ReportDateRange DeletedDateEditor;
    }
}
