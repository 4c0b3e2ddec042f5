namespace NorroTra.Modules.EhrVisit
{
  partial class DermatomeView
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DermatomeView));
      this.ValuesEditor = new ValuesEditor();
      this.CtrlDerm1 = new NorroTra.Modules.Common.DermLevel();
      this.CancelButton = new Infragistics.Win.Misc.UltraButton();
      this.PictureBox1 = new System.Windows.Forms.PictureBox();
      this.SaveButton = new Infragistics.Win.Misc.UltraButton();
      this.PictureBox2 = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
      this.SuspendLayout();
      // 
      // ValuesEditor
      // 
      this.ValuesEditor.AddVisible = false;
      this.ValuesEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ValuesEditor.Location = new System.Drawing.Point(255, 309);
      this.ValuesEditor.Margin = new System.Windows.Forms.Padding(0);
      this.ValuesEditor.Name = "ValuesEditor";
      this.ValuesEditor.Size = new System.Drawing.Size(371, 126);
      this.ValuesEditor.TabIndex = 137;
      this.ValuesEditor.TextEnabled = true;
      this.ValuesEditor.TextReadOnly = false;
      this.ValuesEditor.TextValues = "";
      this.ValuesEditor.TitleLabelText = "[Title Label]";
      this.ValuesEditor.UndoVisible = false;
      this.ValuesEditor.OnClear += new System.EventHandler(this.ValuesEditor_OnClear);
      // 
      // CtrlDerm1
      // 
      this.CtrlDerm1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.CtrlDerm1.Location = new System.Drawing.Point(22, 14);
      this.CtrlDerm1.Name = "CtrlDerm1";
      this.CtrlDerm1.Size = new System.Drawing.Size(352, 292);
      this.CtrlDerm1.TabIndex = 141;
      // 
      // CancelButton
      // 
      this.CancelButton.Location = new System.Drawing.Point(660, 444);
      this.CancelButton.Name = "CancelButton";
      this.CancelButton.Size = new System.Drawing.Size(75, 29);
      this.CancelButton.TabIndex = 138;
      this.CancelButton.Text = "Cancel";
      this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
      // 
      // PictureBox1
      // 
      this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
      this.PictureBox1.Location = new System.Drawing.Point(387, 14);
      this.PictureBox1.Margin = new System.Windows.Forms.Padding(2);
      this.PictureBox1.Name = "PictureBox1";
      this.PictureBox1.Size = new System.Drawing.Size(261, 245);
      this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.PictureBox1.TabIndex = 139;
      this.PictureBox1.TabStop = false;
      // 
      // SaveButton
      // 
      this.SaveButton.Location = new System.Drawing.Point(741, 444);
      this.SaveButton.Name = "SaveButton";
      this.SaveButton.Size = new System.Drawing.Size(75, 29);
      this.SaveButton.TabIndex = 136;
      this.SaveButton.Text = "Save";
      this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
      // 
      // PictureBox2
      // 
      this.PictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox2.Image")));
      this.PictureBox2.Location = new System.Drawing.Point(670, 76);
      this.PictureBox2.Margin = new System.Windows.Forms.Padding(2);
      this.PictureBox2.Name = "PictureBox2";
      this.PictureBox2.Size = new System.Drawing.Size(146, 183);
      this.PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.PictureBox2.TabIndex = 140;
      this.PictureBox2.TabStop = false;
      // 
      // DermatomeView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.ValuesEditor);
      this.Controls.Add(this.CtrlDerm1);
      this.Controls.Add(this.CancelButton);
      this.Controls.Add(this.PictureBox1);
      this.Controls.Add(this.SaveButton);
      this.Controls.Add(this.PictureBox2);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "DermatomeView";
      this.Size = new System.Drawing.Size(838, 487);
      ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
      this.ResumeLayout(false);
    }

    private ValuesEditor ValuesEditor;
    private NorroTra.Modules.Common.DermLevel CtrlDerm1;
    private Infragistics.Win.Misc.UltraButton CancelButton;
    private System.Windows.Forms.PictureBox PictureBox1;
    private Infragistics.Win.Misc.UltraButton SaveButton;
    private System.Windows.Forms.PictureBox PictureBox2;
  }
}
