namespace NorroTra.Modules.Search
{
    partial class SearchView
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("select_all");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deselect_all");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("select_all");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("deselect_all");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            this.PromptPanel = new System.Windows.Forms.Panel();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.SearchPanel = new System.Windows.Forms.Panel();
            this.LocationPanel = new System.Windows.Forms.Panel();
            this.LocationLabel = new Infragistics.Win.Misc.UltraLabel();
            this.LocationEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.SearchTool = new NorroTra.Modules.Common.SearchBox();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.FuncPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.FuncButton0 = new Infragistics.Win.Misc.UltraButton();
            this.FuncButton1 = new Infragistics.Win.Misc.UltraButton();
            this.FuncButton2 = new Infragistics.Win.Misc.UltraButton();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.MyCancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SelectButton = new Infragistics.Win.Misc.UltraButton();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this._ToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.NavLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.PromptPanel.SuspendLayout();
            this.SearchPanel.SuspendLayout();
            this.LocationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTool)).BeginInit();
            this.BottomPanel.SuspendLayout();
            this.FuncPanel.SuspendLayout();
            this.NavPanel.SuspendLayout();
            this.GridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.MainPanel.ClientArea.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NavLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // PromptPanel
            // 
            this.PromptPanel.Controls.Add(this.PromptLabel);
            this.PromptPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptPanel.Location = new System.Drawing.Point(0, 0);
            this.PromptPanel.Name = "PromptPanel";
            this.PromptPanel.Size = new System.Drawing.Size(800, 56);
            this.PromptPanel.TabIndex = 6;
            // 
            // PromptLabel
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Padding = new System.Drawing.Size(10, 10);
            this.PromptLabel.Size = new System.Drawing.Size(800, 56);
            this.PromptLabel.TabIndex = 7;
            this.PromptLabel.Text = "[prompt]";
            // 
            // SearchPanel
            // 
            this.SearchPanel.Controls.Add(this.LocationPanel);
            this.SearchPanel.Controls.Add(this.SearchTool);
            this.SearchPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchPanel.Location = new System.Drawing.Point(0, 56);
            this.SearchPanel.Name = "SearchPanel";
            this.SearchPanel.Size = new System.Drawing.Size(800, 37);
            this.SearchPanel.TabIndex = 0;
            // 
            // LocationPanel
            // 
            this.LocationPanel.Controls.Add(this.LocationLabel);
            this.LocationPanel.Controls.Add(this.LocationEditor);
            this.LocationPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.LocationPanel.Location = new System.Drawing.Point(506, 0);
            this.LocationPanel.Name = "LocationPanel";
            this.LocationPanel.Size = new System.Drawing.Size(294, 37);
            this.LocationPanel.TabIndex = 1;
            // 
            // LocationLabel
            // 
            this.LocationLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.LocationLabel.Appearance = appearance2;
            this.LocationLabel.AutoSize = true;
            this.LocationLabel.Location = new System.Drawing.Point(3, 9);
            this.LocationLabel.Name = "LocationLabel";
            this.LocationLabel.Size = new System.Drawing.Size(64, 19);
            this.LocationLabel.TabIndex = 2;
            this.LocationLabel.Text = "Location";
            // 
            // LocationEditor
            // 
            this.LocationEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LocationEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.LocationEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.LocationEditor.Location = new System.Drawing.Point(73, 5);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.Size = new System.Drawing.Size(211, 26);
            this.LocationEditor.TabIndex = 0;
            this.LocationEditor.ValueChanged += new System.EventHandler(this.LocationEditor_ValueChanged);
            // 
            // SearchTool
            // 
            this.SearchTool.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchTool.Location = new System.Drawing.Point(10, 6);
            this.SearchTool.MaxLength = 50;
            this.SearchTool.MinimumSize = new System.Drawing.Size(330, 0);
            this.SearchTool.Name = "SearchTool";
            this.SearchTool.Size = new System.Drawing.Size(490, 26);
            this.SearchTool.TabIndex = 0;
            this.SearchTool.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchTool_OnSearch);
            this.SearchTool.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchTool_OnSearchTextChanged);
            this.SearchTool.OnClear += new System.EventHandler(this.SearchTool_OnClear);
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.FuncPanel);
            this.BottomPanel.Controls.Add(this.NavPanel);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 462);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(800, 38);
            this.BottomPanel.TabIndex = 3;
            // 
            // FuncPanel
            // 
            this.FuncPanel.Controls.Add(this.FuncButton0);
            this.FuncPanel.Controls.Add(this.FuncButton1);
            this.FuncPanel.Controls.Add(this.FuncButton2);
            this.FuncPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FuncPanel.Location = new System.Drawing.Point(0, 0);
            this.FuncPanel.Name = "FuncPanel";
            this.FuncPanel.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.FuncPanel.Size = new System.Drawing.Size(559, 38);
            this.FuncPanel.TabIndex = 0;
            // 
            // FuncButton0
            // 
            this.FuncButton0.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance3.BackColor = System.Drawing.Color.Gainsboro;
            this.FuncButton0.Appearance = appearance3;
            this.FuncButton0.AutoSize = true;
            this.FuncButton0.Location = new System.Drawing.Point(13, 3);
            this.FuncButton0.MinimumSize = new System.Drawing.Size(75, 29);
            this.FuncButton0.Name = "FuncButton0";
            this.FuncButton0.ShowFocusRect = false;
            this.FuncButton0.Size = new System.Drawing.Size(75, 29);
            this.FuncButton0.TabIndex = 11;
            this.FuncButton0.Text = "Func";
            // 
            // FuncButton1
            // 
            this.FuncButton1.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance4.BackColor = System.Drawing.Color.Gainsboro;
            this.FuncButton1.Appearance = appearance4;
            this.FuncButton1.AutoSize = true;
            this.FuncButton1.Location = new System.Drawing.Point(94, 3);
            this.FuncButton1.MinimumSize = new System.Drawing.Size(75, 29);
            this.FuncButton1.Name = "FuncButton1";
            this.FuncButton1.ShowFocusRect = false;
            this.FuncButton1.Size = new System.Drawing.Size(75, 29);
            this.FuncButton1.TabIndex = 12;
            this.FuncButton1.Text = "Func";
            // 
            // FuncButton2
            // 
            this.FuncButton2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance5.BackColor = System.Drawing.Color.Gainsboro;
            this.FuncButton2.Appearance = appearance5;
            this.FuncButton2.AutoSize = true;
            this.FuncButton2.Location = new System.Drawing.Point(175, 3);
            this.FuncButton2.MinimumSize = new System.Drawing.Size(75, 29);
            this.FuncButton2.Name = "FuncButton2";
            this.FuncButton2.ShowFocusRect = false;
            this.FuncButton2.Size = new System.Drawing.Size(75, 29);
            this.FuncButton2.TabIndex = 13;
            this.FuncButton2.Text = "Func";
            // 
            // NavPanel
            // 
            this.NavPanel.AutoSize = true;
            this.NavPanel.Controls.Add(this.MyCancelButton);
            this.NavPanel.Controls.Add(this.SelectButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.NavPanel.Location = new System.Drawing.Point(559, 0);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(241, 38);
            this.NavPanel.TabIndex = 1;
            // 
            // MyCancelButton
            // 
            this.MyCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.Color.Gainsboro;
            this.MyCancelButton.Appearance = appearance6;
            this.MyCancelButton.Location = new System.Drawing.Point(81, 3);
            this.MyCancelButton.Name = "MyCancelButton";
            this.MyCancelButton.ShowFocusRect = false;
            this.MyCancelButton.Size = new System.Drawing.Size(75, 29);
            this.MyCancelButton.TabIndex = 2;
            this.MyCancelButton.Text = "Cancel";
            this.MyCancelButton.Click += new System.EventHandler(this.MyCancelButton_Click);
            // 
            // SelectButton
            // 
            this.SelectButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.Gainsboro;
            this.SelectButton.Appearance = appearance7;
            this.SelectButton.AutoSize = true;
            this.SelectButton.Enabled = false;
            this.SelectButton.Location = new System.Drawing.Point(161, 3);
            this.SelectButton.MinimumSize = new System.Drawing.Size(75, 29);
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.ShowFocusRect = false;
            this.SelectButton.Size = new System.Drawing.Size(75, 29);
            this.SelectButton.TabIndex = 1;
            this.SelectButton.Text = "Select";
            this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.DataGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 118);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(800, 344);
            this.GridPanel.TabIndex = 2;
            // 
            // DataGrid
            // 
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance8;
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance9.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance9;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance10;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance11.BackColor2 = System.Drawing.SystemColors.Control;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Highlight;
            appearance13.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance13;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            appearance15.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance15;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            appearance16.BackColor = System.Drawing.SystemColors.Control;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance16;
            appearance17.TextHAlignAsString = "Left";
            this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance17;
            this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.BorderColor = System.Drawing.Color.Silver;
            this.DataGrid.DisplayLayout.Override.RowAppearance = appearance18;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLight;
            this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance19;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DataGrid.Location = new System.Drawing.Point(10, 6);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(780, 327);
            this.DataGrid.TabIndex = 0;
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.AfterRowActivate += new System.EventHandler(this.DataGrid_AfterRowActivate);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
            this.DataGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DataGrid_KeyUp);
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Left);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Right);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.Controls.Add(this._ToolPanel_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 93);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(800, 25);
            this.ToolPanel.TabIndex = 1;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Left
            // 
            this._ToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ToolPanel_Toolbars_Dock_Area_Left.Name = "_ToolPanel_Toolbars_Dock_Area_Left";
            this._ToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool3.SharedPropsInternal.Caption = "Select All";
            buttonTool4.SharedPropsInternal.Caption = "Deselect All";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 25);
            this._ToolPanel_Toolbars_Dock_Area_Right.Name = "_ToolPanel_Toolbars_Dock_Area_Right";
            this._ToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._ToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ToolPanel_Toolbars_Dock_Area_Bottom";
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 0);
            this._ToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ToolPanel_Toolbars_Dock_Area_Top
            // 
            this._ToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ToolPanel_Toolbars_Dock_Area_Top.Name = "_ToolPanel_Toolbars_Dock_Area_Top";
            this._ToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 25);
            this._ToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // MainPanel
            // 
            appearance20.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(70)))), ((int)(((byte)(110)))));
            this.MainPanel.Appearance = appearance20;
            this.MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // MainPanel.ClientArea
            // 
            this.MainPanel.ClientArea.Controls.Add(this.GridPanel);
            this.MainPanel.ClientArea.Controls.Add(this.BottomPanel);
            this.MainPanel.ClientArea.Controls.Add(this.ToolPanel);
            this.MainPanel.ClientArea.Controls.Add(this.SearchPanel);
            this.MainPanel.ClientArea.Controls.Add(this.PromptPanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(800, 500);
            this.MainPanel.TabIndex = 0;
            // 
            // NavLayoutManager
            // 
            this.NavLayoutManager.ContainerControl = this.NavPanel;
            this.NavLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Far;
            this.NavLayoutManager.VerticalGap = 3;
            // 
            // SearchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SearchView";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.SearchView_Load);
            this.PromptPanel.ResumeLayout(false);
            this.SearchPanel.ResumeLayout(false);
            this.SearchPanel.PerformLayout();
            this.LocationPanel.ResumeLayout(false);
            this.LocationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchTool)).EndInit();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.FuncPanel.ResumeLayout(false);
            this.FuncPanel.PerformLayout();
            this.NavPanel.ResumeLayout(false);
            this.NavPanel.PerformLayout();
            this.GridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.MainPanel.ClientArea.ResumeLayout(false);
            this.MainPanel.ClientArea.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NavLayoutManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PromptPanel;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private System.Windows.Forms.Panel SearchPanel;
        private NorroTra.Modules.Common.SearchBox SearchTool;
        private System.Windows.Forms.Panel BottomPanel;
        private System.Windows.Forms.FlowLayoutPanel FuncPanel;
        private Infragistics.Win.Misc.UltraButton FuncButton0;
        private Infragistics.Win.Misc.UltraButton FuncButton1;
        private Infragistics.Win.Misc.UltraButton FuncButton2;
        private Infragistics.Win.Misc.UltraButton MyCancelButton;
        private Infragistics.Win.Misc.UltraButton SelectButton;
        private System.Windows.Forms.Panel GridPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private System.Windows.Forms.Panel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.Misc.UltraLabel LocationLabel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor LocationEditor;
        private System.Windows.Forms.Panel LocationPanel;
        private Infragistics.Win.Misc.UltraPanel MainPanel;
        private System.Windows.Forms.Panel NavPanel;
        private Infragistics.Win.Misc.UltraFlowLayoutManager NavLayoutManager;
    }
}
