namespace NorroTra.Modules.Setup;
partial class ContactView
{
    private System.ComponentModel.IContainer components;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor DirectAddressEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
    private Infragistics.Win.Misc.UltraLabel TypeLabel;
    private Infragistics.Win.Misc.UltraLabel Label11;
    private Infragistics.Win.UltraWinGrid.UltraCombo TypeEditor;
    private Infragistics.Win.Misc.UltraLabel Label3;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor Address2Editor;
    private Infragistics.Win.Misc.UltraLabel Label9;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor AttnEditor;
    private Infragistics.Win.Misc.UltraLabel Label10;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;
    private Infragistics.Win.Misc.UltraLabel Label5;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor CompanyEditor;
    private System.Windows.Forms.GroupBox grpPrefix;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet PrefixEditor;
    private Infragistics.Win.Misc.UltraLabel Label1;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor FirstNameEditor;
    private Infragistics.Win.Misc.UltraLabel Label2;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor LastNameEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor AddressEditor;
    private Infragistics.Win.Misc.UltraLabel Label4;
    private Infragistics.Win.Misc.UltraLabel Label13;
    private Infragistics.Win.Misc.UltraLabel Label14;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor StateEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipEditor;
    private Infragistics.Win.Misc.UltraLabel Label12;
    private NorroTra.Modules.Common.PhoneEditor FaxEditor;
    private NorroTra.Modules.Common.PhoneEditor PhoneEditor;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource TypeDataSource;
    private Infragistics.Win.Misc.UltraPanel ToolPanel;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
    private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
    private System.Windows.Forms.Panel ControlPanel;
    private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.UltraWinGrid.UltraCombo CountryEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource CountryDataSource;
    private Infragistics.Win.Misc.UltraButton PopButton;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTipManager;

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
        Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
        Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
        Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cancel");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("save");
        Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("cancel");
        Infragistics.Win.UltraWinToolTip.UltraToolTipInfo ultraToolTipInfo1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipInfo("Populate from patient information", Infragistics.Win.ToolTipImage.Default, null, Infragistics.Win.DefaultableBoolean.Default);
        Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
        Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
        Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
        Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactView));
        Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
        DirectAddressEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        TypeLabel = new Infragistics.Win.Misc.UltraLabel();
        Label11 = new Infragistics.Win.Misc.UltraLabel();
        TypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
        TypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
        Label3 = new Infragistics.Win.Misc.UltraLabel();
        Address2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        Label9 = new Infragistics.Win.Misc.UltraLabel();
        AttnEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        Label10 = new Infragistics.Win.Misc.UltraLabel();
        CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        Label5 = new Infragistics.Win.Misc.UltraLabel();
        CompanyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        grpPrefix = new System.Windows.Forms.GroupBox();
        PrefixEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
        Label1 = new Infragistics.Win.Misc.UltraLabel();
        FirstNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        Label2 = new Infragistics.Win.Misc.UltraLabel();
        LastNameEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        AddressEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        Label4 = new Infragistics.Win.Misc.UltraLabel();
        Label13 = new Infragistics.Win.Misc.UltraLabel();
        Label14 = new Infragistics.Win.Misc.UltraLabel();
        StateEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        ZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
        Label12 = new Infragistics.Win.Misc.UltraLabel();
        ToolPanel = new Infragistics.Win.Misc.UltraPanel();
        _ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
        _ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        _ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
        ControlPanel = new System.Windows.Forms.Panel();
        PopButton = new Infragistics.Win.Misc.UltraButton();
        ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
        ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
        CountryEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
        CountryDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
        ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        FaxEditor = new NorroTra.Modules.Common.PhoneEditor();
        PhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
        ToolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
        ((System.ComponentModel.ISupportInitialize)DirectAddressEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)EmailEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TypeEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TypeDataSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Address2Editor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AttnEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CityEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CompanyEditor).BeginInit();
        grpPrefix.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)PrefixEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)FirstNameEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LastNameEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)AddressEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)StateEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ZipEditor).BeginInit();
        ToolPanel.ClientArea.SuspendLayout();
        ToolPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)TbmMain).BeginInit();
        ControlPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)CountryEditor).BeginInit();
        ((System.ComponentModel.ISupportInitialize)CountryDataSource).BeginInit();
        SuspendLayout();
        // 
        // DirectAddressEditor
        // 
        DirectAddressEditor.Location = new System.Drawing.Point(147, 454);
        DirectAddressEditor.MaxLength = 100;
        DirectAddressEditor.Name = "DirectAddressEditor";
        DirectAddressEditor.Size = new System.Drawing.Size(315, 26);
        DirectAddressEditor.TabIndex = 71;
        DirectAddressEditor.Tag = "DirectAddress";
        // 
        // EmailEditor
        // 
        EmailEditor.Location = new System.Drawing.Point(147, 422);
        EmailEditor.MaxLength = 50;
        EmailEditor.Name = "EmailEditor";
        EmailEditor.Size = new System.Drawing.Size(315, 26);
        EmailEditor.TabIndex = 70;
        EmailEditor.Tag = "Email";
        // 
        // TypeLabel
        // 
        TypeLabel.AutoSize = true;
        TypeLabel.ForeColor = System.Drawing.Color.Black;
        TypeLabel.Location = new System.Drawing.Point(100, 16);
        TypeLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        TypeLabel.Name = "TypeLabel";
        TypeLabel.Size = new System.Drawing.Size(40, 19);
        TypeLabel.TabIndex = 78;
        TypeLabel.Text = "Type";
        // 
        // Label11
        // 
        appearance1.TextHAlignAsString = "Right";
        Label11.Appearance = appearance1;
        Label11.AutoSize = true;
        Label11.ForeColor = System.Drawing.Color.Black;
        Label11.Location = new System.Drawing.Point(90, 394);
        Label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label11.Name = "Label11";
        Label11.Size = new System.Drawing.Size(50, 19);
        Label11.TabIndex = 80;
        Label11.Text = "Phone";
        // 
        // TypeEditor
        // 
        TypeEditor.DataSource = TypeDataSource;
        appearance2.BackColor = System.Drawing.SystemColors.Window;
        appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        TypeEditor.DisplayLayout.Appearance = appearance2;
        TypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
        ultraGridBand1.ColHeadersVisible = false;
        ultraGridColumn1.Header.VisiblePosition = 0;
        ultraGridColumn1.Hidden = true;
        ultraGridColumn2.Header.VisiblePosition = 1;
        ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2 });
        TypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
        TypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        TypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance3.BorderColor = System.Drawing.SystemColors.Window;
        TypeEditor.DisplayLayout.GroupByBox.Appearance = appearance3;
        appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
        TypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
        TypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance5.BackColor2 = System.Drawing.SystemColors.Control;
        appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
        TypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
        TypeEditor.DisplayLayout.MaxColScrollRegions = 1;
        TypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
        appearance6.BackColor = System.Drawing.SystemColors.Window;
        appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
        TypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance6;
        appearance7.BackColor = System.Drawing.SystemColors.Highlight;
        appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
        TypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance7;
        TypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        TypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance8.BackColor = System.Drawing.SystemColors.Window;
        TypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance8;
        appearance9.BorderColor = System.Drawing.Color.Silver;
        appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        TypeEditor.DisplayLayout.Override.CellAppearance = appearance9;
        TypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        TypeEditor.DisplayLayout.Override.CellPadding = 0;
        appearance10.BackColor = System.Drawing.SystemColors.Control;
        appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance10.BorderColor = System.Drawing.SystemColors.Window;
        TypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance10;
        appearance11.TextHAlignAsString = "Left";
        TypeEditor.DisplayLayout.Override.HeaderAppearance = appearance11;
        TypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        TypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance12.BackColor = System.Drawing.SystemColors.Window;
        appearance12.BorderColor = System.Drawing.Color.Silver;
        TypeEditor.DisplayLayout.Override.RowAppearance = appearance12;
        TypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
        TypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
        TypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        TypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        TypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        TypeEditor.DisplayMember = "Description";
        TypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
        TypeEditor.DropDownWidth = 260;
        TypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        TypeEditor.Location = new System.Drawing.Point(147, 12);
        TypeEditor.Name = "TypeEditor";
        TypeEditor.Size = new System.Drawing.Size(269, 27);
        TypeEditor.TabIndex = 57;
        TypeEditor.Tag = "ContactTypeID";
        TypeEditor.ValueMember = "ID";
        TypeEditor.ValueChanged += new System.EventHandler(TypeEditor_ValueChanged);
        // 
        // TypeDataSource
        // 
        ultraDataColumn1.DataType = typeof(int);
        TypeDataSource.Band.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2 });
        // 
        // Label3
        // 
        Label3.AutoSize = true;
        Label3.ForeColor = System.Drawing.Color.Black;
        Label3.Location = new System.Drawing.Point(8, 49);
        Label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label3.Name = "Label3";
        Label3.Size = new System.Drawing.Size(132, 19);
        Label3.TabIndex = 74;
        Label3.Text = "Company/Practice";
        // 
        // Address2Editor
        // 
        Address2Editor.Location = new System.Drawing.Point(147, 294);
        Address2Editor.MaxLength = 100;
        Address2Editor.Name = "Address2Editor";
        Address2Editor.Size = new System.Drawing.Size(315, 26);
        Address2Editor.TabIndex = 64;
        Address2Editor.Tag = "Address2";
        // 
        // Label9
        // 
        appearance14.TextHAlignAsString = "Right";
        Label9.Appearance = appearance14;
        Label9.AutoSize = true;
        Label9.ForeColor = System.Drawing.Color.Black;
        Label9.Location = new System.Drawing.Point(65, 298);
        Label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label9.Name = "Label9";
        Label9.Size = new System.Drawing.Size(75, 19);
        Label9.TabIndex = 77;
        Label9.Text = "Address 2";
        // 
        // AttnEditor
        // 
        AttnEditor.Location = new System.Drawing.Point(147, 77);
        AttnEditor.MaxLength = 50;
        AttnEditor.Name = "AttnEditor";
        AttnEditor.Size = new System.Drawing.Size(269, 26);
        AttnEditor.TabIndex = 59;
        AttnEditor.Tag = "Attn";
        // 
        // Label10
        // 
        Label10.AutoSize = true;
        Label10.ForeColor = System.Drawing.Color.Black;
        Label10.Location = new System.Drawing.Point(107, 81);
        Label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label10.Name = "Label10";
        Label10.Size = new System.Drawing.Size(33, 19);
        Label10.TabIndex = 79;
        Label10.Text = "Attn";
        // 
        // CityEditor
        // 
        CityEditor.Location = new System.Drawing.Point(147, 326);
        CityEditor.MaxLength = 100;
        CityEditor.Name = "CityEditor";
        CityEditor.Size = new System.Drawing.Size(315, 26);
        CityEditor.TabIndex = 65;
        CityEditor.Tag = "City";
        // 
        // Label5
        // 
        appearance15.TextHAlignAsString = "Right";
        Label5.Appearance = appearance15;
        Label5.AutoSize = true;
        Label5.ForeColor = System.Drawing.Color.Black;
        Label5.Location = new System.Drawing.Point(108, 330);
        Label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label5.Name = "Label5";
        Label5.Size = new System.Drawing.Size(32, 19);
        Label5.TabIndex = 76;
        Label5.Text = "City";
        // 
        // CompanyEditor
        // 
        CompanyEditor.Location = new System.Drawing.Point(147, 45);
        CompanyEditor.MaxLength = 100;
        CompanyEditor.Name = "CompanyEditor";
        CompanyEditor.Size = new System.Drawing.Size(269, 26);
        CompanyEditor.TabIndex = 58;
        CompanyEditor.Tag = "Company";
        // 
        // grpPrefix
        // 
        grpPrefix.Controls.Add(PrefixEditor);
        grpPrefix.ForeColor = System.Drawing.Color.Black;
        grpPrefix.Location = new System.Drawing.Point(147, 109);
        grpPrefix.Name = "grpPrefix";
        grpPrefix.Size = new System.Drawing.Size(269, 50);
        grpPrefix.TabIndex = 60;
        grpPrefix.TabStop = false;
        grpPrefix.Text = "Title";
        // 
        // PrefixEditor
        // 
        PrefixEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        PrefixEditor.Dock = System.Windows.Forms.DockStyle.Fill;
        PrefixEditor.ItemOrigin = new System.Drawing.Point(5, 5);
        valueListItem1.DataValue = "Mr.";
        valueListItem1.DisplayText = "Mr.";
        valueListItem2.DataValue = "Mrs.";
        valueListItem2.DisplayText = "Mrs.";
        valueListItem3.DataValue = "Ms.";
        valueListItem3.DisplayText = "Ms.";
        valueListItem4.DataValue = "Dr.";
        valueListItem4.DisplayText = "Dr.";
        PrefixEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2, valueListItem3, valueListItem4 });
        PrefixEditor.Location = new System.Drawing.Point(3, 21);
        PrefixEditor.Name = "PrefixEditor";
        PrefixEditor.Size = new System.Drawing.Size(263, 26);
        PrefixEditor.TabIndex = 51;
        PrefixEditor.Tag = "Prefix";
        PrefixEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
        // 
        // Label1
        // 
        appearance16.TextHAlignAsString = "Right";
        Label1.Appearance = appearance16;
        Label1.AutoSize = true;
        Label1.ForeColor = System.Drawing.Color.Black;
        Label1.Location = new System.Drawing.Point(59, 169);
        Label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label1.Name = "Label1";
        Label1.Size = new System.Drawing.Size(81, 19);
        Label1.TabIndex = 72;
        Label1.Text = "First Name";
        // 
        // FirstNameEditor
        // 
        FirstNameEditor.Location = new System.Drawing.Point(147, 165);
        FirstNameEditor.MaxLength = 25;
        FirstNameEditor.Name = "FirstNameEditor";
        FirstNameEditor.Size = new System.Drawing.Size(269, 26);
        FirstNameEditor.TabIndex = 61;
        FirstNameEditor.Tag = "FirstName";
        // 
        // Label2
        // 
        appearance17.TextHAlignAsString = "Right";
        Label2.Appearance = appearance17;
        Label2.AutoSize = true;
        Label2.ForeColor = System.Drawing.Color.Black;
        Label2.Location = new System.Drawing.Point(60, 201);
        Label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label2.Name = "Label2";
        Label2.Size = new System.Drawing.Size(80, 19);
        Label2.TabIndex = 73;
        Label2.Text = "Last Name";
        // 
        // LastNameEditor
        // 
        LastNameEditor.Location = new System.Drawing.Point(147, 197);
        LastNameEditor.MaxLength = 25;
        LastNameEditor.Name = "LastNameEditor";
        LastNameEditor.Size = new System.Drawing.Size(269, 26);
        LastNameEditor.TabIndex = 62;
        LastNameEditor.Tag = "LastName";
        // 
        // AddressEditor
        // 
        AddressEditor.Location = new System.Drawing.Point(147, 262);
        AddressEditor.MaxLength = 100;
        AddressEditor.Name = "AddressEditor";
        AddressEditor.Size = new System.Drawing.Size(315, 26);
        AddressEditor.TabIndex = 63;
        AddressEditor.Tag = "Address";
        // 
        // Label4
        // 
        appearance18.TextHAlignAsString = "Right";
        Label4.Appearance = appearance18;
        Label4.AutoSize = true;
        Label4.ForeColor = System.Drawing.Color.Black;
        Label4.Location = new System.Drawing.Point(78, 266);
        Label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label4.Name = "Label4";
        Label4.Size = new System.Drawing.Size(62, 19);
        Label4.TabIndex = 75;
        Label4.Text = "Address";
        // 
        // Label13
        // 
        appearance19.TextHAlignAsString = "Right";
        Label13.Appearance = appearance19;
        Label13.AutoSize = true;
        Label13.ForeColor = System.Drawing.Color.Black;
        Label13.Location = new System.Drawing.Point(96, 426);
        Label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label13.Name = "Label13";
        Label13.Size = new System.Drawing.Size(44, 19);
        Label13.TabIndex = 82;
        Label13.Text = "Email";
        // 
        // Label14
        // 
        appearance20.TextHAlignAsString = "Right";
        Label14.Appearance = appearance20;
        Label14.AutoSize = true;
        Label14.ForeColor = System.Drawing.Color.Black;
        Label14.Location = new System.Drawing.Point(33, 458);
        Label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label14.Name = "Label14";
        Label14.Size = new System.Drawing.Size(107, 19);
        Label14.TabIndex = 83;
        Label14.Text = "Direct Address";
        // 
        // StateEditor
        // 
        StateEditor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
        StateEditor.Location = new System.Drawing.Point(147, 358);
        StateEditor.Name = "StateEditor";
        StateEditor.Size = new System.Drawing.Size(63, 26);
        StateEditor.TabIndex = 66;
        StateEditor.Tag = "State";
        // 
        // ZipEditor
        // 
        ZipEditor.Location = new System.Drawing.Point(339, 358);
        ZipEditor.MaxLength = 10;
        ZipEditor.Name = "ZipEditor";
        ZipEditor.Size = new System.Drawing.Size(123, 26);
        ZipEditor.TabIndex = 67;
        ZipEditor.Tag = "Zip";
        // 
        // Label12
        // 
        Label12.AutoSize = true;
        Label12.ForeColor = System.Drawing.Color.Black;
        Label12.Location = new System.Drawing.Point(301, 394);
        Label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        Label12.Name = "Label12";
        Label12.Size = new System.Drawing.Size(31, 19);
        Label12.TabIndex = 81;
        Label12.Text = "Fax";
        // 
        // ToolPanel
        // 
        ToolPanel.AutoSize = true;
        ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Left);
        ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Right);
        ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Bottom);
        ToolPanel.ClientArea.Controls.Add(_ClientArea_Toolbars_Dock_Area_Top);
        ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
        ToolPanel.Location = new System.Drawing.Point(0, 0);
        ToolPanel.Name = "ToolPanel";
        ToolPanel.Size = new System.Drawing.Size(664, 25);
        ToolPanel.TabIndex = 86;
        ToolPanel.Visible = false;
        // 
        // _ClientArea_Toolbars_Dock_Area_Left
        // 
        _ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
        _ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
        _ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
        _ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
        _ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
        _ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
        _ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = TbmMain;
        // 
        // TbmMain
        // 
        TbmMain.DesignerFlags = 1;
        TbmMain.DockWithinContainer = ToolPanel.ClientArea;
        TbmMain.ShowFullMenusDelay = 500;
        ultraToolbar1.DockedColumn = 0;
        ultraToolbar1.DockedRow = 0;
        ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool1, buttonTool2 });
        ultraToolbar1.Text = "tbrMain";
        TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
        TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
        buttonTool3.SharedPropsInternal.Caption = "Save";
        buttonTool4.SharedPropsInternal.Caption = "Cancel";
        TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { buttonTool3, buttonTool4 });
        TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(TbmMain_ToolClick);
        // 
        // _ClientArea_Toolbars_Dock_Area_Right
        // 
        _ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
        _ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
        _ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
        _ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(664, 25);
        _ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
        _ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
        _ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = TbmMain;
        // 
        // _ClientArea_Toolbars_Dock_Area_Bottom
        // 
        _ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
        _ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
        _ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
        _ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
        _ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
        _ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(664, 0);
        _ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = TbmMain;
        // 
        // _ClientArea_Toolbars_Dock_Area_Top
        // 
        _ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
        _ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
        _ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
        _ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
        _ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
        _ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
        _ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(664, 25);
        _ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = TbmMain;
        // 
        // ControlPanel
        // 
        ControlPanel.Controls.Add(PopButton);
        ControlPanel.Controls.Add(ultraLabel3);
        ControlPanel.Controls.Add(ultraLabel2);
        ControlPanel.Controls.Add(CountryEditor);
        ControlPanel.Controls.Add(ultraLabel1);
        ControlPanel.Controls.Add(TypeEditor);
        ControlPanel.Controls.Add(Label12);
        ControlPanel.Controls.Add(FaxEditor);
        ControlPanel.Controls.Add(ZipEditor);
        ControlPanel.Controls.Add(PhoneEditor);
        ControlPanel.Controls.Add(StateEditor);
        ControlPanel.Controls.Add(DirectAddressEditor);
        ControlPanel.Controls.Add(Label14);
        ControlPanel.Controls.Add(EmailEditor);
        ControlPanel.Controls.Add(Label13);
        ControlPanel.Controls.Add(TypeLabel);
        ControlPanel.Controls.Add(Label4);
        ControlPanel.Controls.Add(Label11);
        ControlPanel.Controls.Add(AddressEditor);
        ControlPanel.Controls.Add(LastNameEditor);
        ControlPanel.Controls.Add(Label3);
        ControlPanel.Controls.Add(Label2);
        ControlPanel.Controls.Add(Address2Editor);
        ControlPanel.Controls.Add(FirstNameEditor);
        ControlPanel.Controls.Add(Label9);
        ControlPanel.Controls.Add(Label1);
        ControlPanel.Controls.Add(AttnEditor);
        ControlPanel.Controls.Add(grpPrefix);
        ControlPanel.Controls.Add(Label10);
        ControlPanel.Controls.Add(CompanyEditor);
        ControlPanel.Controls.Add(CityEditor);
        ControlPanel.Controls.Add(Label5);
        ControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        ControlPanel.Location = new System.Drawing.Point(0, 25);
        ControlPanel.Name = "ControlPanel";
        ControlPanel.Size = new System.Drawing.Size(664, 536);
        ControlPanel.TabIndex = 87;
        // 
        // PopButton
        // 
        PopButton.AutoSize = true;
        PopButton.Location = new System.Drawing.Point(442, 168);
        PopButton.MinimumSize = new System.Drawing.Size(20, 20);
        PopButton.Name = "PopButton";
        PopButton.Size = new System.Drawing.Size(20, 20);
        PopButton.StyleSetName = "ButtonLink";
        PopButton.TabIndex = 173;
        ultraToolTipInfo1.ToolTipText = "Populate from patient information";
        ToolTipManager.SetUltraToolTip(PopButton, ultraToolTipInfo1);
        PopButton.Click += new System.EventHandler(PopButton_Click);
        // 
        // ultraLabel3
        // 
        appearance21.TextHAlignAsString = "Right";
        ultraLabel3.Appearance = appearance21;
        ultraLabel3.AutoSize = true;
        ultraLabel3.ForeColor = System.Drawing.Color.Black;
        ultraLabel3.Location = new System.Drawing.Point(217, 362);
        ultraLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        ultraLabel3.Name = "ultraLabel3";
        ultraLabel3.Size = new System.Drawing.Size(115, 19);
        ultraLabel3.TabIndex = 89;
        ultraLabel3.Text = "Zip/Postal Code";
        // 
        // ultraLabel2
        // 
        appearance22.TextHAlignAsString = "Right";
        ultraLabel2.Appearance = appearance22;
        ultraLabel2.AutoSize = true;
        ultraLabel2.ForeColor = System.Drawing.Color.Black;
        ultraLabel2.Location = new System.Drawing.Point(34, 362);
        ultraLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        ultraLabel2.Name = "ultraLabel2";
        ultraLabel2.Size = new System.Drawing.Size(106, 19);
        ultraLabel2.TabIndex = 88;
        ultraLabel2.Text = "State/Province";
        // 
        // CountryEditor
        // 
        CountryEditor.DataSource = CountryDataSource;
        appearance23.BackColor = System.Drawing.SystemColors.Window;
        appearance23.BorderColor = System.Drawing.SystemColors.InactiveCaption;
        CountryEditor.DisplayLayout.Appearance = appearance23;
        CountryEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
        ultraGridBand2.ColHeadersVisible = false;
        ultraGridColumn3.Header.VisiblePosition = 0;
        ultraGridColumn3.Hidden = true;
        ultraGridColumn4.Header.VisiblePosition = 1;
        ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn3, ultraGridColumn4 });
        CountryEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
        CountryEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        CountryEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
        appearance24.BackColor = System.Drawing.SystemColors.ActiveBorder;
        appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance24.BorderColor = System.Drawing.SystemColors.Window;
        CountryEditor.DisplayLayout.GroupByBox.Appearance = appearance24;
        appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
        CountryEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
        CountryEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
        appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
        appearance26.BackColor2 = System.Drawing.SystemColors.Control;
        appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
        CountryEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
        CountryEditor.DisplayLayout.MaxColScrollRegions = 1;
        CountryEditor.DisplayLayout.MaxRowScrollRegions = 1;
        appearance27.BackColor = System.Drawing.SystemColors.Window;
        appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
        CountryEditor.DisplayLayout.Override.ActiveCellAppearance = appearance27;
        appearance28.BackColor = System.Drawing.SystemColors.Highlight;
        appearance28.ForeColor = System.Drawing.SystemColors.HighlightText;
        CountryEditor.DisplayLayout.Override.ActiveRowAppearance = appearance28;
        CountryEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
        CountryEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
        appearance29.BackColor = System.Drawing.SystemColors.Window;
        CountryEditor.DisplayLayout.Override.CardAreaAppearance = appearance29;
        appearance30.BorderColor = System.Drawing.Color.Silver;
        appearance30.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
        CountryEditor.DisplayLayout.Override.CellAppearance = appearance30;
        CountryEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
        CountryEditor.DisplayLayout.Override.CellPadding = 0;
        appearance31.BackColor = System.Drawing.SystemColors.Control;
        appearance31.BackColor2 = System.Drawing.SystemColors.ControlDark;
        appearance31.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
        appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
        appearance31.BorderColor = System.Drawing.SystemColors.Window;
        CountryEditor.DisplayLayout.Override.GroupByRowAppearance = appearance31;
        appearance32.TextHAlignAsString = "Left";
        CountryEditor.DisplayLayout.Override.HeaderAppearance = appearance32;
        CountryEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
        CountryEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
        appearance33.BackColor = System.Drawing.SystemColors.Window;
        appearance33.BorderColor = System.Drawing.Color.Silver;
        CountryEditor.DisplayLayout.Override.RowAppearance = appearance33;
        CountryEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
        appearance34.BackColor = System.Drawing.SystemColors.ControlLight;
        CountryEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance34;
        CountryEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
        CountryEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
        CountryEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
        CountryEditor.DisplayMember = "Description";
        CountryEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
        CountryEditor.DropDownWidth = 260;
        CountryEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        CountryEditor.Location = new System.Drawing.Point(147, 229);
        CountryEditor.Name = "CountryEditor";
        CountryEditor.Size = new System.Drawing.Size(269, 27);
        CountryEditor.TabIndex = 86;
        CountryEditor.Tag = "CountryID";
        CountryEditor.ValueMember = "ID";
        CountryEditor.ValueChanged += new System.EventHandler(CountryEditor_ValueChanged);
        // 
        // CountryDataSource
        // 
        ultraDataColumn3.DataType = typeof(int);
        CountryDataSource.Band.Columns.AddRange(new object[] { ultraDataColumn3, ultraDataColumn4 });
        CountryDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "ID", 0, "Description", resources.GetObject("CountryDataSource.Rows") }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "ID", 1, "Description", "United States" }),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] { "ID", 2, "Description", "Canada" })});
        // 
        // ultraLabel1
        // 
        appearance35.TextHAlignAsString = "Right";
        ultraLabel1.Appearance = appearance35;
        ultraLabel1.AutoSize = true;
        ultraLabel1.ForeColor = System.Drawing.Color.Black;
        ultraLabel1.Location = new System.Drawing.Point(80, 233);
        ultraLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        ultraLabel1.Name = "ultraLabel1";
        ultraLabel1.Size = new System.Drawing.Size(60, 19);
        ultraLabel1.TabIndex = 87;
        ultraLabel1.Text = "Country";
        // 
        // FaxEditor
        // 
        FaxEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        FaxEditor.Location = new System.Drawing.Point(339, 390);
        FaxEditor.MaximumSize = new System.Drawing.Size(120, 26);
        FaxEditor.Name = "FaxEditor";
        FaxEditor.Size = new System.Drawing.Size(120, 26);
        FaxEditor.TabIndex = 85;
        FaxEditor.Tag = "Fax";
        // 
        // PhoneEditor
        // 
        PhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        PhoneEditor.Location = new System.Drawing.Point(147, 390);
        PhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
        PhoneEditor.Name = "PhoneEditor";
        PhoneEditor.Size = new System.Drawing.Size(120, 26);
        PhoneEditor.TabIndex = 84;
        PhoneEditor.Tag = "Phone";
        // 
        // ToolTipManager
        // 
        ToolTipManager.ContainingControl = this;
        // 
        // ContactView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(ControlPanel);
        Controls.Add(ToolPanel);
        Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        Margin = new System.Windows.Forms.Padding(4);
        Name = "ContactView";
        Size = new System.Drawing.Size(664, 561);
        ((System.ComponentModel.ISupportInitialize)DirectAddressEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)EmailEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)TypeEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)TypeDataSource).EndInit();
        ((System.ComponentModel.ISupportInitialize)Address2Editor).EndInit();
        ((System.ComponentModel.ISupportInitialize)AttnEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)CityEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)CompanyEditor).EndInit();
        grpPrefix.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)PrefixEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)FirstNameEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)LastNameEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)AddressEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)StateEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)ZipEditor).EndInit();
        ToolPanel.ClientArea.ResumeLayout(false);
        ToolPanel.ResumeLayout(false);
        ToolPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)TbmMain).EndInit();
        ControlPanel.ResumeLayout(false);
        ControlPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)CountryEditor).EndInit();
        ((System.ComponentModel.ISupportInitialize)CountryDataSource).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
