using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
namespace NorroTra.Modules.Stats
{
	partial class FinancialView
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
				Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FinCat");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Current");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Bal31to60");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Bal61to90");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("BalOver90");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Over90Perc");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DailyAvg");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("AvgDays");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("GrossCollPerc");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("NetCollPerc");
				Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinCat");
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Current");
				Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bal31to60");
				Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bal61to90");
				Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BalOver90");
				Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Over90Perc");
				Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DailyAvg");
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AvgDays");
				Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GrossCollPerc", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
				Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NetCollPerc");
				Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
				Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
				Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
				Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
				Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
				Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Carrier");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Amount");
				Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Carrier");
				Infragistics.Win.UltraWinGrid.UltraGridColumn _AmountColumn = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
				Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientID");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
				Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Amount");
				Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
				Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PatientID");
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
				Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
				Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance135 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
				Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
				this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
				this.ChargesLabel = new Infragistics.Win.Misc.UltraLabel();
				this.ErnLabel = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
				this.ChecksLabel = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
				this.StatementsLabel = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
				this.FinCatDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
				this.FinCatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
				this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
				this.TierEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
				this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
				this.CarrierTopEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
				this.CarrierDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
				this.CarrierGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
				this.PatientDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
				this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
				this.PatientTopEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
				this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
				this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
				this.PatientGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
				this.Bgw = new System.ComponentModel.BackgroundWorker();
				this.ChargesButton = new Infragistics.Win.Misc.UltraButton();
				this.ErnButton = new Infragistics.Win.Misc.UltraButton();
				this.ChecksButton = new Infragistics.Win.Misc.UltraButton();
				this.StatementsButton = new Infragistics.Win.Misc.UltraButton();
				this.FincatButton = new Infragistics.Win.Misc.UltraButton();
				this.CarrierButton = new Infragistics.Win.Misc.UltraButton();
				this.PatientButton = new Infragistics.Win.Misc.UltraButton();
				this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
				this.FinSettingsButton = new Infragistics.Win.Misc.UltraButton();
				this.UpperPanel = new System.Windows.Forms.Panel();
				this.FinPanel = new System.Windows.Forms.Panel();
				this.LowerPanel = new System.Windows.Forms.Panel();
				this.IncludePIEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
				this.Ttm = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
				((System.ComponentModel.ISupportInitialize)(this.FinCatDataSource)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.FinCatGrid)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.TierEditor)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.CarrierTopEditor)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.CarrierDataSource)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.CarrierGrid)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.PatientDataSource)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.PatientTopEditor)).BeginInit();
				((System.ComponentModel.ISupportInitialize)(this.PatientGrid)).BeginInit();
				this.UpperPanel.SuspendLayout();
				this.FinPanel.SuspendLayout();
				this.LowerPanel.SuspendLayout();
				((System.ComponentModel.ISupportInitialize)(this.IncludePIEditor)).BeginInit();
				this.SuspendLayout();
				// 
				// ultraLabel1
				// 
				appearance60.TextHAlignAsString = "Center";
				this.ultraLabel1.Appearance = appearance60;
				this.ultraLabel1.AutoSize = true;
				this.ultraLabel1.Location = new System.Drawing.Point(18, 19);
				this.ultraLabel1.Name = "ultraLabel1";
				this.ultraLabel1.Size = new System.Drawing.Size(151, 19);
				this.ultraLabel1.StyleSetName = "LargeMenuHeader";
				this.ultraLabel1.TabIndex = 0;
				this.ultraLabel1.Text = "Charges Not Entered";
				// 
				// ChargesLabel
				// 
				appearance70.TextHAlignAsString = "Center";
				this.ChargesLabel.Appearance = appearance70;
				this.ChargesLabel.Location = new System.Drawing.Point(18, 44);
				this.ChargesLabel.Name = "ChargesLabel";
				this.ChargesLabel.Size = new System.Drawing.Size(151, 23);
				this.ChargesLabel.TabIndex = 1;
				this.ChargesLabel.Text = "$0.00";
				// 
				// ErnLabel
				// 
				appearance100.TextHAlignAsString = "Center";
				this.ErnLabel.Appearance = appearance100;
				this.ErnLabel.Location = new System.Drawing.Point(241, 44);
				this.ErnLabel.Name = "ErnLabel";
				this.ErnLabel.Size = new System.Drawing.Size(141, 23);
				this.ErnLabel.TabIndex = 3;
				this.ErnLabel.Text = "0";
				// 
				// ultraLabel3
				// 
				appearance109.TextHAlignAsString = "Center";
				this.ultraLabel3.Appearance = appearance109;
				this.ultraLabel3.AutoSize = true;
				this.ultraLabel3.Location = new System.Drawing.Point(241, 19);
				this.ultraLabel3.Name = "ultraLabel3";
				this.ultraLabel3.Size = new System.Drawing.Size(141, 19);
				this.ultraLabel3.StyleSetName = "LargeMenuHeader";
				this.ultraLabel3.TabIndex = 2;
				this.ultraLabel3.Text = "Unprocessed ERNs";
				// 
				// ChecksLabel
				// 
				appearance117.TextHAlignAsString = "Center";
				this.ChecksLabel.Appearance = appearance117;
				this.ChecksLabel.Location = new System.Drawing.Point(450, 44);
				this.ChecksLabel.Name = "ChecksLabel";
				this.ChecksLabel.Size = new System.Drawing.Size(131, 23);
				this.ChecksLabel.TabIndex = 5;
				this.ChecksLabel.Text = "0";
				// 
				// ultraLabel4
				// 
				appearance128.TextHAlignAsString = "Center";
				this.ultraLabel4.Appearance = appearance128;
				this.ultraLabel4.AutoSize = true;
				this.ultraLabel4.Location = new System.Drawing.Point(450, 19);
				this.ultraLabel4.Name = "ultraLabel4";
				this.ultraLabel4.Size = new System.Drawing.Size(131, 19);
				this.ultraLabel4.StyleSetName = "LargeMenuHeader";
				this.ultraLabel4.TabIndex = 4;
				this.ultraLabel4.Text = "Unapplied Checks";
				// 
				// StatementsLabel
				// 
				appearance65.TextHAlignAsString = "Center";
				this.StatementsLabel.Appearance = appearance65;
				this.StatementsLabel.Location = new System.Drawing.Point(654, 44);
				this.StatementsLabel.Name = "StatementsLabel";
				this.StatementsLabel.Size = new System.Drawing.Size(178, 23);
				this.StatementsLabel.TabIndex = 7;
				this.StatementsLabel.Text = "0";
				// 
				// ultraLabel5
				// 
				appearance50.TextHAlignAsString = "Center";
				this.ultraLabel5.Appearance = appearance50;
				this.ultraLabel5.AutoSize = true;
				this.ultraLabel5.Location = new System.Drawing.Point(654, 19);
				this.ultraLabel5.Name = "ultraLabel5";
				this.ultraLabel5.Size = new System.Drawing.Size(178, 19);
				this.ultraLabel5.StyleSetName = "LargeMenuHeader";
				this.ultraLabel5.TabIndex = 6;
				this.ultraLabel5.Text = "Statements Last 30 Days";
				// 
				// FinCatDataSource
				// 
				this.FinCatDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn28,
            ultraDataColumn31,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn36,
            ultraDataColumn38,
            ultraDataColumn13,
            ultraDataColumn27});
				ultraDataColumn19.DataType = typeof(decimal);
				ultraDataColumn28.DataType = typeof(decimal);
				ultraDataColumn31.DataType = typeof(decimal);
				ultraDataColumn33.DataType = typeof(decimal);
				ultraDataColumn34.DataType = typeof(decimal);
				ultraDataColumn36.DataType = typeof(decimal);
				ultraDataColumn38.DataType = typeof(int);
				ultraDataColumn13.DataType = typeof(decimal);
				ultraDataColumn27.DataType = typeof(decimal);
				// 
				// FinCatGrid
				// 
				this.FinCatGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
				this.FinCatGrid.DataSource = this.FinCatDataSource;
				appearance41.BackColor = System.Drawing.SystemColors.Window;
				appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
				this.FinCatGrid.DisplayLayout.Appearance = appearance41;
				this.FinCatGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
				ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				ultraGridColumn36.Header.Caption = "";
				ultraGridColumn36.Header.VisiblePosition = 0;
				ultraGridColumn36.MinWidth = 67;
				ultraGridColumn36.Width = 105;
				ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance32.TextHAlignAsString = "Right";
				ultraGridColumn37.CellAppearance = appearance32;
				ultraGridColumn37.Format = "c";
				appearance33.TextHAlignAsString = "Right";
				ultraGridColumn37.Header.Appearance = appearance33;
				ultraGridColumn37.Header.Caption = "0 to 30";
				ultraGridColumn37.Header.VisiblePosition = 1;
				ultraGridColumn37.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
				ultraGridColumn37.Width = 106;
				ultraGridColumn13.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance3.TextHAlignAsString = "Right";
				ultraGridColumn13.CellAppearance = appearance3;
				ultraGridColumn13.Format = "c";
				appearance4.TextHAlignAsString = "Right";
				ultraGridColumn13.Header.Appearance = appearance4;
				ultraGridColumn13.Header.Caption = "31 to 60";
				ultraGridColumn13.Header.VisiblePosition = 2;
				ultraGridColumn13.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
				ultraGridColumn13.Width = 106;
				ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance78.TextHAlignAsString = "Right";
				ultraGridColumn4.CellAppearance = appearance78;
				ultraGridColumn4.Format = "c";
				appearance79.TextHAlignAsString = "Right";
				ultraGridColumn4.Header.Appearance = appearance79;
				ultraGridColumn4.Header.Caption = "61 to 90";
				ultraGridColumn4.Header.VisiblePosition = 3;
				ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
				ultraGridColumn4.Width = 106;
				ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance80.TextHAlignAsString = "Right";
				ultraGridColumn23.CellAppearance = appearance80;
				ultraGridColumn23.Format = "c";
				appearance81.TextHAlignAsString = "Right";
				ultraGridColumn23.Header.Appearance = appearance81;
				ultraGridColumn23.Header.Caption = "Over 90";
				ultraGridColumn23.Header.VisiblePosition = 4;
				ultraGridColumn23.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
				ultraGridColumn23.Width = 106;
				ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance82.TextHAlignAsString = "Right";
				ultraGridColumn24.CellAppearance = appearance82;
				appearance83.TextHAlignAsString = "Right";
				ultraGridColumn24.Header.Appearance = appearance83;
				ultraGridColumn24.Header.Caption = "% Over 90";
				ultraGridColumn24.Header.VisiblePosition = 5;
				ultraGridColumn24.Width = 85;
				ultraGridColumn25.Header.VisiblePosition = 9;
				ultraGridColumn25.Hidden = true;
				ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance84.TextHAlignAsString = "Right";
				ultraGridColumn26.CellAppearance = appearance84;
				ultraGridColumn26.Format = "###,###,##0";
				appearance85.TextHAlignAsString = "Right";
				ultraGridColumn26.Header.Appearance = appearance85;
				ultraGridColumn26.Header.Caption = "Avg. Days in A/R";
				ultraGridColumn26.Header.VisiblePosition = 6;
				ultraGridColumn26.MaskInput = "";
				ultraGridColumn26.Width = 127;
				ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance86.TextHAlignAsString = "Right";
				ultraGridColumn27.CellAppearance = appearance86;
				appearance87.TextHAlignAsString = "Right";
				ultraGridColumn27.Header.Appearance = appearance87;
				ultraGridColumn27.Header.Caption = "Gross Coll. %";
				ultraGridColumn27.Header.VisiblePosition = 7;
				ultraGridColumn27.Width = 110;
				ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance88.TextHAlignAsString = "Right";
				ultraGridColumn28.CellAppearance = appearance88;
				appearance89.TextHAlignAsString = "Right";
				ultraGridColumn28.Header.Appearance = appearance89;
				ultraGridColumn28.Header.Caption = "Net Coll. %";
				ultraGridColumn28.Header.VisiblePosition = 8;
				ultraGridColumn28.Width = 110;
				ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn13,
            ultraGridColumn4,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28});
				this.FinCatGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
				this.FinCatGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
				this.FinCatGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
				appearance90.BackColor = System.Drawing.SystemColors.ActiveBorder;
				appearance90.BackColor2 = System.Drawing.SystemColors.ControlDark;
				appearance90.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
				appearance90.BorderColor = System.Drawing.SystemColors.Window;
				this.FinCatGrid.DisplayLayout.GroupByBox.Appearance = appearance90;
				appearance91.ForeColor = System.Drawing.SystemColors.GrayText;
				this.FinCatGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance91;
				this.FinCatGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
				this.FinCatGrid.DisplayLayout.GroupByBox.Hidden = true;
				appearance92.BackColor = System.Drawing.SystemColors.ControlLightLight;
				appearance92.BackColor2 = System.Drawing.SystemColors.Control;
				appearance92.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
				appearance92.ForeColor = System.Drawing.SystemColors.GrayText;
				this.FinCatGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance92;
				this.FinCatGrid.DisplayLayout.MaxColScrollRegions = 1;
				this.FinCatGrid.DisplayLayout.MaxRowScrollRegions = 1;
				appearance93.BackColor = System.Drawing.SystemColors.Window;
				appearance93.ForeColor = System.Drawing.SystemColors.ControlText;
				this.FinCatGrid.DisplayLayout.Override.ActiveCellAppearance = appearance93;
				appearance94.BackColor = System.Drawing.SystemColors.Highlight;
				appearance94.ForeColor = System.Drawing.SystemColors.HighlightText;
				this.FinCatGrid.DisplayLayout.Override.ActiveRowAppearance = appearance94;
				this.FinCatGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
				this.FinCatGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
				appearance95.BackColor = System.Drawing.SystemColors.Window;
				this.FinCatGrid.DisplayLayout.Override.CardAreaAppearance = appearance95;
				appearance96.BorderColor = System.Drawing.Color.Silver;
				appearance96.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
				this.FinCatGrid.DisplayLayout.Override.CellAppearance = appearance96;
				this.FinCatGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
				this.FinCatGrid.DisplayLayout.Override.CellPadding = 0;
				appearance98.BackColor = System.Drawing.SystemColors.Control;
				appearance98.BackColor2 = System.Drawing.SystemColors.ControlDark;
				appearance98.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
				appearance98.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
				appearance98.BorderColor = System.Drawing.SystemColors.Window;
				this.FinCatGrid.DisplayLayout.Override.GroupByRowAppearance = appearance98;
				appearance99.TextHAlignAsString = "Left";
				this.FinCatGrid.DisplayLayout.Override.HeaderAppearance = appearance99;
				this.FinCatGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
				this.FinCatGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
				appearance101.BackColor = System.Drawing.SystemColors.Window;
				appearance101.BorderColor = System.Drawing.Color.Silver;
				this.FinCatGrid.DisplayLayout.Override.RowAppearance = appearance101;
				this.FinCatGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
				appearance102.BackColor = System.Drawing.SystemColors.ControlLight;
				this.FinCatGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance102;
				this.FinCatGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
				this.FinCatGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
				this.FinCatGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
				this.FinCatGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.FinCatGrid.Location = new System.Drawing.Point(11, 33);
				this.FinCatGrid.Name = "FinCatGrid";
				this.FinCatGrid.Size = new System.Drawing.Size(966, 136);
				this.FinCatGrid.TabIndex = 8;
				this.FinCatGrid.Text = "ultraGrid1";
				this.FinCatGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.FinCatGrid_InitializeLayout);
				this.FinCatGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.FinCatGrid_InitializeRow);
				// 
				// ultraLabel2
				// 
				appearance110.TextHAlignAsString = "Center";
				this.ultraLabel2.Appearance = appearance110;
				this.ultraLabel2.AutoSize = true;
				this.ultraLabel2.Location = new System.Drawing.Point(15, 20);
				this.ultraLabel2.Name = "ultraLabel2";
				this.ultraLabel2.Size = new System.Drawing.Size(103, 19);
				this.ultraLabel2.StyleSetName = "LargeMenuHeader";
				this.ultraLabel2.TabIndex = 9;
				this.ultraLabel2.Text = "A/R by Carrier";
				// 
				// TierEditor
				// 
				valueListItem14.DataValue = 1;
				valueListItem14.DisplayText = "0 to 30";
				valueListItem15.DataValue = 2;
				valueListItem15.DisplayText = "31 to 60";
				valueListItem16.DataValue = 3;
				valueListItem16.DisplayText = "61 to 90";
				valueListItem17.DataValue = 4;
				valueListItem17.DisplayText = "Over 90";
				this.TierEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17});
				this.TierEditor.Location = new System.Drawing.Point(124, 16);
				this.TierEditor.Name = "TierEditor";
				this.TierEditor.Size = new System.Drawing.Size(98, 26);
				this.TierEditor.TabIndex = 10;
				// 
				// ultraLabel6
				// 
				appearance97.TextHAlignAsString = "Center";
				this.ultraLabel6.Appearance = appearance97;
				this.ultraLabel6.AutoSize = true;
				this.ultraLabel6.Location = new System.Drawing.Point(228, 20);
				this.ultraLabel6.Name = "ultraLabel6";
				this.ultraLabel6.Size = new System.Drawing.Size(32, 19);
				this.ultraLabel6.TabIndex = 11;
				this.ultraLabel6.Text = "Top";
				// 
				// CarrierTopEditor
				// 
				this.CarrierTopEditor.Location = new System.Drawing.Point(266, 16);
				this.CarrierTopEditor.MaxValue = 50;
				this.CarrierTopEditor.MinValue = 0;
				this.CarrierTopEditor.Name = "CarrierTopEditor";
				this.CarrierTopEditor.Nullable = true;
				this.CarrierTopEditor.NullText = "ALL";
				this.CarrierTopEditor.PromptChar = ' ';
				this.CarrierTopEditor.Size = new System.Drawing.Size(84, 26);
				this.CarrierTopEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
				this.CarrierTopEditor.TabIndex = 12;
				// 
				// CarrierDataSource
				// 
				this.CarrierDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn15,
            ultraDataColumn20});
				ultraDataColumn20.DataType = typeof(decimal);
				// 
				// CarrierGrid
				// 
				this.CarrierGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
				this.CarrierGrid.DataSource = this.CarrierDataSource;
				appearance76.BackColor = System.Drawing.SystemColors.Window;
				appearance76.BorderColor = System.Drawing.SystemColors.InactiveCaption;
				this.CarrierGrid.DisplayLayout.Appearance = appearance76;
				this.CarrierGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
				ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				ultraGridColumn10.Header.VisiblePosition = 0;
				_AmountColumn.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance71.TextHAlignAsString = "Right";
				_AmountColumn.CellAppearance = appearance71;
				_AmountColumn.Format = "c";
				appearance67.TextHAlignAsString = "Right";
				_AmountColumn.Header.Appearance = appearance67;
				_AmountColumn.Header.VisiblePosition = 1;
				_AmountColumn.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
				_AmountColumn.Width = 137;
				ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn10,
            _AmountColumn});
				this.CarrierGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
				this.CarrierGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
				this.CarrierGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
				appearance62.BackColor = System.Drawing.SystemColors.ActiveBorder;
				appearance62.BackColor2 = System.Drawing.SystemColors.ControlDark;
				appearance62.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
				appearance62.BorderColor = System.Drawing.SystemColors.Window;
				this.CarrierGrid.DisplayLayout.GroupByBox.Appearance = appearance62;
				appearance66.ForeColor = System.Drawing.SystemColors.GrayText;
				this.CarrierGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance66;
				this.CarrierGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
				this.CarrierGrid.DisplayLayout.GroupByBox.Hidden = true;
				appearance63.BackColor = System.Drawing.SystemColors.ControlLightLight;
				appearance63.BackColor2 = System.Drawing.SystemColors.Control;
				appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
				appearance63.ForeColor = System.Drawing.SystemColors.GrayText;
				this.CarrierGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance63;
				this.CarrierGrid.DisplayLayout.MaxColScrollRegions = 1;
				this.CarrierGrid.DisplayLayout.MaxRowScrollRegions = 1;
				appearance69.BackColor = System.Drawing.SystemColors.Window;
				appearance69.ForeColor = System.Drawing.SystemColors.ControlText;
				this.CarrierGrid.DisplayLayout.Override.ActiveCellAppearance = appearance69;
				appearance74.BackColor = System.Drawing.SystemColors.Highlight;
				appearance74.ForeColor = System.Drawing.SystemColors.HighlightText;
				this.CarrierGrid.DisplayLayout.Override.ActiveRowAppearance = appearance74;
				this.CarrierGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
				this.CarrierGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
				appearance77.BackColor = System.Drawing.SystemColors.Window;
				this.CarrierGrid.DisplayLayout.Override.CardAreaAppearance = appearance77;
				appearance64.BorderColor = System.Drawing.Color.Silver;
				appearance64.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
				this.CarrierGrid.DisplayLayout.Override.CellAppearance = appearance64;
				this.CarrierGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
				this.CarrierGrid.DisplayLayout.Override.CellPadding = 0;
				appearance103.BackColor = System.Drawing.SystemColors.Control;
				appearance103.BackColor2 = System.Drawing.SystemColors.ControlDark;
				appearance103.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
				appearance103.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
				appearance103.BorderColor = System.Drawing.SystemColors.Window;
				this.CarrierGrid.DisplayLayout.Override.GroupByRowAppearance = appearance103;
				appearance104.TextHAlignAsString = "Left";
				this.CarrierGrid.DisplayLayout.Override.HeaderAppearance = appearance104;
				this.CarrierGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
				this.CarrierGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
				appearance105.BackColor = System.Drawing.SystemColors.Window;
				appearance105.BorderColor = System.Drawing.Color.Silver;
				this.CarrierGrid.DisplayLayout.Override.RowAppearance = appearance105;
				this.CarrierGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
				appearance106.BackColor = System.Drawing.SystemColors.ControlLight;
				this.CarrierGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance106;
				this.CarrierGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
				this.CarrierGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
				this.CarrierGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
				this.CarrierGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.CarrierGrid.Location = new System.Drawing.Point(62, 48);
				this.CarrierGrid.Name = "CarrierGrid";
				this.CarrierGrid.Size = new System.Drawing.Size(288, 159);
				this.CarrierGrid.TabIndex = 13;
				this.CarrierGrid.Text = "ultraGrid1";
				// 
				// PatientDataSource
				// 
				this.PatientDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23});
				ultraDataColumn21.DataType = typeof(int);
				ultraDataColumn23.DataType = typeof(decimal);
				// 
				// ultraLabel7
				// 
				appearance107.TextHAlignAsString = "Center";
				this.ultraLabel7.Appearance = appearance107;
				this.ultraLabel7.AutoSize = true;
				this.ultraLabel7.Location = new System.Drawing.Point(447, 20);
				this.ultraLabel7.Name = "ultraLabel7";
				this.ultraLabel7.Size = new System.Drawing.Size(104, 19);
				this.ultraLabel7.StyleSetName = "LargeMenuHeader";
				this.ultraLabel7.TabIndex = 14;
				this.ultraLabel7.Text = "A/R by Patient";
				// 
				// PatientTopEditor
				// 
				this.PatientTopEditor.Location = new System.Drawing.Point(618, 16);
				this.PatientTopEditor.MaxValue = 50;
				this.PatientTopEditor.MinValue = 0;
				this.PatientTopEditor.Name = "PatientTopEditor";
				this.PatientTopEditor.Nullable = true;
				this.PatientTopEditor.NullText = "ALL";
				this.PatientTopEditor.PromptChar = ' ';
				this.PatientTopEditor.Size = new System.Drawing.Size(84, 26);
				this.PatientTopEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
				this.PatientTopEditor.TabIndex = 16;
				// 
				// ultraLabel8
				// 
				appearance108.TextHAlignAsString = "Center";
				this.ultraLabel8.Appearance = appearance108;
				this.ultraLabel8.AutoSize = true;
				this.ultraLabel8.Location = new System.Drawing.Point(580, 19);
				this.ultraLabel8.Name = "ultraLabel8";
				this.ultraLabel8.Size = new System.Drawing.Size(32, 19);
				this.ultraLabel8.TabIndex = 15;
				this.ultraLabel8.Text = "Top";
				// 
				// ultraLabel9
				// 
				this.ultraLabel9.AutoSize = true;
				this.ultraLabel9.Location = new System.Drawing.Point(447, 45);
				this.ultraLabel9.Name = "ultraLabel9";
				this.ultraLabel9.Size = new System.Drawing.Size(315, 19);
				this.ultraLabel9.TabIndex = 17;
				this.ultraLabel9.Text = "No payment in last 30 days, not in collections";
				// 
				// PatientGrid
				// 
				this.PatientGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
				this.PatientGrid.DataSource = this.PatientDataSource;
				appearance111.BackColor = System.Drawing.SystemColors.Window;
				appearance111.BorderColor = System.Drawing.SystemColors.InactiveCaption;
				this.PatientGrid.DisplayLayout.Appearance = appearance111;
				this.PatientGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
				ultraGridColumn15.Header.VisiblePosition = 0;
				ultraGridColumn15.Hidden = true;
				ultraGridColumn16.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
				ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				ultraGridColumn16.Header.Caption = "Patient";
				ultraGridColumn16.Header.VisiblePosition = 1;
				ultraGridColumn16.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
				ultraGridColumn16.Width = 262;
				ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
				appearance112.TextHAlignAsString = "Right";
				ultraGridColumn17.CellAppearance = appearance112;
				ultraGridColumn17.Format = "c";
				appearance123.TextHAlignAsString = "Right";
				ultraGridColumn17.Header.Appearance = appearance123;
				ultraGridColumn17.Header.VisiblePosition = 2;
				ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Currency;
				ultraGridColumn17.Width = 150;
				ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
				this.PatientGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
				this.PatientGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
				this.PatientGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
				appearance124.BackColor = System.Drawing.SystemColors.ActiveBorder;
				appearance124.BackColor2 = System.Drawing.SystemColors.ControlDark;
				appearance124.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
				appearance124.BorderColor = System.Drawing.SystemColors.Window;
				this.PatientGrid.DisplayLayout.GroupByBox.Appearance = appearance124;
				appearance125.ForeColor = System.Drawing.SystemColors.GrayText;
				this.PatientGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance125;
				this.PatientGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
				this.PatientGrid.DisplayLayout.GroupByBox.Hidden = true;
				appearance126.BackColor = System.Drawing.SystemColors.ControlLightLight;
				appearance126.BackColor2 = System.Drawing.SystemColors.Control;
				appearance126.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
				appearance126.ForeColor = System.Drawing.SystemColors.GrayText;
				this.PatientGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance126;
				this.PatientGrid.DisplayLayout.MaxColScrollRegions = 1;
				this.PatientGrid.DisplayLayout.MaxRowScrollRegions = 1;
				appearance127.BackColor = System.Drawing.SystemColors.Window;
				appearance127.ForeColor = System.Drawing.SystemColors.ControlText;
				this.PatientGrid.DisplayLayout.Override.ActiveCellAppearance = appearance127;
				appearance129.BackColor = System.Drawing.SystemColors.Highlight;
				appearance129.ForeColor = System.Drawing.SystemColors.HighlightText;
				this.PatientGrid.DisplayLayout.Override.ActiveRowAppearance = appearance129;
				this.PatientGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
				this.PatientGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
				appearance130.BackColor = System.Drawing.SystemColors.Window;
				this.PatientGrid.DisplayLayout.Override.CardAreaAppearance = appearance130;
				appearance131.BorderColor = System.Drawing.Color.Silver;
				appearance131.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
				this.PatientGrid.DisplayLayout.Override.CellAppearance = appearance131;
				this.PatientGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
				this.PatientGrid.DisplayLayout.Override.CellPadding = 0;
				appearance132.BackColor = System.Drawing.SystemColors.Control;
				appearance132.BackColor2 = System.Drawing.SystemColors.ControlDark;
				appearance132.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
				appearance132.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
				appearance132.BorderColor = System.Drawing.SystemColors.Window;
				this.PatientGrid.DisplayLayout.Override.GroupByRowAppearance = appearance132;
				appearance133.TextHAlignAsString = "Left";
				this.PatientGrid.DisplayLayout.Override.HeaderAppearance = appearance133;
				this.PatientGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
				this.PatientGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
				appearance134.BackColor = System.Drawing.SystemColors.Window;
				appearance134.BorderColor = System.Drawing.Color.Silver;
				this.PatientGrid.DisplayLayout.Override.RowAppearance = appearance134;
				this.PatientGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
				appearance135.BackColor = System.Drawing.SystemColors.ControlLight;
				this.PatientGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance135;
				this.PatientGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
				this.PatientGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
				this.PatientGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
				this.PatientGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.PatientGrid.Location = new System.Drawing.Point(447, 70);
				this.PatientGrid.Name = "PatientGrid";
				this.PatientGrid.Size = new System.Drawing.Size(424, 137);
				this.PatientGrid.TabIndex = 18;
				this.PatientGrid.Text = "ultraGrid2";
				this.PatientGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.PatientGrid_ClickCellButton);
				// 
				// Bgw
				// 
				this.Bgw.WorkerSupportsCancellation = true;
				this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
				this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
				// 
				// ChargesButton
				// 
				appearance113.Image = global::NorroTra.Properties.Resources.sync_alt;
				appearance113.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance113.ImageVAlign = Infragistics.Win.VAlign.Middle;
				this.ChargesButton.Appearance = appearance113;
				this.ChargesButton.AutoSize = true;
				this.ChargesButton.Location = new System.Drawing.Point(175, 19);
				this.ChargesButton.MinimumSize = new System.Drawing.Size(20, 20);
				this.ChargesButton.Name = "ChargesButton";
				this.ChargesButton.ShowFocusRect = false;
				this.ChargesButton.Size = new System.Drawing.Size(22, 22);
				this.ChargesButton.StyleSetName = "ButtonLink";
				this.ChargesButton.TabIndex = 25;
				this.ChargesButton.Click += new System.EventHandler(this.ChargesButton_Click);
				// 
				// ErnButton
				// 
				appearance114.Image = global::NorroTra.Properties.Resources.sync_alt;
				appearance114.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance114.ImageVAlign = Infragistics.Win.VAlign.Middle;
				this.ErnButton.Appearance = appearance114;
				this.ErnButton.AutoSize = true;
				this.ErnButton.Location = new System.Drawing.Point(388, 19);
				this.ErnButton.MinimumSize = new System.Drawing.Size(20, 20);
				this.ErnButton.Name = "ErnButton";
				this.ErnButton.ShowFocusRect = false;
				this.ErnButton.Size = new System.Drawing.Size(22, 22);
				this.ErnButton.StyleSetName = "ButtonLink";
				this.ErnButton.TabIndex = 26;
				this.ErnButton.Click += new System.EventHandler(this.ErnButton_Click);
				// 
				// ChecksButton
				// 
				appearance115.Image = global::NorroTra.Properties.Resources.sync_alt;
				appearance115.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance115.ImageVAlign = Infragistics.Win.VAlign.Middle;
				this.ChecksButton.Appearance = appearance115;
				this.ChecksButton.AutoSize = true;
				this.ChecksButton.Location = new System.Drawing.Point(587, 19);
				this.ChecksButton.MinimumSize = new System.Drawing.Size(20, 20);
				this.ChecksButton.Name = "ChecksButton";
				this.ChecksButton.ShowFocusRect = false;
				this.ChecksButton.Size = new System.Drawing.Size(22, 22);
				this.ChecksButton.StyleSetName = "ButtonLink";
				this.ChecksButton.TabIndex = 27;
				this.ChecksButton.Click += new System.EventHandler(this.ChecksButton_Click);
				// 
				// StatementsButton
				// 
				appearance116.Image = global::NorroTra.Properties.Resources.sync_alt;
				appearance116.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance116.ImageVAlign = Infragistics.Win.VAlign.Middle;
				this.StatementsButton.Appearance = appearance116;
				this.StatementsButton.AutoSize = true;
				this.StatementsButton.Location = new System.Drawing.Point(838, 19);
				this.StatementsButton.MinimumSize = new System.Drawing.Size(20, 20);
				this.StatementsButton.Name = "StatementsButton";
				this.StatementsButton.ShowFocusRect = false;
				this.StatementsButton.Size = new System.Drawing.Size(22, 22);
				this.StatementsButton.StyleSetName = "ButtonLink";
				this.StatementsButton.TabIndex = 28;
				this.StatementsButton.Click += new System.EventHandler(this.StatementsButton_Click);
				// 
				// FincatButton
				// 
				appearance118.Image = global::NorroTra.Properties.Resources.sync_alt;
				appearance118.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance118.ImageVAlign = Infragistics.Win.VAlign.Middle;
				this.FincatButton.Appearance = appearance118;
				this.FincatButton.AutoSize = true;
				this.FincatButton.Location = new System.Drawing.Point(193, 6);
				this.FincatButton.MinimumSize = new System.Drawing.Size(20, 20);
				this.FincatButton.Name = "FincatButton";
				this.FincatButton.ShowFocusRect = false;
				this.FincatButton.Size = new System.Drawing.Size(22, 22);
				this.FincatButton.StyleSetName = "ButtonLink";
				this.FincatButton.TabIndex = 29;
				this.FincatButton.Click += new System.EventHandler(this.FincatButton_Click);
				// 
				// CarrierButton
				// 
				appearance119.Image = global::NorroTra.Properties.Resources.sync_alt;
				appearance119.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance119.ImageVAlign = Infragistics.Win.VAlign.Middle;
				this.CarrierButton.Appearance = appearance119;
				this.CarrierButton.AutoSize = true;
				this.CarrierButton.Location = new System.Drawing.Point(356, 18);
				this.CarrierButton.MinimumSize = new System.Drawing.Size(20, 20);
				this.CarrierButton.Name = "CarrierButton";
				this.CarrierButton.ShowFocusRect = false;
				this.CarrierButton.Size = new System.Drawing.Size(22, 22);
				this.CarrierButton.StyleSetName = "ButtonLink";
				this.CarrierButton.TabIndex = 30;
				this.CarrierButton.Click += new System.EventHandler(this.CarrierButton_Click);
				// 
				// PatientButton
				// 
				appearance120.Image = global::NorroTra.Properties.Resources.sync_alt;
				appearance120.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance120.ImageVAlign = Infragistics.Win.VAlign.Middle;
				this.PatientButton.Appearance = appearance120;
				this.PatientButton.AutoSize = true;
				this.PatientButton.Location = new System.Drawing.Point(838, 18);
				this.PatientButton.MinimumSize = new System.Drawing.Size(20, 20);
				this.PatientButton.Name = "PatientButton";
				this.PatientButton.ShowFocusRect = false;
				this.PatientButton.Size = new System.Drawing.Size(22, 22);
				this.PatientButton.StyleSetName = "ButtonLink";
				this.PatientButton.TabIndex = 31;
				this.PatientButton.Click += new System.EventHandler(this.PatientButton_Click);
				// 
				// ultraLabel10
				// 
				appearance121.TextHAlignAsString = "Center";
				this.ultraLabel10.Appearance = appearance121;
				this.ultraLabel10.AutoSize = true;
				this.ultraLabel10.Location = new System.Drawing.Point(26, 8);
				this.ultraLabel10.Name = "ultraLabel10";
				this.ultraLabel10.Size = new System.Drawing.Size(161, 19);
				this.ultraLabel10.StyleSetName = "LargeMenuHeader";
				this.ultraLabel10.TabIndex = 32;
				this.ultraLabel10.Text = "A/R by Financial Class";
				// 
				// FinSettingsButton
				// 
				appearance122.Image = global::NorroTra.Properties.Resources.gear;
				appearance122.ImageHAlign = Infragistics.Win.HAlign.Center;
				appearance122.ImageVAlign = Infragistics.Win.VAlign.Middle;
				this.FinSettingsButton.Appearance = appearance122;
				this.FinSettingsButton.AutoSize = true;
				this.FinSettingsButton.Location = new System.Drawing.Point(955, 6);
				this.FinSettingsButton.MinimumSize = new System.Drawing.Size(20, 20);
				this.FinSettingsButton.Name = "FinSettingsButton";
				this.FinSettingsButton.ShowFocusRect = false;
				this.FinSettingsButton.Size = new System.Drawing.Size(22, 22);
				this.FinSettingsButton.StyleSetName = "ButtonLink";
				this.FinSettingsButton.TabIndex = 33;
				this.FinSettingsButton.Click += new System.EventHandler(this.FinSettingsButton_Click);
				// 
				// UpperPanel
				// 
				this.UpperPanel.Controls.Add(this.ultraLabel1);
				this.UpperPanel.Controls.Add(this.ChargesLabel);
				this.UpperPanel.Controls.Add(this.ultraLabel3);
				this.UpperPanel.Controls.Add(this.ErnLabel);
				this.UpperPanel.Controls.Add(this.ultraLabel4);
				this.UpperPanel.Controls.Add(this.ChecksLabel);
				this.UpperPanel.Controls.Add(this.ultraLabel5);
				this.UpperPanel.Controls.Add(this.StatementsLabel);
				this.UpperPanel.Controls.Add(this.StatementsButton);
				this.UpperPanel.Controls.Add(this.ChargesButton);
				this.UpperPanel.Controls.Add(this.ChecksButton);
				this.UpperPanel.Controls.Add(this.ErnButton);
				this.UpperPanel.Dock = System.Windows.Forms.DockStyle.Top;
				this.UpperPanel.Location = new System.Drawing.Point(0, 0);
				this.UpperPanel.Name = "UpperPanel";
				this.UpperPanel.Size = new System.Drawing.Size(987, 71);
				this.UpperPanel.TabIndex = 34;
				// 
				// FinPanel
				// 
				this.FinPanel.Controls.Add(this.ultraLabel10);
				this.FinPanel.Controls.Add(this.FinCatGrid);
				this.FinPanel.Controls.Add(this.FincatButton);
				this.FinPanel.Controls.Add(this.FinSettingsButton);
				this.FinPanel.Dock = System.Windows.Forms.DockStyle.Top;
				this.FinPanel.Location = new System.Drawing.Point(0, 71);
				this.FinPanel.Name = "FinPanel";
				this.FinPanel.Size = new System.Drawing.Size(987, 175);
				this.FinPanel.TabIndex = 35;
				// 
				// LowerPanel
				// 
				this.LowerPanel.Controls.Add(this.IncludePIEditor);
				this.LowerPanel.Controls.Add(this.ultraLabel2);
				this.LowerPanel.Controls.Add(this.TierEditor);
				this.LowerPanel.Controls.Add(this.ultraLabel6);
				this.LowerPanel.Controls.Add(this.CarrierTopEditor);
				this.LowerPanel.Controls.Add(this.CarrierGrid);
				this.LowerPanel.Controls.Add(this.PatientButton);
				this.LowerPanel.Controls.Add(this.ultraLabel7);
				this.LowerPanel.Controls.Add(this.CarrierButton);
				this.LowerPanel.Controls.Add(this.ultraLabel8);
				this.LowerPanel.Controls.Add(this.PatientTopEditor);
				this.LowerPanel.Controls.Add(this.PatientGrid);
				this.LowerPanel.Controls.Add(this.ultraLabel9);
				this.LowerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
				this.LowerPanel.Location = new System.Drawing.Point(0, 246);
				this.LowerPanel.Name = "LowerPanel";
				this.LowerPanel.Size = new System.Drawing.Size(987, 210);
				this.LowerPanel.TabIndex = 36;
				// 
				// IncludePIEditor
				// 
				this.IncludePIEditor.AutoSize = true;
				this.IncludePIEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
				this.IncludePIEditor.Location = new System.Drawing.Point(726, 18);
				this.IncludePIEditor.Name = "IncludePIEditor";
				this.IncludePIEditor.Size = new System.Drawing.Size(91, 22);
				this.IncludePIEditor.TabIndex = 32;
				this.IncludePIEditor.Text = "Include PI";
				this.IncludePIEditor.CheckedChanged += new System.EventHandler(this.IncludePIEditor_CheckedChanged);
				// 
				// Ttm
				// 
				this.Ttm.ContainingControl = this;
				// 
				// FinancialView
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.AutoScroll = true;
				this.BackColor = System.Drawing.Color.White;
				this.Controls.Add(this.LowerPanel);
				this.Controls.Add(this.FinPanel);
				this.Controls.Add(this.UpperPanel);
				this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
				this.Margin = new System.Windows.Forms.Padding(4);
				this.Name = "FinancialView";
				this.Size = new System.Drawing.Size(987, 456);
				((System.ComponentModel.ISupportInitialize)(this.FinCatDataSource)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.FinCatGrid)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.TierEditor)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.CarrierTopEditor)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.CarrierDataSource)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.CarrierGrid)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.PatientDataSource)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.PatientTopEditor)).EndInit();
				((System.ComponentModel.ISupportInitialize)(this.PatientGrid)).EndInit();
				this.UpperPanel.ResumeLayout(false);
				this.UpperPanel.PerformLayout();
				this.FinPanel.ResumeLayout(false);
				this.FinPanel.PerformLayout();
				this.LowerPanel.ResumeLayout(false);
				this.LowerPanel.PerformLayout();
				((System.ComponentModel.ISupportInitialize)(this.IncludePIEditor)).EndInit();
				this.ResumeLayout(false);

			}

		#endregion

		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ChargesLabel;
		private Infragistics.Win.Misc.UltraLabel ErnLabel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ChecksLabel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
		private Infragistics.Win.Misc.UltraLabel StatementsLabel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource FinCatDataSource;
		private Infragistics.Win.UltraWinGrid.UltraGrid FinCatGrid;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor TierEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor CarrierTopEditor;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource CarrierDataSource;
		private Infragistics.Win.UltraWinGrid.UltraGrid CarrierGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource PatientDataSource;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor PatientTopEditor;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.UltraWinGrid.UltraGrid PatientGrid;
		private System.ComponentModel.BackgroundWorker Bgw;
		private Infragistics.Win.Misc.UltraButton ChargesButton;
		private Infragistics.Win.Misc.UltraButton ErnButton;
		private Infragistics.Win.Misc.UltraButton ChecksButton;
		private Infragistics.Win.Misc.UltraButton StatementsButton;
		private Infragistics.Win.Misc.UltraButton FincatButton;
		private Infragistics.Win.Misc.UltraButton CarrierButton;
		private Infragistics.Win.Misc.UltraButton PatientButton;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraButton FinSettingsButton;
		private Panel UpperPanel;
		private Panel FinPanel;
		private Panel LowerPanel;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor IncludePIEditor;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager Ttm;
	}
}
