namespace NorroTra.Modules.CarrierInfo
{
    partial class CarrierInfoView
    {
        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Display");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Display");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            this.ClaimFilingCodeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.ClaimFilingCodeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.MemoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblMemo = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.SecEntityIdEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.EntityDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.grpHCFA = new Infragistics.Win.Misc.UltraGroupBox();
            this.HCFA4DigitYearEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.HCFA4DigitDOBEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CompanyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ContactEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.StateEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.EdiSetupEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.EdiSetupDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.AddressEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label13 = new Infragistics.Win.Misc.UltraLabel();
            this.Address2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.Label12 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CarrierTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CarrierTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Label32 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.PayerIdEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.ZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.SecBillTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.BillTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.CodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.BillTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.InsuranceTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.InsuranceTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.CarrierGroupEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.CarrierGroupDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.CarrierCodeEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DocFooterGroupBox = new Infragistics.Win.Misc.UltraGroupBox();
            this.DocFooterNameEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DocFooterAuthEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DocFooterDobEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DocFooterSsnEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.FaxEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.PhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.DocFooterAcctNoEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ClaimFilingCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClaimFilingCodeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecEntityIdEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHCFA)).BeginInit();
            this.grpHCFA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HCFA4DigitYearEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HCFA4DigitDOBEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiSetupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiSetupDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayerIdEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecBillTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsuranceTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsuranceTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierGroupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierGroupDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierCodeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterGroupBox)).BeginInit();
            this.DocFooterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterNameEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterAuthEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterDobEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterSsnEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterAcctNoEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ClaimFilingCodeEditor
            // 
            this.ClaimFilingCodeEditor.DataSource = this.ClaimFilingCodeDataSource;
            this.ClaimFilingCodeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.ClaimFilingCodeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ClaimFilingCodeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ClaimFilingCodeEditor.DisplayMember = "Code";
            this.ClaimFilingCodeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ClaimFilingCodeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClaimFilingCodeEditor.Location = new System.Drawing.Point(654, 185);
            this.ClaimFilingCodeEditor.Name = "ClaimFilingCodeEditor";
            this.ClaimFilingCodeEditor.Size = new System.Drawing.Size(75, 27);
            this.ClaimFilingCodeEditor.TabIndex = 20;
            this.ClaimFilingCodeEditor.Tag = "ClaimFilingCode";
            this.ClaimFilingCodeEditor.ValueMember = "Code";
            // 
            // ClaimFilingCodeDataSource
            // 
            this.ClaimFilingCodeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // MemoEditor
            // 
            this.MemoEditor.AcceptsReturn = true;
            this.MemoEditor.Location = new System.Drawing.Point(147, 386);
            this.MemoEditor.MaxLength = 500;
            this.MemoEditor.Multiline = true;
            this.MemoEditor.Name = "MemoEditor";
            this.MemoEditor.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
            this.MemoEditor.Size = new System.Drawing.Size(343, 83);
            this.MemoEditor.TabIndex = 14;
            this.MemoEditor.Tag = "Memo";
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(23, 386);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(48, 19);
            this.lblMemo.TabIndex = 176;
            this.lblMemo.Text = "Memo";
            // 
            // UltraLabel13
            // 
            this.UltraLabel13.AutoSize = true;
            this.UltraLabel13.Location = new System.Drawing.Point(521, 90);
            this.UltraLabel13.Name = "UltraLabel13";
            this.UltraLabel13.Size = new System.Drawing.Size(79, 19);
            this.UltraLabel13.TabIndex = 175;
            this.UltraLabel13.Text = "Sec. Entity";
            // 
            // SecEntityIdEditor
            // 
            this.SecEntityIdEditor.DataSource = this.EntityDataSource;
            this.SecEntityIdEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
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
            this.SecEntityIdEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.SecEntityIdEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SecEntityIdEditor.DisplayMember = "Display";
            this.SecEntityIdEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.SecEntityIdEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecEntityIdEditor.Location = new System.Drawing.Point(654, 86);
            this.SecEntityIdEditor.Name = "SecEntityIdEditor";
            this.SecEntityIdEditor.Size = new System.Drawing.Size(204, 27);
            this.SecEntityIdEditor.TabIndex = 17;
            this.SecEntityIdEditor.Tag = "SecEntityID";
            this.SecEntityIdEditor.ValueMember = "ID";
            // 
            // EntityDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            this.EntityDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6});
            // 
            // UltraLabel7
            // 
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(23, 24);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel7.TabIndex = 164;
            this.UltraLabel7.Text = "Code";
            // 
            // ActiveEditor
            // 
            this.ActiveEditor.AutoSize = true;
            this.ActiveEditor.BackColor = System.Drawing.Color.Transparent;
            this.ActiveEditor.BackColorInternal = System.Drawing.Color.Transparent;
            this.ActiveEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ActiveEditor.Location = new System.Drawing.Point(286, 23);
            this.ActiveEditor.Name = "ActiveEditor";
            this.ActiveEditor.Size = new System.Drawing.Size(65, 22);
            this.ActiveEditor.TabIndex = 1;
            this.ActiveEditor.Tag = "Active";
            this.ActiveEditor.Text = "Active";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(521, 189);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(127, 19);
            this.UltraLabel3.TabIndex = 167;
            this.UltraLabel3.Text = "Claim Filing Code";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(23, 89);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(91, 19);
            this.UltraLabel4.TabIndex = 168;
            this.UltraLabel4.Text = "Carrier Type";
            // 
            // grpHCFA
            // 
            this.grpHCFA.Controls.Add(this.HCFA4DigitYearEditor);
            this.grpHCFA.Controls.Add(this.HCFA4DigitDOBEditor);
            this.grpHCFA.Location = new System.Drawing.Point(521, 230);
            this.grpHCFA.Name = "grpHCFA";
            this.grpHCFA.Size = new System.Drawing.Size(223, 83);
            this.grpHCFA.TabIndex = 21;
            this.grpHCFA.Text = "On HCFAs";
            // 
            // HCFA4DigitYearEditor
            // 
            this.HCFA4DigitYearEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HCFA4DigitYearEditor.Location = new System.Drawing.Point(14, 24);
            this.HCFA4DigitYearEditor.Name = "HCFA4DigitYearEditor";
            this.HCFA4DigitYearEditor.Size = new System.Drawing.Size(194, 25);
            this.HCFA4DigitYearEditor.TabIndex = 0;
            this.HCFA4DigitYearEditor.Tag = "HCFA4DigitYear";
            this.HCFA4DigitYearEditor.Text = "Four-Digit Year for Dates";
            // 
            // HCFA4DigitDOBEditor
            // 
            this.HCFA4DigitDOBEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.HCFA4DigitDOBEditor.Location = new System.Drawing.Point(14, 53);
            this.HCFA4DigitDOBEditor.Name = "HCFA4DigitDOBEditor";
            this.HCFA4DigitDOBEditor.Size = new System.Drawing.Size(194, 25);
            this.HCFA4DigitDOBEditor.TabIndex = 1;
            this.HCFA4DigitDOBEditor.Tag = "HCFA4DigitDOB";
            this.HCFA4DigitDOBEditor.Text = "Four-Digit Year for DOBs";
            // 
            // CompanyEditor
            // 
            this.CompanyEditor.Location = new System.Drawing.Point(147, 182);
            this.CompanyEditor.MaxLength = 50;
            this.CompanyEditor.Name = "CompanyEditor";
            this.CompanyEditor.Size = new System.Drawing.Size(343, 26);
            this.CompanyEditor.TabIndex = 5;
            this.CompanyEditor.Tag = "Company";
            // 
            // ContactEditor
            // 
            this.ContactEditor.Location = new System.Drawing.Point(147, 342);
            this.ContactEditor.MaxLength = 50;
            this.ContactEditor.Name = "ContactEditor";
            this.ContactEditor.Size = new System.Drawing.Size(343, 26);
            this.ContactEditor.TabIndex = 13;
            this.ContactEditor.Tag = "Contact";
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(521, 123);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(76, 19);
            this.UltraLabel11.TabIndex = 174;
            this.UltraLabel11.Text = "EDI Setup";
            // 
            // StateEditor
            // 
            this.StateEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.StateEditor.Location = new System.Drawing.Point(329, 278);
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new System.Drawing.Size(58, 26);
            this.StateEditor.TabIndex = 10;
            this.StateEditor.Tag = "State";
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(521, 24);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(92, 19);
            this.UltraLabel5.TabIndex = 169;
            this.UltraLabel5.Text = "Pri. Bill Type";
            // 
            // EdiSetupEditor
            // 
            this.EdiSetupEditor.DataSource = this.EdiSetupDataSource;
            this.EdiSetupEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8});
            this.EdiSetupEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.EdiSetupEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.EdiSetupEditor.DisplayMember = "Description";
            this.EdiSetupEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.EdiSetupEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EdiSetupEditor.Location = new System.Drawing.Point(654, 119);
            this.EdiSetupEditor.Name = "EdiSetupEditor";
            this.EdiSetupEditor.Size = new System.Drawing.Size(204, 27);
            this.EdiSetupEditor.TabIndex = 18;
            this.EdiSetupEditor.Tag = "EDISetupID";
            this.EdiSetupEditor.ValueMember = "ID";
            // 
            // EdiSetupDataSource
            // 
            ultraDataColumn7.DataType = typeof(int);
            this.EdiSetupDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn7,
            ultraDataColumn8});
            // 
            // AddressEditor
            // 
            this.AddressEditor.Location = new System.Drawing.Point(147, 214);
            this.AddressEditor.MaxLength = 50;
            this.AddressEditor.Name = "AddressEditor";
            this.AddressEditor.Size = new System.Drawing.Size(343, 26);
            this.AddressEditor.TabIndex = 6;
            this.AddressEditor.Tag = "Address";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(23, 345);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(59, 19);
            this.UltraLabel1.TabIndex = 165;
            this.UltraLabel1.Text = "Contact";
            // 
            // Label13
            // 
            appearance1.TextHAlignAsString = "Right";
            this.Label13.Appearance = appearance1;
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(275, 314);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(31, 19);
            this.Label13.TabIndex = 163;
            this.Label13.Text = "Fax";
            // 
            // Address2Editor
            // 
            this.Address2Editor.Location = new System.Drawing.Point(147, 246);
            this.Address2Editor.MaxLength = 50;
            this.Address2Editor.Name = "Address2Editor";
            this.Address2Editor.Size = new System.Drawing.Size(343, 26);
            this.Address2Editor.TabIndex = 7;
            this.Address2Editor.Tag = "Address2";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(23, 122);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(78, 19);
            this.UltraLabel2.TabIndex = 166;
            this.UltraLabel2.Text = "Payer ID #";
            // 
            // Label12
            // 
            this.Label12.AutoSize = true;
            this.Label12.Location = new System.Drawing.Point(23, 282);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(107, 19);
            this.Label12.TabIndex = 161;
            this.Label12.Text = "City, State, Zip";
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(521, 156);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(112, 19);
            this.UltraLabel6.TabIndex = 170;
            this.UltraLabel6.Text = "Insurance Type";
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(23, 250);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(75, 19);
            this.UltraLabel10.TabIndex = 173;
            this.UltraLabel10.Text = "Address 2";
            // 
            // CityEditor
            // 
            this.CityEditor.Location = new System.Drawing.Point(147, 278);
            this.CityEditor.MaxLength = 25;
            this.CityEditor.Name = "CityEditor";
            this.CityEditor.Size = new System.Drawing.Size(176, 26);
            this.CityEditor.TabIndex = 9;
            this.CityEditor.Tag = "City";
            // 
            // CarrierTypeEditor
            // 
            this.CarrierTypeEditor.DataSource = this.CarrierTypeDataSource;
            this.CarrierTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn9.Header.VisiblePosition = 0;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 1;
            ultraGridColumn11.Header.VisiblePosition = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.CarrierTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.CarrierTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CarrierTypeEditor.DisplayMember = "Description";
            this.CarrierTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CarrierTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CarrierTypeEditor.Location = new System.Drawing.Point(147, 85);
            this.CarrierTypeEditor.Name = "CarrierTypeEditor";
            this.CarrierTypeEditor.Size = new System.Drawing.Size(204, 27);
            this.CarrierTypeEditor.TabIndex = 3;
            this.CarrierTypeEditor.Tag = "CarrierTypeID";
            this.CarrierTypeEditor.ValueMember = "ID";
            // 
            // CarrierTypeDataSource
            // 
            ultraDataColumn9.DataType = typeof(int);
            this.CarrierTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(23, 313);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(50, 19);
            this.Label32.TabIndex = 162;
            this.Label32.Tag = "";
            this.Label32.Text = "Phone";
            // 
            // UltraLabel9
            // 
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(521, 57);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(100, 19);
            this.UltraLabel9.TabIndex = 172;
            this.UltraLabel9.Text = "Sec. Bill Type";
            // 
            // PayerIdEditor
            // 
            this.PayerIdEditor.Location = new System.Drawing.Point(147, 118);
            this.PayerIdEditor.MaxLength = 20;
            this.PayerIdEditor.Name = "PayerIdEditor";
            this.PayerIdEditor.Size = new System.Drawing.Size(131, 26);
            this.PayerIdEditor.TabIndex = 4;
            this.PayerIdEditor.Tag = "PayerID";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(23, 218);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(62, 19);
            this.Label6.TabIndex = 160;
            this.Label6.Text = "Address";
            // 
            // ZipEditor
            // 
            this.ZipEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ZipEditor.Location = new System.Drawing.Point(393, 278);
            this.ZipEditor.MaxLength = 10;
            this.ZipEditor.Name = "ZipEditor";
            this.ZipEditor.Size = new System.Drawing.Size(97, 26);
            this.ZipEditor.TabIndex = 8;
            this.ZipEditor.Tag = "Zip";
            this.ZipEditor.Leave += new System.EventHandler(this.ZipEditor_Leave);
            // 
            // SecBillTypeEditor
            // 
            this.SecBillTypeEditor.DataSource = this.BillTypeDataSource;
            this.SecBillTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridColumn12.Header.VisiblePosition = 0;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 1;
            ultraGridColumn14.Header.VisiblePosition = 2;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.SecBillTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.SecBillTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.SecBillTypeEditor.DisplayMember = "Description";
            this.SecBillTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.SecBillTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SecBillTypeEditor.Location = new System.Drawing.Point(654, 53);
            this.SecBillTypeEditor.Name = "SecBillTypeEditor";
            this.SecBillTypeEditor.Size = new System.Drawing.Size(204, 27);
            this.SecBillTypeEditor.TabIndex = 16;
            this.SecBillTypeEditor.Tag = "Sec_BillTypeID";
            this.SecBillTypeEditor.ValueMember = "ID";
            // 
            // BillTypeDataSource
            // 
            ultraDataColumn12.DataType = typeof(int);
            this.BillTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // CodeEditor
            // 
            appearance2.FontData.BoldAsString = "True";
            this.CodeEditor.Appearance = appearance2;
            this.CodeEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CodeEditor.Location = new System.Drawing.Point(147, 20);
            this.CodeEditor.MaxLength = 10;
            this.CodeEditor.Name = "CodeEditor";
            this.CodeEditor.Size = new System.Drawing.Size(131, 26);
            this.CodeEditor.TabIndex = 0;
            this.CodeEditor.Tag = "Code";
            // 
            // BillTypeEditor
            // 
            this.BillTypeEditor.DataSource = this.BillTypeDataSource;
            this.BillTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.BillTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.BillTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.BillTypeEditor.DisplayMember = "Description";
            this.BillTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.BillTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BillTypeEditor.Location = new System.Drawing.Point(654, 20);
            this.BillTypeEditor.Name = "BillTypeEditor";
            this.BillTypeEditor.Size = new System.Drawing.Size(204, 27);
            this.BillTypeEditor.TabIndex = 15;
            this.BillTypeEditor.Tag = "BillTypeID";
            this.BillTypeEditor.ValueMember = "ID";
            // 
            // InsuranceTypeEditor
            // 
            this.InsuranceTypeEditor.DataSource = this.InsuranceTypeDataSource;
            this.InsuranceTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridColumn18.Header.VisiblePosition = 0;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            this.InsuranceTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.InsuranceTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.InsuranceTypeEditor.DisplayMember = "Description";
            this.InsuranceTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.InsuranceTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsuranceTypeEditor.Location = new System.Drawing.Point(654, 152);
            this.InsuranceTypeEditor.Name = "InsuranceTypeEditor";
            this.InsuranceTypeEditor.Size = new System.Drawing.Size(204, 27);
            this.InsuranceTypeEditor.TabIndex = 19;
            this.InsuranceTypeEditor.Tag = "InsuranceTypeID";
            this.InsuranceTypeEditor.ValueMember = "ID";
            // 
            // InsuranceTypeDataSource
            // 
            ultraDataColumn15.DataType = typeof(int);
            this.InsuranceTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17});
            // 
            // UltraLabel8
            // 
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(23, 56);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(104, 19);
            this.UltraLabel8.TabIndex = 171;
            this.UltraLabel8.Text = "Master Carrier";
            // 
            // CarrierGroupEditor
            // 
            this.CarrierGroupEditor.DataSource = this.CarrierGroupDataSource;
            this.CarrierGroupEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand8.ColHeadersVisible = false;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23});
            this.CarrierGroupEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.CarrierGroupEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.CarrierGroupEditor.DisplayMember = "Description";
            this.CarrierGroupEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CarrierGroupEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CarrierGroupEditor.Location = new System.Drawing.Point(147, 52);
            this.CarrierGroupEditor.Name = "CarrierGroupEditor";
            this.CarrierGroupEditor.Size = new System.Drawing.Size(204, 27);
            this.CarrierGroupEditor.TabIndex = 2;
            this.CarrierGroupEditor.Tag = "CarrierGroupID";
            this.CarrierGroupEditor.ValueMember = "ID";
            // 
            // CarrierGroupDataSource
            // 
            ultraDataColumn18.DataType = typeof(int);
            this.CarrierGroupDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20});
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(23, 186);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(72, 19);
            this.Label5.TabIndex = 159;
            this.Label5.Text = "Company";
            // 
            // ultraLabel12
            // 
            this.ultraLabel12.AutoSize = true;
            this.ultraLabel12.Location = new System.Drawing.Point(23, 154);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(94, 19);
            this.ultraLabel12.TabIndex = 178;
            this.ultraLabel12.Text = "Carrier Code";
            // 
            // CarrierCodeEditor
            // 
            this.CarrierCodeEditor.Location = new System.Drawing.Point(147, 150);
            this.CarrierCodeEditor.MaxLength = 20;
            this.CarrierCodeEditor.Name = "CarrierCodeEditor";
            this.CarrierCodeEditor.Size = new System.Drawing.Size(131, 26);
            this.CarrierCodeEditor.TabIndex = 5;
            this.CarrierCodeEditor.Tag = "CarrierCode";
            // 
            // DocFooterGroupBox
            // 
            this.DocFooterGroupBox.Controls.Add(this.DocFooterAcctNoEditor);
            this.DocFooterGroupBox.Controls.Add(this.DocFooterSsnEditor);
            this.DocFooterGroupBox.Controls.Add(this.DocFooterDobEditor);
            this.DocFooterGroupBox.Controls.Add(this.DocFooterNameEditor);
            this.DocFooterGroupBox.Controls.Add(this.DocFooterAuthEditor);
            this.DocFooterGroupBox.Location = new System.Drawing.Point(521, 319);
            this.DocFooterGroupBox.Name = "DocFooterGroupBox";
            this.DocFooterGroupBox.Size = new System.Drawing.Size(223, 188);
            this.DocFooterGroupBox.TabIndex = 22;
            this.DocFooterGroupBox.Text = "Documentation Footer";
            // 
            // DocFooterNameEditor
            // 
            this.DocFooterNameEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DocFooterNameEditor.Location = new System.Drawing.Point(14, 55);
            this.DocFooterNameEditor.Name = "DocFooterNameEditor";
            this.DocFooterNameEditor.Size = new System.Drawing.Size(194, 25);
            this.DocFooterNameEditor.TabIndex = 1;
            this.DocFooterNameEditor.Tag = "DocFooterName";
            this.DocFooterNameEditor.Text = "Include Patient Name";
            // 
            // DocFooterAuthEditor
            // 
            this.DocFooterAuthEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DocFooterAuthEditor.Location = new System.Drawing.Point(14, 86);
            this.DocFooterAuthEditor.Name = "DocFooterAuthEditor";
            this.DocFooterAuthEditor.Size = new System.Drawing.Size(194, 25);
            this.DocFooterAuthEditor.TabIndex = 2;
            this.DocFooterAuthEditor.Tag = "DocFooterAuth";
            this.DocFooterAuthEditor.Text = "Include Authorization No.";
            // 
            // DocFooterDobEditor
            // 
            this.DocFooterDobEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DocFooterDobEditor.Location = new System.Drawing.Point(14, 117);
            this.DocFooterDobEditor.Name = "DocFooterDobEditor";
            this.DocFooterDobEditor.Size = new System.Drawing.Size(194, 25);
            this.DocFooterDobEditor.TabIndex = 3;
            this.DocFooterDobEditor.Tag = "DocFooterDob";
            this.DocFooterDobEditor.Text = "Include DOB";
            // 
            // DocFooterSsnEditor
            // 
            this.DocFooterSsnEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DocFooterSsnEditor.Location = new System.Drawing.Point(14, 148);
            this.DocFooterSsnEditor.Name = "DocFooterSsnEditor";
            this.DocFooterSsnEditor.Size = new System.Drawing.Size(194, 25);
            this.DocFooterSsnEditor.TabIndex = 4;
            this.DocFooterSsnEditor.Tag = "DocFooterSsn";
            this.DocFooterSsnEditor.Text = "Include SSN";
            // 
            // FaxEditor
            // 
            this.FaxEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FaxEditor.Location = new System.Drawing.Point(312, 310);
            this.FaxEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.FaxEditor.Name = "FaxEditor";
            this.FaxEditor.ReadOnly = false;
            this.FaxEditor.Size = new System.Drawing.Size(110, 26);
            this.FaxEditor.TabIndex = 12;
            this.FaxEditor.Tag = "Fax";
            // 
            // PhoneEditor
            // 
            this.PhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhoneEditor.Location = new System.Drawing.Point(147, 310);
            this.PhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.PhoneEditor.Name = "PhoneEditor";
            this.PhoneEditor.ReadOnly = false;
            this.PhoneEditor.Size = new System.Drawing.Size(110, 26);
            this.PhoneEditor.TabIndex = 11;
            this.PhoneEditor.Tag = "Phone";
            // 
            // DocFooterAcctNoEditor
            // 
            this.DocFooterAcctNoEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DocFooterAcctNoEditor.Location = new System.Drawing.Point(14, 24);
            this.DocFooterAcctNoEditor.Name = "DocFooterAcctNoEditor";
            this.DocFooterAcctNoEditor.Size = new System.Drawing.Size(194, 25);
            this.DocFooterAcctNoEditor.TabIndex = 0;
            this.DocFooterAcctNoEditor.Tag = "DocFooterAcctNo";
            this.DocFooterAcctNoEditor.Text = "Include Account No.";
            // 
            // CarrierInfoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DocFooterGroupBox);
            this.Controls.Add(this.ultraLabel12);
            this.Controls.Add(this.CarrierCodeEditor);
            this.Controls.Add(this.FaxEditor);
            this.Controls.Add(this.PhoneEditor);
            this.Controls.Add(this.ClaimFilingCodeEditor);
            this.Controls.Add(this.MemoEditor);
            this.Controls.Add(this.lblMemo);
            this.Controls.Add(this.UltraLabel13);
            this.Controls.Add(this.SecEntityIdEditor);
            this.Controls.Add(this.UltraLabel7);
            this.Controls.Add(this.ActiveEditor);
            this.Controls.Add(this.UltraLabel3);
            this.Controls.Add(this.UltraLabel4);
            this.Controls.Add(this.grpHCFA);
            this.Controls.Add(this.CompanyEditor);
            this.Controls.Add(this.ContactEditor);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.StateEditor);
            this.Controls.Add(this.UltraLabel5);
            this.Controls.Add(this.EdiSetupEditor);
            this.Controls.Add(this.AddressEditor);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Address2Editor);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.UltraLabel6);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.CityEditor);
            this.Controls.Add(this.CarrierTypeEditor);
            this.Controls.Add(this.Label32);
            this.Controls.Add(this.UltraLabel9);
            this.Controls.Add(this.PayerIdEditor);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.ZipEditor);
            this.Controls.Add(this.SecBillTypeEditor);
            this.Controls.Add(this.CodeEditor);
            this.Controls.Add(this.BillTypeEditor);
            this.Controls.Add(this.InsuranceTypeEditor);
            this.Controls.Add(this.UltraLabel8);
            this.Controls.Add(this.CarrierGroupEditor);
            this.Controls.Add(this.Label5);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CarrierInfoView";
            this.Size = new System.Drawing.Size(888, 510);
            ((System.ComponentModel.ISupportInitialize)(this.ClaimFilingCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClaimFilingCodeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecEntityIdEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EntityDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActiveEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpHCFA)).EndInit();
            this.grpHCFA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.HCFA4DigitYearEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HCFA4DigitDOBEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiSetupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdiSetupDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AddressEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayerIdEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecBillTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsuranceTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsuranceTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierGroupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierGroupDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierCodeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterGroupBox)).EndInit();
            this.DocFooterGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterNameEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterAuthEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterDobEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterSsnEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocFooterAcctNoEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraCombo ClaimFilingCodeEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor MemoEditor;
        private Infragistics.Win.Misc.UltraLabel lblMemo;
        private Infragistics.Win.Misc.UltraLabel UltraLabel13;
        private Infragistics.Win.UltraWinGrid.UltraCombo SecEntityIdEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraGroupBox grpHCFA;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HCFA4DigitYearEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor HCFA4DigitDOBEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CompanyEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ContactEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor StateEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.UltraWinGrid.UltraCombo EdiSetupEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor AddressEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel Label13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Address2Editor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel Label12;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo CarrierTypeEditor;
        private Infragistics.Win.Misc.UltraLabel Label32;
        private Infragistics.Win.Misc.UltraLabel UltraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor PayerIdEditor;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo SecBillTypeEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CodeEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo BillTypeEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo InsuranceTypeEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.UltraWinGrid.UltraCombo CarrierGroupEditor;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private NorroTra.Modules.Common.PhoneEditor PhoneEditor;
        private NorroTra.Modules.Common.PhoneEditor FaxEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CarrierGroupDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CarrierTypeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource BillTypeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ClaimFilingCodeDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EntityDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EdiSetupDataSource;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource InsuranceTypeDataSource;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CarrierCodeEditor;
        private Infragistics.Win.Misc.UltraGroupBox DocFooterGroupBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DocFooterNameEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DocFooterAuthEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DocFooterSsnEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DocFooterDobEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor DocFooterAcctNoEditor;
    }
}
