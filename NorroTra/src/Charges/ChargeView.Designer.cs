namespace NorroTra.Modules.Charges
{
	partial class ChargeView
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
			if (disposing && (components != null)) {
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
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			this.ItemEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.PatientFinCatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.OnsetEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.POSEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.FacilityEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.lblStatus = new Infragistics.Win.Misc.UltraLabel();
			this.CaseLabel = new Infragistics.Win.Misc.UltraLabel();
			this.CaseEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.TaxEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.CptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.BalanceEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ChgDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.EmployRelatedEditor = new System.Windows.Forms.CheckBox();
			this.TotalEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UnitPriceEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.Label5 = new Infragistics.Win.Misc.UltraLabel();
			this.Label4 = new Infragistics.Win.Misc.UltraLabel();
			this.grpMod = new Infragistics.Win.Misc.UltraGroupBox();
			this.Label13 = new Infragistics.Win.Misc.UltraLabel();
			this.Label14 = new Infragistics.Win.Misc.UltraLabel();
			this.Label15 = new Infragistics.Win.Misc.UltraLabel();
			this.Label16 = new Infragistics.Win.Misc.UltraLabel();
			this.Mod4Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.Mod3Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.Mod2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.Mod1Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.Label23 = new Infragistics.Win.Misc.UltraLabel();
			this.Label18 = new Infragistics.Win.Misc.UltraLabel();
			this.Label12 = new Infragistics.Win.Misc.UltraLabel();
			this.UnitsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.TreatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.RendEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.ReferEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();			
			this.LocalUseEditor = new NorroTra.Modules.Common.LocalUseView();
			((System.ComponentModel.ISupportInitialize)(this.ItemEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PatientFinCatEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.OnsetEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.POSEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.FacilityEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TaxEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CptEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BalanceEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ChgDateEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UnitPriceEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpMod)).BeginInit();
			this.grpMod.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Mod4Editor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mod3Editor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mod2Editor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Mod1Editor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UnitsEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TreatEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RendEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ReferEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// ItemEditor
			// 
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColorDisabled = System.Drawing.Color.White;
			appearance1.ForeColor = System.Drawing.Color.Black;
			appearance1.ForeColorDisabled = System.Drawing.Color.Black;
			this.ItemEditor.Appearance = appearance1;
			this.ItemEditor.BackColor = System.Drawing.Color.White;
			this.ItemEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.ItemEditor.Location = new System.Drawing.Point(126, 79);
			this.ItemEditor.Margin = new System.Windows.Forms.Padding(4);
			this.ItemEditor.Name = "ItemEditor";
			this.ItemEditor.ReadOnly = true;
			this.ItemEditor.Size = new System.Drawing.Size(149, 26);
			this.ItemEditor.StyleSetName = "DisabledText";
			this.ItemEditor.TabIndex = 3;
			this.ItemEditor.Tag = "0";
			// 
			// UltraLabel10
			// 
			appearance2.TextHAlignAsString = "Right";
			this.UltraLabel10.Appearance = appearance2;
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(45, 47);
			this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(74, 19);
			this.UltraLabel10.TabIndex = 137;
			this.UltraLabel10.Text = "Fin. Class";
			// 
			// PatientFinCatEditor
			// 
			this.PatientFinCatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.PatientFinCatEditor.Location = new System.Drawing.Point(126, 42);
			this.PatientFinCatEditor.Margin = new System.Windows.Forms.Padding(4);
			this.PatientFinCatEditor.Name = "PatientFinCatEditor";
			this.PatientFinCatEditor.Size = new System.Drawing.Size(149, 27);
			this.PatientFinCatEditor.TabIndex = 1;
			this.PatientFinCatEditor.Tag = "PatientFinCatID";
			this.PatientFinCatEditor.InitializeLayout += PatientFinCatEditor_InitializeLayout;
			// 
			// UltraLabel11
			// 
			appearance3.TextHAlignAsString = "Right";
			appearance3.TextVAlignAsString = "Middle";
			this.UltraLabel11.Appearance = appearance3;
			this.UltraLabel11.AutoSize = true;
			this.UltraLabel11.Location = new System.Drawing.Point(401, 365);
			this.UltraLabel11.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel11.Name = "UltraLabel11";
			this.UltraLabel11.Size = new System.Drawing.Size(84, 19);
			this.UltraLabel11.TabIndex = 136;
			this.UltraLabel11.Text = "Onset Date";
			// 
			// OnsetEditor
			// 
			this.OnsetEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.OnsetEditor.Location = new System.Drawing.Point(490, 361);
			this.OnsetEditor.Margin = new System.Windows.Forms.Padding(4);
			this.OnsetEditor.MaskInput = "{date}";
			this.OnsetEditor.Name = "OnsetEditor";
			this.OnsetEditor.NullText = "NONE";
			this.OnsetEditor.Size = new System.Drawing.Size(131, 26);
			this.OnsetEditor.TabIndex = 14;
			this.OnsetEditor.Tag = "Onset";
			this.OnsetEditor.Value = null;
			this.OnsetEditor.ValueChanged += OnsetEditor_ValueChanged;
			// 
			// UltraLabel9
			// 
			appearance4.TextHAlignAsString = "Right";
			appearance4.TextVAlignAsString = "Middle";
			this.UltraLabel9.Appearance = appearance4;
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new System.Drawing.Point(445, 402);
			this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(38, 19);
			this.UltraLabel9.TabIndex = 135;
			this.UltraLabel9.Text = "POS";
			// 
			// POSEditor
			// 
			this.POSEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.POSEditor.Location = new System.Drawing.Point(490, 397);
			this.POSEditor.Margin = new System.Windows.Forms.Padding(4);
			this.POSEditor.Name = "POSEditor";
			this.POSEditor.Size = new System.Drawing.Size(77, 27);
			this.POSEditor.TabIndex = 16;
			this.POSEditor.Tag = "POS";
			this.POSEditor.InitializeLayout += POSEditor_InitializeLayout;
			// 
			// UltraLabel8
			// 
			appearance5.TextHAlignAsString = "Right";
			this.UltraLabel8.Appearance = appearance5;
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.Location = new System.Drawing.Point(65, 402);
			this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(54, 19);
			this.UltraLabel8.TabIndex = 134;
			this.UltraLabel8.Text = "Facility";
			// 
			// FacilityEditor
			// 
			this.FacilityEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.FacilityEditor.Location = new System.Drawing.Point(126, 397);
			this.FacilityEditor.Margin = new System.Windows.Forms.Padding(4);
			this.FacilityEditor.Name = "FacilityEditor";
			this.FacilityEditor.Size = new System.Drawing.Size(267, 27);
			this.FacilityEditor.TabIndex = 15;
			this.FacilityEditor.Tag = "FacilityID";
			this.FacilityEditor.InitializeLayout += FacilityEditor_InitializeLayout;
			// 
			// lblStatus
			// 
			appearance6.TextHAlignAsString = "Left";
			this.lblStatus.Appearance = appearance6;
			this.lblStatus.Location = new System.Drawing.Point(310, 79);
			this.lblStatus.Margin = new System.Windows.Forms.Padding(4);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(288, 59);
			this.lblStatus.TabIndex = 133;
			this.lblStatus.Text = "(status)";
			// 
			// CaseLabel
			// 
			appearance7.TextHAlignAsString = "Right";
			this.CaseLabel.Appearance = appearance7;
			this.CaseLabel.AutoSize = true;
			this.CaseLabel.Location = new System.Drawing.Point(302, 47);
			this.CaseLabel.Margin = new System.Windows.Forms.Padding(4);
			this.CaseLabel.Name = "CaseLabel";
			this.CaseLabel.Size = new System.Drawing.Size(94, 19);
			this.CaseLabel.TabIndex = 132;
			this.CaseLabel.Text = "Patient Case";
			// 
			// CaseEditor
			// 
			this.CaseEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.CaseEditor.Location = new System.Drawing.Point(402, 42);
			this.CaseEditor.Margin = new System.Windows.Forms.Padding(4);
			this.CaseEditor.Name = "CaseEditor";
			this.CaseEditor.Size = new System.Drawing.Size(149, 27);
			this.CaseEditor.TabIndex = 2;
			this.CaseEditor.Tag = "PatientCaseID";
			this.CaseEditor.InitializeLayout += CaseEditor_InitializeLayout;
			this.CaseEditor.ValueChanged += CaseEditor_ValueChanged;
			// 
			// UltraLabel7
			// 
			appearance8.TextHAlignAsString = "Right";
			this.UltraLabel7.Appearance = appearance8;
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Location = new System.Drawing.Point(405, 189);
			this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(31, 19);
			this.UltraLabel7.TabIndex = 131;
			this.UltraLabel7.Text = "Tax";
			// 
			// TaxEditor
			// 
			this.TaxEditor.FormatString = "";
			this.TaxEditor.Location = new System.Drawing.Point(453, 185);
			this.TaxEditor.Margin = new System.Windows.Forms.Padding(4);
			this.TaxEditor.MaskInput = "-n,nnn,nnn.nn";
			this.TaxEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.TaxEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.TaxEditor.Name = "TaxEditor";
			this.TaxEditor.PromptChar = ' ';
			this.TaxEditor.ReadOnly = true;
			this.TaxEditor.Size = new System.Drawing.Size(99, 26);
			this.TaxEditor.StyleSetName = "DisabledText";
			this.TaxEditor.TabIndex = 8;
			this.TaxEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Control;
			this.TaxEditor.TabStop = false;
			this.TaxEditor.Tag = "Tax";
			// 
			// UltraLabel6
			// 
			appearance9.TextHAlignAsString = "Right";
			this.UltraLabel6.Appearance = appearance9;
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(42, 118);
			this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(78, 19);
			this.UltraLabel6.TabIndex = 130;
			this.UltraLabel6.Text = "CPT Code";
			// 
			// CptEditor
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColorDisabled = System.Drawing.Color.White;
			appearance11.ForeColor = System.Drawing.Color.Black;
			appearance11.ForeColorDisabled = System.Drawing.Color.Black;
			this.CptEditor.Appearance = appearance11;
			this.CptEditor.BackColor = System.Drawing.Color.White;
			this.CptEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.CptEditor.Location = new System.Drawing.Point(126, 114);
			this.CptEditor.Margin = new System.Windows.Forms.Padding(4);
			this.CptEditor.Name = "CptEditor";
			this.CptEditor.Size = new System.Drawing.Size(149, 26);
			this.CptEditor.TabIndex = 4;
			this.CptEditor.Tag = "CPTCode";
			// 
			// BalanceEditor
			// 
			this.BalanceEditor.FormatString = "";
			this.BalanceEditor.Location = new System.Drawing.Point(126, 255);
			this.BalanceEditor.Margin = new System.Windows.Forms.Padding(4);
			this.BalanceEditor.MaskInput = "-n,nnn,nnn.nn";
			this.BalanceEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.BalanceEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.BalanceEditor.Name = "BalanceEditor";
			this.BalanceEditor.PromptChar = ' ';
			this.BalanceEditor.ReadOnly = true;
			this.BalanceEditor.Size = new System.Drawing.Size(112, 26);
			this.BalanceEditor.StyleSetName = "DisabledText";
			this.BalanceEditor.TabIndex = 10;
			this.BalanceEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Control;
			this.BalanceEditor.TabStop = false;
			// 
			// UltraLabel5
			// 
			appearance12.TextHAlignAsString = "Right";
			this.UltraLabel5.Appearance = appearance12;
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.Location = new System.Drawing.Point(58, 259);
			this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(61, 19);
			this.UltraLabel5.TabIndex = 129;
			this.UltraLabel5.Text = "Balance";
			// 
			// ChgDateEditor
			// 
			this.ChgDateEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.ChgDateEditor.Location = new System.Drawing.Point(126, 7);
			this.ChgDateEditor.Margin = new System.Windows.Forms.Padding(4);
			this.ChgDateEditor.Name = "ChgDateEditor";
			this.ChgDateEditor.Size = new System.Drawing.Size(136, 26);
			this.ChgDateEditor.TabIndex = 0;
			this.ChgDateEditor.Tag = "ChargeDate";
			this.ChgDateEditor.Value = null;
			this.ChgDateEditor.ValueChanged += ChgDateEditor_ValueChanged;
			// 
			// UltraLabel4
			// 
			appearance13.TextHAlignAsString = "Right";
			this.UltraLabel4.Appearance = appearance13;
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(27, 12);
			this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(93, 19);
			this.UltraLabel4.TabIndex = 128;
			this.UltraLabel4.Text = "Charge Date";
			// 
			// UltraLabel3
			// 
			appearance14.TextHAlignAsString = "Right";
			this.UltraLabel3.Appearance = appearance14;
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(197, 189);
			this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(72, 19);
			this.UltraLabel3.TabIndex = 127;
			this.UltraLabel3.Text = "Unit Price";
			// 
			// EmployRelatedEditor
			// 
			this.EmployRelatedEditor.AutoSize = true;
			this.EmployRelatedEditor.Location = new System.Drawing.Point(453, 457);
			this.EmployRelatedEditor.Margin = new System.Windows.Forms.Padding(4);
			this.EmployRelatedEditor.Name = "EmployRelatedEditor";
			this.EmployRelatedEditor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.EmployRelatedEditor.Size = new System.Drawing.Size(163, 21);
			this.EmployRelatedEditor.TabIndex = 18;
			this.EmployRelatedEditor.Tag = "EmployRelated";
			this.EmployRelatedEditor.Text = "Employment Related";
			// 
			// TotalEditor
			// 
			this.TotalEditor.FormatString = "";
			this.TotalEditor.Location = new System.Drawing.Point(126, 220);
			this.TotalEditor.Margin = new System.Windows.Forms.Padding(4);
			this.TotalEditor.MaskInput = "-n,nnn,nnn.nn";
			this.TotalEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.TotalEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.TotalEditor.Name = "TotalEditor";
			this.TotalEditor.PromptChar = ' ';
			this.TotalEditor.ReadOnly = true;
			this.TotalEditor.Size = new System.Drawing.Size(112, 26);
			this.TotalEditor.StyleSetName = "DisabledText";
			this.TotalEditor.TabIndex = 9;
			this.TotalEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Control;
			this.TotalEditor.TabStop = false;
			// 
			// UnitPriceEditor
			// 
			this.UnitPriceEditor.FormatString = "";
			this.UnitPriceEditor.Location = new System.Drawing.Point(283, 185);
			this.UnitPriceEditor.Margin = new System.Windows.Forms.Padding(4);
			this.UnitPriceEditor.MaskInput = "-n,nnn,nnn.nn";
			this.UnitPriceEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.UnitPriceEditor.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
			this.UnitPriceEditor.Name = "UnitPriceEditor";
			this.UnitPriceEditor.PromptChar = ' ';
			this.UnitPriceEditor.ReadOnly = true;
			this.UnitPriceEditor.Size = new System.Drawing.Size(112, 26);
			this.UnitPriceEditor.StyleSetName = "DisabledText";
			this.UnitPriceEditor.TabIndex = 7;
			this.UnitPriceEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.Control;
			this.UnitPriceEditor.TabStop = false;
			this.UnitPriceEditor.Tag = "UnitPrice";
			this.UnitPriceEditor.ValueChanged += UnitPriceEditor_ValueChanged;
			// 
			// UltraLabel1
			// 
			appearance15.TextHAlignAsString = "Right";
			this.UltraLabel1.Appearance = appearance15;
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(21, 367);
			this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(98, 19);
			this.UltraLabel1.TabIndex = 125;
			this.UltraLabel1.Text = "Treating Prov";
			// 
			// DescriptionEditor
			// 
			appearance16.BackColorDisabled = System.Drawing.Color.White;
			appearance16.ForeColor = System.Drawing.Color.Black;
			appearance16.ForeColorDisabled = System.Drawing.Color.Black;
			this.DescriptionEditor.Appearance = appearance16;
			this.DescriptionEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.DescriptionEditor.Location = new System.Drawing.Point(126, 149);
			this.DescriptionEditor.Margin = new System.Windows.Forms.Padding(4);
			this.DescriptionEditor.MaxLength = 200;
			this.DescriptionEditor.Name = "DescriptionEditor";
			this.DescriptionEditor.ShowOverflowIndicator = true;
			this.DescriptionEditor.Size = new System.Drawing.Size(425, 26);
			this.DescriptionEditor.TabIndex = 5;
			this.DescriptionEditor.Tag = "ChargeDesc";
			// 
			// Label5
			// 
			appearance17.TextHAlignAsString = "Right";
			this.Label5.Appearance = appearance17;
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(14, 292);
			this.Label5.Margin = new System.Windows.Forms.Padding(4);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(105, 19);
			this.Label5.TabIndex = 124;
			this.Label5.Text = "Referring Prov";
			// 
			// Label4
			// 
			appearance18.TextHAlignAsString = "Right";
			this.Label4.Appearance = appearance18;
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(6, 329);
			this.Label4.Margin = new System.Windows.Forms.Padding(4);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(113, 19);
			this.Label4.TabIndex = 123;
			this.Label4.Text = "Rendering Prov";
			// 
			// grpMod
			// 
			this.grpMod.Controls.Add(this.Label13);
			this.grpMod.Controls.Add(this.Label14);
			this.grpMod.Controls.Add(this.Label15);
			this.grpMod.Controls.Add(this.Label16);
			this.grpMod.Controls.Add(this.Mod4Editor);
			this.grpMod.Controls.Add(this.Mod3Editor);
			this.grpMod.Controls.Add(this.Mod2Editor);
			this.grpMod.Controls.Add(this.Mod1Editor);
			this.grpMod.Location = new System.Drawing.Point(126, 433);
			this.grpMod.Margin = new System.Windows.Forms.Padding(4);
			this.grpMod.Name = "grpMod";
			this.grpMod.Size = new System.Drawing.Size(289, 59);
			this.grpMod.TabIndex = 17;
			this.grpMod.Text = "Modifiers";
			// 
			// Label13
			// 
			this.Label13.Location = new System.Drawing.Point(219, 26);
			this.Label13.Margin = new System.Windows.Forms.Padding(4);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(13, 20);
			this.Label13.TabIndex = 3;
			this.Label13.Text = "4";
			// 
			// Label14
			// 
			this.Label14.Location = new System.Drawing.Point(149, 26);
			this.Label14.Margin = new System.Windows.Forms.Padding(4);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(13, 20);
			this.Label14.TabIndex = 42;
			this.Label14.Text = "3";
			// 
			// Label15
			// 
			this.Label15.Location = new System.Drawing.Point(80, 26);
			this.Label15.Margin = new System.Windows.Forms.Padding(4);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(13, 20);
			this.Label15.TabIndex = 41;
			this.Label15.Text = "2";
			// 
			// Label16
			// 
			this.Label16.Location = new System.Drawing.Point(11, 26);
			this.Label16.Margin = new System.Windows.Forms.Padding(4);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(13, 20);
			this.Label16.TabIndex = 40;
			this.Label16.Text = "1";
			// 
			// Mod4Editor
			// 
			this.Mod4Editor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Mod4Editor.Location = new System.Drawing.Point(235, 21);
			this.Mod4Editor.Margin = new System.Windows.Forms.Padding(4);
			this.Mod4Editor.MaxLength = 2;
			this.Mod4Editor.Name = "Mod4Editor";
			this.Mod4Editor.Size = new System.Drawing.Size(43, 26);
			this.Mod4Editor.TabIndex = 3;
			this.Mod4Editor.Tag = "Mod4";
			// 
			// Mod3Editor
			// 
			this.Mod3Editor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Mod3Editor.Location = new System.Drawing.Point(165, 21);
			this.Mod3Editor.Margin = new System.Windows.Forms.Padding(4);
			this.Mod3Editor.MaxLength = 2;
			this.Mod3Editor.Name = "Mod3Editor";
			this.Mod3Editor.Size = new System.Drawing.Size(43, 26);
			this.Mod3Editor.TabIndex = 2;
			this.Mod3Editor.Tag = "Mod3";
			// 
			// Mod2Editor
			// 
			this.Mod2Editor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Mod2Editor.Location = new System.Drawing.Point(96, 21);
			this.Mod2Editor.Margin = new System.Windows.Forms.Padding(4);
			this.Mod2Editor.MaxLength = 2;
			this.Mod2Editor.Name = "Mod2Editor";
			this.Mod2Editor.Size = new System.Drawing.Size(43, 26);
			this.Mod2Editor.TabIndex = 1;
			this.Mod2Editor.Tag = "Mod2";
			// 
			// Mod1Editor
			// 
			this.Mod1Editor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.Mod1Editor.Location = new System.Drawing.Point(27, 21);
			this.Mod1Editor.Margin = new System.Windows.Forms.Padding(4);
			this.Mod1Editor.MaxLength = 2;
			this.Mod1Editor.Name = "Mod1Editor";
			this.Mod1Editor.Size = new System.Drawing.Size(43, 26);
			this.Mod1Editor.TabIndex = 0;
			this.Mod1Editor.Tag = "Mod1";
			// 
			// UltraLabel2
			// 
			appearance19.TextHAlignAsString = "Right";
			this.UltraLabel2.Appearance = appearance19;
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(37, 153);
			this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(83, 19);
			this.UltraLabel2.TabIndex = 126;
			this.UltraLabel2.Text = "Description";
			// 
			// Label23
			// 
			appearance20.TextHAlignAsString = "Right";
			this.Label23.Appearance = appearance20;
			this.Label23.AutoSize = true;
			this.Label23.Location = new System.Drawing.Point(79, 224);
			this.Label23.Margin = new System.Windows.Forms.Padding(4);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(40, 19);
			this.Label23.TabIndex = 122;
			this.Label23.Text = "Total";
			// 
			// Label18
			// 
			appearance21.TextHAlignAsString = "Right";
			this.Label18.Appearance = appearance21;
			this.Label18.AutoSize = true;
			this.Label18.Location = new System.Drawing.Point(78, 189);
			this.Label18.Margin = new System.Windows.Forms.Padding(4);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(41, 19);
			this.Label18.TabIndex = 121;
			this.Label18.Text = "Units";
			// 
			// Label12
			// 
			appearance22.TextHAlignAsString = "Right";
			this.Label12.Appearance = appearance22;
			this.Label12.AutoSize = true;
			this.Label12.Location = new System.Drawing.Point(83, 83);
			this.Label12.Margin = new System.Windows.Forms.Padding(4);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(36, 19);
			this.Label12.TabIndex = 120;
			this.Label12.Text = "Item";
			// 
			// UnitsEditor
			//
			this.UnitsEditor.Location = new System.Drawing.Point(126, 185);
			this.UnitsEditor.Margin = new System.Windows.Forms.Padding(4);
			this.UnitsEditor.MaskInput = "-nn,nnn";
			this.UnitsEditor.MaxValue = 99999;
			this.UnitsEditor.MinValue = -99999;
			this.UnitsEditor.Name = "UnitsEditor";
			this.UnitsEditor.PromptChar = ' ';
			this.UnitsEditor.ReadOnly = true;
			this.UnitsEditor.Size = new System.Drawing.Size(64, 26);
			this.UnitsEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapAlways;
			this.UnitsEditor.StyleSetName = "DisabledText";
			this.UnitsEditor.TabIndex = 6;
			this.UnitsEditor.Tag = "Units";
			this.UnitsEditor.ValueChanged += UnitsEditor_ValueChanged;
			// 
			// TreatEditor
			// 
			this.TreatEditor.DisplayMember = "Name";
			this.TreatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.TreatEditor.Location = new System.Drawing.Point(126, 363);
			this.TreatEditor.Name = "TreatEditor";
			this.TreatEditor.Size = new System.Drawing.Size(266, 27);
			this.TreatEditor.TabIndex = 140;
			this.TreatEditor.Tag = "TreatProvID";
			this.TreatEditor.ValueMember = "ID";
			this.TreatEditor.InitializeLayout += DocEditor_InitializeLayout;
			this.TreatEditor.InitializeRow += DocEditor_InitializeRow;
			this.TreatEditor.ValueChanged += DocEditor_ValueChanged;
			// 
			// RendEditor
			// 
			this.RendEditor.DisplayMember = "Name";
			this.RendEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.RendEditor.Location = new System.Drawing.Point(127, 325);
			this.RendEditor.Name = "RendEditor";
			this.RendEditor.Size = new System.Drawing.Size(266, 27);
			this.RendEditor.TabIndex = 139;
			this.RendEditor.Tag = "RendProvID";
			this.RendEditor.ValueMember = "ID";
			this.RendEditor.InitializeLayout += DocEditor_InitializeLayout;
			this.RendEditor.InitializeRow += DocEditor_InitializeRow;
			this.RendEditor.ValueChanged += DocEditor_ValueChanged;
			// 
			// ReferEditor
			// 
			this.ReferEditor.DisplayMember = "Name";
			this.ReferEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.ReferEditor.Location = new System.Drawing.Point(127, 288);
			this.ReferEditor.Name = "ReferEditor";
			this.ReferEditor.Size = new System.Drawing.Size(266, 27);
			this.ReferEditor.TabIndex = 138;
			this.ReferEditor.Tag = "ReferProvID";
			this.ReferEditor.ValueMember = "ID";
			this.ReferEditor.InitializeLayout += DocEditor_InitializeLayout;
			this.ReferEditor.InitializeRow += DocEditor_InitializeRow;
			this.ReferEditor.ValueChanged += DocEditor_ValueChanged;
			// 
			// LocalUseEditor
			// 
			this.LocalUseEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LocalUseEditor.Location = new System.Drawing.Point(126, 496);
			this.LocalUseEditor.Margin = new System.Windows.Forms.Padding(0);
			this.LocalUseEditor.Name = "LocalUseEditor";
			this.LocalUseEditor.Size = new System.Drawing.Size(349, 134);
			this.LocalUseEditor.TabIndex = 20;
			this.LocalUseEditor.Tag = "LocalUse";
			// 
			// ChargeView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TreatEditor);
			this.Controls.Add(this.RendEditor);
			this.Controls.Add(this.ReferEditor);
			this.Controls.Add(this.ItemEditor);
			this.Controls.Add(this.LocalUseEditor);
			this.Controls.Add(this.UltraLabel10);
			this.Controls.Add(this.PatientFinCatEditor);
			this.Controls.Add(this.UltraLabel11);
			this.Controls.Add(this.OnsetEditor);
			this.Controls.Add(this.UltraLabel9);
			this.Controls.Add(this.POSEditor);
			this.Controls.Add(this.UltraLabel8);
			this.Controls.Add(this.FacilityEditor);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.CaseLabel);
			this.Controls.Add(this.CaseEditor);
			this.Controls.Add(this.UltraLabel7);
			this.Controls.Add(this.TaxEditor);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.CptEditor);
			this.Controls.Add(this.BalanceEditor);
			this.Controls.Add(this.UltraLabel5);
			this.Controls.Add(this.ChgDateEditor);
			this.Controls.Add(this.UltraLabel4);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.EmployRelatedEditor);
			this.Controls.Add(this.TotalEditor);
			this.Controls.Add(this.UnitPriceEditor);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.DescriptionEditor);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.grpMod);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.Label23);
			this.Controls.Add(this.Label18);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.UnitsEditor);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ChargeView";
			this.Size = new System.Drawing.Size(628, 636);
			((System.ComponentModel.ISupportInitialize)(this.ItemEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PatientFinCatEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.OnsetEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.POSEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.FacilityEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CaseEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TaxEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CptEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BalanceEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ChgDateEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TotalEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UnitPriceEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpMod)).EndInit();
			this.grpMod.ResumeLayout(false);
			this.grpMod.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Mod4Editor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mod3Editor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mod2Editor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Mod1Editor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UnitsEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TreatEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RendEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ReferEditor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion		
		private Infragistics.Win.UltraWinEditors.UltraTextEditor ItemEditor;
		private NorroTra.Modules.Common.LocalUseView LocalUseEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel10;
		private Infragistics.Win.UltraWinGrid.UltraCombo PatientFinCatEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor OnsetEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel9;
		private Infragistics.Win.UltraWinGrid.UltraCombo POSEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel8;
		private Infragistics.Win.UltraWinGrid.UltraCombo FacilityEditor;
		private Infragistics.Win.Misc.UltraLabel lblStatus;
		private Infragistics.Win.Misc.UltraLabel CaseLabel;
		private Infragistics.Win.UltraWinGrid.UltraCombo CaseEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TaxEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor CptEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor BalanceEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel5;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor ChgDateEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel4;
		private Infragistics.Win.Misc.UltraLabel UltraLabel3;
		private System.Windows.Forms.CheckBox EmployRelatedEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor TotalEditor;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor UnitPriceEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel1;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
		private Infragistics.Win.Misc.UltraLabel Label5;
		private Infragistics.Win.Misc.UltraLabel Label4;
		private Infragistics.Win.Misc.UltraGroupBox grpMod;
		private Infragistics.Win.Misc.UltraLabel Label13;
		private Infragistics.Win.Misc.UltraLabel Label14;
		private Infragistics.Win.Misc.UltraLabel Label15;
		private Infragistics.Win.Misc.UltraLabel Label16;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Mod4Editor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Mod3Editor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Mod2Editor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor Mod1Editor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel2;
		private Infragistics.Win.Misc.UltraLabel Label23;
		private Infragistics.Win.Misc.UltraLabel Label18;
		private Infragistics.Win.Misc.UltraLabel Label12;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor UnitsEditor;
		private Infragistics.Win.UltraWinGrid.UltraCombo TreatEditor;
		private Infragistics.Win.UltraWinGrid.UltraCombo RendEditor;
		private Infragistics.Win.UltraWinGrid.UltraCombo ReferEditor;
	}
}
