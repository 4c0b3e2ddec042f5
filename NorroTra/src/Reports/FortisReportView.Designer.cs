namespace NorroTra.Modules.Reports
{
    partial class FortisReportView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                if (this.PopupMenu != null)
                {
                    PopupMenu.ToolClick -= new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.PopupMenu_ToolClick);
                    this.PopupMenu.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pdf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("xls");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("pdf");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("xls");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.SortOrderOpt = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.NonApprovalOpt = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.DataGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.DateUpButton = new Infragistics.Win.Misc.UltraButton();
            this.DateDownButton = new Infragistics.Win.Misc.UltraButton();
            this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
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
            this.OtherLabel = new Infragistics.Win.Misc.UltraLabel();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.TbmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.DateRangeEditor = new NorroTra.Modules.Common.DateRange();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.RecordsLabel = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SortOrderOpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NonApprovalOpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).BeginInit();
            this.TopPanel.SuspendLayout();
            this.BottomPanel.SuspendLayout();
            this.TotalPanel.SuspendLayout();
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
            this.UltraLabel6.Location = new System.Drawing.Point(16, 55);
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
            this.SortOrderOpt.Location = new System.Drawing.Point(97, 52);
            this.SortOrderOpt.Name = "SortOrderOpt";
            this.SortOrderOpt.Size = new System.Drawing.Size(201, 25);
            this.SortOrderOpt.TabIndex = 5;
            this.SortOrderOpt.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // UltraLabel5
            // 
            appearance2.FontData.BoldAsString = "True";
            this.UltraLabel5.Appearance = appearance2;
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(330, 55);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(105, 18);
            this.UltraLabel5.TabIndex = 7;
            this.UltraLabel5.Text = "Non-Approvals";
            // 
            // NonApprovalOpt
            // 
            this.NonApprovalOpt.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.NonApprovalOpt.ItemOrigin = new System.Drawing.Point(2, 2);
            valueListItem3.DataValue = "FALSE";
            valueListItem3.DisplayText = "Don\'t Show";
            valueListItem4.DataValue = "TRUE";
            valueListItem4.DisplayText = "Show";
            this.NonApprovalOpt.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.NonApprovalOpt.ItemSpacingHorizontal = 5;
            this.NonApprovalOpt.ItemSpacingVertical = 5;
            this.NonApprovalOpt.Location = new System.Drawing.Point(441, 52);
            this.NonApprovalOpt.Name = "NonApprovalOpt";
            this.NonApprovalOpt.Size = new System.Drawing.Size(170, 25);
            this.NonApprovalOpt.TabIndex = 4;
            this.NonApprovalOpt.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DataGrid
            // 
            this.DataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            appearance3.BackColor = System.Drawing.Color.White;
            this.DataGrid.DisplayLayout.Appearance = appearance3;
            this.DataGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.DataGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.DataGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.DataGrid.Location = new System.Drawing.Point(3, 3);
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.Size = new System.Drawing.Size(972, 448);
            this.DataGrid.TabIndex = 6;
            this.DataGrid.Text = "UltraGrid1";
            this.DataGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.DataGrid_InitializeLayout);
            this.DataGrid.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.DataGrid_InitializeRow);
            this.DataGrid.InitializeGroupByRow += new Infragistics.Win.UltraWinGrid.InitializeGroupByRowEventHandler(this.DataGrid_InitializeGroupByRow);
            this.DataGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.DataGrid_ClickCellButton);
            this.DataGrid.MouseUp += new System.Windows.Forms.MouseEventHandler(this.DataGrid_MouseUp);
            // 
            // RunButton
            // 
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance4.ForeColor = System.Drawing.Color.White;
            this.RunButton.Appearance = appearance4;
            this.RunButton.AutoSize = true;
            this.RunButton.Location = new System.Drawing.Point(617, 50);
            this.RunButton.MinimumSize = new System.Drawing.Size(50, 25);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(50, 28);
            this.RunButton.TabIndex = 39;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // DateUpButton
            // 
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance5.ForeColor = System.Drawing.Color.White;
            this.DateUpButton.Appearance = appearance5;
            this.DateUpButton.AutoSize = true;
            this.DateUpButton.Location = new System.Drawing.Point(539, 20);
            this.DateUpButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.DateUpButton.Name = "DateUpButton";
            this.DateUpButton.Size = new System.Drawing.Size(20, 20);
            this.DateUpButton.StyleSetName = "ButtonLink";
            this.DateUpButton.TabIndex = 41;
            this.DateUpButton.Click += new System.EventHandler(this.DateUpButton_Click);
            // 
            // DateDownButton
            // 
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(199)))), ((int)(((byte)(104)))));
            appearance6.ForeColor = System.Drawing.Color.White;
            this.DateDownButton.Appearance = appearance6;
            this.DateDownButton.AutoSize = true;
            this.DateDownButton.Location = new System.Drawing.Point(109, 20);
            this.DateDownButton.MinimumSize = new System.Drawing.Size(20, 20);
            this.DateDownButton.Name = "DateDownButton";
            this.DateDownButton.Size = new System.Drawing.Size(20, 20);
            this.DateDownButton.StyleSetName = "ButtonLink";
            this.DateDownButton.TabIndex = 40;
            this.DateDownButton.Click += new System.EventHandler(this.DateDownButton_Click);
            // 
            // UltraLabel2
            // 
            appearance7.FontData.BoldAsString = "True";
            this.UltraLabel2.Appearance = appearance7;
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new System.Drawing.Point(14, 21);
            this.UltraLabel2.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new System.Drawing.Size(83, 18);
            this.UltraLabel2.TabIndex = 2;
            this.UltraLabel2.Text = "Date Range";
            // 
            // TotalNetLabel
            // 
            this.TotalNetLabel.AutoSize = true;
            this.TotalNetLabel.Location = new System.Drawing.Point(454, 3);
            this.TotalNetLabel.Name = "TotalNetLabel";
            this.TotalNetLabel.Size = new System.Drawing.Size(38, 18);
            this.TotalNetLabel.TabIndex = 18;
            this.TotalNetLabel.Text = "$0.00";
            // 
            // UltraLabel9
            // 
            appearance8.TextHAlignAsString = "Right";
            this.UltraLabel9.Appearance = appearance8;
            this.UltraLabel9.AutoSize = true;
            this.UltraLabel9.Location = new System.Drawing.Point(423, 3);
            this.UltraLabel9.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel9.Name = "UltraLabel9";
            this.UltraLabel9.Size = new System.Drawing.Size(25, 18);
            this.UltraLabel9.TabIndex = 17;
            this.UltraLabel9.Text = "Net";
            // 
            // TotalRefundLabel
            // 
            this.TotalRefundLabel.AutoSize = true;
            this.TotalRefundLabel.Location = new System.Drawing.Point(372, 3);
            this.TotalRefundLabel.Name = "TotalRefundLabel";
            this.TotalRefundLabel.Size = new System.Drawing.Size(38, 18);
            this.TotalRefundLabel.TabIndex = 15;
            this.TotalRefundLabel.Text = "$0.00";
            // 
            // UltraLabel11
            // 
            appearance9.TextHAlignAsString = "Right";
            this.UltraLabel11.Appearance = appearance9;
            this.UltraLabel11.AutoSize = true;
            this.UltraLabel11.Location = new System.Drawing.Point(319, 3);
            this.UltraLabel11.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel11.Name = "UltraLabel11";
            this.UltraLabel11.Size = new System.Drawing.Size(47, 18);
            this.UltraLabel11.TabIndex = 14;
            this.UltraLabel11.Text = "Refund";
            // 
            // TotalVoidLabel
            // 
            this.TotalVoidLabel.AutoSize = true;
            this.TotalVoidLabel.Location = new System.Drawing.Point(268, 3);
            this.TotalVoidLabel.Name = "TotalVoidLabel";
            this.TotalVoidLabel.Size = new System.Drawing.Size(38, 18);
            this.TotalVoidLabel.TabIndex = 13;
            this.TotalVoidLabel.Text = "$0.00";
            // 
            // UltraLabel10
            // 
            appearance10.TextHAlignAsString = "Right";
            this.UltraLabel10.Appearance = appearance10;
            this.UltraLabel10.AutoSize = true;
            this.UltraLabel10.Location = new System.Drawing.Point(145, 3);
            this.UltraLabel10.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel10.Name = "UltraLabel10";
            this.UltraLabel10.Size = new System.Drawing.Size(29, 18);
            this.UltraLabel10.TabIndex = 12;
            this.UltraLabel10.Text = "Sale";
            // 
            // TotalSaleLabel
            // 
            this.TotalSaleLabel.AutoSize = true;
            this.TotalSaleLabel.Location = new System.Drawing.Point(180, 3);
            this.TotalSaleLabel.Name = "TotalSaleLabel";
            this.TotalSaleLabel.Size = new System.Drawing.Size(38, 18);
            this.TotalSaleLabel.TabIndex = 11;
            this.TotalSaleLabel.Text = "$0.00";
            // 
            // UltraLabel8
            // 
            appearance11.TextHAlignAsString = "Right";
            this.UltraLabel8.Appearance = appearance11;
            this.UltraLabel8.AutoSize = true;
            this.UltraLabel8.Location = new System.Drawing.Point(231, 3);
            this.UltraLabel8.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.UltraLabel8.Name = "UltraLabel8";
            this.UltraLabel8.Size = new System.Drawing.Size(31, 18);
            this.UltraLabel8.TabIndex = 10;
            this.UltraLabel8.Text = "Void";
            // 
            // UltraLabel7
            // 
            appearance12.FontData.BoldAsString = "True";
            this.UltraLabel7.Appearance = appearance12;
            this.UltraLabel7.AutoSize = true;
            this.UltraLabel7.Location = new System.Drawing.Point(3, 3);
            this.UltraLabel7.Name = "UltraLabel7";
            this.UltraLabel7.Size = new System.Drawing.Size(46, 18);
            this.UltraLabel7.TabIndex = 9;
            this.UltraLabel7.Text = "Totals";
            // 
            // TopPanel
            // 
            this.TopPanel.Controls.Add(this.DateRangeEditor);
            this.TopPanel.Controls.Add(this.UltraLabel6);
            this.TopPanel.Controls.Add(this.SortOrderOpt);
            this.TopPanel.Controls.Add(this.DateUpButton);
            this.TopPanel.Controls.Add(this.RunButton);
            this.TopPanel.Controls.Add(this.UltraLabel5);
            this.TopPanel.Controls.Add(this.NonApprovalOpt);
            this.TopPanel.Controls.Add(this.DateDownButton);
            this.TopPanel.Controls.Add(this.UltraLabel2);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 25);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(980, 91);
            this.TopPanel.TabIndex = 1;
            // 
            // BottomPanel
            // 
            this.BottomPanel.Controls.Add(this.TotalPanel);
            this.BottomPanel.Controls.Add(this.OtherLabel);
            this.BottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomPanel.Location = new System.Drawing.Point(0, 570);
            this.BottomPanel.Name = "BottomPanel";
            this.BottomPanel.Size = new System.Drawing.Size(980, 32);
            this.BottomPanel.TabIndex = 2;
            // 
            // TotalPanel
            // 
            this.TotalPanel.Controls.Add(this.UltraLabel7);
            this.TotalPanel.Controls.Add(this.ultraLabel1);
            this.TotalPanel.Controls.Add(this.RecordsLabel);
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
            this.TotalPanel.Size = new System.Drawing.Size(682, 32);
            this.TotalPanel.TabIndex = 48;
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
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3});
            ultraToolbar1.Text = "tbrMain";
            this.TbmMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            this.TbmMain.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool4.SharedPropsInternal.Caption = "Close";
            buttonTool5.SharedPropsInternal.Caption = "PDF";
            buttonTool6.SharedPropsInternal.Caption = "XLS";
            this.TbmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4,
            buttonTool5,
            buttonTool6});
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
            this.GridPanel.Location = new System.Drawing.Point(0, 116);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(980, 454);
            this.GridPanel.TabIndex = 8;
            // 
            // DateRangeEditor
            // 
            this.DateRangeEditor.AutoSize = true;
            this.DateRangeEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateRangeEditor.DateFrom = new System.DateTime(2023, 6, 24, 0, 0, 0, 0);
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Today;
            this.DateRangeEditor.DatesNullable = true;
            this.DateRangeEditor.DateTo = new System.DateTime(2023, 6, 24, 0, 0, 0, 0);
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.DateRangeEditor.Location = new System.Drawing.Point(136, 14);
            this.DateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DateRangeEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DateRangeEditor.Name = "DateRangeEditor";
            this.DateRangeEditor.RangeEditorVisible = true;
            this.DateRangeEditor.RangeLabelText = "to";
            this.DateRangeEditor.Size = new System.Drawing.Size(396, 32);
            this.DateRangeEditor.TabIndex = 42;
            // 
            // ultraLabel1
            // 
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance13;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(62, 3);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(52, 18);
            this.ultraLabel1.TabIndex = 19;
            this.ultraLabel1.Text = "Records";
            // 
            // RecordsLabel
            // 
            this.RecordsLabel.AutoSize = true;
            this.RecordsLabel.Location = new System.Drawing.Point(120, 3);
            this.RecordsLabel.Name = "RecordsLabel";
            this.RecordsLabel.Size = new System.Drawing.Size(12, 18);
            this.RecordsLabel.TabIndex = 20;
            this.RecordsLabel.Text = "0";
            // 
            // FortisReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.GridPanel);
            this.Controls.Add(this.BottomPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FortisReportView";
            this.Size = new System.Drawing.Size(980, 602);
            ((System.ComponentModel.ISupportInitialize)(this.SortOrderOpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NonApprovalOpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGrid)).EndInit();
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.BottomPanel.ResumeLayout(false);
            this.BottomPanel.PerformLayout();
            this.TotalPanel.ResumeLayout(false);
            this.TotalPanel.PerformLayout();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbmMain)).EndInit();
            this.GridPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet SortOrderOpt;
        private Infragistics.Win.UltraWinGrid.UltraGrid DataGrid;
        private Infragistics.Win.Misc.UltraButton RunButton;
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
        private System.Windows.Forms.FlowLayoutPanel TotalPanel;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager TbmMain;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel GridPanel;
        private Common.DateRange DateRangeEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel RecordsLabel;
    }
}
