namespace NorroTra.Modules.Checks
{
    partial class CarrierVisitView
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance remove6;
            Infragistics.Win.Appearance remove11;
            Infragistics.Win.Appearance remove19;
            Infragistics.Win.Appearance remove20;
            Infragistics.Win.Appearance remove22;
            Infragistics.Win.Appearance remove30;
            Infragistics.Win.Appearance remove7;
            Infragistics.Win.Appearance remove9;
            Infragistics.Win.Appearance remove26;
            Infragistics.Win.Appearance remove29;
            Infragistics.Win.Appearance remove8;
            Infragistics.Win.Appearance remove10;
            Infragistics.Win.Appearance remove14;
            Infragistics.Win.Appearance remove25;
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance remove;
            Infragistics.Win.Appearance remove2;
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.VisitPanel = new System.Windows.Forms.Panel();
            this.VisitGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.VisitToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_1_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmVisit = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_1_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_1_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.AllEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PatFilter = new NorroTra.Modules.Common.SearchBox();
            this.DateEditor = new NorroTra.Modules.Common.DateRange();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.VisitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisitGrid)).BeginInit();
            this.VisitToolPanel.ClientArea.SuspendLayout();
            this.VisitToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmVisit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.AutoSize = true;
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
            this.ToolPanel.Size = new System.Drawing.Size(814, 23);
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
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            tbrMain.DockedColumn = 0;
            tbrMain.DockedRow = 0;
            tbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(814, 23);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(814, 0);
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
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(814, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // VisitPanel
            // 
            this.VisitPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VisitPanel.Controls.Add(this.VisitGrid);
            this.VisitPanel.Controls.Add(this.VisitToolPanel);
            this.VisitPanel.Location = new System.Drawing.Point(3, 129);
            this.VisitPanel.Name = "VisitPanel";
            this.VisitPanel.Size = new System.Drawing.Size(808, 429);
            this.VisitPanel.TabIndex = 1;
            // 
            // VisitGrid
            // 
            remove6 = new Infragistics.Win.Appearance();
            remove6.BackColor = System.Drawing.SystemColors.Window;
            remove6.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.VisitGrid.DisplayLayout.Appearance = remove6;
            this.VisitGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VisitGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            remove11 = new Infragistics.Win.Appearance();
            remove11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            remove11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            remove11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            remove11.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitGrid.DisplayLayout.GroupByBox.Appearance = remove11;
            remove19 = new Infragistics.Win.Appearance();
            remove19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitGrid.DisplayLayout.GroupByBox.BandLabelAppearance = remove19;
            this.VisitGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.VisitGrid.DisplayLayout.GroupByBox.Hidden = true;
            remove20 = new Infragistics.Win.Appearance();
            remove20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            remove20.BackColor2 = System.Drawing.SystemColors.Control;
            remove20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            remove20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.VisitGrid.DisplayLayout.GroupByBox.PromptAppearance = remove20;
            this.VisitGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.VisitGrid.DisplayLayout.MaxRowScrollRegions = 1;
            remove22 = new Infragistics.Win.Appearance();
            remove22.BackColor = System.Drawing.SystemColors.Window;
            remove22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.VisitGrid.DisplayLayout.Override.ActiveCellAppearance = remove22;
            remove30 = new Infragistics.Win.Appearance();
            remove30.BackColor = System.Drawing.SystemColors.Highlight;
            remove30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.VisitGrid.DisplayLayout.Override.ActiveRowAppearance = remove30;
            this.VisitGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.VisitGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            remove7 = new Infragistics.Win.Appearance();
            remove7.BackColor = System.Drawing.SystemColors.Window;
            this.VisitGrid.DisplayLayout.Override.CardAreaAppearance = remove7;
            remove9 = new Infragistics.Win.Appearance();
            remove9.BorderColor = System.Drawing.Color.Silver;
            remove9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.VisitGrid.DisplayLayout.Override.CellAppearance = remove9;
            this.VisitGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.VisitGrid.DisplayLayout.Override.CellPadding = 0;
            remove26 = new Infragistics.Win.Appearance();
            remove26.BackColor = System.Drawing.SystemColors.Control;
            remove26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            remove26.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            remove26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            remove26.BorderColor = System.Drawing.SystemColors.Window;
            this.VisitGrid.DisplayLayout.Override.GroupByRowAppearance = remove26;
            remove29 = new Infragistics.Win.Appearance();
            remove29.TextHAlignAsString = "Left";
            this.VisitGrid.DisplayLayout.Override.HeaderAppearance = remove29;
            this.VisitGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.VisitGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            remove8 = new Infragistics.Win.Appearance();
            remove8.BackColor = System.Drawing.SystemColors.Window;
            remove8.BorderColor = System.Drawing.Color.Silver;
            this.VisitGrid.DisplayLayout.Override.RowAppearance = remove8;
            this.VisitGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            remove10 = new Infragistics.Win.Appearance();
            remove10.BackColor = System.Drawing.SystemColors.ControlLight;
            this.VisitGrid.DisplayLayout.Override.TemplateAddRowAppearance = remove10;
            this.VisitGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.VisitGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.VisitGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.VisitGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VisitGrid.Location = new System.Drawing.Point(0, 23);
            this.VisitGrid.Name = "VisitGrid";
            this.VisitGrid.Size = new System.Drawing.Size(808, 406);
            this.VisitGrid.TabIndex = 1;
            this.VisitGrid.Text = "ultraGrid1";
            this.VisitGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.VisitGrid_ClickCellButton);
            // 
            // VisitToolPanel
            // 
            this.VisitToolPanel.AutoSize = true;
            // 
            // VisitToolPanel.ClientArea
            // 
            this.VisitToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Left);
            this.VisitToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Right);
            this.VisitToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Bottom);
            this.VisitToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_1_Top);
            this.VisitToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.VisitToolPanel.Location = new System.Drawing.Point(0, 0);
            this.VisitToolPanel.Name = "VisitToolPanel";
            this.VisitToolPanel.Size = new System.Drawing.Size(808, 23);
            this.VisitToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_1_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_1_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_1_Left.Name = "_ClientArea_Toolbars_Dock_Area_1_Left";
            this._ClientArea_Toolbars_Dock_Area_1_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Left.ToolbarsManager = this.TbmVisit;
            // 
            // TbmVisit
            // 
            this.TbmVisit.DesignerFlags = 1;
            this.TbmVisit.DockWithinContainer = this.VisitToolPanel.ClientArea;
            tbrMain1.DockedColumn = 0;
            tbrMain1.DockedRow = 0;
            tbrMain1.Text = "tbrMain";
            this.TbmVisit.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            tbrMain1});
            this.TbmVisit.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmVisit_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_1_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_1_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Right.Location = new System.Drawing.Point(808, 23);
            this._ClientArea_Toolbars_Dock_Area_1_Right.Name = "_ClientArea_Toolbars_Dock_Area_1_Right";
            this._ClientArea_Toolbars_Dock_Area_1_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Right.ToolbarsManager = this.TbmVisit;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_1_Bottom";
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.Size = new System.Drawing.Size(808, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Bottom.ToolbarsManager = this.TbmVisit;
            // 
            // _ClientArea_Toolbars_Dock_Area_1_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_1_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_1_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_1_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_1_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_1_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_1_Top.Name = "_ClientArea_Toolbars_Dock_Area_1_Top";
            this._ClientArea_Toolbars_Dock_Area_1_Top.Size = new System.Drawing.Size(808, 23);
            this._ClientArea_Toolbars_Dock_Area_1_Top.ToolbarsManager = this.TbmVisit;
            // 
            // UltraLabel1
            // 
            remove = new Infragistics.Win.Appearance();
            remove.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = remove;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(16, 52);
            this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(89, 19);
            this.UltraLabel1.TabIndex = 151;
            this.UltraLabel1.Text = "DOS Range";
            // 
            // RunButton
            // 
            this.RunButton.AutoSize = true;
            this.RunButton.Location = new System.Drawing.Point(673, 87);
            this.RunButton.Margin = new System.Windows.Forms.Padding(4);
            this.RunButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(90, 33);
            this.RunButton.TabIndex = 148;
            this.RunButton.Text = "&Run Query";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // AllEditor
            // 
            this.AllEditor.Location = new System.Drawing.Point(398, 84);
            this.AllEditor.Margin = new System.Windows.Forms.Padding(4);
            this.AllEditor.Name = "AllEditor";
            this.AllEditor.Size = new System.Drawing.Size(267, 38);
            this.AllEditor.TabIndex = 147;
            this.AllEditor.Text = "Find all carrier charges for the date range regardless of status";
            // 
            // PatFilter
            // 
            this.PatFilter.Location = new System.Drawing.Point(123, 90);
            this.PatFilter.Margin = new System.Windows.Forms.Padding(4);
            this.PatFilter.Name = "PatFilter";
            this.PatFilter.Size = new System.Drawing.Size(267, 26);
            this.PatFilter.TabIndex = 149;
            this.PatFilter.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.PatFilter_OnSearchTextChanged);
            this.PatFilter.OnClear += new System.EventHandler(this.PatFilter_OnClear);
            // 
            // DateEditor
            // 
            this.DateEditor.AutoSize = true;
            this.DateEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateEditor.BackColor = System.Drawing.Color.Transparent;
            this.DateEditor.DateFrom = null;
            this.DateEditor.DateRangeValue = CydeVo.DateRangeValue.None;
            this.DateEditor.DatesNullable = true;
            this.DateEditor.DateTo = null;
            this.DateEditor.FieldName = "DOB";
            this.DateEditor.Font = new System.Drawing.Font("Arial", 11.25F);
            this.DateEditor.Location = new System.Drawing.Point(124, 46);
            this.DateEditor.Margin = new System.Windows.Forms.Padding(5);
            this.DateEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.RangeEditorVisible = true;
            this.DateEditor.RangeLabelText = "to";
            this.DateEditor.Size = new System.Drawing.Size(396, 32);
            this.DateEditor.TabIndex = 146;
            // 
            // UltraLabel6
            // 
            remove2 = new Infragistics.Win.Appearance();
            remove2.TextHAlignAsString = "Right";
            this.UltraLabel6.Appearance = remove2;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(16, 94);
            this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(99, 19);
            this.UltraLabel6.TabIndex = 150;
            this.UltraLabel6.Text = "Patient Name";
            // 
            // Bgw
            // 
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // CarrierVisitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.RunButton);
            this.Controls.Add(this.AllEditor);
            this.Controls.Add(this.PatFilter);
            this.Controls.Add(this.DateEditor);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.VisitPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CarrierVisitView";
            this.Size = new System.Drawing.Size(814, 561);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.VisitPanel.ResumeLayout(false);
            this.VisitPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VisitGrid)).EndInit();
            this.VisitToolPanel.ClientArea.ResumeLayout(false);
            this.VisitToolPanel.ResumeLayout(false);
            this.VisitToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmVisit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AllEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PatFilter)).EndInit();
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
        private System.Windows.Forms.Panel VisitPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid VisitGrid;
        private Infragistics.Win.Misc.UltraPanel VisitToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmVisit;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_1_Top;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AllEditor;
        private Common.SearchBox PatFilter;
        private Common.DateRange DateEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private System.ComponentModel.BackgroundWorker Bgw;
    }
}
