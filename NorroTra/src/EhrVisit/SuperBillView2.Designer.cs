namespace NorroTra.Modules.EhrVisit
{
	partial class SuperBillView2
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
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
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
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeGroupID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ChargeDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ordinal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ItemID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Units");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SubTotal");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payment");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpenCredit");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adj");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tax");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Balance");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Manual");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChargeGroupID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ChargeDate");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Ordinal");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ItemID");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Item");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Units");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("UnitPrice");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("SubTotal");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Payment");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OpenCredit");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Adj");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Tax");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Balance");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Manual");
			this.MainPanel = new System.Windows.Forms.Panel();
			this.LeftPanel = new System.Windows.Forms.Panel();
			this.ClearAllButton = new Infragistics.Win.Misc.UltraButton();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ProviderPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.ProviderLabel = new Infragistics.Win.Misc.UltraLabel();
			this.TreatProvEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.TreatProvSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.LastChargesButton = new Infragistics.Win.Misc.UltraButton();
			this.PaymentEditor = new NorroTra.Modules.ChargeEntry.ChargeEntryPaymentView2();
			this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
			this.NextButton = new Infragistics.Win.Misc.UltraButton();
			this.SignButton = new Infragistics.Win.Misc.UltraButton();
			this.SaveDashboardButton = new Infragistics.Win.Misc.UltraButton();
			this.SaveSummaryButton = new Infragistics.Win.Misc.UltraButton();
			this.ReturnButton = new Infragistics.Win.Misc.UltraButton();
			this.ButtonPanel = new System.Windows.Forms.FlowLayoutPanel();
			this.ServicesButton = new NorroTra.Modules.Common.IndicatorButton();
			this.ChargeGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.SpacerPanel = new System.Windows.Forms.Panel();
			this.Popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
			this.FillPanel = new System.Windows.Forms.Panel();
			this.ToolTip1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.MainPanel.SuspendLayout();
			this.LeftPanel.SuspendLayout();
			this.ProviderPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.TreatProvEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TreatProvSource)).BeginInit();
			this.ToolPanel.ClientArea.SuspendLayout();
			this.ToolPanel.SuspendLayout();
			this.ButtonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
			this.FillPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainPanel
			// 
			this.MainPanel.Controls.Add(this.LeftPanel);
			this.MainPanel.Controls.Add(this.SpacerPanel);
			this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainPanel.Location = new System.Drawing.Point(0, 0);
			this.MainPanel.Name = "MainPanel";
			this.MainPanel.Size = new System.Drawing.Size(1236, 548);
			this.MainPanel.TabIndex = 0;
			// 
			// LeftPanel
			// 
			this.LeftPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.LeftPanel.Controls.Add(this.ClearAllButton);
			this.LeftPanel.Controls.Add(this.ultraLabel1);
			this.LeftPanel.Controls.Add(this.ProviderPanel);
			this.LeftPanel.Controls.Add(this.PaymentEditor);
			this.LeftPanel.Controls.Add(this.ToolPanel);
			this.LeftPanel.Controls.Add(this.ButtonPanel);
			this.LeftPanel.Controls.Add(this.ChargeGrid);
			this.LeftPanel.Location = new System.Drawing.Point(3, 16);
			this.LeftPanel.Name = "LeftPanel";
			this.LeftPanel.Size = new System.Drawing.Size(1230, 529);
			this.LeftPanel.TabIndex = 0;
			// 
			// ClearAllButton
			// 
			this.ClearAllButton.AutoSize = true;
			this.ClearAllButton.Location = new System.Drawing.Point(1152, 263);
			this.ClearAllButton.MinimumSize = new System.Drawing.Size(50, 25);
			this.ClearAllButton.Name = "ClearAllButton";
			this.ClearAllButton.Size = new System.Drawing.Size(74, 29);
			this.ClearAllButton.StyleSetName = "ButtonLink";
			this.ClearAllButton.TabIndex = 2;
			this.ClearAllButton.Text = "Clear All";
			this.ClearAllButton.Click += new System.EventHandler(this.ClearAllButton_Click);
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.AutoSize = true;
			this.ultraLabel1.Location = new System.Drawing.Point(121, 277);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(66, 19);
			this.ultraLabel1.StyleSetName = "MenuHeader";
			this.ultraLabel1.TabIndex = 496;
			this.ultraLabel1.Text = "Payment";
			// 
			// ProviderPanel
			// 
			this.ProviderPanel.Controls.Add(this.ProviderLabel);
			this.ProviderPanel.Controls.Add(this.TreatProvEditor);
			this.ProviderPanel.Controls.Add(this.LastChargesButton);
			this.ProviderPanel.Location = new System.Drawing.Point(195, 40);
			this.ProviderPanel.Name = "ProviderPanel";
			this.ProviderPanel.Size = new System.Drawing.Size(824, 34);
			this.ProviderPanel.TabIndex = 1;
			// 
			// ProviderLabel
			// 
			this.ProviderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.ProviderLabel.AutoSize = true;
			this.ProviderLabel.Location = new System.Drawing.Point(3, 7);
			this.ProviderLabel.Name = "ProviderLabel";
			this.ProviderLabel.Size = new System.Drawing.Size(124, 19);
			this.ProviderLabel.TabIndex = 491;
			this.ProviderLabel.Text = "Treating Provider";
			// 
			// TreatProvEditor
			// 
			this.TreatProvEditor.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.TreatProvEditor.DataSource = this.TreatProvSource;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.TreatProvEditor.DisplayLayout.Appearance = appearance1;
			this.TreatProvEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand1.ColHeadersVisible = false;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Width = 110;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridBand1.Columns.AddRange(new object[] {
			ultraGridColumn1,
			ultraGridColumn2,
			ultraGridColumn3});
			this.TreatProvEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.TreatProvEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.TreatProvEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.TreatProvEditor.DisplayLayout.GroupByBox.Appearance = appearance2;
			appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.TreatProvEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
			this.TreatProvEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance4.BackColor2 = System.Drawing.SystemColors.Control;
			appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
			this.TreatProvEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
			this.TreatProvEditor.DisplayLayout.MaxColScrollRegions = 1;
			this.TreatProvEditor.DisplayLayout.MaxRowScrollRegions = 1;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.TreatProvEditor.DisplayLayout.Override.ActiveCellAppearance = appearance5;
			appearance6.BackColor = System.Drawing.SystemColors.Highlight;
			appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.TreatProvEditor.DisplayLayout.Override.ActiveRowAppearance = appearance6;
			this.TreatProvEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.TreatProvEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			this.TreatProvEditor.DisplayLayout.Override.CardAreaAppearance = appearance7;
			appearance8.BorderColor = System.Drawing.Color.Silver;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.TreatProvEditor.DisplayLayout.Override.CellAppearance = appearance8;
			this.TreatProvEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.TreatProvEditor.DisplayLayout.Override.CellPadding = 0;
			appearance9.BackColor = System.Drawing.SystemColors.Control;
			appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance9.BorderColor = System.Drawing.SystemColors.Window;
			this.TreatProvEditor.DisplayLayout.Override.GroupByRowAppearance = appearance9;
			appearance10.TextHAlignAsString = "Left";
			this.TreatProvEditor.DisplayLayout.Override.HeaderAppearance = appearance10;
			this.TreatProvEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.TreatProvEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance11.BackColor = System.Drawing.SystemColors.Window;
			appearance11.BorderColor = System.Drawing.Color.Silver;
			this.TreatProvEditor.DisplayLayout.Override.RowAppearance = appearance11;
			this.TreatProvEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
			this.TreatProvEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
			this.TreatProvEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.TreatProvEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.TreatProvEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.TreatProvEditor.DisplayMember = "Code";
			this.TreatProvEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.TreatProvEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TreatProvEditor.Location = new System.Drawing.Point(133, 3);
			this.TreatProvEditor.Name = "TreatProvEditor";
			this.TreatProvEditor.Size = new System.Drawing.Size(163, 27);
			this.TreatProvEditor.TabIndex = 0;
			this.TreatProvEditor.ValueMember = "ID";
			this.TreatProvEditor.ValueChanged += new System.EventHandler(this.TreatProvEditor_ValueChanged);
			// 
			// TreatProvSource
			// 
			ultraDataColumn1.DataType = typeof(int);
			this.TreatProvSource.Band.Columns.AddRange(new object[] {
			ultraDataColumn1,
			ultraDataColumn2,
			ultraDataColumn3});
			// 
			// LastChargesButton
			// 
			this.LastChargesButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
			appearance13.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance13.ImageVAlign = Infragistics.Win.VAlign.Middle;
			this.LastChargesButton.Appearance = appearance13;
			this.LastChargesButton.Location = new System.Drawing.Point(302, 3);
			this.LastChargesButton.Name = "LastChargesButton";
			this.LastChargesButton.Size = new System.Drawing.Size(36, 28);
			this.LastChargesButton.StyleSetName = "ButtonLink";
			this.LastChargesButton.TabIndex = 1;
			this.LastChargesButton.Click += new System.EventHandler(this.LastChargesButton_Click);
			// 
			// PaymentEditor
			// 
			this.PaymentEditor.Adj = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PaymentEditor.AdjNote = "";
			this.PaymentEditor.Amount = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PaymentEditor.Apply = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PaymentEditor.Due = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PaymentEditor.DueLabelText = "Change Due";
			this.PaymentEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.PaymentEditor.FromCredit = new decimal(new int[] {
			0,
			0,
			0,
			0});
			this.PaymentEditor.FromCreditEnabled = true;
			this.PaymentEditor.Location = new System.Drawing.Point(195, 267);
			this.PaymentEditor.Name = "PaymentEditor";
			this.PaymentEditor.Notes = "";
			this.PaymentEditor.PaymentDate = new System.DateTime(2018, 12, 17, 0, 0, 0, 0);
			this.PaymentEditor.RefNo = "";
			this.PaymentEditor.Size = new System.Drawing.Size(635, 214);
			this.PaymentEditor.StoreCard = false;
			this.PaymentEditor.TabIndex = 5;
			this.PaymentEditor.OnAmountChanged += new System.EventHandler<ZendeTor.DecimalEventArgs>(this.PaymentEditor_OnAmountChanged);
			this.PaymentEditor.OnFromCredit += new System.EventHandler(this.PaymentEditor_OnFromCredit);
			this.PaymentEditor.OnAdjChanged += new System.EventHandler<ZendeTor.DecimalEventArgs>(this.PaymentEditor_OnAdjChanged);
			this.PaymentEditor.OnAppliedChanged += new System.EventHandler<ZendeTor.DecimalEventArgs>(this.PaymentEditor_OnAppliedChanged);
			this.PaymentEditor.OnCreateCredit += new System.EventHandler<ZendeTor.TextEventArgs>(this.PaymentEditor_OnCreateCredit);
			// 
			// ToolPanel
			// 
			// 
			// ToolPanel.ClientArea
			// 
			this.ToolPanel.ClientArea.Controls.Add(this.NextButton);
			this.ToolPanel.ClientArea.Controls.Add(this.SignButton);
			this.ToolPanel.ClientArea.Controls.Add(this.SaveDashboardButton);
			this.ToolPanel.ClientArea.Controls.Add(this.SaveSummaryButton);
			this.ToolPanel.ClientArea.Controls.Add(this.ReturnButton);
			this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.ToolPanel.Location = new System.Drawing.Point(0, 0);
			this.ToolPanel.Name = "ToolPanel";
			this.ToolPanel.Size = new System.Drawing.Size(1230, 38);
			this.ToolPanel.TabIndex = 0;
			// 
			// NextButton
			// 
			this.NextButton.Location = new System.Drawing.Point(1042, 4);
			this.NextButton.Name = "NextButton";
			this.NextButton.Size = new System.Drawing.Size(184, 29);
			this.NextButton.TabIndex = 4;
			this.NextButton.Text = "Process && View Report";
			// 
			// SignButton
			// 
			this.SignButton.Location = new System.Drawing.Point(868, 4);
			this.SignButton.Name = "SignButton";
			this.SignButton.Size = new System.Drawing.Size(168, 29);
			this.SignButton.TabIndex = 3;
			this.SignButton.Text = "Process && Complete";
			// 
			// SaveDashboardButton
			// 
			this.SaveDashboardButton.Location = new System.Drawing.Point(409, 4);
			this.SaveDashboardButton.Name = "SaveDashboardButton";
			this.SaveDashboardButton.Size = new System.Drawing.Size(208, 29);
			this.SaveDashboardButton.TabIndex = 2;
			this.SaveDashboardButton.Text = "Save && Go to Dashboard";
			// 
			// SaveSummaryButton
			// 
			this.SaveSummaryButton.Location = new System.Drawing.Point(183, 4);
			this.SaveSummaryButton.Name = "SaveSummaryButton";
			this.SaveSummaryButton.Size = new System.Drawing.Size(220, 29);
			this.SaveSummaryButton.TabIndex = 1;
			this.SaveSummaryButton.Text = "Save && Return to Summary";
			// 
			// ReturnButton
			// 
			this.ReturnButton.Location = new System.Drawing.Point(3, 4);
			this.ReturnButton.Name = "ReturnButton";
			this.ReturnButton.Size = new System.Drawing.Size(174, 29);
			this.ReturnButton.TabIndex = 0;
			this.ReturnButton.Text = "Return to Summary";
			// 
			// ButtonPanel
			// 
			this.ButtonPanel.Controls.Add(this.ServicesButton);
			this.ButtonPanel.Location = new System.Drawing.Point(14, 73);
			this.ButtonPanel.Name = "ButtonPanel";
			this.ButtonPanel.Size = new System.Drawing.Size(178, 78);
			this.ButtonPanel.TabIndex = 2;
			// 
			// ServicesButton
			// 
			this.ServicesButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
			appearance14.TextHAlignAsString = "Center";
			this.ServicesButton.Appearance = appearance14;
			this.ServicesButton.IndicatorOn = false;
			this.ServicesButton.Key = null;
			this.ServicesButton.Location = new System.Drawing.Point(3, 3);
			this.ServicesButton.Name = "ServicesButton";
			this.ServicesButton.Size = new System.Drawing.Size(170, 29);
			this.ServicesButton.TabIndex = 0;
			this.ServicesButton.Text = "Products && Services";
			this.ServicesButton.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this.ServicesButton.Click += new System.EventHandler(this.ServicesButton_ButtonClick);
			// 
			// ChargeGrid
			// 
			this.ChargeGrid.DataSource = this.GridDataSource;
			appearance15.BackColor = System.Drawing.SystemColors.Window;
			appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ChargeGrid.DisplayLayout.Appearance = appearance15;
			ultraGridColumn4.Header.VisiblePosition = 0;
			ultraGridColumn5.Header.VisiblePosition = 1;
			ultraGridColumn6.Header.VisiblePosition = 2;
			ultraGridColumn7.Header.VisiblePosition = 3;
			ultraGridColumn8.Header.VisiblePosition = 4;
			ultraGridColumn9.Header.VisiblePosition = 5;
			ultraGridColumn10.Header.VisiblePosition = 6;
			ultraGridColumn11.Header.VisiblePosition = 7;
			ultraGridColumn12.Header.VisiblePosition = 8;
			ultraGridColumn13.Header.VisiblePosition = 9;
			ultraGridColumn14.Header.VisiblePosition = 10;
			ultraGridColumn15.Header.VisiblePosition = 11;
			ultraGridColumn16.Header.VisiblePosition = 12;
			ultraGridColumn17.Header.VisiblePosition = 13;
			ultraGridColumn18.Header.VisiblePosition = 14;
			ultraGridColumn19.Header.VisiblePosition = 15;
			ultraGridColumn20.Header.VisiblePosition = 16;
			ultraGridBand2.Columns.AddRange(new object[] {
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
			ultraGridColumn15,
			ultraGridColumn16,
			ultraGridColumn17,
			ultraGridColumn18,
			ultraGridColumn19,
			ultraGridColumn20});
			this.ChargeGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ChargeGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance16.TextHAlignAsString = "Left";
			this.ChargeGrid.DisplayLayout.CaptionAppearance = appearance16;
			this.ChargeGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance17.BorderColor = System.Drawing.SystemColors.Window;
			this.ChargeGrid.DisplayLayout.GroupByBox.Appearance = appearance17;
			appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ChargeGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
			this.ChargeGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ChargeGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance19.BackColor2 = System.Drawing.SystemColors.Control;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ChargeGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
			this.ChargeGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.ChargeGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ChargeGrid.DisplayLayout.Override.ActiveCellAppearance = appearance20;
			appearance21.BackColor = System.Drawing.SystemColors.Highlight;
			appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ChargeGrid.DisplayLayout.Override.ActiveRowAppearance = appearance21;
			this.ChargeGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ChargeGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ChargeGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance22.BackColor = System.Drawing.SystemColors.Window;
			this.ChargeGrid.DisplayLayout.Override.CardAreaAppearance = appearance22;
			appearance23.BorderColor = System.Drawing.Color.Silver;
			appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ChargeGrid.DisplayLayout.Override.CellAppearance = appearance23;
			this.ChargeGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ChargeGrid.DisplayLayout.Override.CellPadding = 0;
			appearance24.BackColor = System.Drawing.SystemColors.Control;
			appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance24.BorderColor = System.Drawing.SystemColors.Window;
			this.ChargeGrid.DisplayLayout.Override.GroupByRowAppearance = appearance24;
			appearance25.TextHAlignAsString = "Left";
			this.ChargeGrid.DisplayLayout.Override.HeaderAppearance = appearance25;
			this.ChargeGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ChargeGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance26.BackColor = System.Drawing.SystemColors.Window;
			appearance26.BorderColor = System.Drawing.Color.Silver;
			this.ChargeGrid.DisplayLayout.Override.RowAppearance = appearance26;
			this.ChargeGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ChargeGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
			this.ChargeGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ChargeGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ChargeGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ChargeGrid.Location = new System.Drawing.Point(195, 77);
			this.ChargeGrid.Name = "ChargeGrid";
			this.ChargeGrid.Size = new System.Drawing.Size(1032, 180);
			this.ChargeGrid.TabIndex = 3;
			this.ChargeGrid.Text = "[Onset Date]";
			this.ChargeGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
			this.ChargeGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ChargeGrid_InitializeLayout);
			this.ChargeGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ChargeGrid_InitializeRow);
			this.ChargeGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ChargeGrid_CellChange);
			this.ChargeGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ChargeGrid_ClickCellButton);
			// 
			// GridDataSource
			// 
			ultraDataColumn4.DataType = typeof(int);
			ultraDataColumn5.DataType = typeof(int);
			ultraDataColumn6.DataType = typeof(System.DateTime);
			ultraDataColumn7.DataType = typeof(int);
			ultraDataColumn8.DataType = typeof(int);
			ultraDataColumn11.DataType = typeof(int);
			ultraDataColumn12.DataType = typeof(decimal);
			ultraDataColumn13.DataType = typeof(decimal);
			ultraDataColumn14.DataType = typeof(decimal);
			ultraDataColumn15.DataType = typeof(decimal);
			ultraDataColumn16.DataType = typeof(decimal);
			ultraDataColumn17.DataType = typeof(decimal);
			ultraDataColumn18.DataType = typeof(decimal);
			ultraDataColumn19.DataType = typeof(decimal);
			ultraDataColumn20.DataType = typeof(bool);
			this.GridDataSource.Band.Columns.AddRange(new object[] {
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
			ultraDataColumn15,
			ultraDataColumn16,
			ultraDataColumn17,
			ultraDataColumn18,
			ultraDataColumn19,
			ultraDataColumn20});
			// 
			// SpacerPanel
			// 
			this.SpacerPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.SpacerPanel.Location = new System.Drawing.Point(0, 0);
			this.SpacerPanel.Name = "SpacerPanel";
			this.SpacerPanel.Size = new System.Drawing.Size(1236, 10);
			this.SpacerPanel.TabIndex = 0;
			// 
			// FillPanel
			// 
			this.FillPanel.Controls.Add(this.MainPanel);
			this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FillPanel.Location = new System.Drawing.Point(0, 0);
			this.FillPanel.Name = "FillPanel";
			this.FillPanel.Size = new System.Drawing.Size(1236, 548);
			this.FillPanel.TabIndex = 2;
			// 
			// ToolTip1
			// 
			this.ToolTip1.ContainingControl = this;
			// 
			// SuperBillView2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.FillPanel);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "SuperBillView2";
			this.Size = new System.Drawing.Size(1236, 548);
			this.MainPanel.ResumeLayout(false);
			this.LeftPanel.ResumeLayout(false);
			this.LeftPanel.PerformLayout();
			this.ProviderPanel.ResumeLayout(false);
			this.ProviderPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.TreatProvEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TreatProvSource)).EndInit();
			this.ToolPanel.ClientArea.ResumeLayout(false);
			this.ToolPanel.ResumeLayout(false);
			this.ButtonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ChargeGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
			this.FillPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel MainPanel;
		private System.Windows.Forms.Panel LeftPanel;
		private Infragistics.Win.UltraWinGrid.UltraCombo TreatProvEditor;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource TreatProvSource;
		private Infragistics.Win.Misc.UltraLabel ProviderLabel;
		private Infragistics.Win.Misc.UltraPanel ToolPanel;
		private Infragistics.Win.Misc.UltraButton NextButton;
		private Infragistics.Win.Misc.UltraButton SignButton;
		private Infragistics.Win.Misc.UltraButton SaveDashboardButton;
		private Infragistics.Win.Misc.UltraButton SaveSummaryButton;
		private Infragistics.Win.Misc.UltraButton ReturnButton;
		private Infragistics.Win.Misc.UltraButton ClearAllButton;
		private Infragistics.Win.Misc.UltraButton LastChargesButton;
		private System.Windows.Forms.FlowLayoutPanel ButtonPanel;
		private NorroTra.Modules.Common.IndicatorButton ServicesButton;
		private Infragistics.Win.UltraWinGrid.UltraGrid ChargeGrid;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
		private System.Windows.Forms.Panel SpacerPanel;
		private Infragistics.Win.Misc.UltraPopupControlContainer Popup1;
		private System.Windows.Forms.Panel FillPanel;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip1;
		private NorroTra.Modules.ChargeEntry.ChargeEntryPaymentView2 PaymentEditor;
		private System.Windows.Forms.FlowLayoutPanel ProviderPanel;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
	}
}
