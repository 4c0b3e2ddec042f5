namespace NorroTra.Modules.Setup
{
    partial class FacilitySetupView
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

                NorroTra.Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, null, PhoneEditor_Leave, null, null, null);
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
            Infragistics.Win.UltraWinToolbars.UltraToolbar tbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Display");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.EntityEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.EntityDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.NameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.AddressEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Address2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.QualEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.NpiEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.PosEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.TaxIdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.EntityTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ActiveButton = new Infragistics.Win.Misc.UltraButton();
            this.PhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.FaxEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.PhysAddStateLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.StateEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCity = new Infragistics.Win.Misc.UltraLabel();
            this.SettingsPanel = new System.Windows.Forms.Panel();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NpiEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxIdEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).BeginInit();
            this.SettingsPanel.SuspendLayout();
            this.SuspendLayout();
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
            this.ToolPanel.Margin = new System.Windows.Forms.Padding(4);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1000, 23);
            this.ToolPanel.TabIndex = 0;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 23);
            this._ClientArea_Toolbars_Dock_Area_Left.Margin = new System.Windows.Forms.Padding(4);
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
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1000, 23);
            this._ClientArea_Toolbars_Dock_Area_Right.Margin = new System.Windows.Forms.Padding(4);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1000, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Margin = new System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1000, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.ListGrid.DataSource = this.GridDataSource;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance19;
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn23.Header.VisiblePosition = 0;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn24.Header.VisiblePosition = 1;
            ultraGridColumn25.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn25.Header.VisiblePosition = 2;
            ultraGridColumn26.Header.VisiblePosition = 3;
            ultraGridColumn26.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26});
            this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance26;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListGrid.Location = new System.Drawing.Point(4, 30);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(383, 435);
            this.ListGrid.TabIndex = 0;
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            // 
            // GridDataSource
            // 
            ultraDataColumn13.DataType = typeof(int);
            ultraDataColumn16.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16});
            // 
            // CodeEditor
            // 
            this.CodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeEditor.Location = new System.Drawing.Point(559, 84);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(177, 26);
            this.CodeEditor.TabIndex = 2;
            this.CodeEditor.Tag = "Code";
            this.CodeEditor.Leave += new System.EventHandler(this.CodeEditor_Leave);
            // 
            // ultraLabel1
            // 
            appearance31.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance31;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(511, 88);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(42, 19);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Code";
            // 
            // EntityEditor
            // 
            this.EntityEditor.DataSource = this.EntityDataSource;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.EntityEditor.DisplayLayout.Appearance = appearance32;
            this.EntityEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn27.Header.VisiblePosition = 0;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn3});
            this.EntityEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.EntityEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.EntityEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance53.BorderColor = System.Drawing.SystemColors.Window;
            this.EntityEditor.DisplayLayout.GroupByBox.Appearance = appearance53;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.EntityEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
            this.EntityEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance55.BackColor2 = System.Drawing.SystemColors.Control;
            appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.EntityEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
            this.EntityEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.EntityEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
            this.EntityEditor.DisplayLayout.Override.ActiveCellAppearance = appearance56;
            appearance57.BackColor = System.Drawing.SystemColors.Highlight;
            appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.EntityEditor.DisplayLayout.Override.ActiveRowAppearance = appearance57;
            this.EntityEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.EntityEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            this.EntityEditor.DisplayLayout.Override.CardAreaAppearance = appearance58;
            appearance59.BorderColor = System.Drawing.Color.Silver;
            appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.EntityEditor.DisplayLayout.Override.CellAppearance = appearance59;
            this.EntityEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.EntityEditor.DisplayLayout.Override.CellPadding = 0;
            appearance60.BackColor = System.Drawing.SystemColors.Control;
            appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance60.BorderColor = System.Drawing.SystemColors.Window;
            this.EntityEditor.DisplayLayout.Override.GroupByRowAppearance = appearance60;
            appearance61.TextHAlignAsString = "Left";
            this.EntityEditor.DisplayLayout.Override.HeaderAppearance = appearance61;
            this.EntityEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.EntityEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance62.BackColor = System.Drawing.SystemColors.Window;
            appearance62.BorderColor = System.Drawing.Color.Silver;
            this.EntityEditor.DisplayLayout.Override.RowAppearance = appearance62;
            this.EntityEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance63.BackColor = System.Drawing.SystemColors.ControlLight;
            this.EntityEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance63;
            this.EntityEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.EntityEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.EntityEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.EntityEditor.DisplayMember = "Display";
            this.EntityEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.EntityEditor.DropDownWidth = 400;
            this.EntityEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EntityEditor.Location = new System.Drawing.Point(559, 51);
            this.EntityEditor.Name = "EntityEditor";
            this.EntityEditor.Size = new System.Drawing.Size(430, 27);
            this.EntityEditor.TabIndex = 1;
            this.EntityEditor.Tag = "EntityID";
            this.EntityEditor.ValueMember = "ID";
            this.EntityEditor.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.EntityEditor_InitializeRow);
            // 
            // EntityDataSource
            // 
            ultraDataColumn17.DataType = typeof(int);
            ultraDataColumn19.DataType = typeof(bool);
            this.EntityDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19});
            // 
            // ultraLabel2
            // 
            appearance64.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance64;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(509, 55);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(44, 19);
            this.ultraLabel2.TabIndex = 11;
            this.ultraLabel2.Text = "Entity";
            // 
            // ultraLabel3
            // 
            appearance68.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance68;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(506, 120);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel3.TabIndex = 12;
            this.ultraLabel3.Text = "Name";
            // 
            // NameEditor
            // 
            this.NameEditor.Location = new System.Drawing.Point(559, 116);
            this.NameEditor.MaxLength = 50;
            this.NameEditor.Name = "NameEditor";
            this.NameEditor.Size = new System.Drawing.Size(430, 26);
            this.NameEditor.TabIndex = 3;
            this.NameEditor.Tag = "Name";
            this.NameEditor.Leave += new System.EventHandler(this.NameEditor_Leave);
            // 
            // AddressEditor
            // 
            this.AddressEditor.Location = new System.Drawing.Point(559, 148);
            this.AddressEditor.MaxLength = 50;
            this.AddressEditor.Name = "AddressEditor";
            this.AddressEditor.Size = new System.Drawing.Size(430, 26);
            this.AddressEditor.TabIndex = 4;
            this.AddressEditor.Tag = "Address";
            // 
            // Address2Editor
            // 
            this.Address2Editor.Location = new System.Drawing.Point(559, 180);
            this.Address2Editor.MaxLength = 50;
            this.Address2Editor.Name = "Address2Editor";
            this.Address2Editor.Size = new System.Drawing.Size(430, 26);
            this.Address2Editor.TabIndex = 5;
            this.Address2Editor.Tag = "Address2";
            // 
            // ultraLabel5
            // 
            appearance69.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance69;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(445, 152);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(108, 19);
            this.ultraLabel5.TabIndex = 23;
            this.ultraLabel5.Text = "Street Address";
            // 
            // ultraLabel6
            // 
            appearance70.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance70;
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(478, 184);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel6.TabIndex = 24;
            this.ultraLabel6.Text = "Address 2";
            // 
            // ultraLabel8
            // 
            appearance71.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance71;
            this.ultraLabel8.AutoSize = true;
            this.ultraLabel8.Location = new System.Drawing.Point(503, 284);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel8.TabIndex = 28;
            this.ultraLabel8.Text = "Phone";
            // 
            // ultraLabel10
            // 
            this.ultraLabel10.AutoSize = true;
            this.ultraLabel10.Location = new System.Drawing.Point(705, 284);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(31, 19);
            this.ultraLabel10.TabIndex = 31;
            this.ultraLabel10.Text = "Fax";
            // 
            // QualEditor
            // 
            this.QualEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.QualEditor.Location = new System.Drawing.Point(70, 67);
            this.QualEditor.MaxLength = 2;
            this.QualEditor.Name = "QualEditor";
            this.QualEditor.Size = new System.Drawing.Size(54, 26);
            this.QualEditor.TabIndex = 2;
            this.QualEditor.Tag = "Qual";
            // 
            // ultraLabel12
            // 
            appearance72.TextHAlignAsString = "Right";
            this.ultraLabel12.Appearance = appearance72;
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(1, 71);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(63, 19);
            this.ultraLabel12.TabIndex = 34;
            this.ultraLabel12.Text = "Qualifier";
            // 
            // NpiEditor
            // 
            this.NpiEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NpiEditor.Location = new System.Drawing.Point(70, 3);
            this.NpiEditor.MaxLength = 20;
            this.NpiEditor.Name = "NpiEditor";
            this.NpiEditor.Size = new System.Drawing.Size(177, 26);
            this.NpiEditor.TabIndex = 0;
            this.NpiEditor.Tag = "NPI";
            // 
            // ultraLabel13
            // 
            appearance73.TextHAlignAsString = "Right";
            this.ultraLabel13.Appearance = appearance73;
            this.ultraLabel13.AutoSize = true;
            this.ultraLabel13.Location = new System.Drawing.Point(33, 7);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(31, 19);
            this.ultraLabel13.TabIndex = 36;
            this.ultraLabel13.Text = "NPI";
            // 
            // PosEditor
            // 
            this.PosEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.PosEditor.Location = new System.Drawing.Point(70, 99);
            this.PosEditor.MaxLength = 5;
            this.PosEditor.Name = "PosEditor";
            this.PosEditor.Size = new System.Drawing.Size(103, 26);
            this.PosEditor.TabIndex = 3;
            this.PosEditor.Tag = "POS";
            // 
            // ultraLabel14
            // 
            appearance74.TextHAlignAsString = "Right";
            this.ultraLabel14.Appearance = appearance74;
            this.ultraLabel14.AutoSize = true;
            this.ultraLabel14.Location = new System.Drawing.Point(26, 103);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(38, 19);
            this.ultraLabel14.TabIndex = 38;
            this.ultraLabel14.Text = "POS";
            // 
            // TaxIdEditor
            // 
            this.TaxIdEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TaxIdEditor.Location = new System.Drawing.Point(70, 35);
            this.TaxIdEditor.MaxLength = 20;
            this.TaxIdEditor.Name = "TaxIdEditor";
            this.TaxIdEditor.Size = new System.Drawing.Size(177, 26);
            this.TaxIdEditor.TabIndex = 1;
            this.TaxIdEditor.Tag = "TaxID";
            // 
            // ultraLabel15
            // 
            appearance75.TextHAlignAsString = "Right";
            this.ultraLabel15.Appearance = appearance75;
            this.ultraLabel15.AutoSize = true;
            this.ultraLabel15.Location = new System.Drawing.Point(13, 39);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(51, 19);
            this.ultraLabel15.TabIndex = 40;
            this.ultraLabel15.Text = "Tax ID";
            // 
            // EntityTypeDataSource
            // 
            this.EntityTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn20,
            ultraDataColumn21});
            this.EntityTypeDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        "1",
                        "Description",
                        "Person"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "ID",
                        "2",
                        "Description",
                        "Non-Person Entity"})});
            // 
            // ActiveButton
            // 
            this.ActiveButton.AutoSize = true;
            this.ActiveButton.Location = new System.Drawing.Point(901, 84);
            this.ActiveButton.Name = "ActiveButton";
            this.ActiveButton.Size = new System.Drawing.Size(88, 29);
            this.ActiveButton.StyleSetName = "ButtonLink";
            this.ActiveButton.TabIndex = 12;
            this.ActiveButton.Text = "Deactivate";
            this.ActiveButton.Visible = false;
            this.ActiveButton.Click += new System.EventHandler(this.ActiveButton_Click);
            // 
            // PhoneEditor
            // 
            this.PhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhoneEditor.Location = new System.Drawing.Point(559, 280);
            this.PhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.PhoneEditor.Name = "PhoneEditor";
            this.PhoneEditor.ReadOnly = false;
            this.PhoneEditor.Size = new System.Drawing.Size(120, 26);
            this.PhoneEditor.TabIndex = 9;
            this.PhoneEditor.Tag = "Phone";
            // 
            // FaxEditor
            // 
            this.FaxEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FaxEditor.Location = new System.Drawing.Point(742, 280);
            this.FaxEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.FaxEditor.Name = "FaxEditor";
            this.FaxEditor.ReadOnly = false;
            this.FaxEditor.Size = new System.Drawing.Size(120, 26);
            this.FaxEditor.TabIndex = 10;
            this.FaxEditor.Tag = "Fax";
            // 
            // PhysAddStateLabel
            // 
            appearance76.TextHAlignAsString = "Right";
            this.PhysAddStateLabel.Appearance = appearance76;
            this.PhysAddStateLabel.Location = new System.Drawing.Point(394, 251);
            this.PhysAddStateLabel.Margin = new System.Windows.Forms.Padding(4);
            this.PhysAddStateLabel.Name = "PhysAddStateLabel";
            this.PhysAddStateLabel.Size = new System.Drawing.Size(159, 19);
            this.PhysAddStateLabel.TabIndex = 66;
            this.PhysAddStateLabel.Text = "Province, Postal Code";
            // 
            // CityEditor
            // 
            this.CityEditor.Location = new System.Drawing.Point(559, 213);
            this.CityEditor.Margin = new System.Windows.Forms.Padding(4);
            this.CityEditor.Name = "CityEditor";
            this.CityEditor.Size = new System.Drawing.Size(240, 26);
            this.CityEditor.TabIndex = 6;
            this.CityEditor.Tag = "City";
            // 
            // StateEditor
            // 
            this.StateEditor.Location = new System.Drawing.Point(559, 247);
            this.StateEditor.Margin = new System.Windows.Forms.Padding(4);
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new System.Drawing.Size(59, 26);
            this.StateEditor.TabIndex = 7;
            this.StateEditor.Tag = "State";
            // 
            // ZipEditor
            // 
            this.ZipEditor.Location = new System.Drawing.Point(626, 247);
            this.ZipEditor.Margin = new System.Windows.Forms.Padding(4);
            this.ZipEditor.Name = "ZipEditor";
            this.ZipEditor.Size = new System.Drawing.Size(124, 26);
            this.ZipEditor.TabIndex = 8;
            this.ZipEditor.Tag = "Zip";
            // 
            // lblCity
            // 
            appearance78.TextHAlignAsString = "Right";
            this.lblCity.Appearance = appearance78;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(521, 217);
            this.lblCity.Margin = new System.Windows.Forms.Padding(4);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(32, 19);
            this.lblCity.TabIndex = 65;
            this.lblCity.Text = "City";
            // 
            // SettingsPanel
            // 
            this.SettingsPanel.Controls.Add(this.NpiEditor);
            this.SettingsPanel.Controls.Add(this.ultraLabel12);
            this.SettingsPanel.Controls.Add(this.QualEditor);
            this.SettingsPanel.Controls.Add(this.ultraLabel13);
            this.SettingsPanel.Controls.Add(this.ultraLabel14);
            this.SettingsPanel.Controls.Add(this.PosEditor);
            this.SettingsPanel.Controls.Add(this.ultraLabel15);
            this.SettingsPanel.Controls.Add(this.TaxIdEditor);
            this.SettingsPanel.Location = new System.Drawing.Point(488, 311);
            this.SettingsPanel.Name = "SettingsPanel";
            this.SettingsPanel.Size = new System.Drawing.Size(431, 132);
            this.SettingsPanel.TabIndex = 11;
            // 
            // FacilitySetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.SettingsPanel);
            this.Controls.Add(this.PhysAddStateLabel);
            this.Controls.Add(this.CityEditor);
            this.Controls.Add(this.StateEditor);
            this.Controls.Add(this.ZipEditor);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.FaxEditor);
            this.Controls.Add(this.PhoneEditor);
            this.Controls.Add(this.ActiveButton);
            this.Controls.Add(this.ultraLabel10);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.Address2Editor);
            this.Controls.Add(this.AddressEditor);
            this.Controls.Add(this.NameEditor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.EntityEditor);
            this.Controls.Add(this.CodeEditor);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FacilitySetupView";
            this.Size = new System.Drawing.Size(1000, 469);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QualEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NpiEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PosEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxIdEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).EndInit();
            this.SettingsPanel.ResumeLayout(false);
            this.SettingsPanel.PerformLayout();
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
        private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo EntityEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EntityDataSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NameEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AddressEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Address2Editor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor QualEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor NpiEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PosEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor TaxIdEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EntityTypeDataSource;
        private Infragistics.Win.Misc.UltraButton ActiveButton;
        private NorroTra.Modules.Common.PhoneEditor PhoneEditor;
        private NorroTra.Modules.Common.PhoneEditor FaxEditor;
        private Infragistics.Win.Misc.UltraLabel PhysAddStateLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor StateEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipEditor;
        private Infragistics.Win.Misc.UltraLabel lblCity;
        private System.Windows.Forms.Panel SettingsPanel;
    }
}
