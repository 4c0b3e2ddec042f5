namespace NorroTra.Modules.Stats
{
    partial class PtUnitAvgView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;
        private System.Windows.Forms.Panel TopPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor Top10Editor;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private NorroTra.Modules.Common.ReportDateRange DateEditor;
        private Infragistics.Win.Misc.UltraButton XlsButton;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TopPanel = new System.Windows.Forms.Panel();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.Top10Editor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.DateEditor = new NorroTra.Modules.Common.ReportDateRange();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Top10Editor)).BeginInit();
            this.SuspendLayout();
            // 
            // MyGrid
            // 
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.Location = new System.Drawing.Point(0, 84);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(802, 405);
            this.MyGrid.TabIndex = 3;
            this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MyGrid_InitializeLayout);
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.XlsButton);
            this.TopPanel.Controls.Add(this.Top10Editor);
            this.TopPanel.Controls.Add(this.RunButton);
            this.TopPanel.Controls.Add(this.DateEditor);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 0);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(802, 84);
            this.TopPanel.TabIndex = 2;
            // 
            // XlsButton
            // 
            appearance1.Image = global::NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance1;
            this.XlsButton.Location = new System.Drawing.Point(772, 14);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.ShowFocusRect = false;
            this.XlsButton.Size = new System.Drawing.Size(25, 25);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 3;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // Top10Editor
            // 
            this.Top10Editor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Top10Editor.Checked = true;
            this.Top10Editor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Top10Editor.Location = new System.Drawing.Point(526, 53);
            this.Top10Editor.Name = "Top10Editor";
            this.Top10Editor.Size = new System.Drawing.Size(89, 19);
            this.Top10Editor.TabIndex = 1;
            this.Top10Editor.Text = "Top 10 %";
            // 
            // RunButton
            // 
            this.RunButton.AutoSize = true;
            this.RunButton.Location = new System.Drawing.Point(676, 12);
            this.RunButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(90, 29);
            this.RunButton.TabIndex = 2;
            this.RunButton.Text = "Run Query";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // DateEditor
            // 
            this.DateEditor.BackColor = System.Drawing.Color.Transparent;
            this.DateEditor.Caption = "Date Range";
            this.DateEditor.DataType = null;
            this.DateEditor.DateFrom = new System.DateTime(2021, 1, 19, 0, 0, 0, 0);
            this.DateEditor.DateOperator = "between";
            this.DateEditor.DateRangeValue = CydeVo.DateRangeValue.Today;
            this.DateEditor.DateSingleValue = CydeVo.DateSingleValue.Today;
            this.DateEditor.DateTo = new System.DateTime(2021, 1, 19, 0, 0, 0, 0);
            this.DateEditor.FieldName = "Date";
            this.DateEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateEditor.Initialized = false;
            this.DateEditor.Location = new System.Drawing.Point(3, 5);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new System.Drawing.Size(667, 42);
            this.DateEditor.TabIndex = 0;
            // 
            // PtUnitAvgView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.TopPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PtUnitAvgView";
            this.Size = new System.Drawing.Size(802, 489);
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Top10Editor)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
