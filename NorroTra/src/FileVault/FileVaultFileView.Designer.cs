namespace NorroTra.Modules.FileVault
{
    partial class FileVaultFileView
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
            this.ToolPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.SearchBox = new NorroTra.Modules.Common.SearchBox();
            this.ArchivedCheckBox = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.OpenButton = new Infragistics.Win.Misc.UltraButton();
            this.PropertiesButton = new Infragistics.Win.Misc.UltraButton();
            this.ArchiveButton = new Infragistics.Win.Misc.UltraButton();
            this.DeleteButton = new Infragistics.Win.Misc.UltraButton();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.FileGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.FileGrid)).BeginInit();
            this.ToolPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.Controls.Add(this.SearchBox);
            this.ToolPanel.Controls.Add(this.ArchivedCheckBox);
            this.ToolPanel.Controls.Add(this.OpenButton);
            this.ToolPanel.Controls.Add(this.PropertiesButton);
            this.ToolPanel.Controls.Add(this.ArchiveButton);
            this.ToolPanel.Controls.Add(this.DeleteButton);
            this.ToolPanel.Controls.Add(this.CloseButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(700, 36);
            this.ToolPanel.TabIndex = 0;
            // 
            // SearchBox
            // 
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.Size = new System.Drawing.Size(201, 26);
            this.SearchBox.TabIndex = 0;
            this.SearchBox.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.SearchBox_OnSearch);
            // 
            // ArchivedCheckBox
            // 
            this.ArchivedCheckBox.AutoSize = true;
            this.ArchivedCheckBox.Name = "ArchivedCheckBox";
            this.ArchivedCheckBox.TabIndex = 1;
            this.ArchivedCheckBox.Text = "Show Archived";
            this.ArchivedCheckBox.CheckedChanged += new System.EventHandler(this.ArchivedCheckBox_CheckedChanged);
            // 
            // OpenButton
            // 
            this.OpenButton.Name = "OpenButton";
            this.OpenButton.Size = new System.Drawing.Size(90, 28);
            this.OpenButton.TabIndex = 2;
            this.OpenButton.Text = "Open";
            this.OpenButton.Click += new System.EventHandler(this.OpenButton_Click);
            // 
            // PropertiesButton
            // 
            this.PropertiesButton.Name = "PropertiesButton";
            this.PropertiesButton.Size = new System.Drawing.Size(90, 28);
            this.PropertiesButton.TabIndex = 2;
            this.PropertiesButton.Text = "Properties";
            this.PropertiesButton.Click += new System.EventHandler(this.PropertiesButton_Click);
            // 
            // ArchiveButton
            // 
            this.ArchiveButton.Name = "ArchiveButton";
            this.ArchiveButton.Size = new System.Drawing.Size(90, 28);
            this.ArchiveButton.TabIndex = 3;
            this.ArchiveButton.Text = "Archive";
            this.ArchiveButton.Click += new System.EventHandler(this.ArchiveButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(90, 28);
            this.DeleteButton.TabIndex = 4;
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(90, 28);
            this.CloseButton.TabIndex = 5;
            this.CloseButton.Text = "Close";
            this.CloseButton.Visible = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // FileGrid
            // 
            this.FileGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.FileGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.FileGrid.Name = "FileGrid";
            this.FileGrid.TabIndex = 1;
            this.FileGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.FileGrid_DoubleClickRow);
            // 
            // FileVaultFileView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FileGrid);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F);
            this.Name = "FileVaultFileView";
            this.Size = new System.Drawing.Size(700, 450);
            ((System.ComponentModel.ISupportInitialize)(this.FileGrid)).EndInit();
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel ToolPanel;
        private NorroTra.Modules.Common.SearchBox SearchBox;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ArchivedCheckBox;
        private Infragistics.Win.Misc.UltraButton OpenButton;
        private Infragistics.Win.Misc.UltraButton PropertiesButton;
        private Infragistics.Win.Misc.UltraButton ArchiveButton;
        private Infragistics.Win.Misc.UltraButton DeleteButton;
        private Infragistics.Win.Misc.UltraButton CloseButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid FileGrid;
    }
}
