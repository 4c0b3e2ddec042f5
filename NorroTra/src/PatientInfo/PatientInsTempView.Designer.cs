
namespace NorroTra.Modules.PatientInfo
{
    partial class PatientInsTempView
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

                Methods.RemoveControlEvents(this, TextEditor_Leave, Combo_Leave, Combo_AfterCloseUp, ComboEditor_AfterCloseUp, PhoneEditor_Leave, MaskedEditor_Leave, CheckEditor_CheckedChanged, DateEditor_DateChanged);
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("edit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DC");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PT");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Units");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("StartDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ExpDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Used");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Status");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.StateEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtLastName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtMI = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtFirstName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.CompanyLabel = new Infragistics.Win.Misc.UltraLabel();
            this.RelationEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.RelationDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.CopyButton = new Infragistics.Win.Misc.UltraButton();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.optTrueSecondary = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel33 = new Infragistics.Win.Misc.UltraLabel();
            this.lblMedicareInsType = new Infragistics.Win.Misc.UltraLabel();
            this.MedicareInsTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.InsTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.Label15 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmpLoc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label14 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEmpName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkAcceptAssign = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtIDNum = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtGroupName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtGroupNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Label29 = new Infragistics.Win.Misc.UltraLabel();
            this.Label28 = new Infragistics.Win.Misc.UltraLabel();
            this.ToolTip1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.GenderEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.AuthDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.MBIEditor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.SSNEditor = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.Label22 = new Infragistics.Win.Misc.UltraLabel();
            this.InsPhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.EmpPhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.DobEditor = new NorroTra.Modules.Common.DateSingle();
            this.datExp = new NorroTra.Modules.Common.DateSingle();
            this.datEff = new NorroTra.Modules.Common.DateSingle();
            this.CarrierEditor = new NorroTra.Modules.Common.SearchBox();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.BillToEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelationDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.optTrueSecondary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedicareInsTypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsTypeDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcceptAssign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthDataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillToEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // ZipEditor
            // 
            this.ZipEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ZipEditor.Location = new System.Drawing.Point(392, 198);
            this.ZipEditor.MaxLength = 10;
            this.ZipEditor.Name = "ZipEditor";
            this.ZipEditor.Nullable = false;
            this.ZipEditor.Size = new System.Drawing.Size(90, 26);
            this.ZipEditor.TabIndex = 8;
            this.ZipEditor.Tag = "Zip";
            this.ZipEditor.Leave += new System.EventHandler(this.ZipEditor_Leave);
            // 
            // UltraLabel2
            // 
            appearance1.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance1;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(282, 269);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(57, 19);
            this.UltraLabel2.TabIndex = 252;
            this.UltraLabel2.Text = "Gender";
            // 
            // StateEditor
            // 
            this.StateEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.StateEditor.Location = new System.Drawing.Point(325, 198);
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new System.Drawing.Size(59, 26);
            this.StateEditor.TabIndex = 10;
            this.StateEditor.Tag = "State";
            // 
            // CityEditor
            // 
            this.CityEditor.Location = new System.Drawing.Point(157, 198);
            this.CityEditor.MaxLength = 25;
            this.CityEditor.Name = "CityEditor";
            this.CityEditor.Nullable = false;
            this.CityEditor.Size = new System.Drawing.Size(160, 26);
            this.CityEditor.TabIndex = 9;
            this.CityEditor.Tag = "City";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(317, 130);
            this.txtLastName.MaxLength = 25;
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(165, 26);
            this.txtLastName.TabIndex = 6;
            this.txtLastName.Tag = "LastName";
            // 
            // txtMI
            // 
            this.txtMI.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMI.Location = new System.Drawing.Point(282, 130);
            this.txtMI.MaxLength = 1;
            this.txtMI.Name = "txtMI";
            this.txtMI.Size = new System.Drawing.Size(27, 26);
            this.txtMI.TabIndex = 5;
            this.txtMI.Tag = "MI";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(157, 130);
            this.txtFirstName.MaxLength = 25;
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(117, 26);
            this.txtFirstName.TabIndex = 4;
            this.txtFirstName.Tag = "FirstName";
            // 
            // UltraLabel19
            // 
            this.UltraLabel19.AutoSize = true;
            this.UltraLabel19.Location = new System.Drawing.Point(32, 32);
            this.UltraLabel19.Name = "UltraLabel19";
            this.UltraLabel19.Size = new System.Drawing.Size(94, 19);
            this.UltraLabel19.TabIndex = 254;
            this.UltraLabel19.Text = "Carrier Code";
            // 
            // UltraLabel10
            // 
            this.UltraLabel10.Location = new System.Drawing.Point(32, 65);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(117, 21);
            this.UltraLabel10.TabIndex = 259;
            this.UltraLabel10.Text = "Company Name";
            // 
            // UltraLabel17
            // 
            this.UltraLabel17.AutoSize = true;
            this.UltraLabel17.Location = new System.Drawing.Point(32, 100);
            this.UltraLabel17.Name = "UltraLabel17";
            this.UltraLabel17.Size = new System.Drawing.Size(62, 19);
            this.UltraLabel17.TabIndex = 255;
            this.UltraLabel17.Text = "Relation";
            // 
            // CompanyLabel
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.CompanyLabel.Appearance = appearance2;
            this.CompanyLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.CompanyLabel.Location = new System.Drawing.Point(157, 62);
            this.CompanyLabel.Name = "CompanyLabel";
            this.CompanyLabel.Size = new System.Drawing.Size(326, 26);
            this.CompanyLabel.TabIndex = 1;
            this.CompanyLabel.Tag = "Company";
            // 
            // RelationEditor
            // 
            this.RelationEditor.DataSource = this.RelationDataSource;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.RelationEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.RelationEditor.DisplayMember = "Description";
            this.RelationEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.RelationEditor.LimitToList = true;
            this.RelationEditor.Location = new System.Drawing.Point(157, 96);
            this.RelationEditor.Name = "RelationEditor";
            this.RelationEditor.Size = new System.Drawing.Size(149, 27);
            this.RelationEditor.TabIndex = 2;
            this.RelationEditor.Tag = "RelID";
            this.RelationEditor.ValueMember = "ID";
            // 
            // RelationDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            this.RelationDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // UltraLabel18
            // 
            this.UltraLabel18.AutoSize = true;
            this.UltraLabel18.Location = new System.Drawing.Point(32, 134);
            this.UltraLabel18.Name = "UltraLabel18";
            this.UltraLabel18.Size = new System.Drawing.Size(113, 19);
            this.UltraLabel18.TabIndex = 253;
            this.UltraLabel18.Text = "Insured\'s Name";
            // 
            // CopyButton
            // 
            this.CopyButton.AutoSize = true;
            this.CopyButton.Location = new System.Drawing.Point(489, 133);
            this.CopyButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.CopyButton.Name = "CopyButton";
            this.CopyButton.ShowFocusRect = false;
            this.CopyButton.Size = new System.Drawing.Size(20, 20);
            this.CopyButton.StyleSetName = "ButtonLink";
            this.CopyButton.TabIndex = 7;
            this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(32, 168);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(62, 19);
            this.Label4.TabIndex = 256;
            this.Label4.Text = "Address";
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(32, 269);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(39, 19);
            this.UltraLabel15.TabIndex = 258;
            this.UltraLabel15.Text = "DOB";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(157, 164);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Nullable = false;
            this.txtAddress.Size = new System.Drawing.Size(325, 26);
            this.txtAddress.TabIndex = 7;
            this.txtAddress.Tag = "Address";
            // 
            // UltraLabel16
            // 
            this.UltraLabel16.AutoSize = true;
            this.UltraLabel16.Location = new System.Drawing.Point(32, 236);
            this.UltraLabel16.Name = "UltraLabel16";
            this.UltraLabel16.Size = new System.Drawing.Size(50, 19);
            this.UltraLabel16.TabIndex = 257;
            this.UltraLabel16.Text = "Phone";
            // 
            // optTrueSecondary
            // 
            this.optTrueSecondary.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.optTrueSecondary.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "True Secondary";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "Supplemental";
            this.optTrueSecondary.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.optTrueSecondary.Location = new System.Drawing.Point(229, 631);
            this.optTrueSecondary.Name = "optTrueSecondary";
            this.optTrueSecondary.Size = new System.Drawing.Size(300, 26);
            this.optTrueSecondary.TabIndex = 26;
            this.optTrueSecondary.Tag = "TrueSecondary";
            this.optTrueSecondary.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.optTrueSecondary.ValueChanged += new System.EventHandler(this.TrueSecondaryEditor_ValueChanged);
            // 
            // UltraLabel33
            // 
            this.UltraLabel33.AutoSize = true;
            this.UltraLabel33.Location = new System.Drawing.Point(33, 633);
            this.UltraLabel33.Name = "UltraLabel33";
            this.UltraLabel33.Size = new System.Drawing.Size(190, 19);
            this.UltraLabel33.TabIndex = 280;
            this.UltraLabel33.Text = "Secondary Insurance Type";
            // 
            // lblMedicareInsType
            // 
            appearance3.TextHAlignAsString = "Left";
            this.lblMedicareInsType.Appearance = appearance3;
            this.lblMedicareInsType.AutoSize = true;
            this.lblMedicareInsType.Location = new System.Drawing.Point(32, 602);
            this.lblMedicareInsType.Name = "lblMedicareInsType";
            this.lblMedicareInsType.Size = new System.Drawing.Size(112, 19);
            this.lblMedicareInsType.TabIndex = 279;
            this.lblMedicareInsType.Text = "Insurance Type";
            // 
            // MedicareInsTypeEditor
            // 
            this.MedicareInsTypeEditor.DataSource = this.InsTypeDataSource;
            this.MedicareInsTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn5.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
            this.MedicareInsTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.MedicareInsTypeEditor.DisplayMember = "Code";
            this.MedicareInsTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.MedicareInsTypeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MedicareInsTypeEditor.Location = new System.Drawing.Point(157, 598);
            this.MedicareInsTypeEditor.Name = "MedicareInsTypeEditor";
            this.MedicareInsTypeEditor.Size = new System.Drawing.Size(112, 27);
            this.MedicareInsTypeEditor.TabIndex = 25;
            this.MedicareInsTypeEditor.Tag = "MedicareInsTypeID";
            this.MedicareInsTypeEditor.ValueMember = "ID";
            // 
            // InsTypeDataSource
            // 
            ultraDataColumn3.DataType = typeof(int);
            this.InsTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
            // 
            // UltraLabel11
            // 
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(293, 434);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(111, 19);
            this.UltraLabel11.TabIndex = 274;
            this.UltraLabel11.Text = "Expiration Date";
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(32, 569);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(91, 19);
            this.Label15.TabIndex = 277;
            this.Label15.Text = "Emp. Phone";
            // 
            // UltraLabel20
            // 
            this.UltraLabel20.AutoSize = true;
            this.UltraLabel20.Location = new System.Drawing.Point(32, 535);
            this.UltraLabel20.Name = "UltraLabel20";
            this.UltraLabel20.Size = new System.Drawing.Size(104, 19);
            this.UltraLabel20.TabIndex = 276;
            this.UltraLabel20.Text = "Emp. Location";
            // 
            // txtEmpLoc
            // 
            this.txtEmpLoc.Location = new System.Drawing.Point(157, 531);
            this.txtEmpLoc.MaxLength = 50;
            this.txtEmpLoc.Name = "txtEmpLoc";
            this.txtEmpLoc.Size = new System.Drawing.Size(361, 26);
            this.txtEmpLoc.TabIndex = 23;
            this.txtEmpLoc.Tag = "EmpLoc";
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(32, 501);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(87, 19);
            this.Label14.TabIndex = 275;
            this.Label14.Text = "Emp. Name";
            // 
            // txtEmpName
            // 
            this.txtEmpName.Location = new System.Drawing.Point(157, 497);
            this.txtEmpName.MaxLength = 50;
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new System.Drawing.Size(361, 26);
            this.txtEmpName.TabIndex = 22;
            this.txtEmpName.Tag = "EmpName";
            // 
            // chkAcceptAssign
            // 
            this.chkAcceptAssign.AutoSize = true;
            this.chkAcceptAssign.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAcceptAssign.Location = new System.Drawing.Point(32, 467);
            this.chkAcceptAssign.Name = "chkAcceptAssign";
            this.chkAcceptAssign.Size = new System.Drawing.Size(217, 22);
            this.chkAcceptAssign.TabIndex = 21;
            this.chkAcceptAssign.Tag = "AcceptAssign";
            this.chkAcceptAssign.Text = "Accept Assignment (Box 27)";
            // 
            // UltraLabel12
            // 
            this.UltraLabel12.AutoSize = true;
            this.UltraLabel12.Location = new System.Drawing.Point(32, 434);
            this.UltraLabel12.Name = "UltraLabel12";
            this.UltraLabel12.Size = new System.Drawing.Size(102, 19);
            this.UltraLabel12.TabIndex = 273;
            this.UltraLabel12.Text = "Effective Date";
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(32, 370);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(94, 19);
            this.UltraLabel1.TabIndex = 278;
            this.UltraLabel1.Text = "Group Name";
            // 
            // txtIDNum
            // 
            this.txtIDNum.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIDNum.Location = new System.Drawing.Point(157, 298);
            this.txtIDNum.MaxLength = 30;
            this.txtIDNum.Name = "txtIDNum";
            this.txtIDNum.Size = new System.Drawing.Size(266, 26);
            this.txtIDNum.TabIndex = 14;
            this.txtIDNum.Tag = "IDNum";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Location = new System.Drawing.Point(157, 366);
            this.txtGroupName.MaxLength = 50;
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(361, 26);
            this.txtGroupName.TabIndex = 16;
            this.txtGroupName.Tag = "GroupName";
            // 
            // txtGroupNo
            // 
            this.txtGroupNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtGroupNo.Location = new System.Drawing.Point(157, 332);
            this.txtGroupNo.MaxLength = 30;
            this.txtGroupNo.Name = "txtGroupNo";
            this.txtGroupNo.Size = new System.Drawing.Size(266, 26);
            this.txtGroupNo.TabIndex = 15;
            this.txtGroupNo.Tag = "GroupNo";
            // 
            // Label29
            // 
            this.Label29.AutoSize = true;
            this.Label29.Location = new System.Drawing.Point(32, 336);
            this.Label29.Name = "Label29";
            this.Label29.Size = new System.Drawing.Size(108, 19);
            this.Label29.TabIndex = 272;
            this.Label29.Text = "Group Number";
            // 
            // Label28
            // 
            this.Label28.AutoSize = true;
            this.Label28.Location = new System.Drawing.Point(32, 302);
            this.Label28.Name = "Label28";
            this.Label28.Size = new System.Drawing.Size(80, 19);
            this.Label28.TabIndex = 271;
            this.Label28.Text = "ID Number";
            // 
            // ToolTip1
            // 
            this.ToolTip1.ContainingControl = this;
            // 
            // GenderEditor
            // 
            this.GenderEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.GenderEditor.Location = new System.Drawing.Point(347, 265);
            this.GenderEditor.Name = "GenderEditor";
            this.GenderEditor.Size = new System.Drawing.Size(76, 27);
            this.GenderEditor.TabIndex = 13;
            this.GenderEditor.Tag = "Sex";
            // 
            // AuthDataSource
            // 
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn8.DataType = typeof(bool);
            ultraDataColumn9.DataType = typeof(bool);
            ultraDataColumn11.DataType = typeof(System.DateTime);
            ultraDataColumn12.DataType = typeof(System.DateTime);
            ultraDataColumn13.DataType = typeof(int);
            this.AuthDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14});
            // 
            // MBIEditor
            // 
            this.MBIEditor.DataMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.MBIEditor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.MBIEditor.InputMask = ">#AA#-AA#-AA##";
            this.MBIEditor.Location = new System.Drawing.Point(157, 398);
            this.MBIEditor.Name = "MBIEditor";
            this.MBIEditor.NonAutoSizeHeight = 20;
            this.MBIEditor.Size = new System.Drawing.Size(136, 25);
            this.MBIEditor.TabIndex = 17;
            this.MBIEditor.Tag = "MBI";
            // 
            // ultraLabel3
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(32, 403);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(33, 19);
            this.ultraLabel3.TabIndex = 289;
            this.ultraLabel3.Text = "MBI";
            // 
            // SSNEditor
            // 
            this.SSNEditor.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.SSNEditor.InputMask = "###-##-####";
            this.SSNEditor.Location = new System.Drawing.Point(347, 398);
            this.SSNEditor.Name = "SSNEditor";
            this.SSNEditor.NonAutoSizeHeight = 20;
            this.SSNEditor.Size = new System.Drawing.Size(110, 25);
            this.SSNEditor.TabIndex = 18;
            this.SSNEditor.Tag = "SSN";
            this.SSNEditor.Text = "--";
            // 
            // Label22
            // 
            appearance5.TextHAlignAsString = "Right";
            this.Label22.Appearance = appearance5;
            this.Label22.AutoSize = true;
            this.Label22.Location = new System.Drawing.Point(299, 403);
            this.Label22.Name = "Label22";
            this.Label22.Size = new System.Drawing.Size(37, 19);
            this.Label22.TabIndex = 291;
            this.Label22.Text = "SSN";
            // 
            // InsPhoneEditor
            // 
            this.InsPhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InsPhoneEditor.Location = new System.Drawing.Point(157, 232);
            this.InsPhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.InsPhoneEditor.Name = "InsPhoneEditor";
            this.InsPhoneEditor.ReadOnly = false;
            this.InsPhoneEditor.Size = new System.Drawing.Size(110, 26);
            this.InsPhoneEditor.TabIndex = 11;
            // 
            // EmpPhoneEditor
            // 
            this.EmpPhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmpPhoneEditor.Location = new System.Drawing.Point(157, 565);
            this.EmpPhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.EmpPhoneEditor.Name = "EmpPhoneEditor";
            this.EmpPhoneEditor.ReadOnly = false;
            this.EmpPhoneEditor.Size = new System.Drawing.Size(110, 26);
            this.EmpPhoneEditor.TabIndex = 24;
            this.EmpPhoneEditor.Tag = "EmpPhone";
            // 
            // DobEditor
            // 
            this.DobEditor.AutoSize = true;
            this.DobEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DobEditor.DateFrom = new System.DateTime(2024, 5, 23, 0, 0, 0, 0);
            this.DobEditor.DateNullable = true;
            this.DobEditor.DateSingleValue = CydeVo.DateSingleValue.Custom;
            this.DobEditor.DropDownVisible = false;
            this.DobEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DobEditor.Location = new System.Drawing.Point(157, 264);
            this.DobEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DobEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DobEditor.Name = "DobEditor";
            this.DobEditor.RangeEditorVisible = false;
            this.DobEditor.Size = new System.Drawing.Size(107, 26);
            this.DobEditor.StyleSetName = "";
            this.DobEditor.TabIndex = 12;
            this.DobEditor.Tag = "DOB";
            // 
            // datExp
            // 
            this.datExp.AutoSize = true;
            this.datExp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.datExp.DateFrom = new System.DateTime(2024, 5, 23, 0, 0, 0, 0);
            this.datExp.DateNullable = true;
            this.datExp.DateSingleValue = CydeVo.DateSingleValue.Custom;
            this.datExp.DropDownVisible = true;
            this.datExp.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datExp.Location = new System.Drawing.Point(411, 430);
            this.datExp.Margin = new System.Windows.Forms.Padding(4);
            this.datExp.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.datExp.Name = "datExp";
            this.datExp.RangeEditorVisible = false;
            this.datExp.Size = new System.Drawing.Size(107, 26);
            this.datExp.StyleSetName = "";
            this.datExp.TabIndex = 20;
            this.datExp.Tag = "ExpDate";
            // 
            // datEff
            // 
            this.datEff.AutoSize = true;
            this.datEff.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.datEff.DateFrom = new System.DateTime(2024, 5, 23, 0, 0, 0, 0);
            this.datEff.DateNullable = true;
            this.datEff.DateSingleValue = CydeVo.DateSingleValue.Custom;
            this.datEff.DropDownVisible = true;
            this.datEff.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datEff.Location = new System.Drawing.Point(157, 430);
            this.datEff.Margin = new System.Windows.Forms.Padding(4);
            this.datEff.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.datEff.Name = "datEff";
            this.datEff.RangeEditorVisible = false;
            this.datEff.Size = new System.Drawing.Size(107, 26);
            this.datEff.StyleSetName = "";
            this.datEff.TabIndex = 19;
            this.datEff.Tag = "EffDate";
            // 
            // CarrierEditor
            // 
            this.CarrierEditor.Location = new System.Drawing.Point(157, 28);
            this.CarrierEditor.Name = "CarrierEditor";
            this.CarrierEditor.Size = new System.Drawing.Size(171, 26);
            this.CarrierEditor.TabIndex = 0;
            this.CarrierEditor.Tag = "CarrierID";
            this.CarrierEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CarrierEditor_OnSearch);
            this.CarrierEditor.OnClear += new System.EventHandler(this.CarrierEditor_OnClear);
            this.CarrierEditor.OnButtonClick += new System.EventHandler<ZendeTor.TextEventArgs>(this.CarrierEditor_OnButtonClick);
            // 
            // ultraLabel9
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance6;
            this.ultraLabel9.AutoSize = true;
            this.ultraLabel9.Location = new System.Drawing.Point(313, 100);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel9.TabIndex = 4;
            this.ultraLabel9.Text = "Bill To";
            // 
            // BillToEditor
            // 
            this.BillToEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.BillToEditor.DropDownWidth = 116;
            this.BillToEditor.Location = new System.Drawing.Point(367, 96);
            this.BillToEditor.Name = "BillToEditor";
            this.BillToEditor.Size = new System.Drawing.Size(116, 27);
            this.BillToEditor.TabIndex = 3;
            this.BillToEditor.Tag = "BillToID";
            this.BillToEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.BillToEditor_InitializeLayout);
            // 
            // PatientInsTempView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.BillToEditor);
            this.Controls.Add(this.InsPhoneEditor);
            this.Controls.Add(this.EmpPhoneEditor);
            this.Controls.Add(this.SSNEditor);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.MBIEditor);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.DobEditor);
            this.Controls.Add(this.datExp);
            this.Controls.Add(this.datEff);
            this.Controls.Add(this.GenderEditor);
            this.Controls.Add(this.optTrueSecondary);
            this.Controls.Add(this.UltraLabel33);
            this.Controls.Add(this.lblMedicareInsType);
            this.Controls.Add(this.MedicareInsTypeEditor);
            this.Controls.Add(this.UltraLabel11);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.UltraLabel20);
            this.Controls.Add(this.txtEmpLoc);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.txtEmpName);
            this.Controls.Add(this.chkAcceptAssign);
            this.Controls.Add(this.UltraLabel12);
            this.Controls.Add(this.UltraLabel1);
            this.Controls.Add(this.txtIDNum);
            this.Controls.Add(this.txtGroupName);
            this.Controls.Add(this.txtGroupNo);
            this.Controls.Add(this.Label29);
            this.Controls.Add(this.Label28);
            this.Controls.Add(this.ZipEditor);
            this.Controls.Add(this.UltraLabel2);
            this.Controls.Add(this.StateEditor);
            this.Controls.Add(this.CityEditor);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.txtMI);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.UltraLabel19);
            this.Controls.Add(this.CarrierEditor);
            this.Controls.Add(this.UltraLabel10);
            this.Controls.Add(this.UltraLabel17);
            this.Controls.Add(this.CompanyLabel);
            this.Controls.Add(this.RelationEditor);
            this.Controls.Add(this.UltraLabel18);
            this.Controls.Add(this.CopyButton);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.UltraLabel15);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.UltraLabel16);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PatientInsTempView";
            this.Size = new System.Drawing.Size(1081, 663);
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelationDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.optTrueSecondary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MedicareInsTypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsTypeDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAcceptAssign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GenderEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthDataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillToEditor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor StateEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtLastName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtMI;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtFirstName;
        private Infragistics.Win.Misc.UltraLabel UltraLabel19;
        private NorroTra.Modules.Common.SearchBox CarrierEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.Misc.UltraLabel UltraLabel17;
        private Infragistics.Win.Misc.UltraLabel CompanyLabel;
        private Infragistics.Win.UltraWinGrid.UltraCombo RelationEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel18;
        private Infragistics.Win.Misc.UltraButton CopyButton;
        private Infragistics.Win.Misc.UltraLabel Label4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
        private Infragistics.Win.Misc.UltraLabel UltraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet optTrueSecondary;
        private Infragistics.Win.Misc.UltraLabel UltraLabel33;
        private Infragistics.Win.Misc.UltraLabel lblMedicareInsType;
        private Infragistics.Win.UltraWinGrid.UltraCombo MedicareInsTypeEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel11;
        private Infragistics.Win.Misc.UltraLabel Label15;
        private Infragistics.Win.Misc.UltraLabel UltraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmpLoc;
        private Infragistics.Win.Misc.UltraLabel Label14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEmpName;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAcceptAssign;
        private Infragistics.Win.Misc.UltraLabel UltraLabel12;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtIDNum;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGroupName;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGroupNo;
        private Infragistics.Win.Misc.UltraLabel Label29;
        private Infragistics.Win.Misc.UltraLabel Label28;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip1;
        private Infragistics.Win.UltraWinGrid.UltraCombo GenderEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource InsTypeDataSource;
        private NorroTra.Modules.Common.DateSingle datExp;
        private NorroTra.Modules.Common.DateSingle datEff;
        private NorroTra.Modules.Common.DateSingle DobEditor;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource AuthDataSource;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit MBIEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource RelationDataSource;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit SSNEditor;
        private Infragistics.Win.Misc.UltraLabel Label22;
        private NorroTra.Modules.Common.PhoneEditor EmpPhoneEditor;
        private NorroTra.Modules.Common.PhoneEditor InsPhoneEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinGrid.UltraCombo BillToEditor;
    }
}
