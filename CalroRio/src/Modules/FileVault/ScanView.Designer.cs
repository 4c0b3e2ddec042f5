namespace CalroRio.Modules.FileVault
{
    partial class ScanView
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Index");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Type");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Index");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            this.DsViewer = new Dynamsoft.Forms.DSViewer();
            this.Thumbnail = new Dynamsoft.Forms.DSViewer();
            this.ControlPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.AquirePanel = new System.Windows.Forms.Panel();
            this.TwainPanel = new System.Windows.Forms.Panel();
            this.ShowUiEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.AdfEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DuplexEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.PixelTypeEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ScanButton = new Infragistics.Win.Misc.UltraButton();
            this.ResolutionEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.SourceEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.SourceDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.SavePanel = new System.Windows.Forms.Panel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveTypeEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.VideoPanel = new System.Windows.Forms.Panel();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.FirstButton = new Infragistics.Win.Misc.UltraButton();
            this.PreviousButton = new Infragistics.Win.Misc.UltraButton();
            this.LastButton = new Infragistics.Win.Misc.UltraButton();
            this.NextButton = new Infragistics.Win.Misc.UltraButton();
            this.PageCountLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ViewPanel = new System.Windows.Forms.Panel();
            this.ControlPanel.SuspendLayout();
            this.AquirePanel.SuspendLayout();
            this.TwainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowUiEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdfEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuplexEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PixelTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResolutionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceDataSource)).BeginInit();
            this.SavePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveTypeEditor)).BeginInit();
            this.NavPanel.SuspendLayout();
            this.ViewPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DsViewer
            // 
            this.DsViewer.Dock = System.Windows.Forms.DockStyle.Left;
            this.DsViewer.Location = new System.Drawing.Point(130, 0);
            this.DsViewer.Name = "DsViewer";
            this.DsViewer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DsViewer.SelectionRectAspectRatio = 0D;
            this.DsViewer.Size = new System.Drawing.Size(350, 555);
            this.DsViewer.TabIndex = 0;
            // 
            // Thumbnail
            // 
            this.Thumbnail.BackgroundColor = 1;
            this.Thumbnail.Dock = System.Windows.Forms.DockStyle.Left;
            this.Thumbnail.Location = new System.Drawing.Point(0, 0);
            this.Thumbnail.Name = "Thumbnail";
            this.Thumbnail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Thumbnail.SelectionRectAspectRatio = 0D;
            this.Thumbnail.Size = new System.Drawing.Size(130, 555);
            this.Thumbnail.TabIndex = 91;
            // 
            // ControlPanel
            // 
            this.ControlPanel.Controls.Add(this.AquirePanel);
            this.ControlPanel.Controls.Add(this.SavePanel);
            this.ControlPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ControlPanel.Location = new System.Drawing.Point(480, 0);
            this.ControlPanel.Name = "ControlPanel";
            this.ControlPanel.Size = new System.Drawing.Size(297, 555);
            this.ControlPanel.TabIndex = 92;
            // 
            // AquirePanel
            // 
            this.AquirePanel.Controls.Add(this.TwainPanel);
            this.AquirePanel.Controls.Add(this.ScanButton);
            this.AquirePanel.Controls.Add(this.ResolutionEditor);
            this.AquirePanel.Controls.Add(this.ultraLabel4);
            this.AquirePanel.Controls.Add(this.SourceEditor);
            this.AquirePanel.Controls.Add(this.ultraLabel2);
            this.AquirePanel.Controls.Add(this.ultraLabel1);
            this.AquirePanel.Location = new System.Drawing.Point(3, 3);
            this.AquirePanel.Name = "AquirePanel";
            this.AquirePanel.Size = new System.Drawing.Size(291, 284);
            this.AquirePanel.TabIndex = 0;
            // 
            // TwainPanel
            // 
            this.TwainPanel.Controls.Add(this.ShowUiEditor);
            this.TwainPanel.Controls.Add(this.AdfEditor);
            this.TwainPanel.Controls.Add(this.DuplexEditor);
            this.TwainPanel.Controls.Add(this.ultraLabel3);
            this.TwainPanel.Controls.Add(this.PixelTypeEditor);
            this.TwainPanel.Location = new System.Drawing.Point(3, 106);
            this.TwainPanel.Name = "TwainPanel";
            this.TwainPanel.Size = new System.Drawing.Size(285, 85);
            this.TwainPanel.TabIndex = 11;
            // 
            // ShowUiEditor
            // 
            this.ShowUiEditor.AutoSize = true;
            this.ShowUiEditor.Location = new System.Drawing.Point(20, 3);
            this.ShowUiEditor.Name = "ShowUiEditor";
            this.ShowUiEditor.Size = new System.Drawing.Size(81, 22);
            this.ShowUiEditor.TabIndex = 3;
            this.ShowUiEditor.Text = "Show UI";
            // 
            // AdfEditor
            // 
            this.AdfEditor.AutoSize = true;
            this.AdfEditor.Location = new System.Drawing.Point(107, 3);
            this.AdfEditor.Name = "AdfEditor";
            this.AdfEditor.Size = new System.Drawing.Size(53, 22);
            this.AdfEditor.TabIndex = 10;
            this.AdfEditor.Text = "ADF";
            // 
            // DuplexEditor
            // 
            this.DuplexEditor.AutoSize = true;
            this.DuplexEditor.Location = new System.Drawing.Point(166, 3);
            this.DuplexEditor.Name = "DuplexEditor";
            this.DuplexEditor.Size = new System.Drawing.Size(71, 22);
            this.DuplexEditor.TabIndex = 4;
            this.DuplexEditor.Text = "Duplex";
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 31);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(82, 19);
            this.ultraLabel3.TabIndex = 5;
            this.ultraLabel3.Text = "Pixel Type:";
            // 
            // PixelTypeEditor
            // 
            this.PixelTypeEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.PixelTypeEditor.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = 0;
            valueListItem1.DisplayText = "B & W";
            valueListItem2.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem2.DataValue = 1;
            valueListItem2.DisplayText = "Gray";
            valueListItem3.DataValue = 2;
            valueListItem3.DisplayText = "Color";
            this.PixelTypeEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.PixelTypeEditor.Location = new System.Drawing.Point(20, 56);
            this.PixelTypeEditor.Name = "PixelTypeEditor";
            this.PixelTypeEditor.Size = new System.Drawing.Size(239, 28);
            this.PixelTypeEditor.TabIndex = 6;
            this.PixelTypeEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ScanButton
            // 
            this.ScanButton.Location = new System.Drawing.Point(48, 236);
            this.ScanButton.Name = "ScanButton";
            this.ScanButton.Size = new System.Drawing.Size(204, 35);
            this.ScanButton.StyleSetName = "Orange";
            this.ScanButton.TabIndex = 9;
            this.ScanButton.Text = "Scan Now";
            this.ScanButton.Click += new System.EventHandler(this.ScanButton_Click);
            // 
            // ResolutionEditor
            // 
            this.ResolutionEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem4.DataValue = "100";
            valueListItem5.DataValue = "150";
            valueListItem6.DataValue = "200";
            valueListItem7.DataValue = "300";
            this.ResolutionEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.ResolutionEditor.LimitToList = true;
            this.ResolutionEditor.Location = new System.Drawing.Point(102, 197);
            this.ResolutionEditor.Name = "ResolutionEditor";
            this.ResolutionEditor.Size = new System.Drawing.Size(151, 26);
            this.ResolutionEditor.TabIndex = 8;
            this.ResolutionEditor.TextChanged += new System.EventHandler(this.ResolutionEditor_TextChanged);
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 201);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel4.TabIndex = 7;
            this.ultraLabel4.Text = "Resolution:";
            // 
            // SourceEditor
            // 
            this.SourceEditor.DataSource = this.SourceDataSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.SourceEditor.DisplayLayout.Appearance = appearance1;
            this.SourceEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.SourceEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.SourceEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.SourceEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.SourceEditor.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SourceEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.SourceEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.SourceEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.SourceEditor.DisplayLayout.MaxColScrollRegions = 1;
            this.SourceEditor.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SourceEditor.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.SourceEditor.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.SourceEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.SourceEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.SourceEditor.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.SourceEditor.DisplayLayout.Override.CellAppearance = appearance8;
            this.SourceEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.SourceEditor.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.SourceEditor.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.SourceEditor.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.SourceEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.SourceEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.SourceEditor.DisplayLayout.Override.RowAppearance = appearance11;
            this.SourceEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.SourceEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.SourceEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.SourceEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SourceEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.SourceEditor.DisplayMember = "Description";
            this.SourceEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.SourceEditor.DropDownWidth = 250;
            this.SourceEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SourceEditor.Location = new System.Drawing.Point(12, 73);
            this.SourceEditor.Name = "SourceEditor";
            this.SourceEditor.Size = new System.Drawing.Size(276, 27);
            this.SourceEditor.TabIndex = 2;
            this.SourceEditor.ValueMember = "Description";
            this.SourceEditor.ValueChanged += new System.EventHandler(this.SourceEditor_ValueChanged);
            // 
            // SourceDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(int);
            this.SourceDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 48);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(59, 19);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Source:";
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(97, 19);
            this.ultraLabel1.StyleSetName = "MenuHeader";
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Aquire Image";
            // 
            // SavePanel
            // 
            this.SavePanel.Controls.Add(this.CancelButton);
            this.SavePanel.Controls.Add(this.SaveTypeEditor);
            this.SavePanel.Controls.Add(this.SaveButton);
            this.SavePanel.Controls.Add(this.ultraLabel5);
            this.SavePanel.Location = new System.Drawing.Point(3, 293);
            this.SavePanel.Name = "SavePanel";
            this.SavePanel.Size = new System.Drawing.Size(291, 137);
            this.SavePanel.TabIndex = 1;
            this.SavePanel.Visible = false;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(153, 91);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(99, 35);
            this.CancelButton.TabIndex = 13;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveTypeEditor
            // 
            this.SaveTypeEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.SaveTypeEditor.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem8.DataValue = "pdf";
            valueListItem8.DisplayText = "PDF";
            valueListItem9.DataValue = "jpg";
            valueListItem9.DisplayText = "JPG";
            valueListItem10.DataValue = "bmp";
            valueListItem10.DisplayText = "BMP";
            valueListItem11.DataValue = "png";
            valueListItem11.DisplayText = "PNG";
            this.SaveTypeEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11});
            this.SaveTypeEditor.Location = new System.Drawing.Point(31, 40);
            this.SaveTypeEditor.Name = "SaveTypeEditor";
            this.SaveTypeEditor.Size = new System.Drawing.Size(240, 32);
            this.SaveTypeEditor.TabIndex = 11;
            this.SaveTypeEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(48, 91);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(99, 35);
            this.SaveButton.TabIndex = 10;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(12, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel5.StyleSetName = "MenuHeader";
            this.ultraLabel5.TabIndex = 1;
            this.ultraLabel5.Text = "Save Image";
            // 
            // VideoPanel
            // 
            this.VideoPanel.Location = new System.Drawing.Point(0, 41);
            this.VideoPanel.Name = "VideoPanel";
            this.VideoPanel.Size = new System.Drawing.Size(480, 400);
            this.VideoPanel.TabIndex = 2;
            this.VideoPanel.Visible = false;
            // 
            // NavPanel
            // 
            this.NavPanel.Controls.Add(this.DeleteButton);
            this.NavPanel.Controls.Add(this.FirstButton);
            this.NavPanel.Controls.Add(this.PreviousButton);
            this.NavPanel.Controls.Add(this.LastButton);
            this.NavPanel.Controls.Add(this.NextButton);
            this.NavPanel.Controls.Add(this.PageCountLabel);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NavPanel.Location = new System.Drawing.Point(0, 555);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(777, 35);
            this.NavPanel.TabIndex = 93;
            // 
            // DeleteButton
            // 
            appearance13.Image = global::CalroRio.Properties.Resources.trash_alt;
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.DeleteButton.Appearance = appearance13;
            this.DeleteButton.Enabled = false;
            this.DeleteButton.Location = new System.Drawing.Point(404, 2);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(30, 30);
            this.DeleteButton.StyleSetName = "LinkButton";
            this.DeleteButton.TabIndex = 5;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // FirstButton
            // 
            appearance14.Image = global::CalroRio.Properties.Resources.fast_backward;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.FirstButton.Appearance = appearance14;
            this.FirstButton.Enabled = false;
            this.FirstButton.Location = new System.Drawing.Point(182, 2);
            this.FirstButton.Name = "FirstButton";
            this.FirstButton.Size = new System.Drawing.Size(30, 30);
            this.FirstButton.StyleSetName = "LinkButton";
            this.FirstButton.TabIndex = 4;
            this.FirstButton.Click += new System.EventHandler(this.FirstButton_Click);
            // 
            // PreviousButton
            // 
            appearance15.Image = global::CalroRio.Properties.Resources.caret_left;
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.PreviousButton.Appearance = appearance15;
            this.PreviousButton.Enabled = false;
            this.PreviousButton.Location = new System.Drawing.Point(218, 2);
            this.PreviousButton.Name = "PreviousButton";
            this.PreviousButton.Size = new System.Drawing.Size(30, 30);
            this.PreviousButton.StyleSetName = "LinkButton";
            this.PreviousButton.TabIndex = 3;
            this.PreviousButton.Click += new System.EventHandler(this.PreviousButton_Click);
            // 
            // LastButton
            // 
            appearance16.Image = global::CalroRio.Properties.Resources.fast_forward;
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.LastButton.Appearance = appearance16;
            this.LastButton.Enabled = false;
            this.LastButton.Location = new System.Drawing.Point(368, 2);
            this.LastButton.Name = "LastButton";
            this.LastButton.Size = new System.Drawing.Size(30, 30);
            this.LastButton.StyleSetName = "LinkButton";
            this.LastButton.TabIndex = 2;
            this.LastButton.Click += new System.EventHandler(this.LastButton_Click);
            // 
            // NextButton
            // 
            appearance17.Image = global::CalroRio.Properties.Resources.caret_right;
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.NextButton.Appearance = appearance17;
            this.NextButton.Enabled = false;
            this.NextButton.Location = new System.Drawing.Point(332, 2);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(30, 30);
            this.NextButton.StyleSetName = "LinkButton";
            this.NextButton.TabIndex = 1;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // PageCountLabel
            // 
            appearance18.TextHAlignAsString = "Center";
            appearance18.TextVAlignAsString = "Middle";
            this.PageCountLabel.Appearance = appearance18;
            this.PageCountLabel.Location = new System.Drawing.Point(254, 6);
            this.PageCountLabel.Name = "PageCountLabel";
            this.PageCountLabel.Size = new System.Drawing.Size(72, 23);
            this.PageCountLabel.TabIndex = 0;
            this.PageCountLabel.Text = "0 / 0";
            // 
            // ViewPanel
            // 
            this.ViewPanel.Controls.Add(this.DsViewer);
            this.ViewPanel.Controls.Add(this.Thumbnail);
            this.ViewPanel.Controls.Add(this.VideoPanel);
            this.ViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ViewPanel.Location = new System.Drawing.Point(0, 0);
            this.ViewPanel.Name = "ViewPanel";
            this.ViewPanel.Size = new System.Drawing.Size(480, 555);
            this.ViewPanel.TabIndex = 94;
            // 
            // ScanView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ViewPanel);
            this.Controls.Add(this.ControlPanel);
            this.Controls.Add(this.NavPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ScanView";
            this.Size = new System.Drawing.Size(777, 590);
            this.ControlPanel.ResumeLayout(false);
            this.AquirePanel.ResumeLayout(false);
            this.AquirePanel.PerformLayout();
            this.TwainPanel.ResumeLayout(false);
            this.TwainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowUiEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdfEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuplexEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PixelTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResolutionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SourceDataSource)).EndInit();
            this.SavePanel.ResumeLayout(false);
            this.SavePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SaveTypeEditor)).EndInit();
            this.NavPanel.ResumeLayout(false);
            this.ViewPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Dynamsoft.Forms.DSViewer DsViewer;
        private Dynamsoft.Forms.DSViewer Thumbnail;
        private System.Windows.Forms.FlowLayoutPanel ControlPanel;
        private System.Windows.Forms.Panel AquirePanel;
        private Infragistics.Win.Misc.UltraButton ScanButton;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ResolutionEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet PixelTypeEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DuplexEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowUiEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo SourceEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource SourceDataSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel SavePanel;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet SaveTypeEditor;
        private System.Windows.Forms.Panel NavPanel;
        private Infragistics.Win.Misc.UltraButton LastButton;
        private Infragistics.Win.Misc.UltraButton NextButton;
        private Infragistics.Win.Misc.UltraLabel PageCountLabel;
        private Infragistics.Win.Misc.UltraButton FirstButton;
        private Infragistics.Win.Misc.UltraButton PreviousButton;
        private System.Windows.Forms.Panel VideoPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor AdfEditor;
        private System.Windows.Forms.Panel TwainPanel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private System.Windows.Forms.Panel ViewPanel;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
    }
}
