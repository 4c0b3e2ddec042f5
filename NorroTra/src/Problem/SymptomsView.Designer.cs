namespace NorroTra.Modules.Problem
  {
  partial class SymptomsView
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
      this.CancelledButton = new Infragistics.Win.Misc.UltraButton();
      this.SaveButton = new Infragistics.Win.Misc.UltraButton();
      this.SymptomsGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
      ((System.ComponentModel.ISupportInitialize)(this.SymptomsGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // CancelledButton
      // 
      this.CancelledButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.CancelledButton.Location = new System.Drawing.Point(330, 627);
      this.CancelledButton.Margin = new System.Windows.Forms.Padding(4);
      this.CancelledButton.Name = "CancelledButton";
      this.CancelledButton.Size = new System.Drawing.Size(75, 29);
      this.CancelledButton.TabIndex = 2;
      this.CancelledButton.Text = "Cancel";
      this.CancelledButton.Click += new System.EventHandler(this.CancelledButton_Click);
      // 
      // SaveButton
      // 
      this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.SaveButton.Location = new System.Drawing.Point(413, 627);
      this.SaveButton.Margin = new System.Windows.Forms.Padding(4);
      this.SaveButton.Name = "SaveButton";
      this.SaveButton.Size = new System.Drawing.Size(75, 29);
      this.SaveButton.TabIndex = 1;
      this.SaveButton.Text = "Save";
      this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
      // 
      // SymptomsGrid
      // 
      this.SymptomsGrid.Location = new System.Drawing.Point(16, 26);
      this.SymptomsGrid.Name = "SymptomsGrid";
      this.SymptomsGrid.Size = new System.Drawing.Size(472, 594);
      this.SymptomsGrid.TabIndex = 3;
      this.SymptomsGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.SymptomsGrid_InitializeLayout);
      this.SymptomsGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.SymptomsGrid_InitializeRow);
      this.SymptomsGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.SymptomsGrid_ClickCellButton);
      // 
      // SymptomsView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.Controls.Add(this.SymptomsGrid);
      this.Controls.Add(this.SaveButton);
      this.Controls.Add(this.CancelledButton);
      this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "SymptomsView";
      this.Size = new System.Drawing.Size(502, 674);
      ((System.ComponentModel.ISupportInitialize)(this.SymptomsGrid)).EndInit();
      this.ResumeLayout(false);
      }

    #endregion

    internal Infragistics.Win.Misc.UltraButton CancelledButton;
    internal Infragistics.Win.Misc.UltraButton SaveButton;
    private Infragistics.Win.UltraWinGrid.UltraGrid SymptomsGrid;
    }
  }
