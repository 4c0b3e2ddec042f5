namespace NorroTra.Modules.EhrVisit
{
  partial class ObvetroDefaultView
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
      this.LumbarEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ThoracicEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.CervicalEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      ((System.ComponentModel.ISupportInitialize)(this.LumbarEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ThoracicEditor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.CervicalEditor)).BeginInit();
      this.SuspendLayout();
      // 
      // LumbarEditor
      // 
      this.LumbarEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.LumbarEditor.Location = new System.Drawing.Point(127, 105);
      this.LumbarEditor.Name = "LumbarEditor";
      this.LumbarEditor.Size = new System.Drawing.Size(198, 26);
      this.LumbarEditor.TabIndex = 11;
      this.LumbarEditor.ValueChanged += new System.EventHandler(this.LumbarEditor_ValueChanged);
      // 
      // ThoracicEditor
      // 
      this.ThoracicEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.ThoracicEditor.Location = new System.Drawing.Point(127, 73);
      this.ThoracicEditor.Name = "ThoracicEditor";
      this.ThoracicEditor.Size = new System.Drawing.Size(198, 26);
      this.ThoracicEditor.TabIndex = 10;
      this.ThoracicEditor.ValueChanged += new System.EventHandler(this.ThoracicEditor_ValueChanged);
      // 
      // UltraLabel1
      // 
      this.UltraLabel1.AutoSize = true;
      this.UltraLabel1.Location = new System.Drawing.Point(60, 45);
      this.UltraLabel1.Name = "UltraLabel1";
      this.UltraLabel1.Size = new System.Drawing.Size(61, 19);
      this.UltraLabel1.StyleSetName = "MenuHeader";
      this.UltraLabel1.TabIndex = 6;
      this.UltraLabel1.Text = "Cervical";
      // 
      // UltraLabel2
      // 
      this.UltraLabel2.AutoSize = true;
      this.UltraLabel2.Location = new System.Drawing.Point(56, 77);
      this.UltraLabel2.Name = "UltraLabel2";
      this.UltraLabel2.Size = new System.Drawing.Size(65, 19);
      this.UltraLabel2.StyleSetName = "MenuHeader";
      this.UltraLabel2.TabIndex = 7;
      this.UltraLabel2.Text = "Thoracic";
      // 
      // UltraLabel3
      // 
      this.UltraLabel3.AutoSize = true;
      this.UltraLabel3.Location = new System.Drawing.Point(27, 109);
      this.UltraLabel3.Name = "UltraLabel3";
      this.UltraLabel3.Size = new System.Drawing.Size(92, 19);
      this.UltraLabel3.StyleSetName = "MenuHeader";
      this.UltraLabel3.TabIndex = 8;
      this.UltraLabel3.Text = "Lumbopelvic";
      // 
      // CervicalEditor
      // 
      this.CervicalEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
      this.CervicalEditor.Location = new System.Drawing.Point(127, 41);
      this.CervicalEditor.Name = "CervicalEditor";
      this.CervicalEditor.Size = new System.Drawing.Size(198, 26);
      this.CervicalEditor.TabIndex = 9;
      this.CervicalEditor.ValueChanged += new System.EventHandler(this.CervicalEditor_ValueChanged);
      // 
      // ultraLabel4
      // 
      this.ultraLabel4.AutoSize = true;
      this.ultraLabel4.Location = new System.Drawing.Point(127, 12);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(139, 19);
      this.ultraLabel4.StyleSetName = "MenuHeader";
      this.ultraLabel4.TabIndex = 12;
      this.ultraLabel4.Text = "Default Techniques";
      // 
      // ObvetroDefaultView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ultraLabel4);
      this.Controls.Add(this.LumbarEditor);
      this.Controls.Add(this.ThoracicEditor);
      this.Controls.Add(this.UltraLabel1);
      this.Controls.Add(this.UltraLabel2);
      this.Controls.Add(this.UltraLabel3);
      this.Controls.Add(this.CervicalEditor);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "ObvetroDefaultView";
      this.Size = new System.Drawing.Size(392, 143);
      ((System.ComponentModel.ISupportInitialize)(this.LumbarEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ThoracicEditor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.CervicalEditor)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private Infragistics.Win.UltraWinEditors.UltraComboEditor LumbarEditor;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor ThoracicEditor;
    private Infragistics.Win.Misc.UltraLabel UltraLabel1;
    private Infragistics.Win.Misc.UltraLabel UltraLabel2;
    private Infragistics.Win.Misc.UltraLabel UltraLabel3;
    private Infragistics.Win.UltraWinEditors.UltraComboEditor CervicalEditor;
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
  }
}
