namespace NorroTra.Modules.Stats
{
    partial class NpPeView : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel Panel3;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo YearEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinGrid.UltraCombo MonthEditor;
        private Infragistics.Win.Misc.UltraButton cmdNPPE;
        private Infragistics.Win.UltraWinGrid.UltraGrid MyGrid;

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
            this.Panel3 = new System.Windows.Forms.Panel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.YearEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.MonthEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.cmdNPPE = new Infragistics.Win.Misc.UltraButton();
            this.MyGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel3
            // 
            this.Panel3.Controls.Add(this.UltraLabel1);
            this.Panel3.Controls.Add(this.YearEditor);
            this.Panel3.Controls.Add(this.UltraLabel2);
            this.Panel3.Controls.Add(this.MonthEditor);
            this.Panel3.Controls.Add(this.cmdNPPE);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel3.Location = new System.Drawing.Point(0, 0);
            this.Panel3.Name = "Panel3";
            this.Panel3.Size = new System.Drawing.Size(774, 49);
            this.Panel3.TabIndex = 0;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(194, 16);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(38, 19);
            this.UltraLabel1.TabIndex = 28;
            this.UltraLabel1.Text = "Year";
            // 
            // YearEditor
            // 
            this.YearEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.YearEditor.Location = new System.Drawing.Point(238, 12);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new System.Drawing.Size(89, 27);
            this.YearEditor.TabIndex = 1;
            this.YearEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.YearEditor_InitializeLayout);
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(10, 16);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(48, 19);
            this.UltraLabel2.TabIndex = 26;
            this.UltraLabel2.Text = "Month";
            // 
            // MonthEditor
            // 
            this.MonthEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.MonthEditor.Location = new System.Drawing.Point(64, 12);
            this.MonthEditor.Name = "MonthEditor";
            this.MonthEditor.Size = new System.Drawing.Size(111, 27);
            this.MonthEditor.TabIndex = 0;
            this.MonthEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MonthEditor_InitializeLayout);
            // 
            // cmdNPPE
            // 
            this.cmdNPPE.Location = new System.Drawing.Point(349, 11);
            this.cmdNPPE.Name = "cmdNPPE";
            this.cmdNPPE.Size = new System.Drawing.Size(90, 29);
            this.cmdNPPE.TabIndex = 2;
            this.cmdNPPE.Text = "Run Query";
            this.cmdNPPE.Click += new System.EventHandler(this.cmdNPPE_Click);
            // 
            // MyGrid
            // 
            this.MyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyGrid.Location = new System.Drawing.Point(0, 49);
            this.MyGrid.Name = "MyGrid";
            this.MyGrid.Size = new System.Drawing.Size(774, 428);
            this.MyGrid.TabIndex = 1;
            this.MyGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.MyGrid_InitializeLayout);
            // 
            // NpPeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MyGrid);
            this.Controls.Add(this.Panel3);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NpPeView";
            this.Size = new System.Drawing.Size(774, 477);
            this.Panel3.ResumeLayout(false);
            this.Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MyGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
