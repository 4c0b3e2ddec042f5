namespace NorroTra.Modules.ChargeEntry
{
	partial class ChargeGroupListView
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
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeGroupID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatientID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatientCaseID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Patient");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Carrier");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AcctNo");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Charges");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CaseType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RendProvID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RendProv");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrentPatBal");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LastStmtBalance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("process");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChargeGroupID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientCaseID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChargeDate");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Patient");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Carrier");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AcctNo");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Charges");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CaseType");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RendProvID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RendProv");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("CurrentPatBal");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("LastStmtBalance");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("process");
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
			this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
			this.RefreshButton = new Infragistics.Win.Misc.UltraButton();
			this.ViewButton = new Infragistics.Win.Misc.UltraButton();
			this.RendCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.RendDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.RendLabel = new Infragistics.Win.Misc.UltraLabel();
			this.searchBox1 = new NorroTra.Modules.Common.SearchBox();
			((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RendCombo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RendDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// DataGrid
			// 
			this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.DataGrid.DataSource = this.GridDataSource;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Hidden = true;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn4.Header.Caption = "DOS";
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DateWithoutDropDown;
			ultraGridColumn4.Width = 92;
			ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn5.MaxWidth = 150;
			ultraGridColumn5.MinWidth = 150;
			ultraGridColumn5.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.FormattedText;
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn6.Width = 100;
			ultraGridColumn7.Header.VisiblePosition = 13;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn8.Header.VisiblePosition = 6;
			ultraGridColumn8.Hidden = true;
			ultraGridColumn9.Header.VisiblePosition = 7;
			ultraGridColumn9.Hidden = true;
			ultraGridColumn10.Header.VisiblePosition = 14;
			ultraGridColumn10.Hidden = true;
			ultraGridColumn11.Header.VisiblePosition = 8;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance1.TextHAlignAsString = "Right";
			ultraGridColumn12.CellAppearance = appearance1;
			ultraGridColumn12.Header.VisiblePosition = 9;
			ultraGridColumn12.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
			ultraGridColumn12.Width = 80;
			ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance2.TextHAlignAsString = "Right";
			ultraGridColumn13.CellAppearance = appearance2;
			ultraGridColumn13.Header.Caption = "Pat Bal";
			ultraGridColumn13.Header.VisiblePosition = 10;
			ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
			ultraGridColumn13.Width = 80;
			ultraGridColumn14.Header.VisiblePosition = 11;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			ultraGridColumn15.Header.Caption = "";
			ultraGridColumn15.Header.VisiblePosition = 12;
			ultraGridColumn15.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			ultraGridColumn15.Width = 25;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15});
			this.DataGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			this.DataGrid.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
			this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
			this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
			this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.DataGrid.DisplayLayout.Override.CellPadding = 0;
			appearance6.TextHAlignAsString = "Left";
			this.DataGrid.DisplayLayout.Override.HeaderAppearance = appearance6;
			this.DataGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
			this.DataGrid.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
			this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
			this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.DataGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.DataGrid.Location = new System.Drawing.Point(3, 74);
			this.DataGrid.Margin = new System.Windows.Forms.Padding(0);
			this.DataGrid.Name = "DataGrid";
			this.DataGrid.Size = new System.Drawing.Size(562, 482);
			this.DataGrid.StyleSetName = "Orange";
			this.DataGrid.TabIndex = 2;
			this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
			this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
			this.DataGrid.AfterRowActivate += new System.EventHandler(this.DataGrid_AfterRowActivate);
			this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
			this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
			// 
			// GridDataSource
			// 
			ultraDataColumn1.DataType = typeof(int);
			ultraDataColumn2.DataType = typeof(int);
			ultraDataColumn3.DataType = typeof(int);
			ultraDataColumn4.DataType = typeof(System.DateTime);
			ultraDataColumn12.DataType = typeof(decimal);
			ultraDataColumn13.DataType = typeof(decimal);
			ultraDataColumn14.DataType = typeof(decimal);
			this.GridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15});
			// 
			// TitleLabel
			// 
			this.TitleLabel.AutoSize = true;
			this.TitleLabel.Location = new System.Drawing.Point(13, 13);
			this.TitleLabel.Name = "TitleLabel";
			this.TitleLabel.Size = new System.Drawing.Size(125, 19);
			this.TitleLabel.StyleSetName = "MenuHeader";
			this.TitleLabel.TabIndex = 23;
			this.TitleLabel.Text = "Pending Charges";
			// 
			// RefreshButton
			// 
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.RefreshButton.Appearance = appearance7;
			this.RefreshButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.RefreshButton.Location = new System.Drawing.Point(144, 7);
			this.RefreshButton.Name = "RefreshButton";
			this.RefreshButton.ShowFocusRect = false;
			this.RefreshButton.ShowOutline = false;
			this.RefreshButton.Size = new System.Drawing.Size(30, 30);
			this.RefreshButton.StyleSetName = "ButtonLink";
			this.RefreshButton.TabIndex = 22;
			this.RefreshButton.Click += new System.EventHandler(this.RefreshButton_Click);
			// 
			// ViewButton
			// 
			this.ViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.ViewButton.Appearance = appearance8;
			this.ViewButton.Cursor = System.Windows.Forms.Cursors.Default;
			this.ViewButton.Location = new System.Drawing.Point(535, 7);
			this.ViewButton.Name = "ViewButton";
			this.ViewButton.Size = new System.Drawing.Size(30, 30);
			this.ViewButton.StyleSetName = "ButtonLink";
			this.ViewButton.TabIndex = 21;
			this.ViewButton.Click += new System.EventHandler(this.ViewButton_Click);
			// 
			// RendCombo
			// 
			this.RendCombo.DataSource = this.RendDataSource;
			this.RendCombo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn16.Header.VisiblePosition = 0;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn17.Header.VisiblePosition = 1;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn16,
            ultraGridColumn17});
			this.RendCombo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.RendCombo.DisplayMember = "Code";
			this.RendCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.RendCombo.Location = new System.Drawing.Point(235, 9);
			this.RendCombo.Name = "RendCombo";
			this.RendCombo.Size = new System.Drawing.Size(139, 27);
			this.RendCombo.TabIndex = 24;
			this.RendCombo.ValueMember = "ID";
			// 
			// RendDataSource
			// 
			ultraDataColumn16.DataType = typeof(int);
			this.RendDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn16,
            ultraDataColumn17});
			// 
			// RendLabel
			// 
			this.RendLabel.AutoSize = true;
			this.RendLabel.Location = new System.Drawing.Point(182, 13);
			this.RendLabel.Margin = new System.Windows.Forms.Padding(5, 3, 3, 3);
			this.RendLabel.Name = "RendLabel";
			this.RendLabel.Size = new System.Drawing.Size(47, 19);
			this.RendLabel.TabIndex = 25;
			this.RendLabel.Text = "Rend.";
			// 
			// searchBox1
			// 
			this.searchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.searchBox1.Location = new System.Drawing.Point(3, 44);
			this.searchBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.searchBox1.Name = "searchBox1";
			this.searchBox1.Size = new System.Drawing.Size(562, 26);
			this.searchBox1.TabIndex = 4;
			// 
			// ChargeGroupListView
			// 
			this.Controls.Add(this.ViewButton);
			this.Controls.Add(this.RendLabel);
			this.Controls.Add(this.RendCombo);
			this.Controls.Add(this.RefreshButton);
			this.Controls.Add(this.TitleLabel);
			this.Controls.Add(this.DataGrid);
			this.Controls.Add(this.searchBox1);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ChargeGroupListView";
			this.Size = new System.Drawing.Size(573, 562);
			((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RendCombo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RendDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
		private NorroTra.Modules.Common.SearchBox searchBox1;
		private Infragistics.Win.Misc.UltraButton ViewButton;
		private Infragistics.Win.Misc.UltraButton RefreshButton;
		private Infragistics.Win.Misc.UltraLabel TitleLabel;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
		private Infragistics.Win.UltraWinGrid.UltraCombo RendCombo;
		private Infragistics.Win.Misc.UltraLabel RendLabel;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource RendDataSource;
	}
}
