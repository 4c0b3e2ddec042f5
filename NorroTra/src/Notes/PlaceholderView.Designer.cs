namespace NorroTra.Modules.Notes {
    partial class PlaceholderView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("delete", 0);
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cancel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.PromptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ValuePanel = new System.Windows.Forms.Panel();
            this.ValueGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ValueToolPanel = new System.Windows.Forms.Panel();
            this._ValueToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmValue = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ValueToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ValueToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this._ToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TypeEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.FutureEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PromptEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.ValuePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValueGrid)).BeginInit();
            this.ValueToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmValue)).BeginInit();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FutureEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(74, 40);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Size = new System.Drawing.Size(304, 26);
            this.DescriptionEditor.StyleSetName = "Normal";
            this.DescriptionEditor.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(21, 44);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Name";
            // 
            // PromptEditor
            // 
            this.PromptEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PromptEditor.Location = new System.Drawing.Point(74, 72);
            this.PromptEditor.MaxLength = 500;
            this.PromptEditor.Multiline = true;
            this.PromptEditor.Name = "PromptEditor";
            this.PromptEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.PromptEditor.Size = new System.Drawing.Size(396, 85);
            this.PromptEditor.StyleSetName = "Normal";
            this.PromptEditor.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 75);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(55, 19);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "Prompt";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(15, 216);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(53, 19);
            this.ultraLabel3.TabIndex = 10;
            this.ultraLabel3.Text = "Values";
            // 
            // GridDataSource
            // 
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // ValuePanel
            // 
            this.ValuePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ValuePanel.Controls.Add(this.ValueGrid);
            this.ValuePanel.Controls.Add(this.ValueToolPanel);
            this.ValuePanel.Location = new System.Drawing.Point(74, 191);
            this.ValuePanel.Name = "ValuePanel";
            this.ValuePanel.Size = new System.Drawing.Size(396, 300);
            this.ValuePanel.TabIndex = 3;
            // 
            // ValueGrid
            // 
            this.ValueGrid.AllowDrop = true;
            this.ValueGrid.DataSource = this.GridDataSource;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ValueGrid.DisplayLayout.Appearance = appearance4;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 325;
            ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance5.Image = global::NorroTra.Properties.Resources.trash_alt;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellButtonAppearance = appearance5;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn2.TabStop = false;
            ultraGridColumn2.Width = 25;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ValueGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ValueGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ValueGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.ValueGrid.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ValueGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.ValueGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ValueGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ValueGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.ValueGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ValueGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ValueGrid.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ValueGrid.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.ValueGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ValueGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.ValueGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ValueGrid.DisplayLayout.Override.CellAppearance = appearance12;
            this.ValueGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ValueGrid.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.ValueGrid.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            appearance14.TextHAlignAsString = "Left";
            this.ValueGrid.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.ValueGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ValueGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.ValueGrid.DisplayLayout.Override.RowAppearance = appearance15;
            this.ValueGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ValueGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.ValueGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ValueGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ValueGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ValueGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ValueGrid.Location = new System.Drawing.Point(0, 25);
            this.ValueGrid.Name = "ValueGrid";
            this.ValueGrid.Size = new System.Drawing.Size(396, 275);
            this.ValueGrid.StyleSetName = "ButtonGrid";
            this.ValueGrid.TabIndex = 1;
            this.ValueGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ValueGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ValueGrid_ClickCellButton);
            this.ValueGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.ValueGrid_SelectionDrag);
            this.ValueGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.ValueGrid_DragDrop);
            this.ValueGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.ValueGrid_DragOver);
            // 
            // ValueToolPanel
            // 
            this.ValueToolPanel.AutoSize = true;
            this.ValueToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ValueToolPanel.Controls.Add(this._ValueToolPanel_Toolbars_Dock_Area_Left);
            this.ValueToolPanel.Controls.Add(this._ValueToolPanel_Toolbars_Dock_Area_Right);
            this.ValueToolPanel.Controls.Add(this._ValueToolPanel_Toolbars_Dock_Area_Bottom);
            this.ValueToolPanel.Controls.Add(this._ValueToolPanel_Toolbars_Dock_Area_Top);
            this.ValueToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ValueToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ValueToolPanel.Name = "ValueToolPanel";
            this.ValueToolPanel.Size = new System.Drawing.Size(396, 25);
            this.ValueToolPanel.TabIndex = 0;
            // 
            // _ValueToolPanel_Toolbars_Dock_Area_Left
            // 
            this._ValueToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ValueToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ValueToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ValueToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ValueToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ValueToolPanel_Toolbars_Dock_Area_Left.Name = "_ValueToolPanel_Toolbars_Dock_Area_Left";
            this._ValueToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ValueToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmValue;
            // 
            // TbmValue
            // 
            this.TbmValue.DesignerFlags = 1;
            this.TbmValue.DockWithinContainer = this.ValueToolPanel;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            ultraToolbar1.Text = "tbrMain";
            this.TbmValue.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmValue.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool2.SharedPropsInternal.Caption = "Add Value";
            this.TbmValue.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            this.TbmValue.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmValue_ToolClick);
            // 
            // _ValueToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ValueToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ValueToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ValueToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ValueToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ValueToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(396, 25);
            this._ValueToolPanel_Toolbars_Dock_Area_Right.Name = "_ValueToolPanel_Toolbars_Dock_Area_Right";
            this._ValueToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ValueToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmValue;
            // 
            // _ValueToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ValueToolPanel_Toolbars_Dock_Area_Bottom";
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(396, 0);
            this._ValueToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmValue;
            // 
            // _ValueToolPanel_Toolbars_Dock_Area_Top
            // 
            this._ValueToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ValueToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ValueToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ValueToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ValueToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ValueToolPanel_Toolbars_Dock_Area_Top.Name = "_ValueToolPanel_Toolbars_Dock_Area_Top";
            this._ValueToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(396, 25);
            this._ValueToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmValue;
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
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(486, 25);
            this.ToolPanel.TabIndex = 12;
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
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4});
            ultraToolbar2.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool5.SharedPropsInternal.Caption = "Cancel";
            buttonTool6.SharedPropsInternal.Caption = "Save and Close";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(486, 25);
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
            this._ToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(486, 0);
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
            this._ToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(486, 25);
            this._ToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // TypeEditor
            // 
            this.TypeEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "SingleSelect";
            valueListItem1.DisplayText = "Single Select";
            valueListItem2.DataValue = "MultiSelect";
            valueListItem2.DisplayText = "Multi Select";
            this.TypeEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.TypeEditor.Location = new System.Drawing.Point(74, 163);
            this.TypeEditor.Name = "TypeEditor";
            this.TypeEditor.Size = new System.Drawing.Size(285, 22);
            this.TypeEditor.TabIndex = 2;
            this.TypeEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // FutureEditor
            // 
            this.FutureEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FutureEditor.AutoSize = true;
            this.FutureEditor.Location = new System.Drawing.Point(74, 497);
            this.FutureEditor.Name = "FutureEditor";
            this.FutureEditor.Size = new System.Drawing.Size(153, 22);
            this.FutureEditor.TabIndex = 4;
            this.FutureEditor.Text = "Save for future use";
            // 
            // PlaceholderView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FutureEditor);
            this.Controls.Add(this.TypeEditor);
            this.Controls.Add(this.ToolPanel);
            this.Controls.Add(this.ValuePanel);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.PromptEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PlaceholderView";
            this.Size = new System.Drawing.Size(486, 539);
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PromptEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.ValuePanel.ResumeLayout(false);
            this.ValuePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ValueGrid)).EndInit();
            this.ValueToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmValue)).EndInit();
            this.ToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FutureEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PromptEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private System.Windows.Forms.Panel ValuePanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ValueGrid;
        private System.Windows.Forms.Panel ValueToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ValueToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmValue;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ValueToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ValueToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ValueToolPanel_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ToolPanel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet TypeEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor FutureEditor;
    }
}
