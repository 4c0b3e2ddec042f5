namespace NorroTra.Modules.PatientInfo
{
  partial class PatientCaseView
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PatientFinCatID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Entered");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Code");
      Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
      this.NocDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.FinCatDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.CaseTypeDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
      this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.Label7 = new Infragistics.Win.Misc.UltraLabel();
      this.Label8 = new Infragistics.Win.Misc.UltraLabel();
      this.Label9 = new Infragistics.Win.Misc.UltraLabel();
      this.Label11 = new Infragistics.Win.Misc.UltraLabel();
      this.DescriptionEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.CaseTypeEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.PatientFinCatEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.NocEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.RendEditor = new NorroTra.Modules.Common.SearchBox();
      this.ReferEditor = new NorroTra.Modules.Common.SearchBox();
      this.OnsetEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
      this.DefaultEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.ActiveEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.CopyButton = new Infragistics.Win.Misc.UltraButton();
      this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
      ((System.ComponentModel.ISupportInitialize)(this.NocDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.FinCatDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CaseTypeDataSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CaseTypeEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PatientFinCatEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.NocEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RendEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ReferEditor)).BeginInit();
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
      ultraDataColumn4.DataType = typeof(int);
      this.FinCatDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
      // 
      // CaseTypeDataSource
      // 
      ultraDataColumn8.DataType = typeof(int);
      this.CaseTypeDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10});
      // 
      // UltraLabel10
      // 
      this.UltraLabel10.AutoSize = true;
      this.UltraLabel10.Location = new System.Drawing.Point(9, 21);
      this.UltraLabel10.Name = "UltraLabel10";
      this.UltraLabel10.Text = "Description";
      // 
      // UltraLabel2
      // 
      this.UltraLabel2.AutoSize = true;
      this.UltraLabel2.Location = new System.Drawing.Point(9, 53);
      this.UltraLabel2.Name = "UltraLabel2";
      this.UltraLabel2.Text = "Case Type";
      // 
      // UltraLabel3
      // 
      this.UltraLabel3.AutoSize = true;
      this.UltraLabel3.Location = new System.Drawing.Point(9, 86);
      this.UltraLabel3.Name = "UltraLabel3";
      this.UltraLabel3.Text = "Fin. Category";
      // 
      // Label7
      // 
      this.Label7.AutoSize = true;
      this.Label7.Location = new System.Drawing.Point(9, 119);
      this.Label7.Name = "Label7";
      this.Label7.Text = "Provider";
      // 
      // Label8
      // 
      this.Label8.AutoSize = true;
      this.Label8.Location = new System.Drawing.Point(9, 152);
      this.Label8.Name = "Label8";
      this.Label8.Text = "Referred By";
      // 
      // Label9
      // 
      this.Label9.AutoSize = true;
      this.Label9.Location = new System.Drawing.Point(430, 21);
      this.Label9.Name = "Label9";
      this.Label9.Text = "Onset";
      // 
      // Label11
      // 
      this.Label11.AutoSize = true;
      this.Label11.Location = new System.Drawing.Point(430, 53);
      this.Label11.Name = "Label11";
      this.Label11.Text = "Injury";
      // 
      // DescriptionEditor
      // 
      this.DescriptionEditor.Location = new System.Drawing.Point(143, 17);
      this.DescriptionEditor.MaxLength = 50;
      this.DescriptionEditor.Name = "DescriptionEditor";
      this.DescriptionEditor.Size = new System.Drawing.Size(250, 26);
      this.DescriptionEditor.TabIndex = 1;
      this.DescriptionEditor.Tag = "Description";
      this.DescriptionEditor.Leave += new System.EventHandler(this.TextEditor_Leave);
      // 
      // CaseTypeEditor
      // 
      this.CaseTypeEditor.DataSource = this.CaseTypeDataSource;
      this.CaseTypeEditor.DisplayMember = "Description";
      this.CaseTypeEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.CaseTypeEditor.Location = new System.Drawing.Point(143, 49);
      this.CaseTypeEditor.Name = "CaseTypeEditor";
      this.CaseTypeEditor.Size = new System.Drawing.Size(250, 27);
      this.CaseTypeEditor.TabIndex = 2;
      this.CaseTypeEditor.Tag = "CaseTypeID";
      this.CaseTypeEditor.ValueMember = "ID";
      this.CaseTypeEditor.AfterCloseUp += new System.EventHandler(this.Combo_AfterCloseUp);
      // 
      // PatientFinCatEditor
      // 
      this.PatientFinCatEditor.DataSource = this.FinCatDataSource;
      this.PatientFinCatEditor.DisplayMember = "Description";
      this.PatientFinCatEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.PatientFinCatEditor.Location = new System.Drawing.Point(143, 82);
      this.PatientFinCatEditor.Name = "PatientFinCatEditor";
      this.PatientFinCatEditor.Size = new System.Drawing.Size(250, 27);
      this.PatientFinCatEditor.TabIndex = 3;
      this.PatientFinCatEditor.Tag = "PatientFinCatID";
      this.PatientFinCatEditor.ValueMember = "ID";
      this.PatientFinCatEditor.AfterCloseUp += new System.EventHandler(this.PatientFinCatEditor_AfterCloseUp);
      // 
      // RendEditor
      // 
      this.RendEditor.Location = new System.Drawing.Point(143, 115);
      this.RendEditor.Name = "RendEditor";
      this.RendEditor.Size = new System.Drawing.Size(250, 26);
      this.RendEditor.TabIndex = 4;
      this.RendEditor.Tag = "RendProvID";
      // 
      // ReferEditor
      // 
      this.ReferEditor.Location = new System.Drawing.Point(143, 148);
      this.ReferEditor.Name = "ReferEditor";
      this.ReferEditor.Size = new System.Drawing.Size(250, 26);
      this.ReferEditor.TabIndex = 5;
      this.ReferEditor.Tag = "ReferProvID";
      // 
      // OnsetEditor
      // 
      this.OnsetEditor.Location = new System.Drawing.Point(530, 17);
      this.OnsetEditor.Name = "OnsetEditor";
      this.OnsetEditor.Size = new System.Drawing.Size(140, 26);
      this.OnsetEditor.TabIndex = 6;
      this.OnsetEditor.Tag = "Onset";
      this.OnsetEditor.ValueChanged += new System.EventHandler(this.OnsetEditor_ValueChanged);
      // 
      // NocEditor
      // 
      this.NocEditor.DataSource = this.NocDataSource;
      this.NocEditor.DisplayMember = "Description";
      this.NocEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
      this.NocEditor.Location = new System.Drawing.Point(530, 49);
      this.NocEditor.Name = "NocEditor";
      this.NocEditor.Size = new System.Drawing.Size(250, 27);
      this.NocEditor.TabIndex = 7;
      this.NocEditor.Tag = "NOCID";
      this.NocEditor.ValueMember = "ID";
      this.NocEditor.AfterCloseUp += new System.EventHandler(this.Combo_AfterCloseUp);
      // 
      // DefaultEditor
      // 
      this.DefaultEditor.Location = new System.Drawing.Point(530, 84);
      this.DefaultEditor.Name = "DefaultEditor";
      this.DefaultEditor.Size = new System.Drawing.Size(140, 22);
      this.DefaultEditor.TabIndex = 8;
      this.DefaultEditor.Text = "Default Case";
      this.DefaultEditor.CheckedChanged += new System.EventHandler(this.DefaultEditor_CheckedChanged);
      // 
      // ActiveEditor
      // 
      this.ActiveEditor.Location = new System.Drawing.Point(530, 117);
      this.ActiveEditor.Name = "ActiveEditor";
      this.ActiveEditor.Size = new System.Drawing.Size(140, 22);
      this.ActiveEditor.TabIndex = 9;
      this.ActiveEditor.Text = "Active";
      this.ActiveEditor.CheckedChanged += new System.EventHandler(this.ActiveEditor_CheckedChanged);
      // 
      // CopyButton
      // 
      this.CopyButton.Location = new System.Drawing.Point(143, 195);
      this.CopyButton.Name = "CopyButton";
      this.CopyButton.Size = new System.Drawing.Size(120, 30);
      this.CopyButton.TabIndex = 10;
      this.CopyButton.Text = "Copy Case";
      this.CopyButton.Click += new System.EventHandler(this.CopyButton_Click);
      // 
      // DeleteButton
      // 
      this.DeleteButton.Location = new System.Drawing.Point(273, 195);
      this.DeleteButton.Name = "DeleteButton";
      this.DeleteButton.Size = new System.Drawing.Size(120, 30);
      this.DeleteButton.TabIndex = 11;
      this.DeleteButton.Text = "Delete Case";
      this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
      // 
      // PatientCaseView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.UltraLabel10);
      this.Controls.Add(this.UltraLabel2);
      this.Controls.Add(this.UltraLabel3);
      this.Controls.Add(this.Label7);
      this.Controls.Add(this.Label8);
      this.Controls.Add(this.Label9);
      this.Controls.Add(this.Label11);
      this.Controls.Add(this.DescriptionEditor);
      this.Controls.Add(this.CaseTypeEditor);
      this.Controls.Add(this.PatientFinCatEditor);
      this.Controls.Add(this.RendEditor);
      this.Controls.Add(this.ReferEditor);
      this.Controls.Add(this.OnsetEditor);
      this.Controls.Add(this.NocEditor);
      this.Controls.Add(this.DefaultEditor);
      this.Controls.Add(this.ActiveEditor);
      this.Controls.Add(this.CopyButton);
      this.Controls.Add(this.DeleteButton);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "PatientCaseView";
      this.Size = new System.Drawing.Size(1053, 277);
      ((System.ComponentModel.ISupportInitialize)(this.NocDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.FinCatDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CaseTypeDataSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DescriptionEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CaseTypeEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PatientFinCatEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.NocEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RendEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ReferEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private Infragistics.Win.Misc.UltraLabel UltraLabel10;
    private Infragistics.Win.Misc.UltraLabel UltraLabel2;
    private Infragistics.Win.Misc.UltraLabel UltraLabel3;
    private Infragistics.Win.Misc.UltraLabel Label7;
    private Infragistics.Win.Misc.UltraLabel Label8;
    private Infragistics.Win.Misc.UltraLabel Label9;
    private Infragistics.Win.Misc.UltraLabel Label11;
    private Infragistics.Win.UltraWinEditors.UltraTextEditor DescriptionEditor;
    private Infragistics.Win.UltraWinGrid.UltraCombo CaseTypeEditor;
    private Infragistics.Win.UltraWinGrid.UltraCombo PatientFinCatEditor;
    private Infragistics.Win.UltraWinGrid.UltraCombo NocEditor;
    private NorroTra.Modules.Common.SearchBox RendEditor;
    private NorroTra.Modules.Common.SearchBox ReferEditor;
    private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor OnsetEditor;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor DefaultEditor;
    private Infragistics.Win.UltraWinEditors.UltraCheckEditor ActiveEditor;
    private Infragistics.Win.Misc.UltraButton CopyButton;
    private Infragistics.Win.Misc.UltraButton DeleteButton;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource NocDataSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource FinCatDataSource;
    private Infragistics.Win.UltraWinDataSource.UltraDataSource CaseTypeDataSource;
  }
}
