namespace NorroTra.Modules.Setup
{
    partial class SystemSettingsView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance companyLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance emailLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance addressLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance nextAcctNoButtonAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance reviewGridAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand reviewBand = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn idColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn descriptionColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn weightColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight");
            Infragistics.Win.UltraWinGrid.UltraGridColumn usesColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Uses");
            Infragistics.Win.UltraWinGrid.UltraGridColumn lastUsedColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastUsed");
            Infragistics.Win.UltraWinGrid.UltraGridColumn urlColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("URL");
            Infragistics.Win.UltraWinGrid.UltraGridColumn deletedColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Deleted");
            Infragistics.Win.UltraWinGrid.UltraGridColumn dateDeletedColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateDeleted");
            Infragistics.Win.Appearance groupByBoxAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance bandLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance promptAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeCellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance activeRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cardAreaAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance cellAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance groupByRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance headerAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance rowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance templateAddRowAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn idDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn descriptionDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn weightDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Weight");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn usesDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Uses");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn lastUsedDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastUsed");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn urlDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("URL");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn deletedDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Deleted");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn dateDeletedDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DateDeleted");
            Infragistics.Win.UltraWinToolbars.UltraToolbar mainToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool addToolbarTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteToolbarTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool addTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("add");
            Infragistics.Win.UltraWinToolbars.ButtonTool deleteTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("delete");
            Infragistics.Win.Appearance calendarLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance locationLabelAppearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab officeTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab reviewTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab otherTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.InfoTabPage = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.WeightLossEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CityEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.StateEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ZipEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.EmailEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.chkWIignore99201 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.WIprospectsLabel = new Infragistics.Win.Misc.UltraLabel();
            this.CompanyEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.Address2Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.NextAcctNoEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Address1Editor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.PhoneEditor = new NorroTra.Modules.Common.PhoneEditor();
            this.Label4 = new Infragistics.Win.Misc.UltraLabel();
            this.Label6 = new Infragistics.Win.Misc.UltraLabel();
            this.NextAcctNoButton = new Infragistics.Win.Misc.UltraButton();
            this.Label32 = new Infragistics.Win.Misc.UltraLabel();
            this.AcctNoPrefixEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ReviewPanel = new System.Windows.Forms.Panel();
            this.ReviewGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ReviewGridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ReviewToolPanel = new System.Windows.Forms.Panel();
            this._ReviewToolPanel_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmReview = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ReviewToolPanel_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ReviewToolPanel_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.OtherPanel = new System.Windows.Forms.Panel();
            this.GhlPanel = new System.Windows.Forms.Panel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.GhlLocationEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.GhlCalendarEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.WebViewButton = new Infragistics.Win.Misc.UltraButton();
            this.TabMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.NpPhoneRequiredEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.InfoTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WeightLossEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWIignore99201)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextAcctNoEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address1Editor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AcctNoPrefixEditor)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.ReviewPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewGridDataSource)).BeginInit();
            this.ReviewToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmReview)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.OtherPanel.SuspendLayout();
            this.GhlPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GhlLocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GhlCalendarEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NpPhoneRequiredEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // InfoTabPage
            // 
            this.InfoTabPage.Controls.Add(this.NpPhoneRequiredEditor);
            this.InfoTabPage.Controls.Add(this.WeightLossEditor);
            this.InfoTabPage.Controls.Add(this.CityEditor);
            this.InfoTabPage.Controls.Add(this.StateEditor);
            this.InfoTabPage.Controls.Add(this.ZipEditor);
            this.InfoTabPage.Controls.Add(this.ultraLabel2);
            this.InfoTabPage.Controls.Add(this.EmailEditor);
            this.InfoTabPage.Controls.Add(this.chkWIignore99201);
            this.InfoTabPage.Controls.Add(this.ultraLabel4);
            this.InfoTabPage.Controls.Add(this.WIprospectsLabel);
            this.InfoTabPage.Controls.Add(this.CompanyEditor);
            this.InfoTabPage.Controls.Add(this.UltraLabel15);
            this.InfoTabPage.Controls.Add(this.Address2Editor);
            this.InfoTabPage.Controls.Add(this.NextAcctNoEditor);
            this.InfoTabPage.Controls.Add(this.Address1Editor);
            this.InfoTabPage.Controls.Add(this.UltraLabel3);
            this.InfoTabPage.Controls.Add(this.PhoneEditor);
            this.InfoTabPage.Controls.Add(this.Label4);
            this.InfoTabPage.Controls.Add(this.Label6);
            this.InfoTabPage.Controls.Add(this.NextAcctNoButton);
            this.InfoTabPage.Controls.Add(this.Label32);
            this.InfoTabPage.Controls.Add(this.AcctNoPrefixEditor);
            this.InfoTabPage.Location = new System.Drawing.Point(1, 26);
            this.InfoTabPage.Name = "InfoTabPage";
            this.InfoTabPage.Size = new System.Drawing.Size(716, 571);
            // 
            // WeightLossEditor
            // 
            this.WeightLossEditor.AutoSize = true;
            this.WeightLossEditor.Location = new System.Drawing.Point(20, 391);
            this.WeightLossEditor.Name = "WeightLossEditor";
            this.WeightLossEditor.Size = new System.Drawing.Size(275, 22);
            this.WeightLossEditor.TabIndex = 120;
            this.WeightLossEditor.Tag = "WeightLoss";
            this.WeightLossEditor.Text = "Show Weight Loss tab in Patient Info";
            // 
            // CityEditor
            // 
            this.CityEditor.Location = new System.Drawing.Point(145, 120);
            this.CityEditor.Name = "CityEditor";
            this.CityEditor.Size = new System.Drawing.Size(214, 26);
            this.CityEditor.TabIndex = 3;
            this.CityEditor.Tag = "City";
            // 
            // StateEditor
            // 
            this.StateEditor.Location = new System.Drawing.Point(367, 120);
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new System.Drawing.Size(59, 26);
            this.StateEditor.TabIndex = 4;
            this.StateEditor.Tag = "State";
            // 
            // ZipEditor
            // 
            this.ZipEditor.Location = new System.Drawing.Point(434, 120);
            this.ZipEditor.Name = "ZipEditor";
            this.ZipEditor.Size = new System.Drawing.Size(124, 26);
            this.ZipEditor.TabIndex = 5;
            this.ZipEditor.Tag = "Zip";
            // 
            // ultraLabel2
            // 
            companyLabelAppearance.TextHAlignAsString = "Left";
            this.ultraLabel2.Appearance = companyLabelAppearance;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 22);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(117, 19);
            this.ultraLabel2.TabIndex = 105;
            this.ultraLabel2.Text = "Company Name";
            // 
            // EmailEditor
            // 
            this.EmailEditor.Location = new System.Drawing.Point(145, 186);
            this.EmailEditor.MaxLength = 50;
            this.EmailEditor.Name = "EmailEditor";
            this.EmailEditor.Size = new System.Drawing.Size(413, 26);
            this.EmailEditor.TabIndex = 7;
            this.EmailEditor.Tag = "Email";
            // 
            // chkWIignore99201
            // 
            this.chkWIignore99201.Location = new System.Drawing.Point(19, 456);
            this.chkWIignore99201.Name = "chkWIignore99201";
            this.chkWIignore99201.Size = new System.Drawing.Size(372, 35);
            this.chkWIignore99201.TabIndex = 12;
            this.chkWIignore99201.Tag = "WIignore99201";
            this.chkWIignore99201.Text = "Allow multiple 99201 per case and ignore 99201 as Prospect/Converted if date already calculated ";
            // 
            // ultraLabel4
            // 
            emailLabelAppearance.TextHAlignAsString = "Left";
            this.ultraLabel4.Appearance = emailLabelAppearance;
            this.ultraLabel4.AutoSize = true;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 190);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(89, 19);
            this.ultraLabel4.TabIndex = 116;
            this.ultraLabel4.Text = "Office Email";
            // 
            // WIprospectsLabel
            // 
            this.WIprospectsLabel.AutoSize = true;
            this.WIprospectsLabel.Location = new System.Drawing.Point(19, 431);
            this.WIprospectsLabel.Name = "WIprospectsLabel";
            this.WIprospectsLabel.Size = new System.Drawing.Size(231, 19);
            this.WIprospectsLabel.StyleSetName = "LargeMenuHeader";
            this.WIprospectsLabel.TabIndex = 99;
            this.WIprospectsLabel.Text = "WI Medicaid Prospect/Converted";
            // 
            // CompanyEditor
            // 
            this.CompanyEditor.Location = new System.Drawing.Point(145, 18);
            this.CompanyEditor.MaxLength = 50;
            this.CompanyEditor.Name = "CompanyEditor";
            this.CompanyEditor.Size = new System.Drawing.Size(413, 26);
            this.CompanyEditor.TabIndex = 0;
            this.CompanyEditor.Tag = "Company";
            // 
            // UltraLabel15
            // 
            this.UltraLabel15.AutoSize = true;
            this.UltraLabel15.Location = new System.Drawing.Point(19, 237);
            this.UltraLabel15.Name = "UltraLabel15";
            this.UltraLabel15.Size = new System.Drawing.Size(97, 19);
            this.UltraLabel15.StyleSetName = "LargeMenuHeader";
            this.UltraLabel15.TabIndex = 97;
            this.UltraLabel15.Text = "New Patients";
            // 
            // Address2Editor
            // 
            this.Address2Editor.Location = new System.Drawing.Point(144, 86);
            this.Address2Editor.MaxLength = 35;
            this.Address2Editor.Name = "Address2Editor";
            this.Address2Editor.Size = new System.Drawing.Size(413, 26);
            this.Address2Editor.TabIndex = 2;
            this.Address2Editor.Tag = "Address2";
            // 
            // NextAcctNoEditor
            // 
            this.NextAcctNoEditor.Location = new System.Drawing.Point(143, 294);
            this.NextAcctNoEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.NextAcctNoEditor.MaskInput = "nnnnnnnnn";
            this.NextAcctNoEditor.MaxValue = 999999999;
            this.NextAcctNoEditor.MinValue = 1;
            this.NextAcctNoEditor.Name = "NextAcctNoEditor";
            this.NextAcctNoEditor.PromptChar = ' ';
            this.NextAcctNoEditor.Size = new System.Drawing.Size(148, 26);
            this.NextAcctNoEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.NextAcctNoEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWithinBoundaries;
            this.NextAcctNoEditor.TabIndex = 9;
            this.NextAcctNoEditor.Tag = "NextAcctNo";
            this.NextAcctNoEditor.Leave += new System.EventHandler(this.NextAcctNoEditor_Leave);
            // 
            // Address1Editor
            // 
            this.Address1Editor.Location = new System.Drawing.Point(145, 52);
            this.Address1Editor.MaxLength = 50;
            this.Address1Editor.Name = "Address1Editor";
            this.Address1Editor.Size = new System.Drawing.Size(413, 26);
            this.Address1Editor.TabIndex = 1;
            this.Address1Editor.Tag = "Address1";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(19, 297);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(110, 19);
            this.UltraLabel3.TabIndex = 100;
            this.UltraLabel3.Text = "Next Account #";
            // 
            // PhoneEditor
            // 
            this.PhoneEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PhoneEditor.Location = new System.Drawing.Point(145, 153);
            this.PhoneEditor.MaximumSize = new System.Drawing.Size(120, 26);
            this.PhoneEditor.Name = "PhoneEditor";
            this.PhoneEditor.ReadOnly = false;
            this.PhoneEditor.Size = new System.Drawing.Size(110, 26);
            this.PhoneEditor.TabIndex = 6;
            this.PhoneEditor.Tag = "Phone";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(19, 265);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(118, 19);
            this.Label4.TabIndex = 96;
            this.Label4.Text = "Account # Prefix";
            // 
            // Label6
            // 
            addressLabelAppearance.TextHAlignAsString = "Left";
            this.Label6.Appearance = addressLabelAppearance;
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(20, 56);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(62, 19);
            this.Label6.TabIndex = 102;
            this.Label6.Text = "Address";
            // 
            // NextAcctNoButton
            // 
            nextAcctNoButtonAppearance.Image = global::NorroTra.Properties.Resources.search;
            nextAcctNoButtonAppearance.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.NextAcctNoButton.Appearance = nextAcctNoButtonAppearance;
            this.NextAcctNoButton.Location = new System.Drawing.Point(297, 294);
            this.NextAcctNoButton.Name = "NextAcctNoButton";
            this.NextAcctNoButton.Size = new System.Drawing.Size(28, 25);
            this.NextAcctNoButton.StyleSetName = "ButtonLink";
            this.NextAcctNoButton.TabIndex = 10;
            this.NextAcctNoButton.Click += new System.EventHandler(this.NextAcctNoButton_Click);
            // 
            // Label32
            // 
            this.Label32.AutoSize = true;
            this.Label32.Location = new System.Drawing.Point(20, 157);
            this.Label32.Name = "Label32";
            this.Label32.Size = new System.Drawing.Size(50, 19);
            this.Label32.TabIndex = 106;
            this.Label32.Text = "Phone";
            // 
            // AcctNoPrefixEditor
            // 
            this.AcctNoPrefixEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.AcctNoPrefixEditor.Location = new System.Drawing.Point(143, 262);
            this.AcctNoPrefixEditor.MaxLength = 6;
            this.AcctNoPrefixEditor.Name = "AcctNoPrefixEditor";
            this.AcctNoPrefixEditor.Size = new System.Drawing.Size(84, 26);
            this.AcctNoPrefixEditor.TabIndex = 8;
            this.AcctNoPrefixEditor.Tag = "AcctNoPrefix";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ReviewPanel);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(716, 571);
            // 
            // ReviewPanel
            // 
            this.ReviewPanel.Controls.Add(this.ReviewGrid);
            this.ReviewPanel.Controls.Add(this.ReviewToolPanel);
            this.ReviewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReviewPanel.Location = new System.Drawing.Point(0, 0);
            this.ReviewPanel.Name = "ReviewPanel";
            this.ReviewPanel.Size = new System.Drawing.Size(716, 571);
            this.ReviewPanel.TabIndex = 0;
            // 
            // ReviewGrid
            // 
            this.ReviewGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReviewGrid.DataSource = this.ReviewGridDataSource;
            reviewGridAppearance.BackColor = System.Drawing.SystemColors.Window;
            reviewGridAppearance.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ReviewGrid.DisplayLayout.Appearance = reviewGridAppearance;
            this.ReviewGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            idColumn.Header.VisiblePosition = 0;
            idColumn.Hidden = true;
            descriptionColumn.Header.VisiblePosition = 1;
            descriptionColumn.Width = 150;
            weightColumn.Header.VisiblePosition = 2;
            weightColumn.Hidden = true;
            weightColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerPositiveWithSpin;
            usesColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            usesColumn.Header.VisiblePosition = 3;
            usesColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Integer;
            lastUsedColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.ActivateOnly;
            lastUsedColumn.Header.VisiblePosition = 4;
            lastUsedColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateWithoutDropDown;
            urlColumn.Header.VisiblePosition = 5;
            urlColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.URL;
            deletedColumn.Header.VisiblePosition = 6;
            deletedColumn.Hidden = true;
            dateDeletedColumn.Header.VisiblePosition = 7;
            dateDeletedColumn.Hidden = true;
            reviewBand.Columns.AddRange(new object[] {
            idColumn,
            descriptionColumn,
            weightColumn,
            usesColumn,
            lastUsedColumn,
            urlColumn,
            deletedColumn,
            dateDeletedColumn});
            this.ReviewGrid.DisplayLayout.BandsSerializer.Add(reviewBand);
            this.ReviewGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ReviewGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            groupByBoxAppearance.BackColor = System.Drawing.SystemColors.ActiveBorder;
            groupByBoxAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByBoxAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            groupByBoxAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ReviewGrid.DisplayLayout.GroupByBox.Appearance = groupByBoxAppearance;
            bandLabelAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ReviewGrid.DisplayLayout.GroupByBox.BandLabelAppearance = bandLabelAppearance;
            this.ReviewGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ReviewGrid.DisplayLayout.GroupByBox.Hidden = true;
            promptAppearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            promptAppearance.BackColor2 = System.Drawing.SystemColors.Control;
            promptAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            promptAppearance.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ReviewGrid.DisplayLayout.GroupByBox.PromptAppearance = promptAppearance;
            this.ReviewGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.ReviewGrid.DisplayLayout.MaxRowScrollRegions = 1;
            activeCellAppearance.BackColor = System.Drawing.SystemColors.Window;
            activeCellAppearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ReviewGrid.DisplayLayout.Override.ActiveCellAppearance = activeCellAppearance;
            activeRowAppearance.BackColor = System.Drawing.SystemColors.Highlight;
            activeRowAppearance.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ReviewGrid.DisplayLayout.Override.ActiveRowAppearance = activeRowAppearance;
            this.ReviewGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ReviewGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            cardAreaAppearance.BackColor = System.Drawing.SystemColors.Window;
            this.ReviewGrid.DisplayLayout.Override.CardAreaAppearance = cardAreaAppearance;
            cellAppearance.BorderColor = System.Drawing.Color.Silver;
            cellAppearance.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ReviewGrid.DisplayLayout.Override.CellAppearance = cellAppearance;
            this.ReviewGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ReviewGrid.DisplayLayout.Override.CellPadding = 0;
            groupByRowAppearance.BackColor = System.Drawing.SystemColors.Control;
            groupByRowAppearance.BackColor2 = System.Drawing.SystemColors.ControlDark;
            groupByRowAppearance.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            groupByRowAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            groupByRowAppearance.BorderColor = System.Drawing.SystemColors.Window;
            this.ReviewGrid.DisplayLayout.Override.GroupByRowAppearance = groupByRowAppearance;
            headerAppearance.TextHAlignAsString = "Left";
            this.ReviewGrid.DisplayLayout.Override.HeaderAppearance = headerAppearance;
            this.ReviewGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ReviewGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            rowAppearance.BackColor = System.Drawing.SystemColors.Window;
            rowAppearance.BorderColor = System.Drawing.Color.Silver;
            this.ReviewGrid.DisplayLayout.Override.RowAppearance = rowAppearance;
            this.ReviewGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            templateAddRowAppearance.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ReviewGrid.DisplayLayout.Override.TemplateAddRowAppearance = templateAddRowAppearance;
            this.ReviewGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ReviewGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ReviewGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ReviewGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReviewGrid.Location = new System.Drawing.Point(3, 31);
            this.ReviewGrid.Name = "ReviewGrid";
            this.ReviewGrid.Size = new System.Drawing.Size(710, 537);
            this.ReviewGrid.TabIndex = 1;
            this.ReviewGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.ReviewGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ReviewGrid_AfterCellUpdate);
            this.ReviewGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ReviewGrid_InitializeRow);
            this.ReviewGrid.AfterRowActivate += new System.EventHandler(this.ReviewGrid_AfterRowActivate);
            // 
            // ReviewGridDataSource
            // 
            idDataColumn.DataType = typeof(int);
            weightDataColumn.DataType = typeof(int);
            usesDataColumn.DataType = typeof(int);
            lastUsedDataColumn.DataType = typeof(System.DateTime);
            deletedDataColumn.DataType = typeof(bool);
            dateDeletedDataColumn.DataType = typeof(System.DateTime);
            this.ReviewGridDataSource.Band.Columns.AddRange(new object[] {
            idDataColumn,
            descriptionDataColumn,
            weightDataColumn,
            usesDataColumn,
            lastUsedDataColumn,
            urlDataColumn,
            deletedDataColumn,
            dateDeletedDataColumn});
            // 
            // ReviewToolPanel
            // 
            this.ReviewToolPanel.AutoSize = true;
            this.ReviewToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ReviewToolPanel.Controls.Add(this._ReviewToolPanel_Toolbars_Dock_Area_Left);
            this.ReviewToolPanel.Controls.Add(this._ReviewToolPanel_Toolbars_Dock_Area_Right);
            this.ReviewToolPanel.Controls.Add(this._ReviewToolPanel_Toolbars_Dock_Area_Bottom);
            this.ReviewToolPanel.Controls.Add(this._ReviewToolPanel_Toolbars_Dock_Area_Top);
            this.ReviewToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ReviewToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ReviewToolPanel.Name = "ReviewToolPanel";
            this.ReviewToolPanel.Size = new System.Drawing.Size(716, 25);
            this.ReviewToolPanel.TabIndex = 0;
            // 
            // _ReviewToolPanel_Toolbars_Dock_Area_Left
            // 
            this._ReviewToolPanel_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReviewToolPanel_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ReviewToolPanel_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ReviewToolPanel_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReviewToolPanel_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ReviewToolPanel_Toolbars_Dock_Area_Left.Name = "_ReviewToolPanel_Toolbars_Dock_Area_Left";
            this._ReviewToolPanel_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ReviewToolPanel_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmReview;
            // 
            // TbmReview
            // 
            this.TbmReview.DesignerFlags = 1;
            this.TbmReview.DockWithinContainer = this.ReviewToolPanel;
            mainToolbar.DockedColumn = 0;
            mainToolbar.DockedRow = 0;
            mainToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addToolbarTool,
            deleteToolbarTool});
            mainToolbar.Text = "tbrMain";
            this.TbmReview.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            mainToolbar});
            this.TbmReview.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            addTool.SharedPropsInternal.Caption = "Add URL";
            deleteTool.SharedPropsInternal.Caption = "Delete";
            this.TbmReview.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            addTool,
            deleteTool});
            this.TbmReview.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmReview_ToolClick);
            // 
            // _ReviewToolPanel_Toolbars_Dock_Area_Right
            // 
            this._ReviewToolPanel_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReviewToolPanel_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ReviewToolPanel_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ReviewToolPanel_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReviewToolPanel_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(716, 25);
            this._ReviewToolPanel_Toolbars_Dock_Area_Right.Name = "_ReviewToolPanel_Toolbars_Dock_Area_Right";
            this._ReviewToolPanel_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ReviewToolPanel_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmReview;
            // 
            // _ReviewToolPanel_Toolbars_Dock_Area_Bottom
            // 
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom.Name = "_ReviewToolPanel_Toolbars_Dock_Area_Bottom";
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(716, 0);
            this._ReviewToolPanel_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmReview;
            // 
            // _ReviewToolPanel_Toolbars_Dock_Area_Top
            // 
            this._ReviewToolPanel_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ReviewToolPanel_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ReviewToolPanel_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ReviewToolPanel_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ReviewToolPanel_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ReviewToolPanel_Toolbars_Dock_Area_Top.Name = "_ReviewToolPanel_Toolbars_Dock_Area_Top";
            this._ReviewToolPanel_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(716, 25);
            this._ReviewToolPanel_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmReview;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.OtherPanel);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(716, 571);
            // 
            // OtherPanel
            // 
            this.OtherPanel.Controls.Add(this.GhlPanel);
            this.OtherPanel.Controls.Add(this.WebViewButton);
            this.OtherPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OtherPanel.Location = new System.Drawing.Point(0, 0);
            this.OtherPanel.Name = "OtherPanel";
            this.OtherPanel.Size = new System.Drawing.Size(716, 571);
            this.OtherPanel.TabIndex = 0;
            // 
            // GhlPanel
            // 
            this.GhlPanel.Controls.Add(this.ultraLabel6);
            this.GhlPanel.Controls.Add(this.ultraLabel5);
            this.GhlPanel.Controls.Add(this.GhlLocationEditor);
            this.GhlPanel.Controls.Add(this.ultraLabel1);
            this.GhlPanel.Controls.Add(this.GhlCalendarEditor);
            this.GhlPanel.Location = new System.Drawing.Point(28, 63);
            this.GhlPanel.Name = "GhlPanel";
            this.GhlPanel.Size = new System.Drawing.Size(462, 104);
            this.GhlPanel.TabIndex = 120;
            // 
            // ultraLabel6
            // 
            this.ultraLabel6.AutoSize = true;
            this.ultraLabel6.Location = new System.Drawing.Point(19, 14);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(109, 19);
            this.ultraLabel6.StyleSetName = "LargeMenuHeader";
            this.ultraLabel6.TabIndex = 118;
            this.ultraLabel6.Text = "GHL Identifiers";
            // 
            // ultraLabel5
            // 
            calendarLabelAppearance.TextHAlignAsString = "Left";
            this.ultraLabel5.Appearance = calendarLabelAppearance;
            this.ultraLabel5.AutoSize = true;
            this.ultraLabel5.Location = new System.Drawing.Point(20, 73);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel5.TabIndex = 109;
            this.ultraLabel5.Text = "Calendar ID";
            // 
            // GhlLocationEditor
            // 
            this.GhlLocationEditor.Location = new System.Drawing.Point(144, 37);
            this.GhlLocationEditor.MaxLength = 30;
            this.GhlLocationEditor.Name = "GhlLocationEditor";
            this.GhlLocationEditor.Size = new System.Drawing.Size(286, 26);
            this.GhlLocationEditor.TabIndex = 106;
            this.GhlLocationEditor.Tag = "GHLLocationId";
            // 
            // ultraLabel1
            // 
            locationLabelAppearance.TextHAlignAsString = "Left";
            this.ultraLabel1.Appearance = locationLabelAppearance;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(20, 41);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel1.TabIndex = 107;
            this.ultraLabel1.Text = "Location ID";
            // 
            // GhlCalendarEditor
            // 
            this.GhlCalendarEditor.Location = new System.Drawing.Point(144, 69);
            this.GhlCalendarEditor.MaxLength = 30;
            this.GhlCalendarEditor.Name = "GhlCalendarEditor";
            this.GhlCalendarEditor.Size = new System.Drawing.Size(286, 26);
            this.GhlCalendarEditor.TabIndex = 108;
            this.GhlCalendarEditor.Tag = "GHLCalendarId";
            // 
            // WebViewButton
            // 
            this.WebViewButton.Location = new System.Drawing.Point(28, 28);
            this.WebViewButton.Name = "WebViewButton";
            this.WebViewButton.Size = new System.Drawing.Size(234, 29);
            this.WebViewButton.TabIndex = 0;
            this.WebViewButton.Text = "Run WebView Installer";
            this.WebViewButton.Click += new System.EventHandler(this.WebViewButton_Click);
            // 
            // TabMain
            // 
            this.TabMain.Controls.Add(this.ultraTabSharedControlsPage1);
            this.TabMain.Controls.Add(this.InfoTabPage);
            this.TabMain.Controls.Add(this.ultraTabPageControl2);
            this.TabMain.Controls.Add(this.ultraTabPageControl1);
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.Name = "TabMain";
            this.TabMain.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.TabMain.Size = new System.Drawing.Size(720, 600);
            this.TabMain.TabIndex = 117;
            officeTab.Key = "office";
            officeTab.TabPage = this.InfoTabPage;
            officeTab.Text = "Office Information";
            reviewTab.Key = "review";
            reviewTab.TabPage = this.ultraTabPageControl2;
            reviewTab.Text = "Patient Review URLs";
            reviewTab.Visible = false;
            otherTab.Key = "other";
            otherTab.TabPage = this.ultraTabPageControl1;
            otherTab.Text = "Other";
            this.TabMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            officeTab,
            reviewTab,
            otherTab});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(716, 571);
            // 
            // NpPhoneRequiredEditor
            // 
            this.NpPhoneRequiredEditor.AutoSize = true;
            this.NpPhoneRequiredEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NpPhoneRequiredEditor.Location = new System.Drawing.Point(19, 327);
            this.NpPhoneRequiredEditor.Name = "NpPhoneRequiredEditor";
            this.NpPhoneRequiredEditor.Size = new System.Drawing.Size(290, 22);
            this.NpPhoneRequiredEditor.TabIndex = 121;
            this.NpPhoneRequiredEditor.Tag = "NpPhoneRequired";
            this.NpPhoneRequiredEditor.Text = "Mobile Phone or Home Phone required";
            // 
            // SystemSettingsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.TabMain);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SystemSettingsView";
            this.Size = new System.Drawing.Size(720, 600);
            this.InfoTabPage.ResumeLayout(false);
            this.InfoTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WeightLossEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CityEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZipEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWIignore99201)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompanyEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address2Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextAcctNoEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Address1Editor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AcctNoPrefixEditor)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ReviewPanel.ResumeLayout(false);
            this.ReviewPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReviewGridDataSource)).EndInit();
            this.ReviewToolPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbmReview)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.OtherPanel.ResumeLayout(false);
            this.GhlPanel.ResumeLayout(false);
            this.GhlPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GhlLocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GhlCalendarEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NpPhoneRequiredEditor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor AcctNoPrefixEditor;
        private Infragistics.Win.Misc.UltraButton NextAcctNoButton;
        private Infragistics.Win.Misc.UltraLabel Label4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor NextAcctNoEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel15;
        private Infragistics.Win.Misc.UltraLabel WIprospectsLabel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkWIignore99201;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel Label6;
        private Infragistics.Win.Misc.UltraLabel Label32;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CompanyEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Address2Editor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor Address1Editor;
        private NorroTra.Modules.Common.PhoneEditor PhoneEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor EmailEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl TabMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl InfoTabPage;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.Panel ReviewPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid ReviewGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ReviewGridDataSource;
        private System.Windows.Forms.Panel ReviewToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReviewToolPanel_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmReview;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReviewToolPanel_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReviewToolPanel_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ReviewToolPanel_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CityEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor StateEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ZipEditor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private System.Windows.Forms.Panel OtherPanel;
        private Infragistics.Win.Misc.UltraButton WebViewButton;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor WeightLossEditor;
        private System.Windows.Forms.Panel GhlPanel;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor GhlLocationEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor GhlCalendarEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor NpPhoneRequiredEditor;
    }
}
