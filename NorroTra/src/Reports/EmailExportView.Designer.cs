namespace NorroTra.Modules.Reports
{
    partial class EmailExportView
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
            this.ButtonPanel = new System.Windows.Forms.Panel();
            this.CountLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ExportButton = new Infragistics.Win.Misc.UltraButton();
            this.EmailGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // ButtonPanel
            // 
            this.ButtonPanel.Controls.Add(this.CountLabel);
            this.ButtonPanel.Controls.Add(this.ExportButton);
            this.ButtonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ButtonPanel.Location = new System.Drawing.Point(0, 400);
            this.ButtonPanel.Name = "ButtonPanel";
            this.ButtonPanel.Size = new System.Drawing.Size(500, 45);
            this.ButtonPanel.TabIndex = 1;
            // 
            // CountLabel
            // 
            this.CountLabel.AutoSize = true;
            this.CountLabel.Location = new System.Drawing.Point(8, 14);
            this.CountLabel.Name = "CountLabel";
            this.CountLabel.Size = new System.Drawing.Size(150, 19);
            this.CountLabel.TabIndex = 0;
            // 
            // ExportButton
            // 
            this.ExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExportButton.Location = new System.Drawing.Point(300, 6);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(190, 33);
            this.ExportButton.TabIndex = 1;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // EmailGrid
            // 
            this.EmailGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.EmailGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.EmailGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.EmailGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.EmailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EmailGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailGrid.Location = new System.Drawing.Point(0, 0);
            this.EmailGrid.Name = "EmailGrid";
            this.EmailGrid.Size = new System.Drawing.Size(500, 400);
            this.EmailGrid.TabIndex = 0;
            // 
            // EmailExportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.EmailGrid);
            this.Controls.Add(this.ButtonPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "EmailExportView";
            this.Size = new System.Drawing.Size(500, 445);
            this.ButtonPanel.ResumeLayout(false);
            this.ButtonPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EmailGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel ButtonPanel;
        private Infragistics.Win.Misc.UltraLabel CountLabel;
        private Infragistics.Win.Misc.UltraButton ExportButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid EmailGrid;
    }
}
