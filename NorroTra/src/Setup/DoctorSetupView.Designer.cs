using System;

namespace NorroTra.Modules.Setup;

partial class DoctorSetupView {
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

	#region Component Designer generated code

	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent() {
		this.components = new System.ComponentModel.Container();
		Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
		Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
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
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
		Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
		Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
		Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Display");
		Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Active");
		Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
		Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
		Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
		Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
		this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
		this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
		this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
		this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
		this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
		this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
		this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
		this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
		this.ControlPanel = new System.Windows.Forms.Panel();
		this.SavePanel = new System.Windows.Forms.Panel();
		this.SaveButton = new Infragistics.Win.Misc.UltraButton();
		this.CancelButton = new Infragistics.Win.Misc.UltraButton();
		this.TypePanel = new System.Windows.Forms.Panel();
		this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
		this.InitialsEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.RenderingEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.TreatingEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.ReferringEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.SchedEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.EhrEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
		this.SignatureEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.CanadaPanel = new System.Windows.Forms.Panel();
		this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
		this.ProvNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.SettingsPanel = new System.Windows.Forms.Panel();
		this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
		this.NpiEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
		this.TaxonomyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
		this.TaxIdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.InfoPanel = new System.Windows.Forms.Panel();
		this.PhysAddStateLabel = new Infragistics.Win.Misc.UltraLabel();
		this.CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.StateEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.EntityTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
		this.EntityTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
		this.NicknameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
		this.ZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.MiddleInitialEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
		this.FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.lblCity = new Infragistics.Win.Misc.UltraLabel();
		this.LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
		this.EntityEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
		this.EntityDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
		this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
		this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
		this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.Address2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
		this.AddressEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.MobilePhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
		this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
		this.SuffixEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
		this.PhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
		this.FaxEditor = new NorroTra.Modules.Common.PhoneEditor();
		this.SplitterBar = new Infragistics.Win.Misc.UltraSplitter();
		this.PtEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
		this.ToolPanel.ClientArea.SuspendLayout();
		this.ToolPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
		this.ControlPanel.SuspendLayout();
		this.SavePanel.SuspendLayout();
		this.TypePanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.InitialsEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.RenderingEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.TreatingEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ReferringEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.SchedEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.EhrEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.SignatureEditor)).BeginInit();
		this.CanadaPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.ProvNoEditor)).BeginInit();
		this.SettingsPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.NpiEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.TaxonomyEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.TaxIdEditor)).BeginInit();
		this.InfoPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.EntityTypeEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.EntityTypeDataSource)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.NicknameEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.MiddleInitialEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.EntityEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.EntityDataSource)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.AddressEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.SuffixEditor)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.PtEditor)).BeginInit();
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
		this.ToolPanel.Size = new System.Drawing.Size(961, 23);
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
		ultraToolbar1.DockedColumn = 0;
		ultraToolbar1.DockedRow = 0;
		ultraToolbar1.Text = "tbrMain";
		this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
		ultraToolbar1});
		this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
		// 
		// _ClientArea_Toolbars_Dock_Area_Right
		// 
		this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
		this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
		this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
		this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
		this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(961, 23);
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
		this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(961, 0);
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
		this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(961, 23);
		this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
		// 
		// ListGrid
		// 
		this.ListGrid.DataSource = this.GridDataSource;
		appearance1.BackColor = System.Drawing.SystemColors.Window;
		appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
		this.ListGrid.DisplayLayout.Appearance = appearance1;
		this.ListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
		ultraGridBand1.ColHeadersVisible = false;
		ultraGridColumn1.Header.VisiblePosition = 0;
		ultraGridColumn1.Hidden = true;
		ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
		ultraGridColumn2.Header.VisiblePosition = 1;
		ultraGridColumn2.Width = 100;
		ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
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
		appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
		appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
		appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
		appearance16.BorderColor = System.Drawing.SystemColors.Window;
		this.ListGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
		appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
		this.ListGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
		this.ListGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		this.ListGrid.DisplayLayout.GroupByBox.Hidden = true;
		appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
		appearance18.BackColor2 = System.Drawing.SystemColors.Control;
		appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
		this.ListGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
		this.ListGrid.DisplayLayout.MaxColScrollRegions = 1;
		this.ListGrid.DisplayLayout.MaxRowScrollRegions = 1;
		appearance19.BackColor = System.Drawing.SystemColors.Window;
		appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
		this.ListGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
		appearance20.BackColor = System.Drawing.SystemColors.Highlight;
		appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
		this.ListGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
		this.ListGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
		this.ListGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
		appearance21.BackColor = System.Drawing.SystemColors.Window;
		this.ListGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
		appearance22.BorderColor = System.Drawing.Color.Silver;
		appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
		this.ListGrid.DisplayLayout.Override.CellAppearance = appearance22;
		this.ListGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
		this.ListGrid.DisplayLayout.Override.CellPadding = 0;
		appearance23.BackColor = System.Drawing.SystemColors.Control;
		appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
		appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
		appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance23.BorderColor = System.Drawing.SystemColors.Window;
		this.ListGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
		appearance24.TextHAlignAsString = "Left";
		this.ListGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
		this.ListGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		this.ListGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
		appearance25.BackColor = System.Drawing.SystemColors.Window;
		appearance25.BorderColor = System.Drawing.Color.Silver;
		this.ListGrid.DisplayLayout.Override.RowAppearance = appearance25;
		appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
		this.ListGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
		this.ListGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
		this.ListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
		this.ListGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
		this.ListGrid.Dock = System.Windows.Forms.DockStyle.Left;
		this.ListGrid.Font = new System.Drawing.Font("Arial", 11.25F);
		this.ListGrid.Location = new System.Drawing.Point(0, 23);
		this.ListGrid.Margin = new System.Windows.Forms.Padding(4);
		this.ListGrid.Name = "ListGrid";
		this.ListGrid.Size = new System.Drawing.Size(300, 677);
		this.ListGrid.TabIndex = 0;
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
		// ControlPanel
		// 
		this.ControlPanel.AutoScroll = true;
		this.ControlPanel.Controls.Add(this.SavePanel);
		this.ControlPanel.Controls.Add(this.TypePanel);
		this.ControlPanel.Controls.Add(this.CanadaPanel);
		this.ControlPanel.Controls.Add(this.SettingsPanel);
		this.ControlPanel.Controls.Add(this.InfoPanel);
		this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.ControlPanel.Location = new System.Drawing.Point(300, 23);
		this.ControlPanel.Name = "ControlPanel";
		this.ControlPanel.Size = new System.Drawing.Size(661, 677);
		this.ControlPanel.TabIndex = 1;
		// 
		// SavePanel
		// 
		this.SavePanel.Controls.Add(this.SaveButton);
		this.SavePanel.Controls.Add(this.CancelButton);
		this.SavePanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.SavePanel.Location = new System.Drawing.Point(0, 606);
		this.SavePanel.Name = "SavePanel";
		this.SavePanel.Size = new System.Drawing.Size(661, 45);
		this.SavePanel.TabIndex = 3;
		// 
		// SaveButton
		// 
		this.SaveButton.Location = new System.Drawing.Point(544, 8);
		this.SaveButton.Name = "SaveButton";
		this.SaveButton.Size = new System.Drawing.Size(88, 29);
		this.SaveButton.TabIndex = 6;
		this.SaveButton.Text = "Save";
		this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
		// 
		// CancelButton
		// 
		this.CancelButton.Location = new System.Drawing.Point(450, 8);
		this.CancelButton.Name = "CancelButton";
		this.CancelButton.Size = new System.Drawing.Size(88, 29);
		this.CancelButton.TabIndex = 7;
		this.CancelButton.Text = "Cancel";
		this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
		// 
		// TypePanel
		// 
		this.TypePanel.Controls.Add(this.PtEditor);
		this.TypePanel.Controls.Add(this.ultraLabel19);
		this.TypePanel.Controls.Add(this.InitialsEditor);
		this.TypePanel.Controls.Add(this.RenderingEditor);
		this.TypePanel.Controls.Add(this.TreatingEditor);
		this.TypePanel.Controls.Add(this.ReferringEditor);
		this.TypePanel.Controls.Add(this.SchedEditor);
		this.TypePanel.Controls.Add(this.EhrEditor);
		this.TypePanel.Controls.Add(this.ultraLabel17);
		this.TypePanel.Controls.Add(this.SignatureEditor);
		this.TypePanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.TypePanel.Location = new System.Drawing.Point(0, 469);
		this.TypePanel.Name = "TypePanel";
		this.TypePanel.Size = new System.Drawing.Size(661, 137);
		this.TypePanel.TabIndex = 2;
		// 
		// ultraLabel19
		// 
		appearance27.TextHAlignAsString = "Right";
		this.ultraLabel19.Appearance = appearance27;
		this.ultraLabel19.AutoSize = true;
		this.ultraLabel19.Location = new System.Drawing.Point(288, 103);
		this.ultraLabel19.Name = "ultraLabel19";
		this.ultraLabel19.Size = new System.Drawing.Size(49, 19);
		this.ultraLabel19.TabIndex = 93;
		this.ultraLabel19.Text = "Initials";
		// 
		// InitialsEditor
		// 
		this.InitialsEditor.Location = new System.Drawing.Point(343, 99);
		this.InitialsEditor.MaxLength = 5;
		this.InitialsEditor.Name = "InitialsEditor";
		this.InitialsEditor.Size = new System.Drawing.Size(92, 26);
		this.InitialsEditor.TabIndex = 6;
		this.InitialsEditor.Tag = "Initials";
		// 
		// RenderingEditor
		// 
		this.RenderingEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.RenderingEditor.Location = new System.Drawing.Point(77, 6);
		this.RenderingEditor.Name = "RenderingEditor";
		this.RenderingEditor.Size = new System.Drawing.Size(163, 25);
		this.RenderingEditor.TabIndex = 0;
		this.RenderingEditor.Tag = "IsRendering";
		this.RenderingEditor.Text = "Rendering Provider";
		// 
		// TreatingEditor
		// 
		this.TreatingEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.TreatingEditor.Location = new System.Drawing.Point(266, 6);
		this.TreatingEditor.Name = "TreatingEditor";
		this.TreatingEditor.Size = new System.Drawing.Size(147, 25);
		this.TreatingEditor.TabIndex = 3;
		this.TreatingEditor.Tag = "IsTreating";
		this.TreatingEditor.Text = "Treating Provider";
		// 
		// ReferringEditor
		// 
		this.ReferringEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.ReferringEditor.Location = new System.Drawing.Point(77, 37);
		this.ReferringEditor.Name = "ReferringEditor";
		this.ReferringEditor.Size = new System.Drawing.Size(163, 25);
		this.ReferringEditor.TabIndex = 1;
		this.ReferringEditor.Tag = "IsReferring";
		this.ReferringEditor.Text = "Referring Provider";
		// 
		// SchedEditor
		// 
		this.SchedEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.SchedEditor.Location = new System.Drawing.Point(266, 37);
		this.SchedEditor.Name = "SchedEditor";
		this.SchedEditor.Size = new System.Drawing.Size(147, 25);
		this.SchedEditor.TabIndex = 4;
		this.SchedEditor.Tag = "IsSched";
		this.SchedEditor.Text = "Can Schedule";
		// 
		// EhrEditor
		// 
		this.EhrEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.EhrEditor.Location = new System.Drawing.Point(77, 68);
		this.EhrEditor.Name = "EhrEditor";
		this.EhrEditor.Size = new System.Drawing.Size(163, 25);
		this.EhrEditor.TabIndex = 2;
		this.EhrEditor.Tag = "SendToEHR";
		this.EhrEditor.Text = "Send to EHR";
		// 
		// ultraLabel17
		// 
		appearance28.TextHAlignAsString = "Right";
		this.ultraLabel17.Appearance = appearance28;
		this.ultraLabel17.AutoSize = true;
		this.ultraLabel17.Location = new System.Drawing.Point(265, 71);
		this.ultraLabel17.Name = "ultraLabel17";
		this.ultraLabel17.Size = new System.Drawing.Size(72, 19);
		this.ultraLabel17.TabIndex = 91;
		this.ultraLabel17.Text = "Signature";
		// 
		// SignatureEditor
		// 
		this.SignatureEditor.Location = new System.Drawing.Point(343, 67);
		this.SignatureEditor.MaxLength = 100;
		this.SignatureEditor.Name = "SignatureEditor";
		this.SignatureEditor.Size = new System.Drawing.Size(289, 26);
		this.SignatureEditor.TabIndex = 5;
		this.SignatureEditor.Tag = "Signature";
		// 
		// CanadaPanel
		// 
		this.CanadaPanel.Controls.Add(this.ultraLabel7);
		this.CanadaPanel.Controls.Add(this.ProvNoEditor);
		this.CanadaPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.CanadaPanel.Location = new System.Drawing.Point(0, 433);
		this.CanadaPanel.Name = "CanadaPanel";
		this.CanadaPanel.Size = new System.Drawing.Size(661, 36);
		this.CanadaPanel.TabIndex = 4;
		// 
		// ultraLabel7
		// 
		appearance29.TextHAlignAsString = "Right";
		this.ultraLabel7.Appearance = appearance29;
		this.ultraLabel7.AutoSize = true;
		this.ultraLabel7.Location = new System.Drawing.Point(79, 7);
		this.ultraLabel7.Name = "ultraLabel7";
		this.ultraLabel7.Size = new System.Drawing.Size(91, 19);
		this.ultraLabel7.TabIndex = 89;
		this.ultraLabel7.Text = "Provider No.";
		// 
		// ProvNoEditor
		// 
		this.ProvNoEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.ProvNoEditor.Location = new System.Drawing.Point(177, 3);
		this.ProvNoEditor.MaxLength = 20;
		this.ProvNoEditor.Name = "ProvNoEditor";
		this.ProvNoEditor.Size = new System.Drawing.Size(177, 26);
		this.ProvNoEditor.TabIndex = 88;
		this.ProvNoEditor.Tag = "NPI";
		// 
		// SettingsPanel
		// 
		this.SettingsPanel.Controls.Add(this.ultraLabel13);
		this.SettingsPanel.Controls.Add(this.NpiEditor);
		this.SettingsPanel.Controls.Add(this.ultraLabel14);
		this.SettingsPanel.Controls.Add(this.TaxonomyEditor);
		this.SettingsPanel.Controls.Add(this.ultraLabel15);
		this.SettingsPanel.Controls.Add(this.TaxIdEditor);
		this.SettingsPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.SettingsPanel.Location = new System.Drawing.Point(0, 367);
		this.SettingsPanel.Name = "SettingsPanel";
		this.SettingsPanel.Size = new System.Drawing.Size(661, 66);
		this.SettingsPanel.TabIndex = 1;
		// 
		// ultraLabel13
		// 
		appearance30.TextHAlignAsString = "Right";
		this.ultraLabel13.Appearance = appearance30;
		this.ultraLabel13.AutoSize = true;
		this.ultraLabel13.Location = new System.Drawing.Point(140, 8);
		this.ultraLabel13.Name = "ultraLabel13";
		this.ultraLabel13.Size = new System.Drawing.Size(31, 19);
		this.ultraLabel13.TabIndex = 87;
		this.ultraLabel13.Text = "NPI";
		// 
		// NpiEditor
		// 
		this.NpiEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.NpiEditor.Location = new System.Drawing.Point(177, 4);
		this.NpiEditor.MaxLength = 20;
		this.NpiEditor.Name = "NpiEditor";
		this.NpiEditor.Size = new System.Drawing.Size(177, 26);
		this.NpiEditor.TabIndex = 0;
		this.NpiEditor.Tag = "NPI";
		// 
		// ultraLabel14
		// 
		appearance31.TextHAlignAsString = "Right";
		this.ultraLabel14.Appearance = appearance31;
		this.ultraLabel14.AutoSize = true;
		this.ultraLabel14.Location = new System.Drawing.Point(356, 40);
		this.ultraLabel14.Name = "ultraLabel14";
		this.ultraLabel14.Size = new System.Drawing.Size(119, 19);
		this.ultraLabel14.TabIndex = 88;
		this.ultraLabel14.Text = "Taxonomy Code";
		// 
		// TaxonomyEditor
		// 
		this.TaxonomyEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.TaxonomyEditor.Location = new System.Drawing.Point(481, 36);
		this.TaxonomyEditor.MaxLength = 20;
		this.TaxonomyEditor.Name = "TaxonomyEditor";
		this.TaxonomyEditor.Size = new System.Drawing.Size(177, 26);
		this.TaxonomyEditor.TabIndex = 2;
		this.TaxonomyEditor.Tag = "TaxonomyCode";
		// 
		// ultraLabel15
		// 
		appearance32.TextHAlignAsString = "Right";
		this.ultraLabel15.Appearance = appearance32;
		this.ultraLabel15.AutoSize = true;
		this.ultraLabel15.Location = new System.Drawing.Point(120, 40);
		this.ultraLabel15.Name = "ultraLabel15";
		this.ultraLabel15.Size = new System.Drawing.Size(51, 19);
		this.ultraLabel15.TabIndex = 89;
		this.ultraLabel15.Text = "Tax ID";
		// 
		// TaxIdEditor
		// 
		this.TaxIdEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.TaxIdEditor.Location = new System.Drawing.Point(177, 36);
		this.TaxIdEditor.MaxLength = 20;
		this.TaxIdEditor.Name = "TaxIdEditor";
		this.TaxIdEditor.Size = new System.Drawing.Size(177, 26);
		this.TaxIdEditor.TabIndex = 1;
		this.TaxIdEditor.Tag = "TaxID";
		// 
		// InfoPanel
		// 
		this.InfoPanel.Controls.Add(this.PhysAddStateLabel);
		this.InfoPanel.Controls.Add(this.CityEditor);
		this.InfoPanel.Controls.Add(this.StateEditor);
		this.InfoPanel.Controls.Add(this.EntityTypeEditor);
		this.InfoPanel.Controls.Add(this.NicknameEditor);
		this.InfoPanel.Controls.Add(this.ultraLabel16);
		this.InfoPanel.Controls.Add(this.ZipEditor);
		this.InfoPanel.Controls.Add(this.MiddleInitialEditor);
		this.InfoPanel.Controls.Add(this.ultraLabel18);
		this.InfoPanel.Controls.Add(this.FirstNameEditor);
		this.InfoPanel.Controls.Add(this.lblCity);
		this.InfoPanel.Controls.Add(this.LastNameEditor);
		this.InfoPanel.Controls.Add(this.ultraLabel8);
		this.InfoPanel.Controls.Add(this.ultraLabel3);
		this.InfoPanel.Controls.Add(this.ultraLabel9);
		this.InfoPanel.Controls.Add(this.ultraLabel2);
		this.InfoPanel.Controls.Add(this.ultraLabel6);
		this.InfoPanel.Controls.Add(this.EntityEditor);
		this.InfoPanel.Controls.Add(this.CodeEditor);
		this.InfoPanel.Controls.Add(this.ultraLabel10);
		this.InfoPanel.Controls.Add(this.ultraLabel1);
		this.InfoPanel.Controls.Add(this.ultraLabel5);
		this.InfoPanel.Controls.Add(this.EmailEditor);
		this.InfoPanel.Controls.Add(this.Address2Editor);
		this.InfoPanel.Controls.Add(this.ultraLabel11);
		this.InfoPanel.Controls.Add(this.AddressEditor);
		this.InfoPanel.Controls.Add(this.MobilePhoneEditor);
		this.InfoPanel.Controls.Add(this.ultraLabel4);
		this.InfoPanel.Controls.Add(this.SuffixEditor);
		this.InfoPanel.Controls.Add(this.PhoneEditor);
		this.InfoPanel.Controls.Add(this.FaxEditor);
		this.InfoPanel.Dock = System.Windows.Forms.DockStyle.Top;
		this.InfoPanel.Location = new System.Drawing.Point(0, 0);
		this.InfoPanel.Name = "InfoPanel";
		this.InfoPanel.Size = new System.Drawing.Size(661, 367);
		this.InfoPanel.TabIndex = 0;
		// 
		// PhysAddStateLabel
		// 
		appearance33.TextHAlignAsString = "Right";
		this.PhysAddStateLabel.Appearance = appearance33;
		this.PhysAddStateLabel.Location = new System.Drawing.Point(11, 239);
		this.PhysAddStateLabel.Margin = new System.Windows.Forms.Padding(4);
		this.PhysAddStateLabel.Name = "PhysAddStateLabel";
		this.PhysAddStateLabel.Size = new System.Drawing.Size(159, 19);
		this.PhysAddStateLabel.TabIndex = 90;
		this.PhysAddStateLabel.Text = "Province, Postal Code";
		// 
		// CityEditor
		// 
		this.CityEditor.Location = new System.Drawing.Point(178, 201);
		this.CityEditor.Margin = new System.Windows.Forms.Padding(4);
		this.CityEditor.Name = "CityEditor";
		this.CityEditor.Size = new System.Drawing.Size(240, 26);
		this.CityEditor.TabIndex = 10;
		this.CityEditor.Tag = "City";
		// 
		// StateEditor
		// 
		this.StateEditor.Location = new System.Drawing.Point(178, 235);
		this.StateEditor.Margin = new System.Windows.Forms.Padding(4);
		this.StateEditor.Name = "StateEditor";
		this.StateEditor.Size = new System.Drawing.Size(59, 26);
		this.StateEditor.TabIndex = 11;
		this.StateEditor.Tag = "State";
		// 
		// EntityTypeEditor
		// 
		this.EntityTypeEditor.DataSource = this.EntityTypeDataSource;
		appearance34.BackColor = System.Drawing.SystemColors.Window;
		appearance34.BorderColor = System.Drawing.SystemColors.InactiveCaption;
		this.EntityTypeEditor.DisplayLayout.Appearance = appearance34;
		this.EntityTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
		ultraGridBand7.ColHeadersVisible = false;
		ultraGridColumn13.Header.VisiblePosition = 0;
		ultraGridColumn13.Hidden = true;
		ultraGridColumn45.Header.VisiblePosition = 1;
		ultraGridBand7.Columns.AddRange(new object[] {
		ultraGridColumn13,
		ultraGridColumn45});
		this.EntityTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
		this.EntityTypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		this.EntityTypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
		appearance51.BackColor = System.Drawing.SystemColors.ActiveBorder;
		appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
		appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
		appearance51.BorderColor = System.Drawing.SystemColors.Window;
		this.EntityTypeEditor.DisplayLayout.GroupByBox.Appearance = appearance51;
		appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
		this.EntityTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance52;
		this.EntityTypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		appearance53.BackColor = System.Drawing.SystemColors.ControlLightLight;
		appearance53.BackColor2 = System.Drawing.SystemColors.Control;
		appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
		this.EntityTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
		this.EntityTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
		this.EntityTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
		appearance54.BackColor = System.Drawing.SystemColors.Window;
		appearance54.ForeColor = System.Drawing.SystemColors.ControlText;
		this.EntityTypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance54;
		appearance55.BackColor = System.Drawing.SystemColors.Highlight;
		appearance55.ForeColor = System.Drawing.SystemColors.HighlightText;
		this.EntityTypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance55;
		this.EntityTypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
		this.EntityTypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
		appearance56.BackColor = System.Drawing.SystemColors.Window;
		this.EntityTypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance56;
		appearance57.BorderColor = System.Drawing.Color.Silver;
		appearance57.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
		this.EntityTypeEditor.DisplayLayout.Override.CellAppearance = appearance57;
		this.EntityTypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
		this.EntityTypeEditor.DisplayLayout.Override.CellPadding = 0;
		appearance58.BackColor = System.Drawing.SystemColors.Control;
		appearance58.BackColor2 = System.Drawing.SystemColors.ControlDark;
		appearance58.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
		appearance58.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance58.BorderColor = System.Drawing.SystemColors.Window;
		this.EntityTypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance58;
		appearance59.TextHAlignAsString = "Left";
		this.EntityTypeEditor.DisplayLayout.Override.HeaderAppearance = appearance59;
		this.EntityTypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		this.EntityTypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
		appearance60.BackColor = System.Drawing.SystemColors.Window;
		appearance60.BorderColor = System.Drawing.Color.Silver;
		this.EntityTypeEditor.DisplayLayout.Override.RowAppearance = appearance60;
		this.EntityTypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
		appearance61.BackColor = System.Drawing.SystemColors.ControlLight;
		this.EntityTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance61;
		this.EntityTypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
		this.EntityTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
		this.EntityTypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
		this.EntityTypeEditor.DisplayMember = "Description";
		this.EntityTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
		this.EntityTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F);
		this.EntityTypeEditor.Location = new System.Drawing.Point(449, 40);
		this.EntityTypeEditor.Name = "EntityTypeEditor";
		this.EntityTypeEditor.Size = new System.Drawing.Size(158, 27);
		this.EntityTypeEditor.TabIndex = 2;
		this.EntityTypeEditor.Tag = "EntityTypeID";
		this.EntityTypeEditor.ValueMember = "ID";
		// 
		// EntityTypeDataSource
		// 
		this.EntityTypeDataSource.Band.Columns.AddRange(new object[] {
		ultraDataColumn26,
		ultraDataColumn27});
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
		// NicknameEditor
		// 
		this.NicknameEditor.Location = new System.Drawing.Point(430, 104);
		this.NicknameEditor.MaxLength = 25;
		this.NicknameEditor.Name = "NicknameEditor";
		this.NicknameEditor.Size = new System.Drawing.Size(177, 26);
		this.NicknameEditor.TabIndex = 6;
		this.NicknameEditor.Tag = "NickName";
		// 
		// ultraLabel16
		// 
		appearance62.TextHAlignAsString = "Right";
		this.ultraLabel16.Appearance = appearance62;
		this.ultraLabel16.AutoSize = true;
		this.ultraLabel16.Location = new System.Drawing.Point(360, 44);
		this.ultraLabel16.Name = "ultraLabel16";
		this.ultraLabel16.Size = new System.Drawing.Size(83, 19);
		this.ultraLabel16.TabIndex = 90;
		this.ultraLabel16.Text = "Entity Type";
		// 
		// ZipEditor
		// 
		this.ZipEditor.Location = new System.Drawing.Point(245, 235);
		this.ZipEditor.Margin = new System.Windows.Forms.Padding(4);
		this.ZipEditor.Name = "ZipEditor";
		this.ZipEditor.Size = new System.Drawing.Size(124, 26);
		this.ZipEditor.TabIndex = 9;
		this.ZipEditor.Tag = "Zip";
		// 
		// MiddleInitialEditor
		// 
		this.MiddleInitialEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.MiddleInitialEditor.Location = new System.Drawing.Point(360, 72);
		this.MiddleInitialEditor.MaxLength = 1;
		this.MiddleInitialEditor.Name = "MiddleInitialEditor";
		this.MiddleInitialEditor.Size = new System.Drawing.Size(28, 26);
		this.MiddleInitialEditor.TabIndex = 4;
		this.MiddleInitialEditor.Tag = "MI";
		// 
		// ultraLabel18
		// 
		appearance63.TextHAlignAsString = "Right";
		this.ultraLabel18.Appearance = appearance63;
		this.ultraLabel18.AutoSize = true;
		this.ultraLabel18.Location = new System.Drawing.Point(350, 108);
		this.ultraLabel18.Name = "ultraLabel18";
		this.ultraLabel18.Size = new System.Drawing.Size(74, 19);
		this.ultraLabel18.TabIndex = 96;
		this.ultraLabel18.Text = "Nickname";
		// 
		// FirstNameEditor
		// 
		this.FirstNameEditor.Location = new System.Drawing.Point(177, 72);
		this.FirstNameEditor.MaxLength = 25;
		this.FirstNameEditor.Name = "FirstNameEditor";
		this.FirstNameEditor.Size = new System.Drawing.Size(177, 26);
		this.FirstNameEditor.TabIndex = 3;
		this.FirstNameEditor.Tag = "FirstName";
		// 
		// lblCity
		// 
		appearance64.TextHAlignAsString = "Right";
		this.lblCity.Appearance = appearance64;
		this.lblCity.AutoSize = true;
		this.lblCity.Location = new System.Drawing.Point(138, 205);
		this.lblCity.Margin = new System.Windows.Forms.Padding(4);
		this.lblCity.Name = "lblCity";
		this.lblCity.Size = new System.Drawing.Size(32, 19);
		this.lblCity.TabIndex = 89;
		this.lblCity.Text = "City";
		// 
		// LastNameEditor
		// 
		this.LastNameEditor.Location = new System.Drawing.Point(394, 72);
		this.LastNameEditor.MaxLength = 25;
		this.LastNameEditor.Name = "LastNameEditor";
		this.LastNameEditor.Size = new System.Drawing.Size(213, 26);
		this.LastNameEditor.TabIndex = 4;
		this.LastNameEditor.Tag = "LastName";
		// 
		// ultraLabel8
		// 
		appearance65.TextHAlignAsString = "Right";
		this.ultraLabel8.Appearance = appearance65;
		this.ultraLabel8.AutoSize = true;
		this.ultraLabel8.Location = new System.Drawing.Point(120, 272);
		this.ultraLabel8.Name = "ultraLabel8";
		this.ultraLabel8.Size = new System.Drawing.Size(50, 19);
		this.ultraLabel8.TabIndex = 82;
		this.ultraLabel8.Text = "Phone";
		// 
		// ultraLabel3
		// 
		appearance66.TextHAlignAsString = "Right";
		this.ultraLabel3.Appearance = appearance66;
		this.ultraLabel3.AutoSize = true;
		this.ultraLabel3.Location = new System.Drawing.Point(124, 76);
		this.ultraLabel3.Name = "ultraLabel3";
		this.ultraLabel3.Size = new System.Drawing.Size(47, 19);
		this.ultraLabel3.TabIndex = 62;
		this.ultraLabel3.Text = "Name";
		// 
		// ultraLabel9
		// 
		appearance67.TextHAlignAsString = "Right";
		this.ultraLabel9.Appearance = appearance67;
		this.ultraLabel9.AutoSize = true;
		this.ultraLabel9.Location = new System.Drawing.Point(335, 272);
		this.ultraLabel9.Name = "ultraLabel9";
		this.ultraLabel9.Size = new System.Drawing.Size(100, 19);
		this.ultraLabel9.TabIndex = 83;
		this.ultraLabel9.Text = "Mobile Phone";
		// 
		// ultraLabel2
		// 
		appearance68.TextHAlignAsString = "Right";
		this.ultraLabel2.Appearance = appearance68;
		this.ultraLabel2.AutoSize = true;
		this.ultraLabel2.Location = new System.Drawing.Point(127, 11);
		this.ultraLabel2.Name = "ultraLabel2";
		this.ultraLabel2.Size = new System.Drawing.Size(44, 19);
		this.ultraLabel2.TabIndex = 60;
		this.ultraLabel2.Text = "Entity";
		// 
		// ultraLabel6
		// 
		appearance69.TextHAlignAsString = "Right";
		this.ultraLabel6.Appearance = appearance69;
		this.ultraLabel6.AutoSize = true;
		this.ultraLabel6.Location = new System.Drawing.Point(96, 172);
		this.ultraLabel6.Name = "ultraLabel6";
		this.ultraLabel6.Size = new System.Drawing.Size(75, 19);
		this.ultraLabel6.TabIndex = 77;
		this.ultraLabel6.Text = "Address 2";
		// 
		// EntityEditor
		// 
		this.EntityEditor.DataSource = this.EntityDataSource;
		appearance70.BackColor = System.Drawing.SystemColors.Window;
		appearance70.BorderColor = System.Drawing.SystemColors.InactiveCaption;
		this.EntityEditor.DisplayLayout.Appearance = appearance70;
		this.EntityEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
		ultraGridBand8.ColHeadersVisible = false;
		ultraGridColumn46.Header.VisiblePosition = 0;
		ultraGridColumn46.Hidden = true;
		ultraGridColumn47.Header.VisiblePosition = 1;
		ultraGridColumn48.Header.VisiblePosition = 2;
		ultraGridColumn48.Hidden = true;
		ultraGridBand8.Columns.AddRange(new object[] {
		ultraGridColumn46,
		ultraGridColumn47,
		ultraGridColumn48});
		this.EntityEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
		this.EntityEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		this.EntityEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
		appearance71.BackColor = System.Drawing.SystemColors.ActiveBorder;
		appearance71.BackColor2 = System.Drawing.SystemColors.ControlDark;
		appearance71.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
		appearance71.BorderColor = System.Drawing.SystemColors.Window;
		this.EntityEditor.DisplayLayout.GroupByBox.Appearance = appearance71;
		appearance72.ForeColor = System.Drawing.SystemColors.GrayText;
		this.EntityEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance72;
		this.EntityEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
		appearance73.BackColor = System.Drawing.SystemColors.ControlLightLight;
		appearance73.BackColor2 = System.Drawing.SystemColors.Control;
		appearance73.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance73.ForeColor = System.Drawing.SystemColors.GrayText;
		this.EntityEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance73;
		this.EntityEditor.DisplayLayout.MaxColScrollRegions = 1;
		this.EntityEditor.DisplayLayout.MaxRowScrollRegions = 1;
		appearance74.BackColor = System.Drawing.SystemColors.Window;
		appearance74.ForeColor = System.Drawing.SystemColors.ControlText;
		this.EntityEditor.DisplayLayout.Override.ActiveCellAppearance = appearance74;
		appearance75.BackColor = System.Drawing.SystemColors.Highlight;
		appearance75.ForeColor = System.Drawing.SystemColors.HighlightText;
		this.EntityEditor.DisplayLayout.Override.ActiveRowAppearance = appearance75;
		this.EntityEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
		this.EntityEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
		appearance76.BackColor = System.Drawing.SystemColors.Window;
		this.EntityEditor.DisplayLayout.Override.CardAreaAppearance = appearance76;
		appearance77.BorderColor = System.Drawing.Color.Silver;
		appearance77.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
		this.EntityEditor.DisplayLayout.Override.CellAppearance = appearance77;
		this.EntityEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
		this.EntityEditor.DisplayLayout.Override.CellPadding = 0;
		appearance78.BackColor = System.Drawing.SystemColors.Control;
		appearance78.BackColor2 = System.Drawing.SystemColors.ControlDark;
		appearance78.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
		appearance78.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
		appearance78.BorderColor = System.Drawing.SystemColors.Window;
		this.EntityEditor.DisplayLayout.Override.GroupByRowAppearance = appearance78;
		appearance79.TextHAlignAsString = "Left";
		this.EntityEditor.DisplayLayout.Override.HeaderAppearance = appearance79;
		this.EntityEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
		this.EntityEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
		appearance80.BackColor = System.Drawing.SystemColors.Window;
		appearance80.BorderColor = System.Drawing.Color.Silver;
		this.EntityEditor.DisplayLayout.Override.RowAppearance = appearance80;
		this.EntityEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
		appearance81.BackColor = System.Drawing.SystemColors.ControlLight;
		this.EntityEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance81;
		this.EntityEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
		this.EntityEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
		this.EntityEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
		this.EntityEditor.DisplayMember = "Display";
		this.EntityEditor.DropDownWidth = 400;
		this.EntityEditor.Font = new System.Drawing.Font("Arial", 11.25F);
		this.EntityEditor.Location = new System.Drawing.Point(177, 7);
		this.EntityEditor.Name = "EntityEditor";
		this.EntityEditor.Size = new System.Drawing.Size(430, 27);
		this.EntityEditor.TabIndex = 0;
		this.EntityEditor.Tag = "EntityID";
		this.EntityEditor.ValueMember = "ID";
		// 
		// EntityDataSource
		// 
		ultraDataColumn34.DataType = typeof(int);
		ultraDataColumn36.DataType = typeof(bool);
		this.EntityDataSource.Band.Columns.AddRange(new object[] {
		ultraDataColumn34,
		ultraDataColumn35,
		ultraDataColumn36});
		// 
		// CodeEditor
		// 
		this.CodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.CodeEditor.Location = new System.Drawing.Point(177, 40);
		this.CodeEditor.MaxLength = 10;
		this.CodeEditor.Name = "CodeEditor";
		this.CodeEditor.Size = new System.Drawing.Size(177, 26);
		this.CodeEditor.TabIndex = 1;
		this.CodeEditor.Tag = "Code";
		// 
		// ultraLabel10
		// 
		appearance85.TextHAlignAsString = "Right";
		this.ultraLabel10.Appearance = appearance85;
		this.ultraLabel10.AutoSize = true;
		this.ultraLabel10.Location = new System.Drawing.Point(139, 303);
		this.ultraLabel10.Name = "ultraLabel10";
		this.ultraLabel10.Size = new System.Drawing.Size(31, 19);
		this.ultraLabel10.TabIndex = 84;
		this.ultraLabel10.Text = "Fax";
		// 
		// ultraLabel1
		// 
		appearance86.TextHAlignAsString = "Right";
		this.ultraLabel1.Appearance = appearance86;
		this.ultraLabel1.AutoSize = true;
		this.ultraLabel1.Location = new System.Drawing.Point(129, 44);
		this.ultraLabel1.Name = "ultraLabel1";
		this.ultraLabel1.Size = new System.Drawing.Size(42, 19);
		this.ultraLabel1.TabIndex = 55;
		this.ultraLabel1.Text = "Code";
		// 
		// ultraLabel5
		// 
		appearance87.TextHAlignAsString = "Right";
		this.ultraLabel5.Appearance = appearance87;
		this.ultraLabel5.AutoSize = true;
		this.ultraLabel5.Location = new System.Drawing.Point(63, 140);
		this.ultraLabel5.Name = "ultraLabel5";
		this.ultraLabel5.Size = new System.Drawing.Size(108, 19);
		this.ultraLabel5.TabIndex = 74;
		this.ultraLabel5.Text = "Street Address";
		// 
		// EmailEditor
		// 
		this.EmailEditor.Location = new System.Drawing.Point(177, 330);
		this.EmailEditor.MaxLength = 50;
		this.EmailEditor.Name = "EmailEditor";
		this.EmailEditor.Size = new System.Drawing.Size(430, 26);
		this.EmailEditor.TabIndex = 15;
		this.EmailEditor.Tag = "Email";
		// 
		// Address2Editor
		// 
		this.Address2Editor.Location = new System.Drawing.Point(177, 168);
		this.Address2Editor.MaxLength = 50;
		this.Address2Editor.Name = "Address2Editor";
		this.Address2Editor.Size = new System.Drawing.Size(430, 26);
		this.Address2Editor.TabIndex = 8;
		this.Address2Editor.Tag = "Address2";
		// 
		// ultraLabel11
		// 
		appearance88.TextHAlignAsString = "Right";
		this.ultraLabel11.Appearance = appearance88;
		this.ultraLabel11.AutoSize = true;
		this.ultraLabel11.Location = new System.Drawing.Point(126, 334);
		this.ultraLabel11.Name = "ultraLabel11";
		this.ultraLabel11.Size = new System.Drawing.Size(44, 19);
		this.ultraLabel11.TabIndex = 85;
		this.ultraLabel11.Text = "Email";
		// 
		// AddressEditor
		// 
		this.AddressEditor.Location = new System.Drawing.Point(177, 136);
		this.AddressEditor.MaxLength = 50;
		this.AddressEditor.Name = "AddressEditor";
		this.AddressEditor.Size = new System.Drawing.Size(430, 26);
		this.AddressEditor.TabIndex = 7;
		this.AddressEditor.Tag = "Address";
		// 
		// MobilePhoneEditor
		// 
		this.MobilePhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F);
		this.MobilePhoneEditor.Location = new System.Drawing.Point(441, 268);
		this.MobilePhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
		this.MobilePhoneEditor.Name = "MobilePhoneEditor";
		this.MobilePhoneEditor.ReadOnly = false;
		this.MobilePhoneEditor.Size = new System.Drawing.Size(120, 26);
		this.MobilePhoneEditor.TabIndex = 13;
		this.MobilePhoneEditor.Tag = "CellPhone";
		// 
		// ultraLabel4
		// 
		appearance89.TextHAlignAsString = "Right";
		this.ultraLabel4.Appearance = appearance89;
		this.ultraLabel4.AutoSize = true;
		this.ultraLabel4.Location = new System.Drawing.Point(127, 108);
		this.ultraLabel4.Name = "ultraLabel4";
		this.ultraLabel4.Size = new System.Drawing.Size(44, 19);
		this.ultraLabel4.TabIndex = 67;
		this.ultraLabel4.Text = "Suffix";
		// 
		// SuffixEditor
		// 
		this.SuffixEditor.Location = new System.Drawing.Point(177, 104);
		this.SuffixEditor.MaxLength = 10;
		this.SuffixEditor.Name = "SuffixEditor";
		this.SuffixEditor.Size = new System.Drawing.Size(147, 26);
		this.SuffixEditor.TabIndex = 5;
		this.SuffixEditor.Tag = "Suffix";
		// 
		// PhoneEditor
		// 
		this.PhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F);
		this.PhoneEditor.Location = new System.Drawing.Point(177, 268);
		this.PhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
		this.PhoneEditor.Name = "PhoneEditor";
		this.PhoneEditor.ReadOnly = false;
		this.PhoneEditor.Size = new System.Drawing.Size(120, 26);
		this.PhoneEditor.TabIndex = 12;
		this.PhoneEditor.Tag = "Phone";
		// 
		// FaxEditor
		// 
		this.FaxEditor.Font = new System.Drawing.Font("Arial", 11.25F);
		this.FaxEditor.Location = new System.Drawing.Point(177, 299);
		this.FaxEditor.MaximumSize = new System.Drawing.Size(120, 26);
		this.FaxEditor.Name = "FaxEditor";
		this.FaxEditor.ReadOnly = false;
		this.FaxEditor.Size = new System.Drawing.Size(120, 26);
		this.FaxEditor.TabIndex = 14;
		this.FaxEditor.Tag = "Fax";
		// 
		// SplitterBar
		// 
		this.SplitterBar.Location = new System.Drawing.Point(300, 23);
		this.SplitterBar.Name = "SplitterBar";
		this.SplitterBar.RestoreExtent = 0;
		this.SplitterBar.Size = new System.Drawing.Size(6, 677);
		this.SplitterBar.TabIndex = 3;
		// 
		// PtEditor
		// 
		this.PtEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
		this.PtEditor.Location = new System.Drawing.Point(441, 6);
		this.PtEditor.Name = "PtEditor";
		this.PtEditor.Size = new System.Drawing.Size(56, 25);
		this.PtEditor.TabIndex = 94;
		this.PtEditor.Tag = "PT";
		this.PtEditor.Text = "PT";
		// 
		// DoctorSetupView
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.SplitterBar);
		this.Controls.Add(this.ControlPanel);
		this.Controls.Add(this.ListGrid);
		this.Controls.Add(this.ToolPanel);
		this.Font = new System.Drawing.Font("Arial", 11.25F);
		this.Margin = new System.Windows.Forms.Padding(4);
		this.Name = "DoctorSetupView";
		this.Size = new System.Drawing.Size(961, 700);
		this.ToolPanel.ClientArea.ResumeLayout(false);
		this.ToolPanel.ResumeLayout(false);
		this.ToolPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
		this.ControlPanel.ResumeLayout(false);
		this.SavePanel.ResumeLayout(false);
		this.TypePanel.ResumeLayout(false);
		this.TypePanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.InitialsEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.RenderingEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.TreatingEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ReferringEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.SchedEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.EhrEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.SignatureEditor)).EndInit();
		this.CanadaPanel.ResumeLayout(false);
		this.CanadaPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.ProvNoEditor)).EndInit();
		this.SettingsPanel.ResumeLayout(false);
		this.SettingsPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.NpiEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.TaxonomyEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.TaxIdEditor)).EndInit();
		this.InfoPanel.ResumeLayout(false);
		this.InfoPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.EntityTypeEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.EntityTypeDataSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.NicknameEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.MiddleInitialEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.FirstNameEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.LastNameEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.EntityEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.EntityDataSource)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.AddressEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.SuffixEditor)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.PtEditor)).EndInit();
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
	private System.Windows.Forms.Panel ControlPanel;
	private Infragistics.Win.Misc.UltraSplitter SplitterBar;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor SignatureEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel17;
	private Infragistics.Win.UltraWinGrid.UltraCombo EntityTypeEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel16;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor EhrEditor;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor SchedEditor;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor ReferringEditor;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor TreatingEditor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor TaxIdEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel15;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor TaxonomyEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel14;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor NpiEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel13;
	private Infragistics.Win.Misc.UltraLabel ultraLabel11;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel10;
	private Infragistics.Win.Misc.UltraLabel ultraLabel9;
	private Infragistics.Win.Misc.UltraLabel ultraLabel8;
	private Infragistics.Win.Misc.UltraLabel ultraLabel6;
	private Infragistics.Win.Misc.UltraLabel ultraLabel5;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor Address2Editor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor AddressEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel4;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor SuffixEditor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor MiddleInitialEditor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel3;
	private Infragistics.Win.Misc.UltraLabel ultraLabel2;
	private Infragistics.Win.UltraWinGrid.UltraCombo EntityEditor;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor RenderingEditor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	private Infragistics.Win.UltraWinDataSource.UltraDataSource EntityDataSource;
	private Infragistics.Win.UltraWinDataSource.UltraDataSource EntityTypeDataSource;
	private NorroTra.Modules.Common.PhoneEditor MobilePhoneEditor;
	private NorroTra.Modules.Common.PhoneEditor FaxEditor;
	private NorroTra.Modules.Common.PhoneEditor PhoneEditor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor NicknameEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel18;
	private System.Windows.Forms.Panel InfoPanel;
	private System.Windows.Forms.Panel SettingsPanel;
	private System.Windows.Forms.Panel TypePanel;
	private Infragistics.Win.Misc.UltraLabel PhysAddStateLabel;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor StateEditor;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipEditor;
	private Infragistics.Win.Misc.UltraLabel lblCity;
	private System.Windows.Forms.Panel SavePanel;
	private Infragistics.Win.Misc.UltraButton SaveButton;
	private Infragistics.Win.Misc.UltraButton CancelButton;
	private System.Windows.Forms.Panel CanadaPanel;
	private Infragistics.Win.Misc.UltraLabel ultraLabel7;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor ProvNoEditor;
	private Infragistics.Win.Misc.UltraLabel ultraLabel19;
	private Infragistics.Win.UltraWinEditors.UltraTextEditor InitialsEditor;
	private Infragistics.Win.UltraWinEditors.UltraCheckEditor PtEditor;
}
