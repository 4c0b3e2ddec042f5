namespace NorroTra.Modules.Setup
{
    partial class AuditLogView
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
            this.FilterPanel = new System.Windows.Forms.Panel();
            this.DateFromLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DateFromEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.DateToLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DateToEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UserLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UserEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.CloseButton = new Infragistics.Win.Misc.UltraButton();
            this.LogGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.FilterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // FilterPanel
            // 
            this.FilterPanel.Controls.Add(this.DateFromLabel);
            this.FilterPanel.Controls.Add(this.DateFromEditor);
            this.FilterPanel.Controls.Add(this.DateToLabel);
            this.FilterPanel.Controls.Add(this.DateToEditor);
            this.FilterPanel.Controls.Add(this.UserLabel);
            this.FilterPanel.Controls.Add(this.UserEditor);
            this.FilterPanel.Controls.Add(this.RunButton);
            this.FilterPanel.Controls.Add(this.CloseButton);
            this.FilterPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterPanel.Location = new System.Drawing.Point(0, 0);
            this.FilterPanel.Name = "FilterPanel";
            this.FilterPanel.Size = new System.Drawing.Size(900, 42);
            this.FilterPanel.TabIndex = 0;
            // 
            // DateFromLabel
            // 
            this.DateFromLabel.AutoSize = true;
            this.DateFromLabel.Location = new System.Drawing.Point(5, 12);
            this.DateFromLabel.Name = "DateFromLabel";
            this.DateFromLabel.Size = new System.Drawing.Size(42, 19);
            this.DateFromLabel.TabIndex = 0;
            this.DateFromLabel.Text = "From";
            // 
            // DateFromEditor
            // 
            this.DateFromEditor.Location = new System.Drawing.Point(55, 8);
            this.DateFromEditor.Name = "DateFromEditor";
            this.DateFromEditor.Size = new System.Drawing.Size(130, 26);
            this.DateFromEditor.TabIndex = 1;
            // 
            // DateToLabel
            // 
            this.DateToLabel.AutoSize = true;
            this.DateToLabel.Location = new System.Drawing.Point(195, 12);
            this.DateToLabel.Name = "DateToLabel";
            this.DateToLabel.Size = new System.Drawing.Size(25, 19);
            this.DateToLabel.TabIndex = 2;
            this.DateToLabel.Text = "To";
            // 
            // DateToEditor
            // 
            this.DateToEditor.Location = new System.Drawing.Point(225, 8);
            this.DateToEditor.Name = "DateToEditor";
            this.DateToEditor.Size = new System.Drawing.Size(130, 26);
            this.DateToEditor.TabIndex = 3;
            // 
            // UserLabel
            // 
            this.UserLabel.AutoSize = true;
            this.UserLabel.Location = new System.Drawing.Point(365, 12);
            this.UserLabel.Name = "UserLabel";
            this.UserLabel.Size = new System.Drawing.Size(38, 19);
            this.UserLabel.TabIndex = 4;
            this.UserLabel.Text = "User";
            // 
            // UserEditor
            // 
            this.UserEditor.Location = new System.Drawing.Point(410, 8);
            this.UserEditor.Name = "UserEditor";
            this.UserEditor.Size = new System.Drawing.Size(150, 26);
            this.UserEditor.TabIndex = 5;
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(570, 5);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(67, 33);
            this.RunButton.TabIndex = 6;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(645, 5);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(67, 33);
            this.CloseButton.TabIndex = 7;
            this.CloseButton.Text = "Close";
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // LogGrid
            // 
            this.LogGrid.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.LogGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.LogGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.LogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogGrid.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LogGrid.Location = new System.Drawing.Point(0, 42);
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.Size = new System.Drawing.Size(900, 408);
            this.LogGrid.TabIndex = 1;
            this.LogGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.LogGrid_InitializeLayout);
            // 
            // AuditLogView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LogGrid);
            this.Controls.Add(this.FilterPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "AuditLogView";
            this.Size = new System.Drawing.Size(900, 450);
            this.FilterPanel.ResumeLayout(false);
            this.FilterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel FilterPanel;
        private Infragistics.Win.Misc.UltraLabel DateFromLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateFromEditor;
        private Infragistics.Win.Misc.UltraLabel DateToLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateToEditor;
        private Infragistics.Win.Misc.UltraLabel UserLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor UserEditor;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.Misc.UltraButton CloseButton;
        private Infragistics.Win.UltraWinGrid.UltraGrid LogGrid;
    }
}
