namespace NorroTra.Modules.Inventory
{
    partial class ItemView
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
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Rate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected", 0);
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Rate");
            this.CanEditDescEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CanEditPriceEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.EncPrintEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UnitsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.PriceEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.CostEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.CategoryEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CategoryDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ItemTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ItemTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Label11 = new Infragistics.Win.Misc.UltraLabel();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.TaxGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TaxDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.PcpEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.CanEditDescEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanEditPriceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncPrintEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcpEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // CanEditDescEditor
            // 
            this.CanEditDescEditor.AutoSize = true;
            this.CanEditDescEditor.Location = new System.Drawing.Point(15, 337);
            this.CanEditDescEditor.Name = "CanEditDescEditor";
            this.CanEditDescEditor.Size = new System.Drawing.Size(208, 22);
            this.CanEditDescEditor.TabIndex = 8;
            this.CanEditDescEditor.Text = "Users Can Edit Description";
            // 
            // CanEditPriceEditor
            // 
            this.CanEditPriceEditor.AutoSize = true;
            this.CanEditPriceEditor.Location = new System.Drawing.Point(15, 307);
            this.CanEditPriceEditor.Name = "CanEditPriceEditor";
            this.CanEditPriceEditor.Size = new System.Drawing.Size(166, 22);
            this.CanEditPriceEditor.TabIndex = 7;
            this.CanEditPriceEditor.Text = "Users Can Edit Price";
            // 
            // PromptLabel
            // 
            appearance1.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance1.FontData.BoldAsString = "True";
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance1;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(495, 31);
            this.PromptLabel.TabIndex = 146;
            // 
            // EncPrintEditor
            // 
            this.EncPrintEditor.AutoSize = true;
            this.EncPrintEditor.Location = new System.Drawing.Point(234, 307);
            this.EncPrintEditor.Name = "EncPrintEditor";
            this.EncPrintEditor.Size = new System.Drawing.Size(191, 22);
            this.EncPrintEditor.TabIndex = 10;
            this.EncPrintEditor.Text = "Print on Encounter Form";
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(343, 505);
            this.CancelButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 33);
            this.CancelButton.TabIndex = 13;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.AutoSize = true;
            this.SaveButton.Location = new System.Drawing.Point(418, 505);
            this.SaveButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(67, 33);
            this.SaveButton.TabIndex = 12;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(5, 266);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(94, 19);
            this.UltraLabel4.TabIndex = 145;
            this.UltraLabel4.Text = "Default Units";
            // 
            // UnitsEditor
            // 
            this.UnitsEditor.Location = new System.Drawing.Point(133, 260);
            this.UnitsEditor.MaskInput = "n,nnn";
            this.UnitsEditor.MaxValue = 1000;
            this.UnitsEditor.MinValue = 1;
            this.UnitsEditor.Name = "UnitsEditor";
            this.UnitsEditor.PromptChar = ' ';
            this.UnitsEditor.Size = new System.Drawing.Size(133, 26);
            this.UnitsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.UnitsEditor.TabIndex = 6;
            // 
            // PriceEditor
            // 
            this.PriceEditor.Location = new System.Drawing.Point(133, 225);
            this.PriceEditor.MaskInput = "n,nnn.nn";
            this.PriceEditor.MaxValue = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.PriceEditor.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.PriceEditor.Name = "PriceEditor";
            this.PriceEditor.PromptChar = ' ';
            this.PriceEditor.Size = new System.Drawing.Size(133, 26);
            this.PriceEditor.TabIndex = 5;
            this.PriceEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.PriceEditor.Tag = "PriCopayAmt";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(5, 230);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(126, 19);
            this.UltraLabel3.TabIndex = 144;
            this.UltraLabel3.Text = "Default Unit Price";
            // 
            // CostEditor
            // 
            this.CostEditor.Location = new System.Drawing.Point(133, 190);
            this.CostEditor.MaskInput = "n,nnn.nn";
            this.CostEditor.MaxValue = new decimal(new int[] { 999999, 0, 0, 131072 });
            this.CostEditor.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.CostEditor.Name = "CostEditor";
            this.CostEditor.PromptChar = ' ';
            this.CostEditor.Size = new System.Drawing.Size(133, 26);
            this.CostEditor.TabIndex = 4;
            this.CostEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.CostEditor.Tag = "PriCopayAmt";
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new System.Drawing.Point(5, 195);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(37, 19);
            this.UltraLabel14.TabIndex = 143;
            this.UltraLabel14.Text = "Cost";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(5, 158);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(68, 19);
            this.UltraLabel2.TabIndex = 142;
            this.UltraLabel2.Text = "Category";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(5, 122);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(74, 19);
            this.UltraLabel1.TabIndex = 141;
            this.UltraLabel1.Text = "Item Type";
            // 
            // CategoryEditor
            // 
            this.CategoryEditor.DataSource = this.CategoryDataSource;
            this.CategoryEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.CategoryEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.CategoryEditor.DisplayMember = "Description";
            this.CategoryEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CategoryEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CategoryEditor.Location = new System.Drawing.Point(133, 153);
            this.CategoryEditor.Name = "CategoryEditor";
            this.CategoryEditor.Size = new System.Drawing.Size(182, 27);
            this.CategoryEditor.TabIndex = 3;
            this.CategoryEditor.ValueMember = "ID";
            // 
            // CategoryDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.CategoryDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            // 
            // ItemTypeEditor
            // 
            this.ItemTypeEditor.DataSource = this.ItemTypeDataSource;
            this.ItemTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5});
            this.ItemTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ItemTypeEditor.DisplayMember = "Description";
            this.ItemTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ItemTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemTypeEditor.Location = new System.Drawing.Point(133, 116);
            this.ItemTypeEditor.Name = "ItemTypeEditor";
            this.ItemTypeEditor.Size = new System.Drawing.Size(182, 27);
            this.ItemTypeEditor.TabIndex = 2;
            this.ItemTypeEditor.ValueMember = "ID";
            this.ItemTypeEditor.ValueChanged += new System.EventHandler(this.ItemTypeEditor_ValueChanged);
            // 
            // ItemTypeDataSource
            // 
            ultraDataColumn4.DataType = typeof(int);
            this.ItemTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // Label11
            // 
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(5, 86);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(83, 19);
            this.Label11.TabIndex = 140;
            this.Label11.Text = "Description";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(5, 51);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(42, 19);
            this.Label6.TabIndex = 139;
            this.Label6.Text = "Code";
            // 
            // DescriptionEditor
            // 
            this.DescriptionEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DescriptionEditor.Location = new System.Drawing.Point(133, 81);
            this.DescriptionEditor.MaxLength = 200;
            this.DescriptionEditor.Name = "DescriptionEditor";
            this.DescriptionEditor.ShowOverflowIndicator = true;
            this.DescriptionEditor.Size = new System.Drawing.Size(351, 26);
            this.DescriptionEditor.TabIndex = 1;
            this.DescriptionEditor.Tag = "Address2";
            // 
            // CodeEditor
            // 
            this.CodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeEditor.Location = new System.Drawing.Point(133, 46);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(182, 26);
            this.CodeEditor.TabIndex = 0;
            this.CodeEditor.Tag = "Address";
            // 
            // TaxGrid
            // 
            this.TaxGrid.DataSource = this.TaxDataSource;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.TaxGrid.DisplayLayout.Appearance = appearance2;
            this.TaxGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridColumn6.Header.VisiblePosition = 1;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Width = 119;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.VisiblePosition = 3;
            ultraGridColumn8.Width = 259;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 4;
            ultraGridColumn9.Width = 68;
            ultraGridColumn10.DataType = typeof(bool);
            ultraGridColumn10.Header.Caption = "";
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridColumn10.Width = 25;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10});
            this.TaxGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.TaxGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TaxGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.TaxGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TaxGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.TaxGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TaxGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.TaxGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.TaxGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TaxGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TaxGrid.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.TaxGrid.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.TaxGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.TaxGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.TaxGrid.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.TaxGrid.DisplayLayout.Override.CellAppearance = appearance9;
            this.TaxGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.TaxGrid.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.TaxGrid.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.TaxGrid.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.TaxGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.TaxGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.TaxGrid.DisplayLayout.Override.RowAppearance = appearance12;
            this.TaxGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.TaxGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.TaxGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.TaxGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.TaxGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.TaxGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TaxGrid.Location = new System.Drawing.Point(5, 391);
            this.TaxGrid.Name = "TaxGrid";
            this.TaxGrid.Size = new System.Drawing.Size(479, 107);
            this.TaxGrid.TabIndex = 147;
            this.TaxGrid.Text = "ultraGrid1";
            // 
            // TaxDataSource
            // 
            ultraDataColumn6.DataType = typeof(int);
            this.TaxDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // ultraLabel5
            // 
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(5, 367);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel5.TabIndex = 148;
            this.ultraLabel5.Text = "Taxes";
            // 
            // PcpEditor
            // 
            this.PcpEditor.AutoSize = true;
            this.PcpEditor.Location = new System.Drawing.Point(234, 337);
            this.PcpEditor.Name = "PcpEditor";
            this.PcpEditor.Size = new System.Drawing.Size(114, 22);
            this.PcpEditor.TabIndex = 149;
            this.PcpEditor.Text = "Show in PCP";
            // 
            // ItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PcpEditor);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.TaxGrid);
            this.Controls.Add(this.CanEditDescEditor);
            this.Controls.Add(this.CanEditPriceEditor);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.EncPrintEditor);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.UnitsEditor);
            this.Controls.Add(this.PriceEditor);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.CostEditor);
            this.Controls.Add(this.UltraLabel14);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.CategoryEditor);
            this.Controls.Add(this.ItemTypeEditor);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.DescriptionEditor);
            this.Controls.Add(this.CodeEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ItemView";
            this.Size = new System.Drawing.Size(495, 543);
            ((System.ComponentModel.ISupportInitialize)(this.CanEditDescEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanEditPriceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EncPrintEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CostEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CategoryDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TaxDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PcpEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CanEditDescEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CanEditPriceEditor;
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor EncPrintEditor;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor UnitsEditor;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PriceEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CostEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel14;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo CategoryEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo ItemTypeEditor;
        private Infragistics.Win.Misc.UltraLabel Label11;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CategoryDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ItemTypeDataSource;
        private Infragistics.Win.UltraWinGrid.UltraGrid TaxGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource TaxDataSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PcpEditor;
    }
}
