namespace NorroTra.Modules.Ledger
{
  partial class ChargeSummaryGridView
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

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
      Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Charge");
      Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand2 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Payment");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("func");
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.toolTipManager = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.DateRangeEditor = new NorroTra.Modules.Common.ReportDateRange();
      this.TotalsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // MyGrid
      // 
      appearance1.BackColor = System.Drawing.SystemColors.Window;
      appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.MyGrid.DisplayLayout.Appearance = appearance1;
      this.MyGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.MyGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance2.BorderColor = System.Drawing.SystemColors.Window;
      this.MyGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
      appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
      this.MyGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
      this.MyGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.MyGrid.DisplayLayout.GroupByBox.Hidden = true;
      appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance4.BackColor2 = System.Drawing.SystemColors.Control;
      appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
      this.MyGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
      this.MyGrid.DisplayLayout.MaxColScrollRegions = 2;
      this.MyGrid.DisplayLayout.MaxRowScrollRegions = 2;
      appearance5.BackColor = System.Drawing.SystemColors.Window;
      appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
      this.MyGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
      appearance6.BackColor = System.Drawing.SystemColors.Highlight;
      appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.MyGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
      this.MyGrid.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
      this.MyGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.MyGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance7.BackColor = System.Drawing.SystemColors.Window;
      this.MyGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
      appearance8.BorderColor = System.Drawing.Color.Silver;
      appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.MyGrid.DisplayLayout.Override.CellAppearance = appearance8;
      this.MyGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.MyGrid.DisplayLayout.Override.CellPadding = 0;
      appearance9.BackColor = System.Drawing.SystemColors.Control;
      appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance9.BorderColor = System.Drawing.SystemColors.Window;
      this.MyGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
      appearance10.TextHAlignAsString = "Left";
      this.MyGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
      this.MyGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.MyGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance11.BackColor = System.Drawing.SystemColors.Window;
      appearance11.BorderColor = System.Drawing.Color.Silver;
      this.MyGrid.DisplayLayout.Override.RowAppearance = appearance11;
      this.MyGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
      this.MyGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
      this.MyGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.MyGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MyGrid.Location = new System.Drawing.Point(0, 42);
      this.MyGrid.Name = "DataGrid";
      this.MyGrid.Size = new System.Drawing.Size(888, 472);
      this.MyGrid.TabIndex = 0;
      this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
      this.MyGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
      this.MyGrid.BeforeRowExpanded += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.DataGrid_BeforeRowExpanded);
      this.MyGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
      this.MyGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.DataGrid_DoubleClickRow);
      this.MyGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
      // 
      // toolTipManager
      // 
      this.toolTipManager.ContainingControl = this;
      // 
      // GridDataSource
      // 
      ultraDataBand2.Columns.AddRange(new object[] {
            ultraDataColumn1});
      ultraDataBand1.ChildBands.AddRange(new object[] {
            ultraDataBand2});
      ultraDataBand1.Columns.AddRange(new object[] {
            ultraDataColumn2});
      this.GridDataSource.Band.ChildBands.AddRange(new object[] {
            ultraDataBand1});
      this.GridDataSource.Band.Key = "Summary";
      // 
      // DateRangeEditor
      // 
      this.DateRangeEditor.Caption = "Charge Date";
      this.DateRangeEditor.DataType = null;
      this.DateRangeEditor.DateFrom = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
      this.DateRangeEditor.DateOperator = "between";
      this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.CurrentMonth;
      this.DateRangeEditor.DateSingleValue = CydeVo.DateSingleValue.Today;
      this.DateRangeEditor.DateTo = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
      this.DateRangeEditor.Dock = System.Windows.Forms.DockStyle.Top;
      this.DateRangeEditor.FieldName = "";
      this.DateRangeEditor.Location = new System.Drawing.Point(0, 0);
      this.DateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
      this.DateRangeEditor.Name = "DateRangeEditor";
      this.DateRangeEditor.Size = new System.Drawing.Size(888, 42);
      this.DateRangeEditor.TabIndex = 0;
      this.DateRangeEditor.DateChanged += new System.EventHandler(this.DateRangeEditor_DateChanged);
      // 
      // TotalsGrid
      // 
      appearance13.BackColor = System.Drawing.Color.White;
      this.TotalsGrid.DisplayLayout.Appearance = appearance13;
      appearance14.BackColor = System.Drawing.Color.WhiteSmoke;
      appearance14.BackColor2 = System.Drawing.Color.WhiteSmoke;
      appearance14.FontData.BoldAsString = "True";
      this.TotalsGrid.DisplayLayout.CaptionAppearance = appearance14;
      this.TotalsGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.TotalsGrid.Location = new System.Drawing.Point(0, 514);
      this.TotalsGrid.Name = "TotalsGrid";
      this.TotalsGrid.Size = new System.Drawing.Size(888, 32);
      this.TotalsGrid.TabIndex = 4;
      this.TotalsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TotalsGrid_InitializeLayout);
      // 
      // ChargeSummaryGridView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.MyGrid);
      this.Controls.Add(this.TotalsGrid);
      this.Controls.Add(this.DateRangeEditor);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "ChargeSummaryGridView";
      this.Size = new System.Drawing.Size(888, 546);
      ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.TotalsGrid)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager toolTipManager;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
    private NorroTra.Modules.Common.ReportDateRange DateRangeEditor;
    private Infragistics.Win.UltraWinGrid.UltraGrid TotalsGrid;
  }
}
