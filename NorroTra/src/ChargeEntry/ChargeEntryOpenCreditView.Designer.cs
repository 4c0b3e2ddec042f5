namespace NorroTra.Modules.ChargeEntry
{
    partial class ChargeEntryOpenCreditView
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PmtID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentDate");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PmtCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Available");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Applied");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Notes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractLock");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PmtID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PaymentDate");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("PmtCode");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Available");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Applied");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Notes");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ContractLock");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Item");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Payment");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Adj");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Balance");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OpenCredit");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Item");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Total");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Payment");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Adj");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Balance");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("OpenCredit");
            this.SavePanel = new System.Windows.Forms.Panel();
            this.Label3 = new Infragistics.Win.Misc.UltraLabel();
            this.Label1 = new Infragistics.Win.Misc.UltraLabel();
            this.Label5 = new Infragistics.Win.Misc.UltraLabel();
            this.SaveButton = new Infragistics.Win.Misc.UltraButton();
            this.PmtAppLabel = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.ResetButton = new Infragistics.Win.Misc.UltraButton();
            this.PmtLabel = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.Label2 = new Infragistics.Win.Misc.UltraLabel();
            this.PmtRemLabel = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
            this.CreditPanel = new System.Windows.Forms.Panel();
            this.CreditGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.CreditDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ChargePanel = new System.Windows.Forms.Panel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.TranGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TranDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.SavePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PmtAppLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtRemLabel)).BeginInit();
            this.CreditPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreditGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditDataSource)).BeginInit();
            this.ChargePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TranGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TranDataSource)).BeginInit();
            this.SuspendLayout();
            // 
            // SavePanel
            // 
            this.SavePanel.Controls.Add(this.Label3);
            this.SavePanel.Controls.Add(this.Label1);
            this.SavePanel.Controls.Add(this.Label5);
            this.SavePanel.Controls.Add(this.SaveButton);
            this.SavePanel.Controls.Add(this.PmtAppLabel);
            this.SavePanel.Controls.Add(this.ResetButton);
            this.SavePanel.Controls.Add(this.PmtLabel);
            this.SavePanel.Controls.Add(this.CancelButton);
            this.SavePanel.Controls.Add(this.Label2);
            this.SavePanel.Controls.Add(this.PmtRemLabel);
            this.SavePanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.SavePanel.Location = new System.Drawing.Point(0, 386);
            this.SavePanel.Name = "SavePanel";
            this.SavePanel.Size = new System.Drawing.Size(728, 115);
            this.SavePanel.TabIndex = 69;
            // 
            // Label3
            // 
            appearance1.TextHAlignAsString = "Right";
            this.Label3.Appearance = appearance1;
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(109, 49);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(103, 19);
            this.Label3.TabIndex = 16;
            this.Label3.Text = "Current Credit";
            // 
            // Label1
            // 
            appearance2.TextHAlignAsString = "Right";
            this.Label1.Appearance = appearance2;
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(367, 20);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(57, 19);
            this.Label1.TabIndex = 17;
            this.Label1.Text = "Applied";
            // 
            // Label5
            // 
            appearance3.TextHAlignAsString = "Right";
            this.Label5.Appearance = appearance3;
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(451, 20);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(79, 19);
            this.Label5.TabIndex = 30;
            this.Label5.Text = "Remaining";
            // 
            // SaveButton
            // 
            this.SaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveButton.Location = new System.Drawing.Point(641, 80);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(75, 29);
            this.SaveButton.TabIndex = 2;
            this.SaveButton.Text = "&Save";
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // PmtAppLabel
            // 
            this.PmtAppLabel.AlwaysInEditMode = true;
            appearance4.BackColorDisabled = System.Drawing.Color.White;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            this.PmtAppLabel.Appearance = appearance4;
            this.PmtAppLabel.FormatString = "";
            this.PmtAppLabel.Location = new System.Drawing.Point(324, 45);
            this.PmtAppLabel.MaskInput = "-n,nnn,nnn.nn";
            this.PmtAppLabel.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.PmtAppLabel.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.PmtAppLabel.Name = "PmtAppLabel";
            this.PmtAppLabel.PromptChar = ' ';
            this.PmtAppLabel.ReadOnly = true;
            this.PmtAppLabel.Size = new System.Drawing.Size(100, 26);
            this.PmtAppLabel.TabIndex = 5;
            this.PmtAppLabel.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.PmtAppLabel.TabStop = false;
            // 
            // ResetButton
            // 
            this.ResetButton.Location = new System.Drawing.Point(9, 80);
            this.ResetButton.Name = "ResetButton";
            this.ResetButton.Size = new System.Drawing.Size(90, 29);
            this.ResetButton.TabIndex = 4;
            this.ResetButton.Text = "Reset All";
            this.ResetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // PmtLabel
            // 
            this.PmtLabel.AlwaysInEditMode = true;
            appearance5.BackColorDisabled = System.Drawing.Color.White;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            this.PmtLabel.Appearance = appearance5;
            this.PmtLabel.FormatString = "";
            this.PmtLabel.Location = new System.Drawing.Point(218, 45);
            this.PmtLabel.MaskInput = "-n,nnn,nnn.nn";
            this.PmtLabel.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.PmtLabel.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.PmtLabel.Name = "PmtLabel";
            this.PmtLabel.PromptChar = ' ';
            this.PmtLabel.ReadOnly = true;
            this.PmtLabel.Size = new System.Drawing.Size(100, 26);
            this.PmtLabel.TabIndex = 4;
            this.PmtLabel.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.PmtLabel.TabStop = false;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(560, 80);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 29);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "&Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // Label2
            // 
            appearance6.TextHAlignAsString = "Right";
            this.Label2.Appearance = appearance6;
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(211, 20);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(107, 19);
            this.Label2.TabIndex = 18;
            this.Label2.Text = "Total Available";
            // 
            // PmtRemLabel
            // 
            this.PmtRemLabel.AlwaysInEditMode = true;
            appearance7.BackColorDisabled = System.Drawing.Color.White;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.PmtRemLabel.Appearance = appearance7;
            this.PmtRemLabel.FormatString = "";
            this.PmtRemLabel.Location = new System.Drawing.Point(430, 45);
            this.PmtRemLabel.MaskInput = "-n,nnn,nnn.nn";
            this.PmtRemLabel.MaxValue = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.PmtRemLabel.MinValue = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.PmtRemLabel.Name = "PmtRemLabel";
            this.PmtRemLabel.PromptChar = ' ';
            this.PmtRemLabel.ReadOnly = true;
            this.PmtRemLabel.Size = new System.Drawing.Size(100, 26);
            this.PmtRemLabel.TabIndex = 6;
            this.PmtRemLabel.TabNavigation = Infragistics.Win.UltraWinMaskedEdit.MaskedEditTabNavigation.NextControl;
            this.PmtRemLabel.TabStop = false;
            // 
            // CreditPanel
            // 
            this.CreditPanel.Controls.Add(this.CreditGrid);
            this.CreditPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CreditPanel.Location = new System.Drawing.Point(0, 0);
            this.CreditPanel.Name = "CreditPanel";
            this.CreditPanel.Size = new System.Drawing.Size(728, 100);
            this.CreditPanel.TabIndex = 67;
            // 
            // CreditGrid
            // 
            this.CreditGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CreditGrid.DataSource = this.CreditDataSource;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7});
            this.CreditGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.CreditGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.CreditGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.CreditGrid.Location = new System.Drawing.Point(3, 3);
            this.CreditGrid.Name = "CreditGrid";
            this.CreditGrid.Size = new System.Drawing.Size(722, 94);
            this.CreditGrid.TabIndex = 0;
            this.CreditGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CreditGrid_InitializeLayout);
            this.CreditGrid.AfterRowActivate += new System.EventHandler(this.CreditGrid_AfterRowActivate);
            this.CreditGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.CreditGrid_ClickCellButton);
            this.CreditGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.CreditGrid_DoubleClickRow);
            // 
            // CreditDataSource
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn2.DataType = typeof(System.DateTime);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(bool);
            this.CreditDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7});
            // 
            // ChargePanel
            // 
            this.ChargePanel.Controls.Add(this.UltraLabel1);
            this.ChargePanel.Controls.Add(this.TranGrid);
            this.ChargePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChargePanel.Location = new System.Drawing.Point(0, 100);
            this.ChargePanel.Name = "ChargePanel";
            this.ChargePanel.Size = new System.Drawing.Size(728, 401);
            this.ChargePanel.TabIndex = 68;
            // 
            // UltraLabel1
            // 
            appearance8.FontData.BoldAsString = "True";
            this.UltraLabel1.Appearance = appearance8;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(9, 9);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(67, 19);
            this.UltraLabel1.TabIndex = 17;
            this.UltraLabel1.Text = "Charges";
            // 
            // TranGrid
            // 
            this.TranGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TranGrid.DataSource = this.TranDataSource;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn12.Header.VisiblePosition = 4;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13});
            this.TranGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.TranGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.TranGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.TranGrid.Location = new System.Drawing.Point(3, 32);
            this.TranGrid.Name = "TranGrid";
            this.TranGrid.Size = new System.Drawing.Size(722, 366);
            this.TranGrid.TabIndex = 1;
            this.TranGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.TranGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.TranGrid_AfterCellUpdate);
            this.TranGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TranGrid_InitializeLayout);
            this.TranGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.TranGrid_InitializeRow);
            // 
            // TranDataSource
            // 
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            this.TranDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13});
            // 
            // ChargeEntryOpenCreditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SavePanel);
            this.Controls.Add(this.ChargePanel);
            this.Controls.Add(this.CreditPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ChargeEntryOpenCreditView";
            this.Size = new System.Drawing.Size(728, 501);
            this.SavePanel.ResumeLayout(false);
            this.SavePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PmtAppLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PmtRemLabel)).EndInit();
            this.CreditPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CreditGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreditDataSource)).EndInit();
            this.ChargePanel.ResumeLayout(false);
            this.ChargePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TranGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TranDataSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel SavePanel;
        private Infragistics.Win.Misc.UltraLabel Label3;
        private Infragistics.Win.Misc.UltraLabel Label1;
        private Infragistics.Win.Misc.UltraLabel Label5;
        private Infragistics.Win.Misc.UltraButton SaveButton;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PmtAppLabel;
        private Infragistics.Win.Misc.UltraButton ResetButton;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PmtLabel;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraLabel Label2;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor PmtRemLabel;
        private System.Windows.Forms.Panel CreditPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid CreditGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource CreditDataSource;
        private System.Windows.Forms.Panel ChargePanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid TranGrid;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource TranDataSource;
    }
}
