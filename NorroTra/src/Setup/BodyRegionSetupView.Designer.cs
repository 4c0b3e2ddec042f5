namespace NorroTra.Modules.Setup
{
  partial class BodyRegionSetupView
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
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RegionTypeID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RegionAreaID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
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
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionTypeID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionAreaID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BodyRegionSetupView));
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.RegionTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.CopyTypeButton = new Infragistics.Win.Misc.UltraButton();
      this.EditTypeButton = new Infragistics.Win.Misc.UltraButton();
      this.DeleteTypeButton = new Infragistics.Win.Misc.UltraButton();
      this.AddTypeButton = new Infragistics.Win.Misc.UltraButton();
      this.RegionTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.lblType = new Infragistics.Win.Misc.UltraLabel();
      this.RegionLabel = new Infragistics.Win.Misc.UltraLabel();
      this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.DownButton = new Infragistics.Win.Misc.UltraButton();
      this.UpButton = new Infragistics.Win.Misc.UltraButton();
      this.CommandPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.AddButton = new Infragistics.Win.Misc.UltraButton();
      this.CopyButton = new Infragistics.Win.Misc.UltraButton();
      this.MoveButton = new Infragistics.Win.Misc.UltraButton();
      this.RemoveButton = new Infragistics.Win.Misc.UltraButton();
      this.InstructLabel = new Infragistics.Win.Misc.UltraLabel();
      this.GenderEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.BodyBack = new NorroTra.Modules.Common.BodyImageView();
      this.BodyFront = new NorroTra.Modules.Common.BodyImageView();
      ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RegionTypeDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RegionTypeEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
      this.CommandPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.GenderEditor)).BeginInit();
      this.SuspendLayout();
      //
      // GridDataSource
      //
      ultraDataColumn1.DataType = typeof(int);
      ultraDataColumn2.DataType = typeof(int);
      ultraDataColumn3.DataType = typeof(int);
      this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
      //
      // RegionTypeDataSource
      //
      ultraDataColumn5.DataType = typeof(int);
      this.RegionTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn5,
            ultraDataColumn6});
      //
      // CopyTypeButton
      //
      this.CopyTypeButton.AutoSize = true;
      this.CopyTypeButton.Location = new System.Drawing.Point(401, 22);
      this.CopyTypeButton.MinimumSize = new System.Drawing.Size(20, 20);
      this.CopyTypeButton.Name = "CopyTypeButton";
      this.CopyTypeButton.Size = new System.Drawing.Size(20, 20);
      this.CopyTypeButton.StyleSetName = "ButtonLink";
      this.CopyTypeButton.TabIndex = 213;
      this.CopyTypeButton.Click += new System.EventHandler(this.CopyTypeButton_Click);
      //
      // EditTypeButton
      //
      this.EditTypeButton.AutoSize = true;
      this.EditTypeButton.Location = new System.Drawing.Point(349, 22);
      this.EditTypeButton.MinimumSize = new System.Drawing.Size(20, 20);
      this.EditTypeButton.Name = "EditTypeButton";
      this.EditTypeButton.Size = new System.Drawing.Size(20, 20);
      this.EditTypeButton.StyleSetName = "ButtonLink";
      this.EditTypeButton.TabIndex = 212;
      this.EditTypeButton.Click += new System.EventHandler(this.EditTypeButton_Click);
      //
      // DeleteTypeButton
      //
      this.DeleteTypeButton.AutoSize = true;
      this.DeleteTypeButton.Location = new System.Drawing.Point(375, 22);
      this.DeleteTypeButton.MinimumSize = new System.Drawing.Size(20, 20);
      this.DeleteTypeButton.Name = "DeleteTypeButton";
      this.DeleteTypeButton.Size = new System.Drawing.Size(20, 20);
      this.DeleteTypeButton.StyleSetName = "ButtonLink";
      this.DeleteTypeButton.TabIndex = 211;
      this.DeleteTypeButton.Click += new System.EventHandler(this.DeleteTypeButton_Click);
      //
      // AddTypeButton
      //
      this.AddTypeButton.AutoSize = true;
      this.AddTypeButton.Location = new System.Drawing.Point(427, 22);
      this.AddTypeButton.MinimumSize = new System.Drawing.Size(20, 20);
      this.AddTypeButton.Name = "AddTypeButton";
      this.AddTypeButton.Size = new System.Drawing.Size(20, 20);
      this.AddTypeButton.StyleSetName = "ButtonLink";
      this.AddTypeButton.TabIndex = 210;
      this.AddTypeButton.Click += new System.EventHandler(this.AddTypeButton_Click);
      //
      // RegionTypeEditor
      //
      appearance1.TextHAlignAsString = "Center";
      this.RegionTypeEditor.Appearance = appearance1;
      this.RegionTypeEditor.DataSource = this.RegionTypeDataSource;
      appearance2.BackColor = System.Drawing.SystemColors.Window;
      appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.RegionTypeEditor.DisplayLayout.Appearance = appearance2;
      this.RegionTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      ultraGridBand1.ColHeadersVisible = false;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
      this.RegionTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.RegionTypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.RegionTypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance3.BorderColor = System.Drawing.SystemColors.Window;
      this.RegionTypeEditor.DisplayLayout.GroupByBox.Appearance = appearance3;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.RegionTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
      this.RegionTypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance5.BackColor2 = System.Drawing.SystemColors.Control;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
      this.RegionTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
      this.RegionTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
      this.RegionTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
      appearance6.BackColor = System.Drawing.SystemColors.Window;
      appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
      this.RegionTypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance6;
      appearance7.BackColor = System.Drawing.SystemColors.Highlight;
      appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.RegionTypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance7;
      this.RegionTypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.RegionTypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance8.BackColor = System.Drawing.SystemColors.Window;
      this.RegionTypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance8;
      appearance9.BorderColor = System.Drawing.Color.Silver;
      appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.RegionTypeEditor.DisplayLayout.Override.CellAppearance = appearance9;
      this.RegionTypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.RegionTypeEditor.DisplayLayout.Override.CellPadding = 0;
      appearance10.BackColor = System.Drawing.SystemColors.Control;
      appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance10.BorderColor = System.Drawing.SystemColors.Window;
      this.RegionTypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance10;
      appearance11.TextHAlignAsString = "Left";
      this.RegionTypeEditor.DisplayLayout.Override.HeaderAppearance = appearance11;
      this.RegionTypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.RegionTypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance12.BackColor = System.Drawing.SystemColors.Window;
      appearance12.BorderColor = System.Drawing.Color.Silver;
      this.RegionTypeEditor.DisplayLayout.Override.RowAppearance = appearance12;
      this.RegionTypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
      this.RegionTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
      this.RegionTypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.RegionTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.RegionTypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.RegionTypeEditor.DisplayMember = "Description";
      this.RegionTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.RegionTypeEditor.DropDownWidth = 200;
      this.RegionTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.RegionTypeEditor.Location = new System.Drawing.Point(63, 18);
      this.RegionTypeEditor.Name = "RegionTypeEditor";
      this.RegionTypeEditor.Size = new System.Drawing.Size(280, 27);
      this.RegionTypeEditor.TabIndex = 208;
      this.RegionTypeEditor.ValueMember = "ID";
      this.RegionTypeEditor.ValueChanged += new System.EventHandler(this.RegionTypeEditor_ValueChanged);
      //
      // lblType
      //
      this.lblType.AutoSize = true;
      this.lblType.Location = new System.Drawing.Point(17, 22);
      this.lblType.Name = "lblType";
      this.lblType.Size = new System.Drawing.Size(40, 19);
      this.lblType.TabIndex = 209;
      this.lblType.Text = "Type";
      //
      // RegionLabel
      //
      appearance14.TextHAlignAsString = "Center";
      appearance14.TextVAlignAsString = "Middle";
      this.RegionLabel.Appearance = appearance14;
      this.RegionLabel.Location = new System.Drawing.Point(258, 64);
      this.RegionLabel.Name = "RegionLabel";
      this.RegionLabel.Size = new System.Drawing.Size(314, 24);
      this.RegionLabel.StyleSetName = "MenuHeader";
      this.RegionLabel.TabIndex = 215;
      this.RegionLabel.Text = "[Region]";
      //
      // DataGrid
      //
      this.DataGrid.AllowDrop = true;
      this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
      this.DataGrid.DataSource = this.GridDataSource;
      appearance15.BackColor = System.Drawing.SystemColors.Window;
      appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.DataGrid.DisplayLayout.Appearance = appearance15;
      this.DataGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      ultraGridBand2.ColHeadersVisible = false;
      ultraGridColumn3.Header.VisiblePosition = 0;
      ultraGridColumn3.Hidden = true;
      ultraGridColumn4.Header.VisiblePosition = 1;
      ultraGridColumn4.Hidden = true;
      ultraGridColumn5.Header.VisiblePosition = 2;
      ultraGridColumn5.Hidden = true;
      ultraGridColumn6.Header.VisiblePosition = 3;
      ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
      this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance16.BorderColor = System.Drawing.SystemColors.Window;
      this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance16;
      appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
      this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
      this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
      appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance18.BackColor2 = System.Drawing.SystemColors.Control;
      appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
      this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
      this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
      appearance19.BackColor = System.Drawing.SystemColors.Window;
      appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
      this.DataGrid.DisplayLayout.Override.ActiveCellAppearance = appearance19;
      appearance20.BackColor = System.Drawing.SystemColors.Highlight;
      appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.DataGrid.DisplayLayout.Override.ActiveRowAppearance = appearance20;
      this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance21.BackColor = System.Drawing.SystemColors.Window;
      this.DataGrid.DisplayLayout.Override.CardAreaAppearance = appearance21;
      appearance22.BorderColor = System.Drawing.Color.Silver;
      appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.DataGrid.DisplayLayout.Override.CellAppearance = appearance22;
      this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.DataGrid.DisplayLayout.Override.CellPadding = 0;
      appearance23.BackColor = System.Drawing.SystemColors.Control;
      appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance23.BorderColor = System.Drawing.SystemColors.Window;
      this.DataGrid.DisplayLayout.Override.GroupByRowAppearance = appearance23;
      appearance24.TextHAlignAsString = "Left";
      this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance24;
      this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.DataGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance25.BackColor = System.Drawing.SystemColors.Window;
      appearance25.BorderColor = System.Drawing.Color.Silver;
      this.DataGrid.DisplayLayout.Override.RowAppearance = appearance25;
      this.DataGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
      appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
      this.DataGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
      this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.DataGrid.Location = new System.Drawing.Point(258, 94);
      this.DataGrid.Name = "DataGrid";
      this.DataGrid.Size = new System.Drawing.Size(314, 456);
      this.DataGrid.TabIndex = 218;
      this.DataGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChangeOrLostFocus;
      this.DataGrid.UseAppStyling = false;
      this.DataGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.DataGrid_SelectionDrag);
      this.DataGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.DataGrid_BeforeCellUpdate);
      this.DataGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragDrop);
      this.DataGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragOver);
      //
      // DownButton
      //
      appearance27.Image = resources.GetObject("appearance27.Image");
      appearance27.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance27.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.DownButton.Appearance = appearance27;
      this.DownButton.AutoSize = true;
      this.DownButton.Location = new System.Drawing.Point(581, 321);
      this.DownButton.Margin = new System.Windows.Forms.Padding(6);
      this.DownButton.Name = "DownButton";
      this.DownButton.Size = new System.Drawing.Size(26, 26);
      this.DownButton.TabIndex = 217;
      this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
      //
      // UpButton
      //
      appearance28.Image = resources.GetObject("appearance28.Image");
      appearance28.ImageHAlign = Infragistics.Win.HAlign.Center;
      appearance28.ImageVAlign = Infragistics.Win.VAlign.Middle;
      this.UpButton.Appearance = appearance28;
      this.UpButton.AutoSize = true;
      this.UpButton.Location = new System.Drawing.Point(581, 283);
      this.UpButton.Margin = new System.Windows.Forms.Padding(6);
      this.UpButton.Name = "UpButton";
      this.UpButton.Size = new System.Drawing.Size(26, 26);
      this.UpButton.TabIndex = 216;
      this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
      //
      // CommandPanel
      //
      this.CommandPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CommandPanel.Controls.Add(this.AddButton);
      this.CommandPanel.Controls.Add(this.CopyButton);
      this.CommandPanel.Controls.Add(this.MoveButton);
      this.CommandPanel.Controls.Add(this.RemoveButton);
      this.CommandPanel.Location = new System.Drawing.Point(251, 556);
      this.CommandPanel.Name = "CommandPanel";
      this.CommandPanel.Size = new System.Drawing.Size(328, 34);
      this.CommandPanel.TabIndex = 220;
      //
      // AddButton
      //
      this.AddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.AddButton.Location = new System.Drawing.Point(3, 3);
      this.AddButton.Name = "AddButton";
      this.AddButton.Size = new System.Drawing.Size(75, 29);
      this.AddButton.StyleSetName = "ButtonLink";
      this.AddButton.TabIndex = 198;
      this.AddButton.Text = "Add";
      this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
      //
      // CopyButton
      //
      this.CopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.CopyButton.Location = new System.Drawing.Point(84, 3);
      this.CopyButton.Name = "CopyButton";
      this.CopyButton.Size = new System.Drawing.Size(75, 29);
      this.CopyButton.StyleSetName = "ButtonLink";
      this.CopyButton.TabIndex = 200;
      this.CopyButton.Text = "Copy";
      this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
      //
      // MoveButton
      //
      this.MoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.MoveButton.Location = new System.Drawing.Point(165, 3);
      this.MoveButton.Name = "MoveButton";
      this.MoveButton.Size = new System.Drawing.Size(75, 29);
      this.MoveButton.StyleSetName = "ButtonLink";
      this.MoveButton.TabIndex = 201;
      this.MoveButton.Text = "Move";
      this.MoveButton.Click += new System.EventHandler(this.MoveButton_Click);
      //
      // RemoveButton
      //
      this.RemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      this.RemoveButton.Location = new System.Drawing.Point(246, 3);
      this.RemoveButton.Name = "RemoveButton";
      this.RemoveButton.Size = new System.Drawing.Size(75, 29);
      this.RemoveButton.StyleSetName = "ButtonLink";
      this.RemoveButton.TabIndex = 199;
      this.RemoveButton.Text = "Remove";
      this.RemoveButton.Click += new System.EventHandler(this.RemoveButton_Click);
      //
      // InstructLabel
      //
      this.InstructLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      appearance29.TextVAlignAsString = "Middle";
      this.InstructLabel.Appearance = appearance29;
      this.InstructLabel.Location = new System.Drawing.Point(33, 596);
      this.InstructLabel.Name = "InstructLabel";
      this.InstructLabel.Size = new System.Drawing.Size(807, 24);
      this.InstructLabel.TabIndex = 221;
      this.InstructLabel.Text = "[Instructions]";
      //
      // GenderEditor
      //
      this.GenderEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.GenderEditor.ItemOrigin = new System.Drawing.Point(5, 5);
      valueListItem1.DataValue = "Male";
      valueListItem1.DisplayText = "Male";
      valueListItem2.DataValue = "Female";
      valueListItem2.DisplayText = "Female";
      this.GenderEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
      this.GenderEditor.Location = new System.Drawing.Point(533, 17);
      this.GenderEditor.Name = "GenderEditor";
      this.GenderEditor.Size = new System.Drawing.Size(149, 27);
      this.GenderEditor.TabIndex = 222;
      this.GenderEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.GenderEditor.ValueChanged += new System.EventHandler(this.GenderEditor_ValueChanged);
      //
      // ultraLabel1
      //
      this.ultraLabel1.AutoSize = true;
      this.ultraLabel1.Location = new System.Drawing.Point(470, 23);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(57, 19);
      this.ultraLabel1.TabIndex = 223;
      this.ultraLabel1.Text = "Gender";
      //
      // BodyBack
      //
      this.BodyBack.Location = new System.Drawing.Point(616, 94);
      this.BodyBack.Name = "BodyBack";
      this.BodyBack.Size = new System.Drawing.Size(235, 435);
      this.BodyBack.Sticky = false;
      this.BodyBack.TabIndex = 219;
      this.BodyBack.OnRegionClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.BodyBack_OnRegionClick);
      //
      // BodyFront
      //
      this.BodyFront.Location = new System.Drawing.Point(17, 94);
      this.BodyFront.Name = "BodyFront";
      this.BodyFront.Size = new System.Drawing.Size(235, 435);
      this.BodyFront.Sticky = false;
      this.BodyFront.TabIndex = 214;
      this.BodyFront.OnRegionClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.BodyFront_OnRegionClick);
      //
      // BodyRegionSetupView
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ultraLabel1);
      this.Controls.Add(this.GenderEditor);
      this.Controls.Add(this.InstructLabel);
      this.Controls.Add(this.CommandPanel);
      this.Controls.Add(this.BodyBack);
      this.Controls.Add(this.RegionLabel);
      this.Controls.Add(this.DataGrid);
      this.Controls.Add(this.DownButton);
      this.Controls.Add(this.UpButton);
      this.Controls.Add(this.BodyFront);
      this.Controls.Add(this.CopyTypeButton);
      this.Controls.Add(this.EditTypeButton);
      this.Controls.Add(this.DeleteTypeButton);
      this.Controls.Add(this.AddTypeButton);
      this.Controls.Add(this.RegionTypeEditor);
      this.Controls.Add(this.lblType);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "BodyRegionSetupView";
      this.Size = new System.Drawing.Size(876, 628);
      ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RegionTypeDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RegionTypeEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
      this.CommandPanel.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.GenderEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource RegionTypeDataSource;
    private Infragistics.Win.Misc.UltraButton CopyTypeButton;
    private Infragistics.Win.Misc.UltraButton EditTypeButton;
    private Infragistics.Win.Misc.UltraButton DeleteTypeButton;
    private Infragistics.Win.Misc.UltraButton AddTypeButton;
    private Infragistics.Win.UltraWinGrid.UltraCombo RegionTypeEditor;
    private Infragistics.Win.Misc.UltraLabel lblType;
    private NorroTra.Modules.Common.BodyImageView BodyFront;
    private Infragistics.Win.Misc.UltraLabel RegionLabel;
    private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
    private Infragistics.Win.Misc.UltraButton DownButton;
    private Infragistics.Win.Misc.UltraButton UpButton;
    private NorroTra.Modules.Common.BodyImageView BodyBack;
    private System.Windows.Forms.FlowLayoutPanel CommandPanel;
    private Infragistics.Win.Misc.UltraButton AddButton;
    private Infragistics.Win.Misc.UltraButton CopyButton;
    private Infragistics.Win.Misc.UltraButton MoveButton;
    private Infragistics.Win.Misc.UltraButton RemoveButton;
    private Infragistics.Win.Misc.UltraLabel InstructLabel;
    private Infragistics.Win.UltraWinEditors.UltraOptionSet GenderEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
  }
}
