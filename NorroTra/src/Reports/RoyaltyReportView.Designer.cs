namespace NorroTra.Modules.Reports {
    partial class RoyaltyReportView {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.RunPanel = new System.Windows.Forms.Panel();
            this.MonthEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblAsOf = new Infragistics.Win.Misc.UltraLabel();
            this.YearEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.lblTo = new Infragistics.Win.Misc.UltraLabel();
            this.DetailButton = new Infragistics.Win.Misc.UltraButton();
            this.SummaryButton = new Infragistics.Win.Misc.UltraButton();
            this.StatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ConsultantPanel = new System.Windows.Forms.Panel();
            this.MasterEditor = new NorroTra.Modules.Common.SearchBox();
            this.LocationPanel = new System.Windows.Forms.Panel();
            this.LocationEditor = new NorroTra.Modules.Common.SearchBox();
            this.RunPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).BeginInit();
            this.ConsultantPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterEditor)).BeginInit();
            this.LocationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // RunPanel
            // 
            this.RunPanel.Controls.Add(this.MonthEditor);
            this.RunPanel.Controls.Add(this.lblAsOf);
            this.RunPanel.Controls.Add(this.YearEditor);
            this.RunPanel.Controls.Add(this.lblTo);
            this.RunPanel.Controls.Add(this.DetailButton);
            this.RunPanel.Controls.Add(this.SummaryButton);
            this.RunPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RunPanel.Location = new System.Drawing.Point(0, 91);
            this.RunPanel.Name = "RunPanel";
            this.RunPanel.Size = new System.Drawing.Size(446, 166);
            this.RunPanel.TabIndex = 19;
            // 
            // MonthEditor
            // 
            this.MonthEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.MonthEditor.Location = new System.Drawing.Point(108, 7);
            this.MonthEditor.Name = "MonthEditor";
            this.MonthEditor.Size = new System.Drawing.Size(120, 27);
            this.MonthEditor.TabIndex = 0;
            // 
            // lblAsOf
            // 
            appearance1.TextHAlignAsString = "Right";
            this.lblAsOf.Appearance = appearance1;
            this.lblAsOf.AutoSize = true;
            this.lblAsOf.Location = new System.Drawing.Point(54, 11);
            this.lblAsOf.Name = "lblAsOf";
            this.lblAsOf.Size = new System.Drawing.Size(48, 19);
            this.lblAsOf.TabIndex = 19;
            this.lblAsOf.Text = "Month";
            // 
            // YearEditor
            // 
            this.YearEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.YearEditor.Location = new System.Drawing.Point(293, 7);
            this.YearEditor.Name = "YearEditor";
            this.YearEditor.Size = new System.Drawing.Size(120, 27);
            this.YearEditor.TabIndex = 1;
            // 
            // lblTo
            // 
            appearance2.TextHAlignAsString = "Right";
            this.lblTo.Appearance = appearance2;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(249, 11);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(38, 19);
            this.lblTo.TabIndex = 22;
            this.lblTo.Text = "Year";
            // 
            // DetailButton
            // 
            this.DetailButton.AutoSize = true;
            this.DetailButton.Location = new System.Drawing.Point(238, 51);
            this.DetailButton.MinimumSize = new System.Drawing.Size(100, 25);
            this.DetailButton.Name = "DetailButton";
            this.DetailButton.Size = new System.Drawing.Size(100, 29);
            this.DetailButton.TabIndex = 3;
            this.DetailButton.Text = "Detail";
            this.DetailButton.Click += new System.EventHandler(this.DetailButton_Click);
            // 
            // SummaryButton
            // 
            this.SummaryButton.AutoSize = true;
            this.SummaryButton.Location = new System.Drawing.Point(132, 51);
            this.SummaryButton.MinimumSize = new System.Drawing.Size(100, 25);
            this.SummaryButton.Name = "SummaryButton";
            this.SummaryButton.Size = new System.Drawing.Size(100, 29);
            this.SummaryButton.TabIndex = 2;
            this.SummaryButton.Text = "Summary";
            this.SummaryButton.Click += new System.EventHandler(this.SummaryButton_Click);
            // 
            // StatusBar1
            // 
            this.StatusBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.StatusBar1.Location = new System.Drawing.Point(0, 257);
            this.StatusBar1.Name = "StatusBar1";
            ultraStatusPanel1.Key = "progress";
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Progress;
            ultraStatusPanel1.Visible = false;
            ultraStatusPanel1.Width = 150;
            ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel2.Key = "status";
            ultraStatusPanel2.Width = 500;
            ultraStatusPanel2.WrapText = Infragistics.Win.DefaultableBoolean.False;
            this.StatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2});
            this.StatusBar1.Size = new System.Drawing.Size(446, 23);
            this.StatusBar1.TabIndex = 20;
            // 
            // Bgw
            // 
            this.Bgw.WorkerSupportsCancellation = true;
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // UltraLabel1
            // 
            appearance3.TextHAlignAsString = "Right";
            this.UltraLabel1.Appearance = appearance3;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(39, 23);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(63, 19);
            this.UltraLabel1.TabIndex = 23;
            this.UltraLabel1.Text = "RD/FBC";
            // 
            // UltraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            this.UltraLabel2.Appearance = appearance4;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(38, 10);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(64, 19);
            this.UltraLabel2.TabIndex = 24;
            this.UltraLabel2.Text = "Location";
            // 
            // ConsultantPanel
            // 
            this.ConsultantPanel.Controls.Add(this.MasterEditor);
            this.ConsultantPanel.Controls.Add(this.UltraLabel1);
            this.ConsultantPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ConsultantPanel.Location = new System.Drawing.Point(0, 39);
            this.ConsultantPanel.Name = "ConsultantPanel";
            this.ConsultantPanel.Size = new System.Drawing.Size(446, 52);
            this.ConsultantPanel.TabIndex = 17;
            // 
            // MasterEditor
            // 
            this.MasterEditor.Location = new System.Drawing.Point(108, 19);
            this.MasterEditor.Name = "MasterEditor";
            this.MasterEditor.Size = new System.Drawing.Size(305, 26);
            this.MasterEditor.TabIndex = 0;
            this.MasterEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.MasterEditor_OnSearch);
            // 
            // LocationPanel
            // 
            this.LocationPanel.Controls.Add(this.LocationEditor);
            this.LocationPanel.Controls.Add(this.UltraLabel2);
            this.LocationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LocationPanel.Location = new System.Drawing.Point(0, 0);
            this.LocationPanel.Name = "LocationPanel";
            this.LocationPanel.Size = new System.Drawing.Size(446, 39);
            this.LocationPanel.TabIndex = 18;
            // 
            // LocationEditor
            // 
            this.LocationEditor.Location = new System.Drawing.Point(108, 6);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.Size = new System.Drawing.Size(305, 26);
            this.LocationEditor.TabIndex = 0;
            this.LocationEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationEditor_OnSearch);
            // 
            // RoyaltyReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RunPanel);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.ConsultantPanel);
            this.Controls.Add(this.LocationPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "RoyaltyReportView";
            this.Size = new System.Drawing.Size(446, 280);
            this.RunPanel.ResumeLayout(false);
            this.RunPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MonthEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YearEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusBar1)).EndInit();
            this.ConsultantPanel.ResumeLayout(false);
            this.ConsultantPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterEditor)).EndInit();
            this.LocationPanel.ResumeLayout(false);
            this.LocationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel RunPanel;
        private Infragistics.Win.UltraWinGrid.UltraCombo MonthEditor;
        private Infragistics.Win.Misc.UltraLabel lblAsOf;
        private Infragistics.Win.UltraWinGrid.UltraCombo YearEditor;
        private Infragistics.Win.Misc.UltraLabel lblTo;
        private Infragistics.Win.Misc.UltraButton DetailButton;
        private Infragistics.Win.Misc.UltraButton SummaryButton;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar StatusBar1;
        private System.ComponentModel.BackgroundWorker Bgw;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private System.Windows.Forms.Panel ConsultantPanel;
        private NorroTra.Modules.Common.SearchBox MasterEditor;
        private System.Windows.Forms.Panel LocationPanel;
        private NorroTra.Modules.Common.SearchBox LocationEditor;
    }
}
