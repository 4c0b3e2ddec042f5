namespace CalroRio.Modules.PINarrative
{
  public partial class PrognosisView
  {
    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
      Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
      this.MainPanel = new System.Windows.Forms.Panel();
      this.SelectEditor = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
      ((System.ComponentModel.ISupportInitialize) this.SelectEditor).BeginInit();
      this.SuspendLayout();
      this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
      this.MainPanel.Location = new System.Drawing.Point(16, 52);
      this.MainPanel.Name = "MainPanel";
      this.MainPanel.Size = new System.Drawing.Size(638, 368);
      this.MainPanel.TabIndex = 1;
      this.SelectEditor.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
      this.SelectEditor.ItemOrigin = new System.Drawing.Point(1, 3);
      valueListItem1.DataValue = (object) "first";
      valueListItem1.DisplayText = "Prognosis from Initial Visit";
      valueListItem2.DataValue = (object) "custom";
      valueListItem2.DisplayText = "Custom";
      this.SelectEditor.Items.AddRange(new Infragistics.Win.ValueListItem[2]
      {
        valueListItem1,
        valueListItem2
      });
      this.SelectEditor.Location = new System.Drawing.Point(31, 13);
      this.SelectEditor.Margin = new System.Windows.Forms.Padding(2);
      this.SelectEditor.Name = "SelectEditor";
      this.SelectEditor.Size = new System.Drawing.Size(298, 27);
      this.SelectEditor.TabIndex = 0;
      this.SelectEditor.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
      this.SelectEditor.ValueChanged += new System.EventHandler(this.SelectEditor_ValueChanged);
      this.AutoScaleDimensions = new System.Drawing.SizeF(8f, 17f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add((System.Windows.Forms.Control) this.MainPanel);
      this.Controls.Add((System.Windows.Forms.Control) this.SelectEditor);
      this.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte) 0);
      this.Name = "PrognosisView";
      this.Size = new System.Drawing.Size(670, 435);
      ((System.ComponentModel.ISupportInitialize) this.SelectEditor).EndInit();
      this.ResumeLayout(false);
    }

    internal System.Windows.Forms.Panel MainPanel;

    internal Infragistics.Win.UltraWinEditors.UltraOptionSet SelectEditor;
  }
}
