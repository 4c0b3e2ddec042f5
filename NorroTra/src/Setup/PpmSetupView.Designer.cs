namespace NorroTra.Modules.Setup
{
    partial class PpmSetupView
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
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Email");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Email");
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.EmailGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.EmailGridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.AddEmailButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.EmailGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailGridDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.AutoSize = true;
            this.TitleLabel.Location = new System.Drawing.Point(12, 10);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(220, 19);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Patient Payment Email Alerts";
            // 
            // EmailGrid
            // 
            this.EmailGrid.DataSource = this.EmailGridDataSource;
            this.EmailGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.EmailGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.EmailGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.EmailGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.EmailGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EmailGrid.Location = new System.Drawing.Point(12, 35);
            this.EmailGrid.Name = "EmailGrid";
            this.EmailGrid.Size = new System.Drawing.Size(330, 200);
            this.EmailGrid.TabIndex = 1;
            this.EmailGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.EmailGrid_MouseUp);
            // 
            // EmailGridDataSource
            // 
            this.EmailGridDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
            // 
            // AddEmailButton
            // 
            this.AddEmailButton.Location = new System.Drawing.Point(12, 243);
            this.AddEmailButton.Name = "AddEmailButton";
            this.AddEmailButton.Size = new System.Drawing.Size(147, 29);
            this.AddEmailButton.TabIndex = 2;
            this.AddEmailButton.Text = "Add Email Address";
            this.AddEmailButton.Click += new System.EventHandler(this.AddEmailButton_Click);
            // 
            // PpmSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TitleLabel);
            this.Controls.Add(this.EmailGrid);
            this.Controls.Add(this.AddEmailButton);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PpmSetupView";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.EmailGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmailGridDataSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.UltraWinGrid.UltraGrid EmailGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource EmailGridDataSource;
        private Infragistics.Win.Misc.UltraButton AddEmailButton;
    }
}
