namespace CalroRio.Modules.PINarrative
{
	partial class FutureView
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
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Descending, false);
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
			this.RefButton = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.SelectButton = new Infragistics.Win.Misc.UltraButton();
			this.IncludeEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.txtText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.VisitsEditor = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.CostEditor = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this.RefGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.RefDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
			this.PeekPopup = new Infragistics.Win.Misc.UltraPeekPopup(this.components);
			((System.ComponentModel.ISupportInitialize)(this.IncludeEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.VisitsEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CostEditor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RefGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RefDataSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).BeginInit();
			this.SuspendLayout();
			// 
			// RefButton
			// 
			appearance9.BackColor = System.Drawing.Color.Gainsboro;
			this.RefButton.Appearance = appearance9;
			this.RefButton.AutoSize = true;
			this.RefButton.Location = new System.Drawing.Point(582, 13);
			this.RefButton.MinimumSize = new System.Drawing.Size(25, 25);
			this.RefButton.Name = "RefButton";
			this.RefButton.Size = new System.Drawing.Size(25, 25);
			this.RefButton.StyleSetName = "ButtonLink";
			this.RefButton.TabIndex = 2;
			this.RefButton.Click += new System.EventHandler(this.RefButton_Click);
			// 
			// UltraLabel3
			// 
			this.UltraLabel3.AutoSize = true;
			this.UltraLabel3.Location = new System.Drawing.Point(382, 18);
			this.UltraLabel3.Name = "UltraLabel3";
			this.UltraLabel3.Size = new System.Drawing.Size(194, 19);
			this.UltraLabel3.TabIndex = 37;
			this.UltraLabel3.Text = "Future referrals anticipated:";
			// 
			// SelectButton
			// 
			appearance10.BackColor = System.Drawing.Color.Gainsboro;
			this.SelectButton.Appearance = appearance10;
			this.SelectButton.AutoSize = true;
			this.SelectButton.Location = new System.Drawing.Point(261, 13);
			this.SelectButton.MinimumSize = new System.Drawing.Size(25, 25);
			this.SelectButton.Name = "SelectButton";
			this.SelectButton.Size = new System.Drawing.Size(25, 25);
			this.SelectButton.StyleSetName = "ButtonLink";
			this.SelectButton.TabIndex = 1;
			this.SelectButton.Click += new System.EventHandler(this.SelectButton_Click);
			// 
			// IncludeEditor
			// 
			appearance11.TextVAlignAsString = "Middle";
			this.IncludeEditor.Appearance = appearance11;
			this.IncludeEditor.AutoSize = true;
			this.IncludeEditor.Location = new System.Drawing.Point(14, 16);
			this.IncludeEditor.Name = "IncludeEditor";
			this.IncludeEditor.Size = new System.Drawing.Size(241, 22);
			this.IncludeEditor.TabIndex = 0;
			this.IncludeEditor.Text = "Include future care expectations";
			this.IncludeEditor.CheckedChanged += new System.EventHandler(this.IncludeEditor_CheckedChanged);
			// 
			// txtText
			// 
			this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtText.Location = new System.Drawing.Point(15, 125);
			this.txtText.Multiline = true;
			this.txtText.Name = "txtText";
			this.txtText.Scrollbars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtText.Size = new System.Drawing.Size(633, 340);
			this.txtText.TabIndex = 6;
			// 
			// UltraLabel1
			// 
			this.UltraLabel1.AutoSize = true;
			this.UltraLabel1.Location = new System.Drawing.Point(75, 52);
			this.UltraLabel1.Name = "UltraLabel1";
			this.UltraLabel1.Size = new System.Drawing.Size(200, 19);
			this.UltraLabel1.TabIndex = 35;
			this.UltraLabel1.Text = "Number of visits anticipated:";
			// 
			// UltraLabel2
			// 
			this.UltraLabel2.AutoSize = true;
			this.UltraLabel2.Location = new System.Drawing.Point(14, 84);
			this.UltraLabel2.Name = "UltraLabel2";
			this.UltraLabel2.Size = new System.Drawing.Size(261, 19);
			this.UltraLabel2.TabIndex = 36;
			this.UltraLabel2.Text = "Total approximate cost of future care:";
			// 
			// VisitsEditor
			// 
			this.VisitsEditor.Location = new System.Drawing.Point(281, 48);
			this.VisitsEditor.MaskInput = "nnnnnnnnn";
			this.VisitsEditor.MaxValue = 999;
			this.VisitsEditor.MinValue = 0;
			this.VisitsEditor.Name = "VisitsEditor";
			this.VisitsEditor.PromptChar = ' ';
			this.VisitsEditor.Size = new System.Drawing.Size(95, 26);
			this.VisitsEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.VisitsEditor.TabIndex = 3;
			this.VisitsEditor.ValueChanged += new System.EventHandler(this.VisitsEditor_ValueChanged);
			// 
			// CostEditor
			// 
			this.CostEditor.Location = new System.Drawing.Point(281, 80);
			this.CostEditor.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.CostEditor.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.CostEditor.Name = "CostEditor";
			this.CostEditor.PromptChar = ' ';
			this.CostEditor.Size = new System.Drawing.Size(95, 26);
			this.CostEditor.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
			this.CostEditor.TabIndex = 4;
			this.CostEditor.ValueChanged += new System.EventHandler(this.CostEditor_ValueChanged);
			// 
			// RefGrid
			// 
			this.RefGrid.DataSource = this.RefDataSource;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.RefGrid.DisplayLayout.Appearance = appearance12;
			this.RefGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
			ultraGridColumn9.Header.VisiblePosition = 0;
			ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn9});
			this.RefGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
			this.RefGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.RefGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance13.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance13.BorderColor = System.Drawing.SystemColors.Window;
			this.RefGrid.DisplayLayout.GroupByBox.Appearance = appearance13;
			appearance14.ForeColor = System.Drawing.SystemColors.GrayText;
			this.RefGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance14;
			this.RefGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.RefGrid.DisplayLayout.GroupByBox.Hidden = true;
			appearance15.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance15.BackColor2 = System.Drawing.SystemColors.Control;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.RefGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance15;
			this.RefGrid.DisplayLayout.MaxColScrollRegions = 1;
			this.RefGrid.DisplayLayout.MaxRowScrollRegions = 1;
			appearance16.BackColor = System.Drawing.SystemColors.Window;
			appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
			this.RefGrid.DisplayLayout.Override.ActiveCellAppearance = appearance16;
			appearance17.BackColor = System.Drawing.SystemColors.Highlight;
			appearance17.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.RefGrid.DisplayLayout.Override.ActiveRowAppearance = appearance17;
			this.RefGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.RefGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			this.RefGrid.DisplayLayout.Override.CardAreaAppearance = appearance1;
			appearance2.BorderColor = System.Drawing.Color.Silver;
			appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.RefGrid.DisplayLayout.Override.CellAppearance = appearance2;
			this.RefGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.RefGrid.DisplayLayout.Override.CellPadding = 0;
			appearance3.BackColor = System.Drawing.SystemColors.Control;
			appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance3.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance3.BorderColor = System.Drawing.SystemColors.Window;
			this.RefGrid.DisplayLayout.Override.GroupByRowAppearance = appearance3;
			appearance4.TextHAlignAsString = "Left";
			this.RefGrid.DisplayLayout.Override.HeaderAppearance = appearance4;
			this.RefGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.RefGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance5.BackColor = System.Drawing.SystemColors.Window;
			appearance5.BorderColor = System.Drawing.Color.Silver;
			this.RefGrid.DisplayLayout.Override.RowAppearance = appearance5;
			this.RefGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
			this.RefGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance6;
			this.RefGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.RefGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.RefGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.RefGrid.Location = new System.Drawing.Point(382, 48);
			this.RefGrid.Name = "RefGrid";
			this.RefGrid.Size = new System.Drawing.Size(187, 65);
			this.RefGrid.TabIndex = 5;
			this.RefGrid.TabStop = false;
			this.RefGrid.Text = "UltraGrid1";
			this.RefGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.RefGrid_InitializeLayout);
			// 
			// RefDataSource
			// 
			this.RefDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
			// 
			// PeekPopup
			// 
			this.PeekPopup.Caption = null;
			// 
			// FutureView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RefButton);
			this.Controls.Add(this.UltraLabel3);
			this.Controls.Add(this.SelectButton);
			this.Controls.Add(this.IncludeEditor);
			this.Controls.Add(this.txtText);
			this.Controls.Add(this.UltraLabel1);
			this.Controls.Add(this.UltraLabel2);
			this.Controls.Add(this.VisitsEditor);
			this.Controls.Add(this.CostEditor);
			this.Controls.Add(this.RefGrid);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FutureView";
			this.Size = new System.Drawing.Size(664, 478);
			((System.ComponentModel.ISupportInitialize)(this.IncludeEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.VisitsEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CostEditor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RefGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RefDataSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PeekPopup)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		internal Infragistics.Win.Misc.UltraButton RefButton;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel3;
		internal Infragistics.Win.Misc.UltraButton SelectButton;
		internal Infragistics.Win.UltraWinEditors.UltraCheckEditor IncludeEditor;
		internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtText;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
		internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
		internal Infragistics.Win.UltraWinEditors.UltraNumericEditor VisitsEditor;
		internal Infragistics.Win.UltraWinEditors.UltraCurrencyEditor CostEditor;
		internal Infragistics.Win.UltraWinGrid.UltraGrid RefGrid;
		internal Infragistics.Win.UltraWinDataSource.UltraDataSource RefDataSource;
		internal Infragistics.Win.Misc.UltraPeekPopup PeekPopup;
	}
}
