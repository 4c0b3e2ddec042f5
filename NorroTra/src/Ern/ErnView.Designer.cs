namespace NorroTra.Modules.Ern
{
	partial class ErnView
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
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
			this.ProcessButton = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.IgnoreButton = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraPrintDocument1 = new Infragistics.Win.Printing.UltraPrintDocument(this.components);
			this.ErrorLabel = new Infragistics.Win.Misc.UltraLabel();
			this.Bgw = new System.ComponentModel.BackgroundWorker();
			this.mskPhone = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.txtContact = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.txtZip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.Bgw2 = new System.ComponentModel.BackgroundWorker();
			this.CarrierSearch = new NorroTra.Modules.Common.SearchBox();
			this.InsAdjMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.RefNoEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.InsPmtMethodEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.InfoPanel = new System.Windows.Forms.Panel();
			this.lblInsAdj = new Infragistics.Win.Misc.UltraLabel();
			this.txtCity = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.CheckAmtEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.CheckDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtState = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.txtAddress = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.StatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			this.BgwProcess = new System.ComponentModel.BackgroundWorker();
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CarrierSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InsAdjMethodEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.InsPmtMethodEditor)).BeginInit();
			this.InfoPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckAmtEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckDateEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtState)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).BeginInit();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// ProcessButton
			// 
			this.ProcessButton.Location = new System.Drawing.Point(800, 264);
			this.ProcessButton.Margin = new System.Windows.Forms.Padding(4);
			this.ProcessButton.Name = "ProcessButton";
			this.ProcessButton.Size = new System.Drawing.Size(75, 29);
			this.ProcessButton.TabIndex = 2;
			this.ProcessButton.Text = "Process";
			this.ProcessButton.Click += new System.EventHandler(this.ProcessButton_Click);
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(16, 85);
			this.UltraLabel2.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(47, 19);
			this.UltraLabel2.TabIndex = 2;
			this.UltraLabel2.Text = "Name";
			// 
			// IgnoreButton
			// 
			this.IgnoreButton.Location = new System.Drawing.Point(883, 264);
			this.IgnoreButton.Margin = new System.Windows.Forms.Padding(4);
			this.IgnoreButton.Name = "IgnoreButton";
			this.IgnoreButton.Size = new System.Drawing.Size(75, 29);
			this.IgnoreButton.TabIndex = 3;
			this.IgnoreButton.Text = "Ignore";
			this.IgnoreButton.Click += new System.EventHandler(this.IgnoreButton_Click);
			// 
			// UltraLabel3
			// 
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(16, 119);
			this.UltraLabel3.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(62, 19);
			this.UltraLabel3.TabIndex = 4;
			this.UltraLabel3.Text = "Address";
			// 
			// ErrorLabel
			// 
			this.ErrorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			appearance10.ForeColor = System.Drawing.Color.Red;
			appearance10.TextHAlignAsString = "Left";
			this.ErrorLabel.Appearance = appearance10;
			this.ErrorLabel.Location = new System.Drawing.Point(545, 215);
			this.ErrorLabel.Name = "ErrorLabel";
			this.ErrorLabel.Size = new System.Drawing.Size(469, 42);
			this.ErrorLabel.TabIndex = 165;
			this.ErrorLabel.Text = "[Error]";
			this.ErrorLabel.UseAppStyling = false;
			this.ErrorLabel.Visible = false;
			// 
			// Bgw
			// 
			this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
			this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
			// 
			// mskPhone
			// 
			appearance1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.mskPhone.Appearance = appearance1;
			this.mskPhone.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
			this.mskPhone.InputMask = "(###)###-####";
			this.mskPhone.Location = new System.Drawing.Point(151, 258);
			this.mskPhone.Margin = new System.Windows.Forms.Padding(4);
			this.mskPhone.Name = "mskPhone";
			this.mskPhone.NonAutoSizeHeight = 20;
			this.mskPhone.Size = new System.Drawing.Size(112, 25);
			this.mskPhone.TabIndex = 11;
			this.mskPhone.Tag = "EmerPhone";
			this.mskPhone.Text = "()-";
			// 
			// txtContact
			// 
			appearance2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtContact.Appearance = appearance2;
			this.txtContact.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtContact.Location = new System.Drawing.Point(151, 220);
			this.txtContact.Margin = new System.Windows.Forms.Padding(4);
			this.txtContact.Name = "txtContact";
			this.txtContact.Size = new System.Drawing.Size(357, 26);
			this.txtContact.TabIndex = 9;
			// 
			// UltraLabel4
			// 
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(16, 223);
			this.UltraLabel4.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(59, 19);
			this.UltraLabel4.TabIndex = 10;
			this.UltraLabel4.Text = "Contact";
			// 
			// txtZip
			// 
			appearance3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtZip.Appearance = appearance3;
			this.txtZip.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtZip.Location = new System.Drawing.Point(414, 184);
			this.txtZip.Margin = new System.Windows.Forms.Padding(4);
			this.txtZip.Name = "txtZip";
			this.txtZip.Size = new System.Drawing.Size(95, 26);
			this.txtZip.TabIndex = 8;
			// 
			// txtName
			// 
			appearance4.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtName.Appearance = appearance4;
			this.txtName.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtName.Location = new System.Drawing.Point(151, 82);
			this.txtName.Margin = new System.Windows.Forms.Padding(4);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(357, 26);
			this.txtName.TabIndex = 0;
			// 
			// Bgw2
			// 
			this.Bgw2.WorkerSupportsCancellation = true;
			this.Bgw2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw2_DoWork);
			this.Bgw2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw2_RunWorkerCompleted);
			// 
			// CarrierSearch
			// 
			this.CarrierSearch.Location = new System.Drawing.Point(151, 14);
			this.CarrierSearch.Margin = new System.Windows.Forms.Padding(4);
			this.CarrierSearch.Name = "CarrierSearch";
			this.CarrierSearch.Size = new System.Drawing.Size(356, 26);
			this.CarrierSearch.TabIndex = 0;
			this.CarrierSearch.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.CarrierSearch_OnSearch);
			// 
			// InsAdjMethodEditor
			// 
			this.InsAdjMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.InsAdjMethodEditor.LimitToList = true;
			this.InsAdjMethodEditor.Location = new System.Drawing.Point(755, 181);
			this.InsAdjMethodEditor.Margin = new System.Windows.Forms.Padding(4);
			this.InsAdjMethodEditor.MaxLength = 10;
			this.InsAdjMethodEditor.Name = "InsAdjMethodEditor";
			this.InsAdjMethodEditor.Size = new System.Drawing.Size(133, 27);
			this.InsAdjMethodEditor.TabIndex = 154;
			this.InsAdjMethodEditor.Tag = "AdjMethodID";
			this.InsAdjMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PmtMethodEditor_InitializeLayout);
			// 
			// RefNoEditor
			// 
			this.RefNoEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.RefNoEditor.Location = new System.Drawing.Point(755, 112);
			this.RefNoEditor.Margin = new System.Windows.Forms.Padding(4);
			this.RefNoEditor.MaxLength = 15;
			this.RefNoEditor.Name = "RefNoEditor";
			this.RefNoEditor.Size = new System.Drawing.Size(213, 26);
			this.RefNoEditor.TabIndex = 159;
			this.RefNoEditor.Tag = "RefNo";
			// 
			// UltraLabel9
			// 
			this.UltraLabel9.AutoSize = true;
			this.UltraLabel9.Location = new System.Drawing.Point(16, 51);
			this.UltraLabel9.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel9.Name = "UltraLabel9";
			this.UltraLabel9.Size = new System.Drawing.Size(127, 19);
			this.UltraLabel9.StyleSetName = "MenuHeader";
			this.UltraLabel9.TabIndex = 2;
			this.UltraLabel9.Text = "Payer Information";
			// 
			// InsPmtMethodEditor
			// 
			this.InsPmtMethodEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.InsPmtMethodEditor.LimitToList = true;
			this.InsPmtMethodEditor.Location = new System.Drawing.Point(755, 146);
			this.InsPmtMethodEditor.Margin = new System.Windows.Forms.Padding(4);
			this.InsPmtMethodEditor.MaxLength = 10;
			this.InsPmtMethodEditor.Name = "InsPmtMethodEditor";
			this.InsPmtMethodEditor.Size = new System.Drawing.Size(133, 27);
			this.InsPmtMethodEditor.TabIndex = 153;
			this.InsPmtMethodEditor.Tag = "PmtMethodID";
			this.InsPmtMethodEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.PmtMethodEditor_InitializeLayout);
			// 
			// UltraLabel10
			// 
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(545, 18);
			this.UltraLabel10.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(115, 19);
			this.UltraLabel10.StyleSetName = "MenuHeader";
			this.UltraLabel10.TabIndex = 13;
			this.UltraLabel10.Text = "New Check Info";
			// 
			// UltraLabel7
			// 
			this.UltraLabel7.AutoSize = true;
			this.UltraLabel7.Location = new System.Drawing.Point(545, 116);
			this.UltraLabel7.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel7.Name = "UltraLabel7";
			this.UltraLabel7.Size = new System.Drawing.Size(42, 19);
			this.UltraLabel7.TabIndex = 160;
			this.UltraLabel7.Text = "Ref #";
			// 
			// UltraLabel6
			// 
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(545, 82);
			this.UltraLabel6.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(86, 19);
			this.UltraLabel6.TabIndex = 158;
			this.UltraLabel6.Text = "Check Date";
			// 
			// InfoPanel
			// 
			this.InfoPanel.Controls.Add(this.ErrorLabel);
			this.InfoPanel.Controls.Add(this.CarrierSearch);
			this.InfoPanel.Controls.Add(this.InsAdjMethodEditor);
			this.InfoPanel.Controls.Add(this.mskPhone);
			this.InfoPanel.Controls.Add(this.ProcessButton);
			this.InfoPanel.Controls.Add(this.txtContact);
			this.InfoPanel.Controls.Add(this.RefNoEditor);
			this.InfoPanel.Controls.Add(this.UltraLabel4);
			this.InfoPanel.Controls.Add(this.txtZip);
			this.InfoPanel.Controls.Add(this.UltraLabel9);
			this.InfoPanel.Controls.Add(this.lblInsAdj);
			this.InfoPanel.Controls.Add(this.UltraLabel2);
			this.InfoPanel.Controls.Add(this.IgnoreButton);
			this.InfoPanel.Controls.Add(this.UltraLabel3);
			this.InfoPanel.Controls.Add(this.InsPmtMethodEditor);
			this.InfoPanel.Controls.Add(this.UltraLabel10);
			this.InfoPanel.Controls.Add(this.txtName);
			this.InfoPanel.Controls.Add(this.UltraLabel7);
			this.InfoPanel.Controls.Add(this.UltraLabel6);
			this.InfoPanel.Controls.Add(this.txtCity);
			this.InfoPanel.Controls.Add(this.txtAddress2);
			this.InfoPanel.Controls.Add(this.CheckAmtEditor);
			this.InfoPanel.Controls.Add(this.CheckDateEditor);
			this.InfoPanel.Controls.Add(this.txtState);
			this.InfoPanel.Controls.Add(this.txtAddress);
			this.InfoPanel.Controls.Add(this.UltraLabel5);
			this.InfoPanel.Controls.Add(this.UltraLabel8);
			this.InfoPanel.Controls.Add(this.UltraLabel1);
			this.InfoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.InfoPanel.Location = new System.Drawing.Point(0, 436);
			this.InfoPanel.Name = "InfoPanel";
			this.InfoPanel.Size = new System.Drawing.Size(1024, 302);
			this.InfoPanel.TabIndex = 167;
			// 
			// lblInsAdj
			// 
			this.lblInsAdj.AutoSize = true;
			this.lblInsAdj.Location = new System.Drawing.Point(545, 186);
			this.lblInsAdj.Margin = new System.Windows.Forms.Padding(4);
			this.lblInsAdj.Name = "lblInsAdj";
			this.lblInsAdj.Size = new System.Drawing.Size(202, 19);
			this.lblInsAdj.TabIndex = 155;
			this.lblInsAdj.Text = "Override Adjustment Method";
			// 
			// txtCity
			// 
			appearance5.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtCity.Appearance = appearance5;
			this.txtCity.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtCity.Location = new System.Drawing.Point(151, 184);
			this.txtCity.Margin = new System.Windows.Forms.Padding(4);
			this.txtCity.Name = "txtCity";
			this.txtCity.Size = new System.Drawing.Size(204, 26);
			this.txtCity.TabIndex = 6;
			// 
			// txtAddress2
			// 
			appearance6.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtAddress2.Appearance = appearance6;
			this.txtAddress2.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtAddress2.Location = new System.Drawing.Point(151, 150);
			this.txtAddress2.Margin = new System.Windows.Forms.Padding(4);
			this.txtAddress2.Name = "txtAddress2";
			this.txtAddress2.Size = new System.Drawing.Size(357, 26);
			this.txtAddress2.TabIndex = 5;
			// 
			// CheckAmtEditor
			// 
			this.CheckAmtEditor.AlwaysInEditMode = true;
			appearance7.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
			appearance7.ForeColorDisabled = System.Drawing.Color.Black;
			this.CheckAmtEditor.Appearance = appearance7;
			this.CheckAmtEditor.FormatString = "";
			this.CheckAmtEditor.Location = new System.Drawing.Point(755, 44);
			this.CheckAmtEditor.Margin = new System.Windows.Forms.Padding(4);
			this.CheckAmtEditor.MaskInput = "n,nnn,nnn.nn";
			this.CheckAmtEditor.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
			this.CheckAmtEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CheckAmtEditor.Name = "CheckAmtEditor";
			this.CheckAmtEditor.PromptChar = ' ';
			this.CheckAmtEditor.ReadOnly = true;
			this.CheckAmtEditor.Size = new System.Drawing.Size(128, 26);
			this.CheckAmtEditor.TabIndex = 161;
			this.CheckAmtEditor.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
			this.CheckAmtEditor.Tag = "Amount";
			// 
			// CheckDateEditor
			// 
			appearance8.BackColorDisabled = System.Drawing.Color.LightGoldenrodYellow;
			appearance8.ForeColorDisabled = System.Drawing.Color.Black;
			this.CheckDateEditor.Appearance = appearance8;
			this.CheckDateEditor.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.CheckDateEditor.Location = new System.Drawing.Point(755, 78);
			this.CheckDateEditor.Margin = new System.Windows.Forms.Padding(4);
			this.CheckDateEditor.Name = "CheckDateEditor";
			this.CheckDateEditor.ReadOnly = true;
			this.CheckDateEditor.Size = new System.Drawing.Size(128, 26);
			this.CheckDateEditor.TabIndex = 157;
			this.CheckDateEditor.Tag = "CheckDate";
			this.CheckDateEditor.Value = null;
			// 
			// txtState
			// 
			appearance9.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtState.Appearance = appearance9;
			this.txtState.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtState.Location = new System.Drawing.Point(363, 184);
			this.txtState.Margin = new System.Windows.Forms.Padding(4);
			this.txtState.Name = "txtState";
			this.txtState.Size = new System.Drawing.Size(43, 26);
			this.txtState.TabIndex = 7;
			// 
			// txtAddress
			// 
			appearance11.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtAddress.Appearance = appearance11;
			this.txtAddress.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.txtAddress.Location = new System.Drawing.Point(151, 116);
			this.txtAddress.Margin = new System.Windows.Forms.Padding(4);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(357, 26);
			this.txtAddress.TabIndex = 3;
			// 
			// UltraLabel5
			// 
			this.UltraLabel5.AutoSize = true;
			this.UltraLabel5.Location = new System.Drawing.Point(545, 151);
			this.UltraLabel5.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel5.Name = "UltraLabel5";
			this.UltraLabel5.Size = new System.Drawing.Size(186, 19);
			this.UltraLabel5.TabIndex = 156;
			this.UltraLabel5.Text = "Override Payment Method";
			// 
			// UltraLabel8
			// 
			this.UltraLabel8.AutoSize = true;
			this.UltraLabel8.Location = new System.Drawing.Point(545, 48);
			this.UltraLabel8.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel8.Name = "UltraLabel8";
			this.UltraLabel8.Size = new System.Drawing.Size(59, 19);
			this.UltraLabel8.TabIndex = 162;
			this.UltraLabel8.Text = "Amount";
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(16, 17);
			this.UltraLabel1.Margin = new System.Windows.Forms.Padding(4);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(104, 19);
			this.UltraLabel1.TabIndex = 1;
			this.UltraLabel1.Text = "Master Carrier";
			// 
			// StatusBar1
			// 
			this.StatusBar1.Location = new System.Drawing.Point(0, 738);
			this.StatusBar1.Margin = new System.Windows.Forms.Padding(4);
			this.StatusBar1.Name = "StatusBar1";
			this.StatusBar1.Size = new System.Drawing.Size(1024, 30);
			this.StatusBar1.TabIndex = 166;
			this.StatusBar1.Visible = false;
			// 
			// BgwProcess
			// 
			this.BgwProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BgwProcess_DoWork);
			this.BgwProcess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BgwProcess_RunWorkerCompleted);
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
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.Size = new System.Drawing.Size(1024, 17);
			this.ToolPanel.TabIndex = 168;
			// 
			// _ClientArea_Toolbars_Dock_Area_Left
			// 
			this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 17);
			this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
			this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
			// 
			// Tbm
			// 
			appearance12.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Tbm.Appearance = appearance12;
			this.Tbm.DesignerFlags = 1;
			this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
			this.Tbm.LockToolbars = true;
			this.Tbm.MdiMergeable = false;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.Text = "tbrMain";
			this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.Tbm.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
			this.Tbm.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
			// 
			// _ClientArea_Toolbars_Dock_Area_Right
			// 
			this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 17);
			this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
			this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
			// 
			// _ClientArea_Toolbars_Dock_Area_Bottom
			// 
			this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 17);
			this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
			this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
			this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
			// 
			// _ClientArea_Toolbars_Dock_Area_Top
			// 
			this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
			this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
			this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 17);
			this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
			// 
			// ListGrid
			// 
			this.ListGrid.DisplayLayout.Override.MaxSelectedRows = 1;
			this.ListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListGrid.Location = new System.Drawing.Point(0, 17);
			this.ListGrid.Margin = new System.Windows.Forms.Padding(4);
			this.ListGrid.Name = "ListGrid";
			this.ListGrid.Size = new System.Drawing.Size(1024, 419);
			this.ListGrid.TabIndex = 165;
			this.ListGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ListGrid_InitializeLayout);
			this.ListGrid.AfterRowActivate += new System.EventHandler(this.ListGrid_AfterRowActivate);
			this.ListGrid.AfterRowExpanded += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ListGrid_AfterRowExpanded);
			this.ListGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(this.ListGrid_AfterRowUpdate);
			this.ListGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ListGrid_ClickCellButton);
			this.ListGrid.InitializePrint += new Infragistics.Win.UltraWinGrid.InitializePrintEventHandler(this.ListGrid_InitializePrint);
			this.ListGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ListGrid_DoubleClickRow);
			// 
			// ErnView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ListGrid);
			this.Controls.Add(this.ToolPanel);
			this.Controls.Add(this.InfoPanel);
			this.Controls.Add(this.StatusBar1);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ErnView";
			this.Size = new System.Drawing.Size(1024, 768);
			((System.ComponentModel.ISupportInitialize)(this.txtContact)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtZip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CarrierSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InsAdjMethodEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RefNoEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.InsPmtMethodEditor)).EndInit();
			this.InfoPanel.ResumeLayout(false);
			this.InfoPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckAmtEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CheckDateEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtState)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).EndInit();
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ToolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private Infragistics.Win.Misc.UltraButton ProcessButton;
		private Infragistics.Win.Misc.UltraLabel UltraLabel2;
		private Infragistics.Win.Misc.UltraButton IgnoreButton;
		private Infragistics.Win.Misc.UltraLabel UltraLabel3;
		private Infragistics.Win.Printing.UltraPrintDocument UltraPrintDocument1;
		private Infragistics.Win.Misc.UltraLabel ErrorLabel;
		private System.ComponentModel.BackgroundWorker Bgw;
		private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mskPhone;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtContact;
		private Infragistics.Win.Misc.UltraLabel UltraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtZip;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtName;
		private System.ComponentModel.BackgroundWorker Bgw2;
		private Common.SearchBox CarrierSearch;
		private Infragistics.Win.UltraWinGrid.UltraCombo InsAdjMethodEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor RefNoEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel9;
		private Infragistics.Win.UltraWinGrid.UltraCombo InsPmtMethodEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel10;
		private Infragistics.Win.Misc.UltraLabel UltraLabel7;
		private Infragistics.Win.Misc.UltraLabel UltraLabel6;
		private System.Windows.Forms.Panel InfoPanel;
		private Infragistics.Win.Misc.UltraLabel lblInsAdj;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCity;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress2;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CheckAmtEditor;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor CheckDateEditor;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtState;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAddress;
		private Infragistics.Win.Misc.UltraLabel UltraLabel5;
		private Infragistics.Win.Misc.UltraLabel UltraLabel8;
		private Infragistics.Win.Misc.UltraLabel UltraLabel1;
		private Infragistics.Win.UltraWinStatusBar.UltraStatusBar StatusBar1;
		private System.ComponentModel.BackgroundWorker BgwProcess;
		private Infragistics.Win.Misc.UltraPanel ToolPanel;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinGrid.UltraGrid ListGrid;
	}
}
