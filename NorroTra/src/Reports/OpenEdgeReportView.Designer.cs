namespace NorroTra.Modules.Reports
{
    partial class OpenEdgeReportView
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pdf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("xls");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pdf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("xls");
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.SortOrderOpt = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.BatchOpt = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.NonApprovalOpt = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.NavLabel = new Infragistics.Win.Misc.UltraLabel();
            this.NextButton = new Infragistics.Win.Misc.UltraButton();
            this.PrevButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.DateUpButton = new Infragistics.Win.Misc.UltraButton();
            this.TerminalCombo = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.DateDownButton = new Infragistics.Win.Misc.UltraButton();
            this.DateFromBox = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.DateToBox = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.TotalNetLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.TotalRefundLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.TotalVoidLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.TotalSaleLabel = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.excelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.bgw_emailPDF = new System.ComponentModel.BackgroundWorker();
            this.bgw_emailSS = new System.ComponentModel.BackgroundWorker();
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.TopPanel = new System.Windows.Forms.Panel();
            this.BottomPanel = new System.Windows.Forms.Panel();
            this.TotalPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.NavPanel = new System.Windows.Forms.Panel();
            this.OtherLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GridPanel = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.SortOrderOpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchOpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NonApprovalOpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToBox)).BeginInit();
            this.TopPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.TotalPanel.SuspendLayout();
            this.NavPanel.SuspendLayout();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).BeginInit();
            this.GridPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // UltraLabel6
            // 
            appearance1.FontData.BoldAsString = "True";
            this.UltraLabel6.Appearance = appearance1;
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new System.Drawing.Point(15, 82);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(75, 18);
            this.UltraLabel6.TabIndex = 8;
            this.UltraLabel6.Text = "Sort Order";
            // 
            // SortOrderOpt
            // 
            this.SortOrderOpt.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.SortOrderOpt.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem1.DataValue = "ASCENDING";
            valueListItem1.DisplayText = "Ascending";
            valueListItem2.DataValue = "DESCENDING";
            valueListItem2.DisplayText = "Descending";
            this.SortOrderOpt.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.SortOrderOpt.ItemSpacingHorizontal = 5;
            this.SortOrderOpt.ItemSpacingVertical = 5;
            this.SortOrderOpt.Location = new System.Drawing.Point(96, 77);
            this.SortOrderOpt.Name = "SortOrderOpt";
            this.SortOrderOpt.Size = new System.Drawing.Size(201, 25);
            this.SortOrderOpt.TabIndex = 5;
            this.SortOrderOpt.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel4
            // 
            appearance2.FontData.BoldAsString = "True";
            this.UltraLabel4.Appearance = appearance2;
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(15, 51);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(43, 18);
            this.UltraLabel4.TabIndex = 38;
            this.UltraLabel4.Text = "Batch";
            // 
            // BatchOpt
            // 
            this.BatchOpt.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.BatchOpt.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem3.DataValue = "ALL";
            valueListItem3.DisplayText = "All";
            valueListItem4.DataValue = "OPEN";
            valueListItem4.DisplayText = "Open";
            valueListItem5.DataValue = "CLOSED";
            valueListItem5.DisplayText = "Closed";
            valueListItem6.DataValue = "NONE";
            valueListItem6.DisplayText = "None";
            this.BatchOpt.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.BatchOpt.ItemSpacingHorizontal = 5;
            this.BatchOpt.ItemSpacingVertical = 5;
            this.BatchOpt.Location = new System.Drawing.Point(96, 48);
            this.BatchOpt.Name = "BatchOpt";
            this.BatchOpt.Size = new System.Drawing.Size(228, 25);
            this.BatchOpt.TabIndex = 3;
            this.BatchOpt.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel5
            // 
            appearance3.FontData.BoldAsString = "True";
            this.UltraLabel5.Appearance = appearance3;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(330, 51);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(105, 18);
            this.UltraLabel5.TabIndex = 7;
            this.UltraLabel5.Text = "Non-Approvals";
            // 
            // NonApprovalOpt
            // 
            this.NonApprovalOpt.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.NonApprovalOpt.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem7.DataValue = "FALSE";
            valueListItem7.DisplayText = "Don\'t Show";
            valueListItem8.DataValue = "TRUE";
            valueListItem8.DisplayText = "Show";
            this.NonApprovalOpt.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.NonApprovalOpt.ItemSpacingHorizontal = 5;
            this.NonApprovalOpt.ItemSpacingVertical = 5;
            this.NonApprovalOpt.Location = new System.Drawing.Point(441, 48);
            this.NonApprovalOpt.Name = "NonApprovalOpt";
            this.NonApprovalOpt.Size = new System.Drawing.Size(170, 25);
            this.NonApprovalOpt.TabIndex = 4;
            this.NonApprovalOpt.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DataGrid
            // 
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.White;
            this.DataGrid.DisplayLayout.Appearance = appearance4;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DataGrid.Location = new System.Drawing.Point(3, 3);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(972, 383);
            this.DataGrid.TabIndex = 6;
            this.DataGrid.Text = "UltraGrid1";
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.DataGrid_InitializeGroupByRow);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // RunButton
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance5.ForeColor = System.Drawing.Color.White;
            this.RunButton.Appearance = appearance5;
            this.RunButton.AutoSize = true;
            this.RunButton.Location = new System.Drawing.Point(605, 76);
            this.RunButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(50, 28);
            this.RunButton.TabIndex = 39;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // NavLabel
            // 
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.NavLabel.Appearance = appearance6;
            this.NavLabel.Location = new System.Drawing.Point(47, 7);
            this.NavLabel.Name = "NavLabel";
            this.NavLabel.Size = new System.Drawing.Size(207, 25);
            this.NavLabel.TabIndex = 42;
            this.NavLabel.Text = "Page 1";
            // 
            // NextButton
            // 
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance7.ForeColor = System.Drawing.Color.White;
            this.NextButton.Appearance = appearance7;
            this.NextButton.AutoSize = true;
            this.NextButton.Location = new System.Drawing.Point(260, 6);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(10, 10);
            this.NextButton.StyleSetName = "ButtonLink";
            this.NextButton.TabIndex = 41;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // PrevButton
            // 
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance8.ForeColor = System.Drawing.Color.White;
            this.PrevButton.Appearance = appearance8;
            this.PrevButton.AutoSize = true;
            this.PrevButton.Location = new System.Drawing.Point(15, 6);
            this.PrevButton.Name = "PrevButton";
            this.PrevButton.Size = new System.Drawing.Size(10, 10);
            this.PrevButton.StyleSetName = "ButtonLink";
            this.PrevButton.TabIndex = 40;
            this.PrevButton.Click += new System.EventHandler(this.PrevButton_Click);
            // 
            // UltraLabel1
            // 
            appearance9.FontData.BoldAsString = "True";
            this.UltraLabel1.Appearance = appearance9;
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(15, 20);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(64, 18);
            this.UltraLabel1.TabIndex = 0;
            this.UltraLabel1.Text = "Terminal";
            // 
            // DateUpButton
            // 
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance10.ForeColor = System.Drawing.Color.White;
            this.DateUpButton.Appearance = appearance10;
            this.DateUpButton.AutoSize = true;
            this.DateUpButton.Location = new System.Drawing.Point(629, 16);
            this.DateUpButton.Name = "DateUpButton";
            this.DateUpButton.Size = new System.Drawing.Size(10, 10);
            this.DateUpButton.StyleSetName = "ButtonLink";
            this.DateUpButton.TabIndex = 41;
            this.DateUpButton.Click += new System.EventHandler(this.DateUpButton_Click);
            // 
            // TerminalCombo
            // 
            this.TerminalCombo.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.TerminalCombo.Location = new System.Drawing.Point(96, 16);
            this.TerminalCombo.Name = "TerminalCombo";
            this.TerminalCombo.Size = new System.Drawing.Size(156, 26);
            this.TerminalCombo.TabIndex = 0;
            this.TerminalCombo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.TerminalCombo_InitializeLayout);
            // 
            // DateDownButton
            // 
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance11.ForeColor = System.Drawing.Color.White;
            this.DateDownButton.Appearance = appearance11;
            this.DateDownButton.AutoSize = true;
            this.DateDownButton.Location = new System.Drawing.Point(354, 16);
            this.DateDownButton.Name = "DateDownButton";
            this.DateDownButton.Size = new System.Drawing.Size(10, 10);
            this.DateDownButton.StyleSetName = "ButtonLink";
            this.DateDownButton.TabIndex = 40;
            this.DateDownButton.Click += new System.EventHandler(this.DateDownButton_Click);
            // 
            // DateFromBox
            // 
            this.DateFromBox.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DateFromBox.Location = new System.Drawing.Point(386, 16);
            this.DateFromBox.Name = "DateFromBox";
            this.DateFromBox.Size = new System.Drawing.Size(102, 25);
            this.DateFromBox.TabIndex = 1;
            this.DateFromBox.Tag = "ChargeDate";
            this.DateFromBox.Value = null;
            this.DateFromBox.ValueChanged += new System.EventHandler(this.DateFromBox_ValueChanged);
            // 
            // UltraLabel2
            // 
            appearance12.FontData.BoldAsString = "True";
            this.UltraLabel2.Appearance = appearance12;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(265, 20);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(83, 18);
            this.UltraLabel2.TabIndex = 2;
            this.UltraLabel2.Text = "Date Range";
            // 
            // UltraLabel3
            // 
            appearance13.FontData.BoldAsString = "True";
            this.UltraLabel3.Appearance = appearance13;
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(494, 20);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(21, 18);
            this.UltraLabel3.TabIndex = 4;
            this.UltraLabel3.Text = "To";
            // 
            // DateToBox
            // 
            this.DateToBox.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.DateToBox.Location = new System.Drawing.Point(521, 16);
            this.DateToBox.Name = "DateToBox";
            this.DateToBox.Size = new System.Drawing.Size(102, 25);
            this.DateToBox.TabIndex = 2;
            this.DateToBox.Tag = "ChargeDate";
            this.DateToBox.Value = null;
            this.DateToBox.ValueChanged += new System.EventHandler(this.DateToBox_ValueChanged);
            // 
            // TotalNetLabel
            // 
            this.TotalNetLabel.AutoSize = true;
            this.TotalNetLabel.Location = new System.Drawing.Point(371, 3);
            this.TotalNetLabel.Name = "TotalNetLabel";
            this.TotalNetLabel.Size = new System.Drawing.Size(38, 18);
            this.TotalNetLabel.TabIndex = 18;
            this.TotalNetLabel.Text = "$0.00";
            // 
            // UltraLabel9
            // 
            appearance14.TextHAlignAsString = "Right";
            this.UltraLabel9.Appearance = appearance14;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(340, 3);
            this.UltraLabel9.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(25, 18);
            this.UltraLabel9.TabIndex = 17;
            this.UltraLabel9.Text = "Net";
            // 
            // TotalRefundLabel
            // 
            this.TotalRefundLabel.AutoSize = true;
            this.TotalRefundLabel.Location = new System.Drawing.Point(289, 3);
            this.TotalRefundLabel.Name = "TotalRefundLabel";
            this.TotalRefundLabel.Size = new System.Drawing.Size(38, 18);
            this.TotalRefundLabel.TabIndex = 15;
            this.TotalRefundLabel.Text = "$0.00";
            // 
            // UltraLabel11
            // 
            appearance15.TextHAlignAsString = "Right";
            this.UltraLabel11.Appearance = appearance15;
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(236, 3);
            this.UltraLabel11.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(47, 18);
            this.UltraLabel11.TabIndex = 14;
            this.UltraLabel11.Text = "Refund";
            // 
            // TotalVoidLabel
            // 
            this.TotalVoidLabel.AutoSize = true;
            this.TotalVoidLabel.Location = new System.Drawing.Point(185, 3);
            this.TotalVoidLabel.Name = "TotalVoidLabel";
            this.TotalVoidLabel.Size = new System.Drawing.Size(38, 18);
            this.TotalVoidLabel.TabIndex = 13;
            this.TotalVoidLabel.Text = "$0.00";
            // 
            // UltraLabel10
            // 
            appearance16.TextHAlignAsString = "Right";
            this.UltraLabel10.Appearance = appearance16;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(62, 3);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(29, 18);
            this.UltraLabel10.TabIndex = 12;
            this.UltraLabel10.Text = "Sale";
            // 
            // TotalSaleLabel
            // 
            this.TotalSaleLabel.AutoSize = true;
            this.TotalSaleLabel.Location = new System.Drawing.Point(97, 3);
            this.TotalSaleLabel.Name = "TotalSaleLabel";
            this.TotalSaleLabel.Size = new System.Drawing.Size(38, 18);
            this.TotalSaleLabel.TabIndex = 11;
            this.TotalSaleLabel.Text = "$0.00";
            // 
            // UltraLabel8
            // 
            appearance17.TextHAlignAsString = "Right";
            this.UltraLabel8.Appearance = appearance17;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(148, 3);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(31, 18);
            this.UltraLabel8.TabIndex = 10;
            this.UltraLabel8.Text = "Void";
            // 
            // UltraLabel7
            // 
            appearance18.FontData.BoldAsString = "True";
            this.UltraLabel7.Appearance = appearance18;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(3, 3);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(46, 18);
            this.UltraLabel7.TabIndex = 9;
            this.UltraLabel7.Text = "Totals";
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.UltraLabel6);
            this.TopPanel.Controls.Add(this.SortOrderOpt);
            this.TopPanel.Controls.Add(this.UltraLabel1);
            this.TopPanel.Controls.Add(this.DateUpButton);
            this.TopPanel.Controls.Add(this.RunButton);
            this.TopPanel.Controls.Add(this.UltraLabel4);
            this.TopPanel.Controls.Add(this.BatchOpt);
            this.TopPanel.Controls.Add(this.DateToBox);
            this.TopPanel.Controls.Add(this.UltraLabel5);
            this.TopPanel.Controls.Add(this.TerminalCombo);
            this.TopPanel.Controls.Add(this.NonApprovalOpt);
            this.TopPanel.Controls.Add(this.UltraLabel3);
            this.TopPanel.Controls.Add(this.DateDownButton);
            this.TopPanel.Controls.Add(this.UltraLabel2);
            this.TopPanel.Controls.Add(this.DateFromBox);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 25);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(980, 108);
            this.TopPanel.TabIndex = 1;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.TotalPanel);
            this.BottomPanel.Controls.Add(this.NavPanel);
            this.BottomPanel.Controls.Add(this.OtherLabel);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 522);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(980, 80);
            this.BottomPanel.TabIndex = 2;
            // 
            // TotalPanel
            // 
            this.TotalPanel.Controls.Add(this.UltraLabel7);
            this.TotalPanel.Controls.Add(this.UltraLabel10);
            this.TotalPanel.Controls.Add(this.TotalSaleLabel);
            this.TotalPanel.Controls.Add(this.UltraLabel8);
            this.TotalPanel.Controls.Add(this.TotalVoidLabel);
            this.TotalPanel.Controls.Add(this.UltraLabel11);
            this.TotalPanel.Controls.Add(this.TotalRefundLabel);
            this.TotalPanel.Controls.Add(this.UltraLabel9);
            this.TotalPanel.Controls.Add(this.TotalNetLabel);
            this.TotalPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TotalPanel.Location = new System.Drawing.Point(0, 0);
            this.TotalPanel.Name = "TotalPanel";
            this.TotalPanel.Size = new System.Drawing.Size(682, 40);
            this.TotalPanel.TabIndex = 48;
            // 
            // NavPanel
            // 
            this.NavPanel.Controls.Add(this.PrevButton);
            this.NavPanel.Controls.Add(this.NavLabel);
            this.NavPanel.Controls.Add(this.NextButton);
            this.NavPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.NavPanel.Location = new System.Drawing.Point(0, 40);
            this.NavPanel.Name = "NavPanel";
            this.NavPanel.Size = new System.Drawing.Size(980, 40);
            this.NavPanel.TabIndex = 47;
            // 
            // OtherLabel
            // 
            this.OtherLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.OtherLabel.AutoSize = true;
            this.OtherLabel.Location = new System.Drawing.Point(926, 3);
            this.OtherLabel.Name = "OtherLabel";
            this.OtherLabel.Size = new System.Drawing.Size(48, 18);
            this.OtherLabel.TabIndex = 46;
            this.OtherLabel.Text = "[Other]";
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(980, 25);
            this.ToolPanel.TabIndex = 7;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.White;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.TbmMain;
            // 
            // TbmMain
            // 
            this.TbmMain.DesignerFlags = 1;
            this.TbmMain.DockWithinContainer = this.ToolPanel.ClientArea;
            this.TbmMain.ShowFullMenusDelay = 500;
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 0;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ultraToolbar2.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar2});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndTextOnRightWhenSpecified;
            buttonTool5.SharedPropsInternal.Caption = "Close";
            buttonTool6.SharedPropsInternal.Caption = "PDF";
            buttonTool7.SharedPropsInternal.Caption = "XLS";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7});
            this.TbmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.TbmMain_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.White;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(980, 25);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.White;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 25);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(980, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.TbmMain;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.White;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(980, 25);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.TbmMain;
            // 
            // GridPanel
            // 
            this.GridPanel.Controls.Add(this.DataGrid);
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 133);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(980, 389);
            this.GridPanel.TabIndex = 8;
            // 
            // OpenEdgeReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "OpenEdgeReportView";
            this.Size = new System.Drawing.Size(980, 602);
            ((System.ComponentModel.ISupportInitialize)(this.SortOrderOpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchOpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NonApprovalOpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TerminalCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateFromBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateToBox)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.TotalPanel.ResumeLayout(false);
            this.TotalPanel.PerformLayout();
            this.NavPanel.ResumeLayout(false);
            this.NavPanel.PerformLayout();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.GridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo TerminalCombo;
        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateFromBox;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor DateToBox;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet SortOrderOpt;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet BatchOpt;
        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.Misc.UltraLabel NavLabel;
        private Infragistics.Win.Misc.UltraButton NextButton;
        private Infragistics.Win.Misc.UltraButton PrevButton;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExporter1;
        private System.ComponentModel.BackgroundWorker bgw_emailPDF;
        private System.ComponentModel.BackgroundWorker bgw_emailSS;
        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet NonApprovalOpt;
        private Infragistics.Win.Misc.UltraButton DateUpButton;
        private Infragistics.Win.Misc.UltraButton DateDownButton;
        private Infragistics.Win.Misc.UltraLabel TotalRefundLabel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel11;
        private Infragistics.Win.Misc.UltraLabel TotalVoidLabel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel10;
        private Infragistics.Win.Misc.UltraLabel TotalSaleLabel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel UltraLabel7;
        private Infragistics.Win.Misc.UltraLabel TotalNetLabel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel9;
        private System.Windows.Forms.Panel TopPanel;
        private System.Windows.Forms.Panel BottomPanel;
        private Infragistics.Win.Misc.UltraLabel OtherLabel;
        private System.Windows.Forms.Panel NavPanel;
        private System.Windows.Forms.FlowLayoutPanel TotalPanel;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel GridPanel;
    }
}
