using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace NorroTra.Modules.Setup
{
	partial class CaseTypeSetupView
	{
		private System.ComponentModel.IContainer components = null;
		private UltraPanel ToolPanel;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private UltraToolbarsManager TbmMain;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		private UltraGrid ListGrid;

		#region Infragistics Controls

		private UltraLabel CodeLabel;
		private UltraTextEditor CodeEditor;
		private UltraTextEditor DescriptionEditor;
		private UltraLabel ultraLabel2;
		private NorroTra.Modules.Common.SearchBox searchBox1;
		private UltraCombo FinCatEditor;
		private UltraLabel GroupLabel;
		private UltraLabel FinCatLabel;
		private UltraLabel ultraLabel5;
		private UltraLabel Label8;
		private UltraCombo GroupEditor;
		private UltraLabel Label7;
		private UltraCheckEditor AutoCreateEditor;
		private UltraLabel UltraLabel11;
		private UltraCombo NocEditor;
		private UltraCheckEditor DefaultEditor;
        private UltraDataSource CaseGroupDataSource;
		private UltraDataSource NocDataSource;
		private UltraDataSource GridDataSource;
		private UltraButton ActiveButton;
		private Panel DoctorPanel;
		private UltraCombo TreatEditor;
		private UltraCombo RendEditor;
		private UltraCombo ReferEditor;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar TbrMain = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CodeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.FinCatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.GroupLabel = new Infragistics.Win.Misc.UltraLabel();
            this.FinCatLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.Label8 = new Infragistics.Win.Misc.UltraLabel();
            this.GroupEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CaseGroupDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Label7 = new Infragistics.Win.Misc.UltraLabel();
            this.AutoCreateEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.NocEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.NocDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.DefaultEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ActiveButton = new Infragistics.Win.Misc.UltraButton();
            this.DoctorPanel = new System.Windows.Forms.Panel();
            this.TreatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.RendEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ReferEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.searchBox1 = new NorroTra.Modules.Common.SearchBox();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinCatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseGroupDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCreateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NocEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NocDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultEditor)).BeginInit();
            this.DoctorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreatEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RendEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBox1)).BeginInit();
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
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(931, 23);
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
            TbrMain.DockedColumn = 0;
            TbrMain.DockedRow = 0;
            TbrMain.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            TbrMain});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(931, 23);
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
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(931, 0);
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
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(931, 23);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // ListGrid
            // 
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ListGrid.DataSource = this.GridDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ListGrid.DisplayLayout.Appearance = appearance1;
            this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 100;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.ListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ListGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ListGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ListGrid.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListGrid.Location = new System.Drawing.Point(4, 76);
            this.ListGrid.Name = "ListGrid";
            this.ListGrid.Size = new System.Drawing.Size(383, 451);
            this.ListGrid.TabIndex = 1;
            this.ListGrid.Text = "ultraGrid1";
            this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
            this.ListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ListGrid_InitializeRow);
            this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
            // 
            // GridDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(bool);
            this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // CodeLabel
            // 
            this.CodeLabel.AutoSize = true;
            this.CodeLabel.Location = new System.Drawing.Point(541, 61);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(42, 19);
            this.CodeLabel.TabIndex = 2;
            this.CodeLabel.Text = "Code";
            // 
            // CodeEditor
            // 
            this.CodeEditor.Location = new System.Drawing.Point(591, 56);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(133, 26);
            this.CodeEditor.TabIndex = 2;
            this.CodeEditor.Tag = "Code";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Location = new System.Drawing.Point(591, 92);
            this.DescriptionEditor.MaxLength = 50;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescriptionEditor.Size = new System.Drawing.Size(321, 26);
            this.DescriptionEditor.TabIndex = 3;
            this.DescriptionEditor.Tag = "Description";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(500, 97);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "Description";
            // 
            // FinCatEditor
            // 
            this.FinCatEditor.DisplayMember = "Description";
            this.FinCatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.FinCatEditor.DropDownWidth = 310;
            this.FinCatEditor.Location = new System.Drawing.Point(591, 229);
            this.FinCatEditor.Name = "FinCatEditor";
            this.FinCatEditor.Size = new System.Drawing.Size(321, 27);
            this.FinCatEditor.TabIndex = 7;
            this.FinCatEditor.Tag = "FinCatID";
            this.FinCatEditor.ValueMember = "ID";
            this.FinCatEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FinCatEditor_InitializeLayout);
            // 
            // GroupLabel
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.GroupLabel.Appearance = appearance13;
            this.GroupLabel.AutoSize = true;
            this.GroupLabel.Location = new System.Drawing.Point(487, 130);
            this.GroupLabel.Name = "GroupLabel";
            this.GroupLabel.Size = new System.Drawing.Size(96, 19);
            this.GroupLabel.TabIndex = 171;
            this.GroupLabel.Text = "Service Type";
            // 
            // FinCatLabel
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.FinCatLabel.Appearance = appearance14;
            this.FinCatLabel.AutoSize = true;
            this.FinCatLabel.Location = new System.Drawing.Point(473, 231);
            this.FinCatLabel.Name = "FinCatLabel";
            this.FinCatLabel.Size = new System.Drawing.Size(110, 19);
            this.FinCatLabel.TabIndex = 172;
            this.FinCatLabel.Text = "Financial Class";
            // 
            // ultraLabel5
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(70, 83);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(124, 19);
            this.ultraLabel5.TabIndex = 169;
            this.ultraLabel5.Text = "Treating Provider";
            // 
            // Label8
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.Label8.Appearance = appearance16;
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(63, 9);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(131, 19);
            this.Label8.TabIndex = 168;
            this.Label8.Text = "Referring Provider";
            // 
            // GroupEditor
            // 
            this.GroupEditor.DataSource = this.CaseGroupDataSource;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn5,
            ultraGridColumn7});
            this.GroupEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.GroupEditor.DisplayMember = "Description";
            this.GroupEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.GroupEditor.DropDownWidth = 310;
            this.GroupEditor.Location = new System.Drawing.Point(591, 126);
            this.GroupEditor.Name = "GroupEditor";
            this.GroupEditor.Size = new System.Drawing.Size(321, 27);
            this.GroupEditor.TabIndex = 4;
            this.GroupEditor.Tag = "CaseGroupID";
            this.GroupEditor.ValueMember = "ID";
            // 
            // CaseGroupDataSource
            // 
            ultraDataColumn9.DataType = typeof(int);
            this.CaseGroupDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10});
            // 
            // Label7
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.Label7.Appearance = appearance17;
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(4, 46);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(190, 19);
            this.Label7.TabIndex = 167;
            this.Label7.Text = "Billing(Rendering) Provider";
            // 
            // AutoCreateEditor
            // 
            this.AutoCreateEditor.AutoSize = true;
            this.AutoCreateEditor.BackColor = System.Drawing.Color.Transparent;
            this.AutoCreateEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.AutoCreateEditor.Location = new System.Drawing.Point(591, 191);
            this.AutoCreateEditor.Name = "AutoCreateEditor";
            this.AutoCreateEditor.Size = new System.Drawing.Size(314, 22);
            this.AutoCreateEditor.TabIndex = 6;
            this.AutoCreateEditor.Tag = "AutoCreate";
            this.AutoCreateEditor.Text = "Auto-create this case type for new patients";
            // 
            // UltraLabel11
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.UltraLabel11.Appearance = appearance18;
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(55, 136);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(139, 19);
            this.UltraLabel11.TabIndex = 170;
            this.UltraLabel11.Text = "Nature of Condition";
            // 
            // NocEditor
            // 
            this.NocEditor.DataSource = this.NocDataSource;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16});
            this.NocEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.NocEditor.DisplayMember = "Description";
            this.NocEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.NocEditor.DropDownWidth = 310;
            this.NocEditor.Location = new System.Drawing.Point(202, 131);
            this.NocEditor.Name = "NocEditor";
            this.NocEditor.Size = new System.Drawing.Size(321, 27);
            this.NocEditor.TabIndex = 3;
            this.NocEditor.Tag = "NOCID";
            this.NocEditor.ValueMember = "ID";
            // 
            // NocDataSource
            // 
            ultraDataColumn19.DataType = typeof(int);
            this.NocDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn19,
            ultraDataColumn20});
            // 
            // DefaultEditor
            // 
            this.DefaultEditor.AutoSize = true;
            this.DefaultEditor.BackColor = System.Drawing.Color.Transparent;
            this.DefaultEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.DefaultEditor.Location = new System.Drawing.Point(591, 161);
            this.DefaultEditor.Name = "DefaultEditor";
            this.DefaultEditor.Size = new System.Drawing.Size(225, 22);
            this.DefaultEditor.TabIndex = 5;
            this.DefaultEditor.Tag = "isDefault";
            this.DefaultEditor.Text = "This is the Default Case Type";
            // 
            // ActiveButton
            // 
            this.ActiveButton.AutoSize = true;
            this.ActiveButton.Location = new System.Drawing.Point(824, 469);
            this.ActiveButton.Name = "ActiveButton";
            this.ActiveButton.Size = new System.Drawing.Size(88, 29);
            this.ActiveButton.StyleSetName = "ButtonLink";
            this.ActiveButton.TabIndex = 9;
            this.ActiveButton.Text = "Deactivate";
            this.ActiveButton.Visible = false;
            this.ActiveButton.Click += new System.EventHandler(this.ActiveButton_Click);
            // 
            // DoctorPanel
            // 
            this.DoctorPanel.Controls.Add(this.TreatEditor);
            this.DoctorPanel.Controls.Add(this.RendEditor);
            this.DoctorPanel.Controls.Add(this.ReferEditor);
            this.DoctorPanel.Controls.Add(this.NocEditor);
            this.DoctorPanel.Controls.Add(this.UltraLabel11);
            this.DoctorPanel.Controls.Add(this.Label7);
            this.DoctorPanel.Controls.Add(this.Label8);
            this.DoctorPanel.Controls.Add(this.ultraLabel5);
            this.DoctorPanel.Location = new System.Drawing.Point(389, 271);
            this.DoctorPanel.Name = "DoctorPanel";
            this.DoctorPanel.Size = new System.Drawing.Size(539, 179);
            this.DoctorPanel.TabIndex = 8;
            // 
            // TreatEditor
            // 
            this.TreatEditor.DisplayMember = "Name";
            this.TreatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.TreatEditor.Location = new System.Drawing.Point(202, 79);
            this.TreatEditor.Name = "TreatEditor";
            this.TreatEditor.Size = new System.Drawing.Size(321, 27);
            this.TreatEditor.TabIndex = 2;
            this.TreatEditor.Tag = "TreatProvID";
            this.TreatEditor.ValueMember = "ID";
            this.TreatEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DocEditor_InitializeLayout);
            this.TreatEditor.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DocEditor_InitializeRow);
            this.TreatEditor.ValueChanged += new System.EventHandler(this.DocEditor_ValueChanged);
            // 
            // RendEditor
            // 
            this.RendEditor.DisplayMember = "Name";
            this.RendEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.RendEditor.Location = new System.Drawing.Point(202, 42);
            this.RendEditor.Name = "RendEditor";
            this.RendEditor.Size = new System.Drawing.Size(321, 27);
            this.RendEditor.TabIndex = 1;
            this.RendEditor.Tag = "RendProvID";
            this.RendEditor.ValueMember = "ID";
            this.RendEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DocEditor_InitializeLayout);
            this.RendEditor.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DocEditor_InitializeRow);
            this.RendEditor.ValueChanged += new System.EventHandler(this.DocEditor_ValueChanged);
            // 
            // ReferEditor
            // 
            this.ReferEditor.DisplayMember = "Name";
            this.ReferEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ReferEditor.Location = new System.Drawing.Point(202, 5);
            this.ReferEditor.Name = "ReferEditor";
            this.ReferEditor.Size = new System.Drawing.Size(321, 27);
            this.ReferEditor.TabIndex = 0;
            this.ReferEditor.Tag = "ReferProvID";
            this.ReferEditor.ValueMember = "ID";
            this.ReferEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DocEditor_InitializeLayout);
            this.ReferEditor.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DocEditor_InitializeRow);
            this.ReferEditor.ValueChanged += new System.EventHandler(this.DocEditor_ValueChanged);
            // 
            // searchBox1
            // 
            this.searchBox1.Location = new System.Drawing.Point(4, 43);
            this.searchBox1.Name = "searchBox1";
            this.searchBox1.Size = new System.Drawing.Size(383, 26);
            this.searchBox1.TabIndex = 0;
            this.searchBox1.OnSearchTextChanged += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchBox1_OnSearchTextChanged);
            this.searchBox1.OnClear += new System.EventHandler(this.SearchBox1_OnClear);
            // 
            // CaseTypeSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.DoctorPanel);
            this.Controls.Add(this.ActiveButton);
            this.Controls.Add(this.FinCatEditor);
            this.Controls.Add(this.GroupLabel);
            this.Controls.Add(this.FinCatLabel);
            this.Controls.Add(this.GroupEditor);
            this.Controls.Add(this.AutoCreateEditor);
            this.Controls.Add(this.DefaultEditor);
            this.Controls.Add(this.searchBox1);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.CodeEditor);
            this.Controls.Add(this.CodeLabel);
            this.Controls.Add(this.ListGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CaseTypeSetupView";
            this.Size = new System.Drawing.Size(931, 530);
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinCatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaseGroupDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCreateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NocEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NocDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DefaultEditor)).EndInit();
            this.DoctorPanel.ResumeLayout(false);
            this.DoctorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TreatEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RendEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion
		#endregion
	}
}
