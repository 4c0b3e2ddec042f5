namespace NorroTra.Modules.ChargeEntry
{
    partial class ChargeEntryNoteView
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Value");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Source");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("User");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Value");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Source");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("User");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Color");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.MainPanel = new Infragistics.Win.Misc.UltraPanel();
            this.NoteLabel = new Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel();
            this.SourceLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NoteListGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.DataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.TitleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.MainPanel.ClientArea.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoteListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            appearance1.BorderColor = System.Drawing.Color.Silver;
            this.MainPanel.Appearance = appearance1;
            this.MainPanel.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // MainPanel.ClientArea
            // 
            this.MainPanel.ClientArea.Controls.Add(this.NoteLabel);
            this.MainPanel.ClientArea.Controls.Add(this.SourceLabel);
            this.MainPanel.ClientArea.Controls.Add(this.NoteListGrid);
            this.MainPanel.ClientArea.Controls.Add(this.TitleLabel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(368, 150);
            this.MainPanel.TabIndex = 0;
            // 
            // NoteLabel
            // 
            this.NoteLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoteLabel.Location = new System.Drawing.Point(115, 47);
            this.NoteLabel.Name = "NoteLabel";
            this.NoteLabel.Size = new System.Drawing.Size(251, 101);
            this.NoteLabel.TabIndex = 1;
            this.NoteLabel.TabStop = true;
            this.NoteLabel.Value = "";
            // 
            // SourceLabel
            // 
            this.SourceLabel.AutoSize = true;
            this.SourceLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.SourceLabel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SourceLabel.Location = new System.Drawing.Point(115, 23);
            this.SourceLabel.Name = "SourceLabel";
            this.SourceLabel.Padding = new System.Drawing.Size(0, 5);
            this.SourceLabel.Size = new System.Drawing.Size(251, 24);
            this.SourceLabel.StyleSetName = "MenuHeader";
            this.SourceLabel.TabIndex = 3;
            this.SourceLabel.Text = "[Source]";
            // 
            // NoteListGrid
            // 
            this.NoteListGrid.DataSource = this.DataSource;
            this.NoteListGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 20;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4});
            this.NoteListGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.NoteListGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.NoteListGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.NoteListGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.NoteListGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.NoteListGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.NoteListGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.NoteListGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NoteListGrid.Location = new System.Drawing.Point(0, 23);
            this.NoteListGrid.Name = "NoteListGrid";
            this.NoteListGrid.Size = new System.Drawing.Size(115, 125);
            this.NoteListGrid.StyleSetName = "GridAlt";
            this.NoteListGrid.TabIndex = 2;
            this.NoteListGrid.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            this.NoteListGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.NoteListGrid_InitializeRow);
            this.NoteListGrid.AfterRowActivate += new System.EventHandler(this.NoteListGrid_AfterRowActivate);
            // 
            // DataSource
            // 
            this.DataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // TitleLabel
            // 
            appearance2.BorderColor = System.Drawing.Color.Silver;
            appearance2.FontData.BoldAsString = "True";
            appearance2.TextHAlignAsString = "Center";
            appearance2.TextVAlignAsString = "Middle";
            this.TitleLabel.Appearance = appearance2;
            this.TitleLabel.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Solid;
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(366, 23);
            this.TitleLabel.TabIndex = 1;
            this.TitleLabel.Text = "Notes";
            // 
            // ChargeEntryNoteView
            // 
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ChargeEntryNoteView";
            this.Size = new System.Drawing.Size(368, 150);
            this.MainPanel.ClientArea.ResumeLayout(false);
            this.MainPanel.ClientArea.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NoteListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSource)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraPanel MainPanel;
        private Infragistics.Win.Misc.UltraLabel TitleLabel;
        private Infragistics.Win.UltraWinGrid.UltraGrid NoteListGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource DataSource;
        private Infragistics.Win.Misc.UltraLabel SourceLabel;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel NoteLabel;
    }
}
