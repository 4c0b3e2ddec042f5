namespace NorroTra.Modules.EhrVisit {

	public partial class ExtremityAdjView : System.Windows.Forms.UserControl {
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinGrid.UltraGrid dgData2;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource DataSource2;
		private Infragistics.Win.UltraWinGrid.UltraGrid dgData1;
		private Infragistics.Win.UltraWinDataSource.UltraDataSource DataSource1;
		private Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
		
		public ExtremityAdjView() {
			InitializeComponent();
		}

		private void InitializeComponent() {
			Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Left");
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Right");
			Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Choices");
			Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Left");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Right");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Choices");

			Infragistics.Win.UltraWinGrid.UltraGridBand UltraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Selected");
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Left");
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Right");
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn UltraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Choices");
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance6b = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance7b = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Left");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Right");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn UltraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Choices");

			this.dgData2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.DataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.dgData1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.DataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();

			((System.ComponentModel.ISupportInitialize)this.dgData2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DataSource2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgData1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.DataSource1).BeginInit();
			this.SuspendLayout();

			// dgData2
			this.dgData2.DataSource = this.DataSource2;
			UltraGridColumn7.Header.Caption = "";
			UltraGridColumn7.Header.VisiblePosition = 0;
			UltraGridColumn7.Hidden = true;
			UltraGridColumn7.Width = 50;

			UltraGridColumn8.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			UltraGridColumn8.Header.Caption = "";
			UltraGridColumn8.Header.VisiblePosition = 1;
			UltraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			UltraGridColumn8.Width = 125;

			UltraGridColumn9.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			Appearance6.TextHAlignAsString = "Center";
			UltraGridColumn9.CellAppearance = Appearance6;
			UltraGridColumn9.Header.VisiblePosition = 2;
			UltraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			UltraGridColumn9.Width = 126;

			UltraGridColumn10.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			Appearance7.TextHAlignAsString = "Center";
			UltraGridColumn10.CellAppearance = Appearance7;
			UltraGridColumn10.Header.VisiblePosition = 3;
			UltraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			UltraGridColumn10.Width = 126;

			UltraGridColumn11.Header.VisiblePosition = 4;
			UltraGridColumn11.Hidden = true;

			UltraGridBand2.Columns.AddRange(new object[] { 
				UltraGridColumn7, 
				UltraGridColumn8, 
				UltraGridColumn9, 
				UltraGridColumn10,
				UltraGridColumn11}
			);
			this.dgData2.DisplayLayout.BandsSerializer.Add(UltraGridBand2);
			Appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
			Appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
			Appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			Appearance10.BorderColor = System.Drawing.SystemColors.Window;
			this.dgData2.DisplayLayout.GroupByBox.Appearance = Appearance10;
			Appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dgData2.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance9;
			this.dgData2.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.dgData2.DisplayLayout.GroupByBox.Hidden = true;
			Appearance3.BackColor = System.Drawing.SystemColors.ControlLightLight;
			Appearance3.BackColor2 = System.Drawing.SystemColors.Control;
			Appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			Appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dgData2.DisplayLayout.GroupByBox.PromptAppearance = Appearance3;
			this.dgData2.DisplayLayout.MaxColScrollRegions = 1;
			this.dgData2.DisplayLayout.MaxRowScrollRegions = 1;
			Appearance4.TextVAlignAsString = "Middle";
			this.dgData2.DisplayLayout.Override.CellAppearance = Appearance4;
			this.dgData2.DisplayLayout.Override.CellSpacing = 2;
			this.dgData2.DisplayLayout.Override.DefaultRowHeight = 30;
			this.dgData2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.dgData2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.dgData2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.dgData2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgData2.Location = new System.Drawing.Point(440, 0);
			this.dgData2.Name = "dgData2";
			this.dgData2.Size = new System.Drawing.Size(584, 438);
			this.dgData2.StyleSetName = "ButtonGrid";
			this.dgData2.TabIndex = 4;
			UltraDataColumn7.DataType = typeof(System.Boolean);
			this.DataSource2.Band.Columns.AddRange(new object[] {
            UltraDataColumn7,
            UltraDataColumn8,
            UltraDataColumn9,
            UltraDataColumn10,
			UltraDataColumn11});

			// dgData1
			this.dgData1.DataSource = this.DataSource1;
			this.dgData1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
			UltraGridColumn1.Header.Caption = "";
			UltraGridColumn1.Header.VisiblePosition = 0;
			UltraGridColumn1.Hidden = true;

			UltraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			UltraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			UltraGridColumn2.Header.Caption = "";
			UltraGridColumn2.Header.VisiblePosition = 1;
			UltraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			UltraGridColumn2.Width = 136;

			UltraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			Appearance6b.TextHAlignAsString = "Center";
			UltraGridColumn3.CellAppearance = Appearance6b;
			UltraGridColumn3.Header.VisiblePosition = 2;
			UltraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			UltraGridColumn3.Width = 148;

			UltraGridColumn4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
			Appearance7b.TextHAlignAsString = "Center";
			UltraGridColumn4.CellAppearance = Appearance7b;
			UltraGridColumn4.Header.VisiblePosition = 3;
			UltraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
			UltraGridColumn4.Width = 148;

			UltraGridColumn5.Header.VisiblePosition = 4;
			UltraGridColumn5.Hidden = true;

			UltraGridBand1.Columns.AddRange(new object[] { 
            UltraGridColumn1, 
            UltraGridColumn2, 
            UltraGridColumn3, 
            UltraGridColumn4,
            UltraGridColumn5}
			);
			this.dgData1.DisplayLayout.BandsSerializer.Add(UltraGridBand1);
			Appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			Appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
			Appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			Appearance2.BorderColor = System.Drawing.SystemColors.Window;
			this.dgData1.DisplayLayout.GroupByBox.Appearance = Appearance2;
			Appearance1.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dgData1.DisplayLayout.GroupByBox.BandLabelAppearance = Appearance1;
			this.dgData1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.dgData1.DisplayLayout.GroupByBox.Hidden = true;
			Appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
			Appearance5.BackColor2 = System.Drawing.SystemColors.Control;
			Appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
			Appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
			this.dgData1.DisplayLayout.GroupByBox.PromptAppearance = Appearance5;
			this.dgData1.DisplayLayout.MaxColScrollRegions = 1;
			this.dgData1.DisplayLayout.MaxRowScrollRegions = 1;
			Appearance8.TextVAlignAsString = "Middle";
			this.dgData1.DisplayLayout.Override.CellAppearance = Appearance8;
			this.dgData1.DisplayLayout.Override.CellSpacing = 2;
			this.dgData1.DisplayLayout.Override.DefaultRowHeight = 30;
			this.dgData1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			this.dgData1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.dgData1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.dgData1.Dock = System.Windows.Forms.DockStyle.Left;
			this.dgData1.Location = new System.Drawing.Point(6, 0);
			this.dgData1.Name = "dgData1";
			this.dgData1.Size = new System.Drawing.Size(434, 438);
			this.dgData1.StyleSetName = "ButtonGrid";
			this.dgData1.TabIndex = 3;
			UltraDataColumn.DataType = typeof(System.Boolean);
			this.DataSource1.Band.Columns.AddRange(new object[] {
            UltraDataColumn,
            UltraDataColumn2,
            UltraDataColumn3,
            UltraDataColumn4,
			UltraDataColumn5});

			// UltraSplitter1
			this.UltraSplitter1.CollapseUIType = Infragistics.Win.Misc.CollapseUIType.None;
			this.UltraSplitter1.Location = new System.Drawing.Point(0, 0);
			this.UltraSplitter1.Name = "UltraSplitter1";
			this.UltraSplitter1.RestoreExtent = 0;
			this.UltraSplitter1.Size = new System.Drawing.Size(6, 438);
			this.UltraSplitter1.TabIndex = 5;

			// ExtremityAdjView
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dgData2);
			this.Controls.Add(this.UltraSplitter1);
			this.Controls.Add(this.dgData1);
			this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "ExtremityAdjView";
			this.Size = new System.Drawing.Size(1024, 438);

			((System.ComponentModel.ISupportInitialize)this.dgData2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DataSource2).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgData1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.DataSource1).EndInit();
			this.ResumeLayout(false);
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
