namespace NorroTra.Modules.Inventory
{
    partial class FeeSchedItemView
    {
        private System.ComponentModel.IContainer components;
        
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ModDataSource;
        
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor InsEditor;
        
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UnitPriceEditor;
        
        private Infragistics.Win.Misc.UltraLabel PromptLabel;
        
        private Infragistics.Win.UltraWinGrid.UltraCombo Mod4Editor;
        
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        
        private Infragistics.Win.UltraWinGrid.UltraCombo Mod1Editor;
        
        private Infragistics.Win.UltraWinGrid.UltraCombo Mod3Editor;
        
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CptCodeEditor;
        
        private Infragistics.Win.UltraWinGrid.UltraCombo Mod2Editor;
        
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor ExpPriceEditor;
        
        private Infragistics.Win.UltraWinGrid.UltraCombo TypeOfServiceEditor;
        
        private Infragistics.Win.UltraWinDataSource.UltraDataSource TosDataSource;
        
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        
        private Infragistics.Win.Misc.UltraLabel UltraLabel14;
        
        private Infragistics.Win.Misc.UltraLabel Label6;
        
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        
        private Infragistics.Win.Misc.UltraButton CancelButton;
        
        private Infragistics.Win.Misc.UltraButton SaveButton;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ModDataSource_Band_0_Column_0 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ModDataSource_Band_0_Column_1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ModDataSource_Band_0_Column_2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Mod4Editor_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod4Editor_DisplayLayout_Band0_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod4Editor_DisplayLayout_Band0_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod4Editor_DisplayLayout_Band0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand Mod1Editor_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod1Editor_DisplayLayout_Band0_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod1Editor_DisplayLayout_Band0_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod1Editor_DisplayLayout_Band0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand Mod3Editor_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod3Editor_DisplayLayout_Band0_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod3Editor_DisplayLayout_Band0_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod3Editor_DisplayLayout_Band0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand Mod2Editor_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod2Editor_DisplayLayout_Band0_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod2Editor_DisplayLayout_Band0_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Mod2Editor_DisplayLayout_Band0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand TypeOfServiceEditor_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn TypeOfServiceEditor_DisplayLayout_Band0_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TypeOfServiceEditor_DisplayLayout_Band0_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TypeOfServiceEditor_DisplayLayout_Band0_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn TosDataSource_Band_0_Column_0 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn TosDataSource_Band_0_Column_1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn TosDataSource_Band_0_Column_2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ModDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.InsEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UnitPriceEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.PromptLabel = new Infragistics.Win.Misc.UltraLabel();
            this.Mod4Editor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.Mod1Editor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.Mod3Editor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CptCodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Mod2Editor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ExpPriceEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.TypeOfServiceEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.TosDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ModDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitPriceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod4Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod1Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod3Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpPriceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeOfServiceEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TosDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(32, 67);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(72, 19);
            this.UltraLabel3.TabIndex = 147;
            this.UltraLabel3.Text = "Unit Price";
            // 
            // ModDataSource
            // 
            ModDataSource_Band_0_Column_0.DataType = typeof(int);
            this.ModDataSource.Band.Columns.AddRange(new object[] {
                        ModDataSource_Band_0_Column_0,
                        ModDataSource_Band_0_Column_1,
                        ModDataSource_Band_0_Column_2});
            // 
            // InsEditor
            // 
            this.InsEditor.AutoSize = true;
            this.InsEditor.Location = new System.Drawing.Point(32, 336);
            this.InsEditor.Name = "InsEditor";
            this.InsEditor.Size = new System.Drawing.Size(204, 22);
            this.InsEditor.TabIndex = 141;
            this.InsEditor.Text = "Can be Billed to Insurance";
            // 
            // UnitPriceEditor
            // 
            this.UnitPriceEditor.Location = new System.Drawing.Point(151, 63);
            this.UnitPriceEditor.MaskInput = "n,nnn.nn";
            this.UnitPriceEditor.MaxValue = new decimal(new int[] {
                        999999,
                        0,
                        0,
                        131072});
            this.UnitPriceEditor.MinValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.UnitPriceEditor.Name = "UnitPriceEditor";
            this.UnitPriceEditor.PromptChar = ' ';
            this.UnitPriceEditor.Size = new System.Drawing.Size(88, 26);
            this.UnitPriceEditor.TabIndex = 133;
            this.UnitPriceEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.UnitPriceEditor.Tag = "PriCopayAmt";
            // 
            // PromptLabel
            // 
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            appearance5.FontData.BoldAsString = "True";
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.PromptLabel.Appearance = appearance5;
            this.PromptLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.PromptLabel.Location = new System.Drawing.Point(0, 0);
            this.PromptLabel.Name = "PromptLabel";
            this.PromptLabel.Size = new System.Drawing.Size(286, 24);
            this.PromptLabel.TabIndex = 148;
            // 
            // Mod4Editor
            // 
            this.Mod4Editor.DataSource = this.ModDataSource;
            this.Mod4Editor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            Mod4Editor_DisplayLayout_Band0_Column_0.Header.Editor = null;
            Mod4Editor_DisplayLayout_Band0_Column_0.Header.VisiblePosition = 0;
            Mod4Editor_DisplayLayout_Band0_Column_0.Hidden = true;
            Mod4Editor_DisplayLayout_Band0_Column_1.Header.Editor = null;
            Mod4Editor_DisplayLayout_Band0_Column_1.Header.VisiblePosition = 1;
            Mod4Editor_DisplayLayout_Band0_Column_2.Header.Editor = null;
            Mod4Editor_DisplayLayout_Band0_Column_2.Header.VisiblePosition = 2;
            Mod4Editor_DisplayLayout_Band0.Columns.AddRange(new object[] {
                        Mod4Editor_DisplayLayout_Band0_Column_0,
                        Mod4Editor_DisplayLayout_Band0_Column_1,
                        Mod4Editor_DisplayLayout_Band0_Column_2});
            this.Mod4Editor.DisplayLayout.BandsSerializer.Add(Mod4Editor_DisplayLayout_Band0);
            this.Mod4Editor.DisplayMember = "Code";
            this.Mod4Editor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Mod4Editor.Location = new System.Drawing.Point(151, 291);
            this.Mod4Editor.Name = "Mod4Editor";
            this.Mod4Editor.Size = new System.Drawing.Size(60, 27);
            this.Mod4Editor.TabIndex = 140;
            this.Mod4Editor.ValueMember = "ID";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(32, 196);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(73, 19);
            this.UltraLabel2.TabIndex = 149;
            this.UltraLabel2.Text = "Modifier 1";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(32, 295);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(73, 19);
            this.UltraLabel6.TabIndex = 152;
            this.UltraLabel6.Text = "Modifier 4";
            // 
            // Mod1Editor
            // 
            this.Mod1Editor.DataSource = this.ModDataSource;
            this.Mod1Editor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            Mod1Editor_DisplayLayout_Band0_Column_0.Header.Editor = null;
            Mod1Editor_DisplayLayout_Band0_Column_0.Header.VisiblePosition = 0;
            Mod1Editor_DisplayLayout_Band0_Column_0.Hidden = true;
            Mod1Editor_DisplayLayout_Band0_Column_1.Header.Editor = null;
            Mod1Editor_DisplayLayout_Band0_Column_1.Header.VisiblePosition = 1;
            Mod1Editor_DisplayLayout_Band0_Column_2.Header.Editor = null;
            Mod1Editor_DisplayLayout_Band0_Column_2.Header.VisiblePosition = 2;
            Mod1Editor_DisplayLayout_Band0.Columns.AddRange(new object[] {
                        Mod1Editor_DisplayLayout_Band0_Column_0,
                        Mod1Editor_DisplayLayout_Band0_Column_1,
                        Mod1Editor_DisplayLayout_Band0_Column_2});
            this.Mod1Editor.DisplayLayout.BandsSerializer.Add(Mod1Editor_DisplayLayout_Band0);
            this.Mod1Editor.DisplayMember = "Code";
            this.Mod1Editor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Mod1Editor.Location = new System.Drawing.Point(151, 192);
            this.Mod1Editor.Name = "Mod1Editor";
            this.Mod1Editor.Size = new System.Drawing.Size(60, 27);
            this.Mod1Editor.TabIndex = 137;
            this.Mod1Editor.ValueMember = "ID";
            // 
            // Mod3Editor
            // 
            this.Mod3Editor.DataSource = this.ModDataSource;
            this.Mod3Editor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            Mod3Editor_DisplayLayout_Band0_Column_0.Header.Editor = null;
            Mod3Editor_DisplayLayout_Band0_Column_0.Header.VisiblePosition = 0;
            Mod3Editor_DisplayLayout_Band0_Column_0.Hidden = true;
            Mod3Editor_DisplayLayout_Band0_Column_1.Header.Editor = null;
            Mod3Editor_DisplayLayout_Band0_Column_1.Header.VisiblePosition = 1;
            Mod3Editor_DisplayLayout_Band0_Column_2.Header.Editor = null;
            Mod3Editor_DisplayLayout_Band0_Column_2.Header.VisiblePosition = 2;
            Mod3Editor_DisplayLayout_Band0.Columns.AddRange(new object[] {
                        Mod3Editor_DisplayLayout_Band0_Column_0,
                        Mod3Editor_DisplayLayout_Band0_Column_1,
                        Mod3Editor_DisplayLayout_Band0_Column_2});
            this.Mod3Editor.DisplayLayout.BandsSerializer.Add(Mod3Editor_DisplayLayout_Band0);
            this.Mod3Editor.DisplayMember = "Code";
            this.Mod3Editor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Mod3Editor.Location = new System.Drawing.Point(151, 258);
            this.Mod3Editor.Name = "Mod3Editor";
            this.Mod3Editor.Size = new System.Drawing.Size(60, 27);
            this.Mod3Editor.TabIndex = 139;
            this.Mod3Editor.ValueMember = "ID";
            // 
            // CptCodeEditor
            // 
            appearance6.BackColor = System.Drawing.Color.White;
            this.CptCodeEditor.Appearance = appearance6;
            this.CptCodeEditor.BackColor = System.Drawing.Color.White;
            this.CptCodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CptCodeEditor.Location = new System.Drawing.Point(151, 160);
            this.CptCodeEditor.MaxLength = 5;
            this.CptCodeEditor.Name = "CptCodeEditor";
            this.CptCodeEditor.Size = new System.Drawing.Size(88, 26);
            this.CptCodeEditor.TabIndex = 136;
            this.CptCodeEditor.Tag = "Address";
            // 
            // Mod2Editor
            // 
            this.Mod2Editor.DataSource = this.ModDataSource;
            this.Mod2Editor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            Mod2Editor_DisplayLayout_Band0_Column_0.Header.Editor = null;
            Mod2Editor_DisplayLayout_Band0_Column_0.Header.VisiblePosition = 0;
            Mod2Editor_DisplayLayout_Band0_Column_0.Hidden = true;
            Mod2Editor_DisplayLayout_Band0_Column_1.Header.Editor = null;
            Mod2Editor_DisplayLayout_Band0_Column_1.Header.VisiblePosition = 1;
            Mod2Editor_DisplayLayout_Band0_Column_2.Header.Editor = null;
            Mod2Editor_DisplayLayout_Band0_Column_2.Header.VisiblePosition = 2;
            Mod2Editor_DisplayLayout_Band0.Columns.AddRange(new object[] {
                        Mod2Editor_DisplayLayout_Band0_Column_0,
                        Mod2Editor_DisplayLayout_Band0_Column_1,
                        Mod2Editor_DisplayLayout_Band0_Column_2});
            this.Mod2Editor.DisplayLayout.BandsSerializer.Add(Mod2Editor_DisplayLayout_Band0);
            this.Mod2Editor.DisplayMember = "Code";
            this.Mod2Editor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.Mod2Editor.Location = new System.Drawing.Point(151, 225);
            this.Mod2Editor.Name = "Mod2Editor";
            this.Mod2Editor.Size = new System.Drawing.Size(60, 27);
            this.Mod2Editor.TabIndex = 138;
            this.Mod2Editor.ValueMember = "ID";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(32, 229);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(73, 19);
            this.UltraLabel4.TabIndex = 150;
            this.UltraLabel4.Text = "Modifier 2";
            // 
            // ExpPriceEditor
            // 
            this.ExpPriceEditor.Location = new System.Drawing.Point(151, 95);
            this.ExpPriceEditor.MaskInput = "n,nnn.nn";
            this.ExpPriceEditor.MaxValue = new decimal(new int[] {
                        999999,
                        0,
                        0,
                        131072});
            this.ExpPriceEditor.MinValue = new decimal(new int[] {
                        0,
                        0,
                        0,
                        0});
            this.ExpPriceEditor.Name = "ExpPriceEditor";
            this.ExpPriceEditor.PromptChar = ' ';
            this.ExpPriceEditor.Size = new System.Drawing.Size(88, 26);
            this.ExpPriceEditor.TabIndex = 134;
            this.ExpPriceEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.ExpPriceEditor.Tag = "PriCopayAmt";
            // 
            // TypeOfServiceEditor
            // 
            this.TypeOfServiceEditor.DataSource = this.TosDataSource;
            this.TypeOfServiceEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            TypeOfServiceEditor_DisplayLayout_Band0_Column_0.Header.Editor = null;
            TypeOfServiceEditor_DisplayLayout_Band0_Column_0.Header.VisiblePosition = 0;
            TypeOfServiceEditor_DisplayLayout_Band0_Column_0.Hidden = true;
            TypeOfServiceEditor_DisplayLayout_Band0_Column_1.Header.Editor = null;
            TypeOfServiceEditor_DisplayLayout_Band0_Column_1.Header.VisiblePosition = 1;
            TypeOfServiceEditor_DisplayLayout_Band0_Column_2.Header.Editor = null;
            TypeOfServiceEditor_DisplayLayout_Band0_Column_2.Header.VisiblePosition = 2;
            TypeOfServiceEditor_DisplayLayout_Band0.Columns.AddRange(new object[] {
                        TypeOfServiceEditor_DisplayLayout_Band0_Column_0,
                        TypeOfServiceEditor_DisplayLayout_Band0_Column_1,
                        TypeOfServiceEditor_DisplayLayout_Band0_Column_2});
            this.TypeOfServiceEditor.DisplayLayout.BandsSerializer.Add(TypeOfServiceEditor_DisplayLayout_Band0);
            this.TypeOfServiceEditor.DisplayMember = "Code";
            this.TypeOfServiceEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.TypeOfServiceEditor.Location = new System.Drawing.Point(151, 127);
            this.TypeOfServiceEditor.Name = "TypeOfServiceEditor";
            this.TypeOfServiceEditor.Size = new System.Drawing.Size(88, 27);
            this.TypeOfServiceEditor.TabIndex = 135;
            this.TypeOfServiceEditor.ValueMember = "ID";
            // 
            // TosDataSource
            // 
            TosDataSource_Band_0_Column_0.DataType = typeof(int);
            this.TosDataSource.Band.Columns.AddRange(new object[] {
                        TosDataSource_Band_0_Column_0,
                        TosDataSource_Band_0_Column_1,
                        TosDataSource_Band_0_Column_2});
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(32, 262);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(73, 19);
            this.UltraLabel5.TabIndex = 151;
            this.UltraLabel5.Text = "Modifier 3";
            // 
            // UltraLabel14
            // 
            this.UltraLabel14.AutoSize = true;
            this.UltraLabel14.Location = new System.Drawing.Point(32, 99);
            this.UltraLabel14.Name = "UltraLabel14";
            this.UltraLabel14.Size = new System.Drawing.Size(60, 19);
            this.UltraLabel14.TabIndex = 146;
            this.UltraLabel14.Text = "Allowed";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(32, 164);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(78, 19);
            this.Label6.TabIndex = 144;
            this.Label6.Text = "CPT Code";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(32, 131);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(113, 19);
            this.UltraLabel1.TabIndex = 145;
            this.UltraLabel1.Text = "Type of Service";
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.CancelButton.AutoSize = true;
            this.CancelButton.Location = new System.Drawing.Point(140, 394);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(4);
            this.CancelButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(67, 33);
            this.CancelButton.TabIndex = 154;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.SaveButton.AutoSize = true;
            this.SaveButton.Location = new System.Drawing.Point(215, 394);
            this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
            this.SaveButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(67, 33);
            this.SaveButton.TabIndex = 153;
            this.SaveButton.Text = "Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // FeeSchedItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.SaveButton);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.InsEditor);
            this.Controls.Add(this.UnitPriceEditor);
            this.Controls.Add(this.PromptLabel);
            this.Controls.Add(this.Mod4Editor);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.Mod1Editor);
            this.Controls.Add(this.Mod3Editor);
            this.Controls.Add(this.CptCodeEditor);
            this.Controls.Add(this.Mod2Editor);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.ExpPriceEditor);
            this.Controls.Add(this.TypeOfServiceEditor);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.UltraLabel14);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.UltraLabel1);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FeeSchedItemView";
            this.Size = new System.Drawing.Size(286, 431);
            ((System.ComponentModel.ISupportInitialize)(this.ModDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UnitPriceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod4Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod1Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod3Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Mod2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpPriceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeOfServiceEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TosDataSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
