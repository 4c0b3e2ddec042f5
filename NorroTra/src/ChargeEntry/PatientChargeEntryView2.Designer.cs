namespace NorroTra.Modules.ChargeEntry
{
    partial class PatientChargeEntryView2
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
            this.NameLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DosDateEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.AddButton = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chargeEntryCalendarView1 = new NorroTra.Modules.ChargeEntry.ChargeEntryCalendarView();
            this.chargeEntryPaymentView1 = new NorroTra.Modules.ChargeEntry.ChargeEntryPaymentView();
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.PrevVisitsButton = new Infragistics.Win.Misc.UltraButton();
            this.GridDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.chargeEntryNoteView1 = new NorroTra.Modules.ChargeEntry.ChargeEntryNoteView();
            this.ChargePanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.DosDateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).BeginInit();
            this.ChargePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // NameLabel
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Right;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance1.TextVAlignAsString = "Middle";
            this.NameLabel.Appearance = appearance1;
            this.NameLabel.AutoSize = true;
            this.NameLabel.Location = new System.Drawing.Point(6, 4);
            this.NameLabel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(108, 19);
            this.NameLabel.StyleSetName = "MenuHeader";
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Text = "[Patient Name]";
            // 
            // DosDateEditor
            // 
            this.DosDateEditor.DateTime = new System.DateTime(2018, 4, 9, 0, 0, 0, 0);
            this.DosDateEditor.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnFocus;
            this.DosDateEditor.Location = new System.Drawing.Point(6, 31);
            this.DosDateEditor.Name = "DosDateEditor";
            this.DosDateEditor.Size = new System.Drawing.Size(112, 26);
            this.DosDateEditor.TabIndex = 3;
            this.DosDateEditor.Value = new System.DateTime(2018, 4, 9, 0, 0, 0, 0);
            this.DosDateEditor.ValueChanged += new System.EventHandler(this.DosDateEditor_ValueChanged);
            // 
            // DataGrid
            // 
            this.DataGrid.AllowDrop = true;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.DataGrid.DisplayLayout.Appearance = appearance2;
            this.DataGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.DataGrid.DisplayLayout.DefaultSelectedBackColor = System.Drawing.Color.Empty;
            this.DataGrid.DisplayLayout.DefaultSelectedForeColor = System.Drawing.Color.Empty;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.DataGrid.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.DataGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.DataGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.DataGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.DataGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.DataGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.DataGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.DataGrid.DisplayLayout.Override.CellAppearance = appearance6;
            this.DataGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.DataGrid.DisplayLayout.Override.CellPadding = 0;
            this.DataGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.DataGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.DataGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.Location = new System.Drawing.Point(0, 0);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(983, 167);
            this.DataGrid.TabIndex = 4;
            this.DataGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            this.DataGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_AfterCellUpdate);
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.AfterRowActivate += new System.EventHandler(this.DataGrid_AfterRowActivate);
            this.DataGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_CellChange);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.SelectionDrag += new System.ComponentModel.CancelEventHandler(this.DataGrid_SelectionDrag);
            this.DataGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragDrop);
            this.DataGrid.DragOver += new System.Windows.Forms.DragEventHandler(this.DataGrid_DragOver);
            this.DataGrid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DataGrid_KeyUp);
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(124, 30);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(117, 29);
            this.AddButton.StyleSetName = "MainButton";
            this.AddButton.TabIndex = 4;
            this.AddButton.Text = "Add Charge";
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.chargeEntryCalendarView1);
            this.panel1.Controls.Add(this.chargeEntryPaymentView1);
            this.panel1.Location = new System.Drawing.Point(6, 238);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(983, 256);
            this.panel1.TabIndex = 11;
            // 
            // chargeEntryCalendarView1
            // 
            this.chargeEntryCalendarView1.DateAlertList = null;
            this.chargeEntryCalendarView1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chargeEntryCalendarView1.Location = new System.Drawing.Point(643, 0);
            this.chargeEntryCalendarView1.Name = "chargeEntryCalendarView1";
            this.chargeEntryCalendarView1.NeedsReload = false;
            this.chargeEntryCalendarView1.Size = new System.Drawing.Size(337, 248);
            this.chargeEntryCalendarView1.TabIndex = 6;
            // 
            // chargeEntryPaymentView1
            // 
            this.chargeEntryPaymentView1.Adj = new decimal(new int[] { 0, 0, 0, 0 });
            this.chargeEntryPaymentView1.AdjNote = "";
            this.chargeEntryPaymentView1.Amount = new decimal(new int[] { 0, 0, 0, 0 });
            this.chargeEntryPaymentView1.Apply = new decimal(new int[] { 0, 0, 0, 0 });
            this.chargeEntryPaymentView1.Copay = new decimal(new int[] { 0, 0, 0, 131072 });
            this.chargeEntryPaymentView1.CopayText = "[Copay]";
            this.chargeEntryPaymentView1.Due = new decimal(new int[] { 0, 0, 0, 0 });
            this.chargeEntryPaymentView1.DueLabelText = "Change Due";
            this.chargeEntryPaymentView1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chargeEntryPaymentView1.FromCredit = new decimal(new int[] { 0, 0, 0, 0 });
            this.chargeEntryPaymentView1.FromCreditEnabled = true;
            this.chargeEntryPaymentView1.Location = new System.Drawing.Point(0, 0);
            this.chargeEntryPaymentView1.Name = "chargeEntryPaymentView1";
            this.chargeEntryPaymentView1.Notes = "";
            this.chargeEntryPaymentView1.PatientBalance = new decimal(new int[] { 0, 0, 0, 131072 });
            this.chargeEntryPaymentView1.PatientBalanceLabelText = "Patient Balance";
            this.chargeEntryPaymentView1.PatientBalanceVisible = true;
            this.chargeEntryPaymentView1.PaymentDate = new System.DateTime(2018, 3, 28, 0, 0, 0, 0);
            this.chargeEntryPaymentView1.RefNo = "";
            this.chargeEntryPaymentView1.Size = new System.Drawing.Size(633, 256);
            this.chargeEntryPaymentView1.StoreCard = false;
            this.chargeEntryPaymentView1.TabIndex = 0;
            // 
            // PrevVisitsButton
            // 
            this.PrevVisitsButton.Location = new System.Drawing.Point(247, 30);
            this.PrevVisitsButton.Name = "PrevVisitsButton";
            this.PrevVisitsButton.Size = new System.Drawing.Size(117, 29);
            this.PrevVisitsButton.StyleSetName = "MainButton";
            this.PrevVisitsButton.TabIndex = 12;
            this.PrevVisitsButton.Text = "Previous Visits";
            this.PrevVisitsButton.Click += new System.EventHandler(this.PrevVisitsButton_Click);
            // 
            // chargeEntryNoteView1
            // 
            this.chargeEntryNoteView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chargeEntryNoteView1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chargeEntryNoteView1.Location = new System.Drawing.Point(6, 500);
            this.chargeEntryNoteView1.Name = "chargeEntryNoteView1";
            this.chargeEntryNoteView1.Size = new System.Drawing.Size(983, 132);
            this.chargeEntryNoteView1.TabIndex = 1;
            // 
            // ChargePanel
            // 
            this.ChargePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChargePanel.Controls.Add(this.DataGrid);
            this.ChargePanel.Location = new System.Drawing.Point(6, 65);
            this.ChargePanel.Name = "ChargePanel";
            this.ChargePanel.Size = new System.Drawing.Size(983, 167);
            this.ChargePanel.TabIndex = 13;
            // 
            // PatientChargeEntryView2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ChargePanel);
            this.Controls.Add(this.PrevVisitsButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chargeEntryNoteView1);
            this.Controls.Add(this.DosDateEditor);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.NameLabel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(974, 635);
            this.Name = "PatientChargeEntryView2";
            this.Size = new System.Drawing.Size(992, 635);
            ((System.ComponentModel.ISupportInitialize)(this.DosDateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridDataSource)).EndInit();
            this.ChargePanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel NameLabel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DosDateEditor;
        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private ChargeEntryNoteView chargeEntryNoteView1;
        private Infragistics.Win.Misc.UltraButton AddButton;
        private ChargeEntryPaymentView chargeEntryPaymentView1;
        private ChargeEntryCalendarView chargeEntryCalendarView1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private Infragistics.Win.Misc.UltraButton PrevVisitsButton;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource GridDataSource;
        private System.Windows.Forms.Panel ChargePanel;
    }
}
