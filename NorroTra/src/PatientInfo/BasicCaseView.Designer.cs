namespace NorroTra.Modules.PatientInfo
{
  partial class BasicCaseView
  {
    private System.ComponentModel.IContainer components;

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Entered");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Active");
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Code");
      Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
      this.NocDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.FinCatDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.Label7 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.CaseTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.CaseTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.ToolTip1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
      this.RendEditor = new NorroTra.Modules.Common.SearchBox();
      ((System.ComponentModel.ISupportInitialize)(this.NocDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.FinCatDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CaseTypeEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CaseTypeDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RendEditor)).BeginInit();
      this.SuspendLayout();
      // 
      // NocDataSource
      // 
      ultraDataColumn1.DataType = typeof(int);
      this.NocDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
      // 
      // FinCatDataSource
      // 
      ultraDataColumn3.DataType = typeof(int);
      ultraDataColumn4.DataType = typeof(System.DateTime);
      ultraDataColumn7.DataType = typeof(bool);
      this.FinCatDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
      // 
      // Label7
      // 
      this.Label7.AutoSize = true;
      this.Label7.Location = new System.Drawing.Point(9, 86);
      this.Label7.Name = "Label7";
      this.Label7.Size = new System.Drawing.Size(63, 19);
      this.Label7.TabIndex = 183;
      this.Label7.Text = "Provider";
      // 
      // UltraLabel2
      // 
      appearance1.TextHAlignAsString = "Left";
      this.UltraLabel2.Appearance = appearance1;
      this.UltraLabel2.AutoSize = true;
      this.UltraLabel2.Location = new System.Drawing.Point(9, 53);
      this.UltraLabel2.Name = "UltraLabel2";
      this.UltraLabel2.Size = new System.Drawing.Size(80, 19);
      this.UltraLabel2.TabIndex = 186;
      this.UltraLabel2.Text = "Case Type";
      // 
      // UltraLabel10
      // 
      appearance2.TextHAlignAsString = "Left";
      this.UltraLabel10.Appearance = appearance2;
      this.UltraLabel10.AutoSize = true;
      this.UltraLabel10.Location = new System.Drawing.Point(9, 21);
      this.UltraLabel10.Name = "UltraLabel10";
      this.UltraLabel10.Size = new System.Drawing.Size(83, 19);
      this.UltraLabel10.TabIndex = 190;
      this.UltraLabel10.Text = "Description";
      // 
      // CaseTypeEditor
      // 
      this.CaseTypeEditor.DataSource = this.CaseTypeDataSource;
      this.CaseTypeEditor.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
      ultraGridBand1.ColHeadersVisible = false;
      ultraGridColumn1.Header.VisiblePosition = 0;
      ultraGridColumn1.Hidden = true;
      ultraGridColumn2.Header.VisiblePosition = 1;
      ultraGridColumn3.Header.VisiblePosition = 2;
      ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
      this.CaseTypeEditor.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
      this.CaseTypeEditor.DisplayMember = "Description";
      this.CaseTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.CaseTypeEditor.Location = new System.Drawing.Point(143, 49);
      this.CaseTypeEditor.Name = "CaseTypeEditor";
      this.CaseTypeEditor.Size = new System.Drawing.Size(250, 27);
      this.CaseTypeEditor.TabIndex = 162;
      this.CaseTypeEditor.Tag = "CaseTypeID";
      this.CaseTypeEditor.ValueMember = "ID";
      // 
      // CaseTypeDataSource
      // 
      ultraDataColumn8.DataType = typeof(int);
      this.CaseTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
      // 
      // DescriptionEditor
      // 
      this.DescriptionEditor.Location = new System.Drawing.Point(143, 17);
      this.DescriptionEditor.MaxLength = 50;
      this.DescriptionEditor.Name = "DescriptionEditor";
      this.DescriptionEditor.Size = new System.Drawing.Size(250, 26);
      this.DescriptionEditor.TabIndex = 161;
      this.DescriptionEditor.Tag = "Description";
      // 
      // ToolTip1
      // 
      this.ToolTip1.ContainingControl = this;
      // 
      // RendEditor
      // 
      this.RendEditor.Location = new System.Drawing.Point(143, 82);
      this.RendEditor.Name = "RendEditor";
      this.RendEditor.Size = new System.Drawing.Size(250, 26);
      this.RendEditor.TabIndex = 164;
      this.RendEditor.Tag = "RendProvID";
      // 
      // BasicCaseView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Label7);
      this.Controls.Add(this.RendEditor);
      this.Controls.Add(this.UltraLabel2);
      this.Controls.Add(this.UltraLabel10);
      this.Controls.Add(this.CaseTypeEditor);
      this.Controls.Add(this.DescriptionEditor);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "BasicCaseView";
      this.Size = new System.Drawing.Size(1032, 279);
      ((System.ComponentModel.ISupportInitialize)(this.NocDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.FinCatDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CaseTypeEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CaseTypeDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RendEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private Infragistics.Win.Misc.UltraLabel Label7;
    private NorroTra.Modules.Common.SearchBox RendEditor;
    private Infragistics.Win.Misc.UltraLabel UltraLabel2;
    private Infragistics.Win.Misc.UltraLabel UltraLabel10;
    private Infragistics.Win.UltraWinGrid.UltraCombo CaseTypeEditor;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource FinCatDataSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource CaseTypeDataSource;
    private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ToolTip1;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource NocDataSource;
  }
}
