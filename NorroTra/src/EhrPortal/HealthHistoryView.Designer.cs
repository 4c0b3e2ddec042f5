namespace NorroTra.Modules.EhrPortal
{
  partial class HealthHistoryView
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Present");
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Past");
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPresent");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsPast");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Name");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Present");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Past");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IsPresent");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IsPast");
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Key");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Caption");
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Yes");
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("No");
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsYes");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Key");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Caption");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Yes");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("No");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IsYes");
      this.ConditionGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.ConditionDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.OtherGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      this.OtherDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.OtherPanel = new System.Windows.Forms.Panel();
      this.ConditionPanel = new System.Windows.Forms.Panel();
      ((System.ComponentModel.ISupportInitialize)(this.ConditionGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ConditionDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.OtherGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.OtherDataSource)).BeginInit();
      this.OtherPanel.SuspendLayout();
      this.ConditionPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // ConditionGrid
      // 
      this.ConditionGrid.DataSource = this.ConditionDataSource;
      ultraGridBand1.ColHeadersVisible = false;
      ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
      appearance1.TextHAlignAsString = "Left";
      ultraGridColumn1.CellAppearance = appearance1;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Width = 125;
      ultraGridColumn2.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
      appearance2.TextHAlignAsString = "Center";
      ultraGridColumn2.CellAppearance = appearance2;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
      ultraGridColumn2.Width = 65;
      ultraGridColumn3.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
      appearance3.TextHAlignAsString = "Center";
      ultraGridColumn3.CellAppearance = appearance3;
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridColumn3.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
      ultraGridColumn3.Width = 65;
      ultraGridColumn4.Header.VisiblePosition = 3;
      ultraGridColumn4.Hidden = true;
      ultraGridColumn5.Header.VisiblePosition = 4;
      ultraGridColumn5.Hidden = true;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
      this.ConditionGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.ConditionGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.ConditionGrid.DisplayLayout.MaxRowScrollRegions = 1;
      this.ConditionGrid.DisplayLayout.Override.CellSpacing = 2;
      this.ConditionGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.ConditionGrid.DisplayLayout.Override.RowSpacingAfter = 2;
      this.ConditionGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.ConditionGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ConditionGrid.Location = new System.Drawing.Point(0, 20);
      this.ConditionGrid.Margin = new System.Windows.Forms.Padding(2);
      this.ConditionGrid.Name = "ConditionGrid";
      this.ConditionGrid.Size = new System.Drawing.Size(275, 349);
      this.ConditionGrid.StyleSetName = "ButtonGridDark";
      this.ConditionGrid.TabIndex = 137;
      this.ConditionGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
      this.ConditionGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ConditionGrid_InitializeRow);
      this.ConditionGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ConditionGrid_ClickCellButton);
      // 
      // ConditionDataSource
      // 
      ultraDataColumn4.DataType = typeof(bool);
      ultraDataColumn5.DataType = typeof(bool);
      this.ConditionDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
      // 
      // UltraLabel2
      // 
      this.UltraLabel2.AutoSize = true;
      this.UltraLabel2.Location = new System.Drawing.Point(152, 0);
      this.UltraLabel2.Margin = new System.Windows.Forms.Padding(2);
      this.UltraLabel2.Name = "UltraLabel2";
      this.UltraLabel2.Padding = new System.Drawing.Size(0, 3);
      this.UltraLabel2.Size = new System.Drawing.Size(71, 20);
      this.UltraLabel2.StyleSetName = "MenuHeader";
      this.UltraLabel2.TabIndex = 136;
      this.UltraLabel2.Text = "Other History";
      // 
      // UltraLabel1
      // 
      appearance4.TextHAlignAsString = "Center";
      this.UltraLabel1.Appearance = appearance4;
      this.UltraLabel1.AutoSize = true;
      this.UltraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.UltraLabel1.Location = new System.Drawing.Point(0, 0);
      this.UltraLabel1.Margin = new System.Windows.Forms.Padding(2);
      this.UltraLabel1.Name = "UltraLabel1";
      this.UltraLabel1.Padding = new System.Drawing.Size(0, 3);
      this.UltraLabel1.Size = new System.Drawing.Size(275, 20);
      this.UltraLabel1.StyleSetName = "MenuHeader";
      this.UltraLabel1.TabIndex = 0;
      this.UltraLabel1.Text = "Conditions";
      // 
      // OtherGrid
      // 
      this.OtherGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.OtherGrid.DataSource = this.OtherDataSource;
      ultraGridBand2.ColHeadersVisible = false;
      ultraGridColumn6.Header.VisiblePosition = 0;
      ultraGridColumn6.Hidden = true;
      appearance5.TextHAlignAsString = "Left";
      ultraGridColumn7.CellAppearance = appearance5;
      ultraGridColumn7.Header.VisiblePosition = 1;
      ultraGridColumn7.Width = 270;
      ultraGridColumn8.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
      appearance6.TextHAlignAsString = "Center";
      ultraGridColumn8.CellAppearance = appearance6;
      ultraGridColumn8.Header.VisiblePosition = 2;
      ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
      ultraGridColumn8.Width = 50;
      ultraGridColumn9.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
      appearance7.TextHAlignAsString = "Center";
      ultraGridColumn9.CellAppearance = appearance7;
      ultraGridColumn9.Header.VisiblePosition = 3;
      ultraGridColumn9.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
      ultraGridColumn9.Width = 50;
      ultraGridColumn10.Header.VisiblePosition = 4;
      ultraGridColumn10.MinWidth = 50;
      ultraGridColumn10.Width = 100;
      ultraGridColumn11.Header.VisiblePosition = 5;
      ultraGridColumn11.Hidden = true;
      ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
      this.OtherGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
      this.OtherGrid.DisplayLayout.MaxColScrollRegions = 1;
      this.OtherGrid.DisplayLayout.MaxRowScrollRegions = 1;
      this.OtherGrid.DisplayLayout.Override.CellSpacing = 2;
      this.OtherGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      this.OtherGrid.DisplayLayout.Override.RowSpacingAfter = 2;
      this.OtherGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.OtherGrid.Location = new System.Drawing.Point(2, 21);
      this.OtherGrid.Margin = new System.Windows.Forms.Padding(2);
      this.OtherGrid.Name = "OtherGrid";
      this.OtherGrid.Size = new System.Drawing.Size(482, 348);
      this.OtherGrid.StyleSetName = "ButtonGridDark";
      this.OtherGrid.TabIndex = 138;
      this.OtherGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OtherGrid_AfterCellUpdate);
      this.OtherGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.Grid_InitializeLayout);
      this.OtherGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.OtherGrid_InitializeRow);
      this.OtherGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.OtherGrid_ClickCellButton);
      // 
      // OtherDataSource
      // 
      ultraDataColumn11.DataType = typeof(int);
      this.OtherDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11});
      // 
      // OtherPanel
      // 
      this.OtherPanel.Controls.Add(this.OtherGrid);
      this.OtherPanel.Controls.Add(this.UltraLabel2);
      this.OtherPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.OtherPanel.Location = new System.Drawing.Point(275, 0);
      this.OtherPanel.Margin = new System.Windows.Forms.Padding(2);
      this.OtherPanel.Name = "OtherPanel";
      this.OtherPanel.Size = new System.Drawing.Size(486, 369);
      this.OtherPanel.TabIndex = 4;
      // 
      // ConditionPanel
      // 
      this.ConditionPanel.Controls.Add(this.ConditionGrid);
      this.ConditionPanel.Controls.Add(this.UltraLabel1);
      this.ConditionPanel.Dock = System.Windows.Forms.DockStyle.Left;
      this.ConditionPanel.Location = new System.Drawing.Point(0, 0);
      this.ConditionPanel.Margin = new System.Windows.Forms.Padding(2);
      this.ConditionPanel.Name = "ConditionPanel";
      this.ConditionPanel.Size = new System.Drawing.Size(275, 369);
      this.ConditionPanel.TabIndex = 3;
      // 
      // HealthHistoryView
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.OtherPanel);
      this.Controls.Add(this.ConditionPanel);
      this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "HealthHistoryView";
      this.Size = new System.Drawing.Size(761, 369);
      ((System.ComponentModel.ISupportInitialize)(this.ConditionGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ConditionDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.OtherGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.OtherDataSource)).EndInit();
      this.OtherPanel.ResumeLayout(false);
      this.OtherPanel.PerformLayout();
      this.ConditionPanel.ResumeLayout(false);
      this.ConditionPanel.PerformLayout();
      this.ResumeLayout(false);

    }

    private Infragistics.Win.UltraWinGrid.UltraGrid ConditionGrid;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource ConditionDataSource;
    private Infragistics.Win.Misc.UltraLabel UltraLabel2;
    private Infragistics.Win.Misc.UltraLabel UltraLabel1;
    private Infragistics.Win.UltraWinGrid.UltraGrid OtherGrid;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource OtherDataSource;
    private System.Windows.Forms.Panel OtherPanel;
    private System.Windows.Forms.Panel ConditionPanel;
  }
}
