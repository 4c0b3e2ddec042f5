namespace NorroTra.Modules.Setup
{
	partial class ChargeEntrySetupView
	{
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>Clean up any resources being used.</summary>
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
			components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
			this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.NoteTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.NoteTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.PatPmtOverpayEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.BlankReferEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.ShowPatientReceiptEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.PayDenyEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.EhrProvAskEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.Last3ShowBillCodeEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.CewNumVisitsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.AutoDistCopayPctEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ForceAdjReasonEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.AlwaysHoldEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.AutoPopTenderAmtEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			((System.ComponentModel.ISupportInitialize)(this.NoteTypeEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PatPmtOverpayEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BlankReferEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ShowPatientReceiptEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PayDenyEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EhrProvAskEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Last3ShowBillCodeEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CewNumVisitsEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoDistCopayPctEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ForceAdjReasonEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AlwaysHoldEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoPopTenderAmtEditor)).BeginInit();
			this.SuspendLayout();
			// 
			// UltraLabel25
			// 
			this.UltraLabel25.AutoSize = true;
			this.UltraLabel25.Location = new System.Drawing.Point(22, 297);
			this.UltraLabel25.Name = "UltraLabel25";
			this.UltraLabel25.Size = new System.Drawing.Size(151, 19);
			this.UltraLabel25.TabIndex = 155;
			this.UltraLabel25.Text = "Viewable Note Types";
			// 
			// NoteTypeEditor
			// 
			this.NoteTypeEditor.CheckedListSettings.CheckStateMember = "Selected";
			this.NoteTypeEditor.CheckedListSettings.ItemCheckArea = Infragistics.Win.ItemCheckArea.Item;
			this.NoteTypeEditor.DataSource = this.NoteTypeDataSource;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.NoteTypeEditor.DisplayLayout.Appearance = appearance5;
			this.NoteTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridColumn10.Header.VisiblePosition = 2;
			ultraGridColumn11.Header.VisiblePosition = 0;
			ultraGridColumn11.Hidden = true;
			ultraGridColumn12.Header.VisiblePosition = 1;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
			this.NoteTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.NoteTypeEditor.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.NoteTypeEditor.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance10.BorderColor = System.Drawing.SystemColors.Window;
			this.NoteTypeEditor.DisplayLayout.GroupByBox.Appearance = appearance10;
			appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
			this.NoteTypeEditor.DisplayLayout.GroupByBox.BandLabelAppearance = appearance44;
			this.NoteTypeEditor.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.NoteTypeEditor.DisplayLayout.GroupByBox.Hidden = true;
			appearance11.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance11.BackColor2 = System.Drawing.SystemColors.Control;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
			this.NoteTypeEditor.DisplayLayout.GroupByBox.PromptAppearance = appearance11;
			this.NoteTypeEditor.DisplayLayout.MaxColScrollRegions = 1;
			this.NoteTypeEditor.DisplayLayout.MaxRowScrollRegions = 1;
			appearance45.BackColor = System.Drawing.SystemColors.Window;
			appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
			this.NoteTypeEditor.DisplayLayout.Override.ActiveCellAppearance = appearance45;
			appearance7.BackColor = System.Drawing.SystemColors.Highlight;
			appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.NoteTypeEditor.DisplayLayout.Override.ActiveRowAppearance = appearance7;
			this.NoteTypeEditor.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.NoteTypeEditor.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			this.NoteTypeEditor.DisplayLayout.Override.CardAreaAppearance = appearance13;
			appearance14.BorderColor = System.Drawing.Color.Silver;
			appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.NoteTypeEditor.DisplayLayout.Override.CellAppearance = appearance14;
			this.NoteTypeEditor.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
			this.NoteTypeEditor.DisplayLayout.Override.CellPadding = 0;
			appearance15.BackColor = System.Drawing.SystemColors.Control;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.NoteTypeEditor.DisplayLayout.Override.GroupByRowAppearance = appearance15;
			appearance16.TextHAlignAsString = "Left";
			this.NoteTypeEditor.DisplayLayout.Override.HeaderAppearance = appearance16;
			this.NoteTypeEditor.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.NoteTypeEditor.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			appearance17.BorderColor = System.Drawing.Color.Silver;
			this.NoteTypeEditor.DisplayLayout.Override.RowAppearance = appearance17;
			this.NoteTypeEditor.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
			this.NoteTypeEditor.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
			this.NoteTypeEditor.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.NoteTypeEditor.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.NoteTypeEditor.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.NoteTypeEditor.DisplayMember = "Description";
			this.NoteTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
			this.NoteTypeEditor.Location = new System.Drawing.Point(179, 293);
			this.NoteTypeEditor.Name = "NoteTypeEditor";
			this.NoteTypeEditor.Size = new System.Drawing.Size(309, 27);
			this.NoteTypeEditor.TabIndex = 154;
			ultraDataColumn1.DataType = typeof(bool);
			this.NoteTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
			// 
			// UltraLabel21
			// 
			appearance51.FontData.BoldAsString = "True";
			this.UltraLabel21.Appearance = appearance51;
			this.UltraLabel21.AutoSize = true;
			this.UltraLabel21.Location = new System.Drawing.Point(22, 17);
			this.UltraLabel21.Name = "UltraLabel21";
			this.UltraLabel21.Size = new System.Drawing.Size(134, 19);
			this.UltraLabel21.TabIndex = 151;
			this.UltraLabel21.Text = "Entering Charges";
			// 
			// UltraLabel23
			// 
			appearance52.FontData.BoldAsString = "True";
			this.UltraLabel23.Appearance = appearance52;
			this.UltraLabel23.AutoSize = true;
			this.UltraLabel23.Location = new System.Drawing.Point(22, 466);
			this.UltraLabel23.Name = "UltraLabel23";
			this.UltraLabel23.Size = new System.Drawing.Size(38, 19);
			this.UltraLabel23.TabIndex = 153;
			this.UltraLabel23.Text = "EHR";
			// 
			// UltraLabel22
			// 
			appearance53.FontData.BoldAsString = "True";
			this.UltraLabel22.Appearance = appearance53;
			this.UltraLabel22.AutoSize = true;
			this.UltraLabel22.Location = new System.Drawing.Point(22, 332);
			this.UltraLabel22.Name = "UltraLabel22";
			this.UltraLabel22.Size = new System.Drawing.Size(312, 19);
			this.UltraLabel22.TabIndex = 152;
			this.UltraLabel22.Text = "Entering Patient Payment in Charge Entry";
			// 
			// PatPmtOverpayEditor
			// 
			appearance54.FontData.BoldAsString = "False";
			this.PatPmtOverpayEditor.Appearance = appearance54;
			this.PatPmtOverpayEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.PatPmtOverpayEditor.ItemOrigin = new System.Drawing.Point(2, 2);
			valueListItem1.DataValue = 0;
			valueListItem1.DisplayText = "Change Due";
			valueListItem3.DataValue = 1;
			valueListItem3.DisplayText = "New Credit";
			this.PatPmtOverpayEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem3});
			this.PatPmtOverpayEditor.Location = new System.Drawing.Point(38, 438);
			this.PatPmtOverpayEditor.Name = "PatPmtOverpayEditor";
			this.PatPmtOverpayEditor.Size = new System.Drawing.Size(280, 20);
			this.PatPmtOverpayEditor.TabIndex = 142;
			this.PatPmtOverpayEditor.Tag = "PatPmtOverpay";
			this.PatPmtOverpayEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.PatPmtOverpayEditor.ValueChanged += new System.EventHandler(this.PatPmtOverpayEditor_ValueChanged);
			// 
			// BlankReferEditor
			// 
			this.BlankReferEditor.AutoSize = true;
			this.BlankReferEditor.Location = new System.Drawing.Point(22, 102);
			this.BlankReferEditor.Name = "BlankReferEditor";
			this.BlankReferEditor.Size = new System.Drawing.Size(239, 22);
			this.BlankReferEditor.TabIndex = 143;
			this.BlankReferEditor.Tag = "ChgAllowBlankRefer";
			this.BlankReferEditor.Text = "Allow blank Referring Physician";
			// 
			// ShowPatientReceiptEditor
			// 
			this.ShowPatientReceiptEditor.AutoSize = true;
			this.ShowPatientReceiptEditor.Location = new System.Drawing.Point(39, 265);
			this.ShowPatientReceiptEditor.Name = "ShowPatientReceiptEditor";
			this.ShowPatientReceiptEditor.Size = new System.Drawing.Size(170, 22);
			this.ShowPatientReceiptEditor.TabIndex = 148;
			this.ShowPatientReceiptEditor.Tag = "ChgShowClaimSum";
			this.ShowPatientReceiptEditor.Text = "Show Patient Receipt";
			// 
			// PayDenyEditor
			// 
			this.PayDenyEditor.Location = new System.Drawing.Point(22, 130);
			this.PayDenyEditor.Name = "PayDenyEditor";
			this.PayDenyEditor.Size = new System.Drawing.Size(500, 35);
			this.PayDenyEditor.TabIndex = 144;
			this.PayDenyEditor.Tag = "AutoPayDeny19";
			this.PayDenyEditor.Text = "Automatically enter \"PAY OR DENY IN 30 DAYS\" in Box 19 for all charges";
			// 
			// EhrProvAskEditor
			// 
			appearance55.FontData.BoldAsString = "False";
			this.EhrProvAskEditor.Appearance = appearance55;
			this.EhrProvAskEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this.EhrProvAskEditor.ItemOrigin = new System.Drawing.Point(2, 2);
			valueListItem4.DataValue = true;
			valueListItem4.DisplayText = "Yes";
			valueListItem5.DataValue = false;
			valueListItem5.DisplayText = "No (Use Charge Providers)";
			this.EhrProvAskEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
			this.EhrProvAskEditor.Location = new System.Drawing.Point(39, 516);
			this.EhrProvAskEditor.Name = "EhrProvAskEditor";
			this.EhrProvAskEditor.Size = new System.Drawing.Size(280, 20);
			this.EhrProvAskEditor.TabIndex = 145;
			this.EhrProvAskEditor.Tag = "EHRProvAsk";
			this.EhrProvAskEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.EhrProvAskEditor.ValueChanged += new System.EventHandler(this.EhrProvAskEditor_ValueChanged);
			// 
			// UltraLabel10
			// 
			this.UltraLabel10.AutoSize = true;
			this.UltraLabel10.Location = new System.Drawing.Point(22, 491);
			this.UltraLabel10.Name = "UltraLabel10";
			this.UltraLabel10.Size = new System.Drawing.Size(261, 19);
			this.UltraLabel10.TabIndex = 147;
			this.UltraLabel10.Text = "Ask if providers differ in Charge Entry";
			// 
			// Last3ShowBillCodeEditor
			// 
			this.Last3ShowBillCodeEditor.AutoSize = true;
			this.Last3ShowBillCodeEditor.Location = new System.Drawing.Point(22, 74);
			this.Last3ShowBillCodeEditor.Name = "Last3ShowBillCodeEditor";
			this.Last3ShowBillCodeEditor.Size = new System.Drawing.Size(401, 22);
			this.Last3ShowBillCodeEditor.TabIndex = 141;
			this.Last3ShowBillCodeEditor.Tag = "ChgLast3ShowBillCode";
			this.Last3ShowBillCodeEditor.Text = "For Last 3 Visits, show Item Code instead of CPT Code";
			// 
			// UltraLabel6
			// 
			this.UltraLabel6.AutoSize = true;
			this.UltraLabel6.Location = new System.Drawing.Point(21, 413);
			this.UltraLabel6.Name = "UltraLabel6";
			this.UltraLabel6.Size = new System.Drawing.Size(208, 19);
			this.UltraLabel6.TabIndex = 140;
			this.UltraLabel6.Text = "Cash over-payment goes to...";
			// 
			// CewNumVisitsEditor
			// 
			this.CewNumVisitsEditor.Location = new System.Drawing.Point(277, 42);
			this.CewNumVisitsEditor.MaskDisplayMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.CewNumVisitsEditor.MaskInput = "nn";
			this.CewNumVisitsEditor.MaxValue = 50;
			this.CewNumVisitsEditor.MinValue = 1;
			this.CewNumVisitsEditor.Name = "CewNumVisitsEditor";
			this.CewNumVisitsEditor.PromptChar = ' ';
			this.CewNumVisitsEditor.Size = new System.Drawing.Size(64, 26);
			this.CewNumVisitsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.CewNumVisitsEditor.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.NonBoundsValue;
			this.CewNumVisitsEditor.TabIndex = 139;
			this.CewNumVisitsEditor.Tag = "CEWNumVisits";
			this.CewNumVisitsEditor.Leave += new System.EventHandler(this.CewNumVisitsEditor_Leave);
			// 
			// AutoDistCopayPctEditor
			// 
			this.AutoDistCopayPctEditor.Cursor = System.Windows.Forms.Cursors.Default;
			this.AutoDistCopayPctEditor.Location = new System.Drawing.Point(22, 199);
			this.AutoDistCopayPctEditor.Name = "AutoDistCopayPctEditor";
			this.AutoDistCopayPctEditor.Size = new System.Drawing.Size(500, 35);
			this.AutoDistCopayPctEditor.TabIndex = 150;
			this.AutoDistCopayPctEditor.Tag = "AutoDistCopayPct";
			this.AutoDistCopayPctEditor.Text = "Auto Distribute copay percentage on all charges if % is calculated on allowed amo" +
    "unt";
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(22, 45);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(249, 19);
			this.UltraLabel2.TabIndex = 137;
			this.UltraLabel2.Text = "Number of previous visits to display";
			// 
			// ForceAdjReasonEditor
			// 
			this.ForceAdjReasonEditor.AutoSize = true;
			this.ForceAdjReasonEditor.Location = new System.Drawing.Point(21, 385);
			this.ForceAdjReasonEditor.Name = "ForceAdjReasonEditor";
			this.ForceAdjReasonEditor.Size = new System.Drawing.Size(223, 22);
			this.ForceAdjReasonEditor.TabIndex = 138;
			this.ForceAdjReasonEditor.Tag = "ForceAdjReason";
			this.ForceAdjReasonEditor.Text = "Force Reason for Adjustment";
			// 
			// AlwaysHoldEditor
			// 
			this.AlwaysHoldEditor.AutoSize = true;
			this.AlwaysHoldEditor.Location = new System.Drawing.Point(22, 171);
			this.AlwaysHoldEditor.Name = "AlwaysHoldEditor";
			this.AlwaysHoldEditor.Size = new System.Drawing.Size(227, 22);
			this.AlwaysHoldEditor.TabIndex = 149;
			this.AlwaysHoldEditor.Tag = "ChgClaimHold";
			this.AlwaysHoldEditor.Text = "Always place charges on hold";
			// 
			// UltraLabel4
			// 
			this.UltraLabel4.AutoSize = true;
			this.UltraLabel4.Location = new System.Drawing.Point(22, 240);
			this.UltraLabel4.Name = "UltraLabel4";
			this.UltraLabel4.Size = new System.Drawing.Size(256, 19);
			this.UltraLabel4.TabIndex = 146;
			this.UltraLabel4.Text = "After entering charges for a patient...";
			// 
			// AutoPopTenderAmtEditor
			// 
			this.AutoPopTenderAmtEditor.AutoSize = true;
			this.AutoPopTenderAmtEditor.Location = new System.Drawing.Point(22, 357);
			this.AutoPopTenderAmtEditor.Name = "AutoPopTenderAmtEditor";
			this.AutoPopTenderAmtEditor.Size = new System.Drawing.Size(375, 22);
			this.AutoPopTenderAmtEditor.TabIndex = 136;
			this.AutoPopTenderAmtEditor.Tag = "AutoPopTenderAmt";
			this.AutoPopTenderAmtEditor.Text = "Auto populate tendered amount for patient payment";
			// 
			// ChargeEntrySetupView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.UltraLabel25);
			this.Controls.Add(this.NoteTypeEditor);
			this.Controls.Add(this.UltraLabel21);
			this.Controls.Add(this.UltraLabel23);
			this.Controls.Add(this.UltraLabel22);
			this.Controls.Add(this.PatPmtOverpayEditor);
			this.Controls.Add(this.BlankReferEditor);
			this.Controls.Add(this.ShowPatientReceiptEditor);
			this.Controls.Add(this.PayDenyEditor);
			this.Controls.Add(this.EhrProvAskEditor);
			this.Controls.Add(this.UltraLabel10);
			this.Controls.Add(this.Last3ShowBillCodeEditor);
			this.Controls.Add(this.UltraLabel6);
			this.Controls.Add(this.CewNumVisitsEditor);
			this.Controls.Add(this.AutoDistCopayPctEditor);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.ForceAdjReasonEditor);
			this.Controls.Add(this.AlwaysHoldEditor);
			this.Controls.Add(this.UltraLabel4);
			this.Controls.Add(this.AutoPopTenderAmtEditor);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ChargeEntrySetupView";
			this.Size = new System.Drawing.Size(549, 561);
			((System.ComponentModel.ISupportInitialize)(this.NoteTypeEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NoteTypeDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PatPmtOverpayEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BlankReferEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ShowPatientReceiptEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PayDenyEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EhrProvAskEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Last3ShowBillCodeEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CewNumVisitsEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoDistCopayPctEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ForceAdjReasonEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AlwaysHoldEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoPopTenderAmtEditor)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private Infragistics.Win.Misc.UltraLabel UltraLabel25;
		private Infragistics.Win.UltraWinGrid.UltraCombo NoteTypeEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel21;
		private Infragistics.Win.Misc.UltraLabel UltraLabel23;
		private Infragistics.Win.Misc.UltraLabel UltraLabel22;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet PatPmtOverpayEditor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor BlankReferEditor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowPatientReceiptEditor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor PayDenyEditor;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet EhrProvAskEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel10;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor Last3ShowBillCodeEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor CewNumVisitsEditor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoDistCopayPctEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor ForceAdjReasonEditor;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AlwaysHoldEditor;
		private Infragistics.Win.Misc.UltraLabel UltraLabel4;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor AutoPopTenderAmtEditor;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource NoteTypeDataSource;
	}
}
