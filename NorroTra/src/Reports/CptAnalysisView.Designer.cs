namespace NorroTra.Modules.Reports
{
    partial class CptAnalysisView
    {
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraPanel TopPanel;
        private System.Windows.Forms.Panel CriteriaPanel;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor TypeEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor CarrierEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor MasterEditor;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor CptEditor;
        private Infragistics.Win.UltraWinGrid.UltraCombo CptListEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor PayerIdEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkZeroPriPmt;
        private Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkZeroUnitPrice;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor numCount;
        private System.Windows.Forms.Panel LocationPanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private NorroTra.Modules.Common.SearchBox LocationEditor;
        private System.Windows.Forms.Panel RegionPanel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowStateEditor;
        private NorroTra.Modules.Common.SearchBox RegionEditor;
        private Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private NorroTra.Modules.Common.SearchBox StateEditor;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ShowRegionEditor;
        private System.Windows.Forms.Panel DatePanel;
        private Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private NorroTra.Modules.Common.ReportDateRange ctrlDate;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExporter1;
        private Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private Infragistics.Win.UltraWinChart.UltraChart UltraChart1;
        private Infragistics.Win.Misc.UltraPanel ToolPanel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private System.Windows.Forms.Panel FillPanel;
        private Infragistics.Win.UltraWinGrid.UltraGrid StatGrid;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance columnChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance chartTextAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            this.TopPanel = new Infragistics.Win.Misc.UltraPanel();
            this.CriteriaPanel = new System.Windows.Forms.Panel();
            this.TypeEditor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.CarrierEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.MasterEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.CptEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CptListEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.PayerIdEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkZeroPriPmt = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.chkZeroUnitPrice = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.numCount = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.LocationPanel = new System.Windows.Forms.Panel();
            this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.LocationEditor = new NorroTra.Modules.Common.SearchBox();
            this.RegionPanel = new System.Windows.Forms.Panel();
            this.ShowStateEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.RegionEditor = new NorroTra.Modules.Common.SearchBox();
            this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.StateEditor = new NorroTra.Modules.Common.SearchBox();
            this.ShowRegionEditor = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.DatePanel = new System.Windows.Forms.Panel();
            this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ctrlDate = new NorroTra.Modules.Common.ReportDateRange();
            this.excelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.popup1 = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.UltraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ToolPanel = new Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ClientArea_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FillPanel = new System.Windows.Forms.Panel();
            this.StatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.TopPanel.ClientArea.SuspendLayout();
            this.TopPanel.SuspendLayout();
            this.CriteriaPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptListEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayerIdEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroPriPmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroUnitPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            this.LocationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            this.RegionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowStateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowRegionEditor)).BeginInit();
            this.DatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraChart1)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            this.FillPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.AutoSize = true;
            this.TopPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TopPanel.ClientArea.Controls.Add(this.CriteriaPanel);
            this.TopPanel.ClientArea.Controls.Add(this.LocationPanel);
            this.TopPanel.ClientArea.Controls.Add(this.RegionPanel);
            this.TopPanel.ClientArea.Controls.Add(this.DatePanel);
            this.TopPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopPanel.Location = new System.Drawing.Point(0, 17);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1024, 266);
            this.TopPanel.TabIndex = 9;
            // 
            // CriteriaPanel
            // 
            this.CriteriaPanel.Controls.Add(this.TypeEditor);
            this.CriteriaPanel.Controls.Add(this.CarrierEditor);
            this.CriteriaPanel.Controls.Add(this.MasterEditor);
            this.CriteriaPanel.Controls.Add(this.CptEditor);
            this.CriteriaPanel.Controls.Add(this.CptListEditor);
            this.CriteriaPanel.Controls.Add(this.PayerIdEditor);
            this.CriteriaPanel.Controls.Add(this.chkZeroPriPmt);
            this.CriteriaPanel.Controls.Add(this.UltraLabel6);
            this.CriteriaPanel.Controls.Add(this.chkZeroUnitPrice);
            this.CriteriaPanel.Controls.Add(this.RunButton);
            this.CriteriaPanel.Controls.Add(this.numCount);
            this.CriteriaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CriteriaPanel.Location = new System.Drawing.Point(0, 155);
            this.CriteriaPanel.Name = "CriteriaPanel";
            this.CriteriaPanel.Size = new System.Drawing.Size(1024, 111);
            this.CriteriaPanel.TabIndex = 31;
            // 
            // TypeEditor
            // 
            this.TypeEditor.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "cpt";
            valueListItem1.DisplayText = "CPT Codes";
            valueListItem2.DataValue = "item";
            valueListItem2.DisplayText = "Item Codes";
            this.TypeEditor.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2 });
            this.TypeEditor.LimitToList = true;
            this.TypeEditor.Location = new System.Drawing.Point(8, 11);
            this.TypeEditor.Name = "TypeEditor";
            this.TypeEditor.Size = new System.Drawing.Size(108, 26);
            this.TypeEditor.TabIndex = 30;
            this.TypeEditor.ValueChanged += new System.EventHandler(this.TypeEditor_ValueChanged);
            // 
            // CarrierEditor
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.CarrierEditor.Appearance = appearance1;
            this.CarrierEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CarrierEditor.Location = new System.Drawing.Point(567, 77);
            this.CarrierEditor.Name = "CarrierEditor";
            this.CarrierEditor.Size = new System.Drawing.Size(119, 25);
            this.CarrierEditor.TabIndex = 29;
            this.CarrierEditor.Text = "Show Carrier";
            // 
            // MasterEditor
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.MasterEditor.Appearance = appearance2;
            this.MasterEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MasterEditor.Location = new System.Drawing.Point(363, 77);
            this.MasterEditor.Name = "MasterEditor";
            this.MasterEditor.Size = new System.Drawing.Size(188, 25);
            this.MasterEditor.TabIndex = 28;
            this.MasterEditor.Text = "Show Master Carrier";
            // 
            // CptEditor
            // 
            this.CptEditor.Location = new System.Drawing.Point(306, 12);
            this.CptEditor.MaxLength = 1000;
            this.CptEditor.Name = "CptEditor";
            this.CptEditor.Size = new System.Drawing.Size(363, 26);
            this.CptEditor.TabIndex = 4;
            // 
            // CptListEditor
            // 
            this.CptListEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.CptListEditor.Location = new System.Drawing.Point(122, 11);
            this.CptListEditor.Name = "CptListEditor";
            this.CptListEditor.Size = new System.Drawing.Size(167, 27);
            this.CptListEditor.TabIndex = 17;
            this.CptListEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.CptListEditor_InitializeLayout);
            this.CptListEditor.ValueChanged += new System.EventHandler(this.CptListEditor_ValueChanged);
            // 
            // PayerIdEditor
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.PayerIdEditor.Appearance = appearance3;
            this.PayerIdEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PayerIdEditor.Location = new System.Drawing.Point(363, 44);
            this.PayerIdEditor.Name = "PayerIdEditor";
            this.PayerIdEditor.Size = new System.Drawing.Size(188, 25);
            this.PayerIdEditor.TabIndex = 23;
            this.PayerIdEditor.Text = "Show Primary Payer";
            // 
            // chkZeroPriPmt
            // 
            this.chkZeroPriPmt.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkZeroPriPmt.Checked = true;
            this.chkZeroPriPmt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZeroPriPmt.Location = new System.Drawing.Point(122, 77);
            this.chkZeroPriPmt.Name = "chkZeroPriPmt";
            this.chkZeroPriPmt.Size = new System.Drawing.Size(213, 25);
            this.chkZeroPriPmt.TabIndex = 27;
            this.chkZeroPriPmt.Text = "Exclude Zero Pri. Payment";
            // 
            // UltraLabel6
            // 
            appearance4.TextHAlignAsString = "Right";
            this.UltraLabel6.Appearance = appearance4;
            this.UltraLabel6.Location = new System.Drawing.Point(702, 7);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new System.Drawing.Size(121, 40);
            this.UltraLabel6.TabIndex = 24;
            this.UltraLabel6.Text = "Lower Bound for Charge Count";
            // 
            // chkZeroUnitPrice
            // 
            this.chkZeroUnitPrice.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkZeroUnitPrice.Checked = true;
            this.chkZeroUnitPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZeroUnitPrice.Location = new System.Drawing.Point(122, 44);
            this.chkZeroUnitPrice.Name = "chkZeroUnitPrice";
            this.chkZeroUnitPrice.Size = new System.Drawing.Size(213, 25);
            this.chkZeroUnitPrice.TabIndex = 26;
            this.chkZeroUnitPrice.Text = "Exclude Zero Unit Price";
            // 
            // RunButton
            // 
            this.RunButton.AutoSize = true;
            this.RunButton.Location = new System.Drawing.Point(832, 71);
            this.RunButton.MinimumSize = new System.Drawing.Size(67, 33);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(90, 33);
            this.RunButton.TabIndex = 15;
            this.RunButton.Text = "&Run Query";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(831, 12);
            this.numCount.MaskInput = "nnn";
            this.numCount.MaxValue = 999;
            this.numCount.MinValue = 0;
            this.numCount.Name = "numCount";
            this.numCount.PromptChar = ' ';
            this.numCount.Size = new System.Drawing.Size(89, 26);
            this.numCount.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this.numCount.SpinIncrement = 5;
            this.numCount.SpinWrapBehavior = Infragistics.Win.UltraWinEditors.SpinWrapBehavior.SpinWrap;
            this.numCount.TabIndex = 25;
            this.numCount.Value = 5;
            // 
            // LocationPanel
            // 
            this.LocationPanel.Controls.Add(this.UltraLabel5);
            this.LocationPanel.Controls.Add(this.LocationEditor);
            this.LocationPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LocationPanel.Location = new System.Drawing.Point(0, 120);
            this.LocationPanel.Name = "LocationPanel";
            this.LocationPanel.Size = new System.Drawing.Size(1024, 35);
            this.LocationPanel.TabIndex = 30;
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new System.Drawing.Point(14, 11);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new System.Drawing.Size(64, 19);
            this.UltraLabel5.TabIndex = 8;
            this.UltraLabel5.Text = "Location";
            // 
            // LocationEditor
            // 
            this.LocationEditor.Location = new System.Drawing.Point(121, 6);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.Size = new System.Drawing.Size(293, 26);
            this.LocationEditor.TabIndex = 16;
            this.LocationEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationEditor_OnSearch);
            this.LocationEditor.OnClear += new System.EventHandler(this.LocationEditor_OnClear);
            // 
            // RegionPanel
            // 
            this.RegionPanel.Controls.Add(this.ShowStateEditor);
            this.RegionPanel.Controls.Add(this.RegionEditor);
            this.RegionPanel.Controls.Add(this.UltraLabel4);
            this.RegionPanel.Controls.Add(this.UltraLabel3);
            this.RegionPanel.Controls.Add(this.StateEditor);
            this.RegionPanel.Controls.Add(this.ShowRegionEditor);
            this.RegionPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.RegionPanel.Location = new System.Drawing.Point(0, 48);
            this.RegionPanel.Name = "RegionPanel";
            this.RegionPanel.Size = new System.Drawing.Size(1024, 72);
            this.RegionPanel.TabIndex = 29;
            // 
            // ShowStateEditor
            // 
            this.ShowStateEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ShowStateEditor.Location = new System.Drawing.Point(424, 44);
            this.ShowStateEditor.Name = "ShowStateEditor";
            this.ShowStateEditor.Size = new System.Drawing.Size(114, 20);
            this.ShowStateEditor.TabIndex = 24;
            this.ShowStateEditor.Text = "Show State";
            // 
            // RegionEditor
            // 
            this.RegionEditor.Location = new System.Drawing.Point(121, 7);
            this.RegionEditor.Name = "RegionEditor";
            this.RegionEditor.Size = new System.Drawing.Size(293, 26);
            this.RegionEditor.TabIndex = 23;
            this.RegionEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.RegionEditor_OnSearch);
            this.RegionEditor.OnClear += new System.EventHandler(this.RegionEditor_OnClear);
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new System.Drawing.Point(14, 11);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new System.Drawing.Size(54, 19);
            this.UltraLabel4.TabIndex = 7;
            this.UltraLabel4.Text = "Region";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new System.Drawing.Point(14, 46);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new System.Drawing.Size(42, 19);
            this.UltraLabel3.TabIndex = 18;
            this.UltraLabel3.Text = "State";
            // 
            // StateEditor
            // 
            this.StateEditor.Location = new System.Drawing.Point(121, 42);
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new System.Drawing.Size(293, 26);
            this.StateEditor.TabIndex = 21;
            this.StateEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.StateEditor_OnSearch);
            this.StateEditor.OnClear += new System.EventHandler(this.StateEditor_OnClear);
            // 
            // ShowRegionEditor
            // 
            this.ShowRegionEditor.AutoSize = true;
            this.ShowRegionEditor.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ShowRegionEditor.Location = new System.Drawing.Point(424, 10);
            this.ShowRegionEditor.Name = "ShowRegionEditor";
            this.ShowRegionEditor.Size = new System.Drawing.Size(114, 22);
            this.ShowRegionEditor.TabIndex = 22;
            this.ShowRegionEditor.Text = "Show Region";
            // 
            // DatePanel
            // 
            this.DatePanel.Controls.Add(this.UltraLabel1);
            this.DatePanel.Controls.Add(this.ctrlDate);
            this.DatePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.DatePanel.Location = new System.Drawing.Point(0, 0);
            this.DatePanel.Name = "DatePanel";
            this.DatePanel.Size = new System.Drawing.Size(1024, 48);
            this.DatePanel.TabIndex = 28;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new System.Drawing.Point(14, 15);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new System.Drawing.Size(88, 19);
            this.UltraLabel1.TabIndex = 1;
            this.UltraLabel1.Text = "Date Range";
            // 
            // ctrlDate
            // 
            this.ctrlDate.Caption = "";
            this.ctrlDate.DataType = null;
            this.ctrlDate.DateFrom = new System.DateTime(2020, 8, 20, 0, 0, 0, 0);
            this.ctrlDate.DateOperator = "between";
            this.ctrlDate.DateRangeValue = CydeVo.DateRangeValue.ThisMonth;
            this.ctrlDate.DateSingleValue = CydeVo.DateSingleValue.Today;
            this.ctrlDate.DateTo = new System.DateTime(2020, 8, 20, 0, 0, 0, 0);
            this.ctrlDate.FieldName = "DOB";
            this.ctrlDate.Initialized = false;
            this.ctrlDate.Location = new System.Drawing.Point(121, 3);
            this.ctrlDate.Name = "ctrlDate";
            this.ctrlDate.Size = new System.Drawing.Size(548, 42);
            this.ctrlDate.TabIndex = 0;
            // 
            // popup1
            // 
            this.popup1.PopupControl = this.UltraChart1;
            // 
            // UltraChart1
            // 
            this.UltraChart1.Axis.BackColor = System.Drawing.Color.FromArgb(255, 248, 220);
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(255, 248, 220);
            this.UltraChart1.Axis.PE = paintElement1;
            this.UltraChart1.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UltraChart1.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.Visible = true;
            this.UltraChart1.Axis.X.LineThickness = 1;
            this.UltraChart1.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.X.Visible = true;
            this.UltraChart1.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.UltraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UltraChart1.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.Visible = true;
            this.UltraChart1.Axis.X2.LineThickness = 1;
            this.UltraChart1.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.X2.Visible = false;
            this.UltraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.UltraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UltraChart1.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.Visible = true;
            this.UltraChart1.Axis.Y.LineThickness = 1;
            this.UltraChart1.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Y.TickmarkInterval = 100D;
            this.UltraChart1.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Y.Visible = true;
            this.UltraChart1.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UltraChart1.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.Visible = true;
            this.UltraChart1.Axis.Y2.LineThickness = 1;
            this.UltraChart1.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Y2.TickmarkInterval = 100D;
            this.UltraChart1.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Y2.Visible = false;
            this.UltraChart1.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Z.Labels.ItemFormatString = "";
            this.UltraChart1.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.Visible = true;
            this.UltraChart1.Axis.Z.LineThickness = 1;
            this.UltraChart1.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Z.Visible = false;
            this.UltraChart1.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Z2.Labels.ItemFormatString = "";
            this.UltraChart1.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.Visible = true;
            this.UltraChart1.Axis.Z2.LineThickness = 1;
            this.UltraChart1.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.UltraChart1.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Z2.Visible = false;
            this.UltraChart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.UltraChart1.ColorModel.AlphaLevel = ((byte)(150));
            this.UltraChart1.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.UltraChart1.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.UltraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            chartTextAppearance1.ChartTextFont = new System.Drawing.Font("Arial", 7F);
            chartTextAppearance1.ClipText = false;
            chartTextAppearance1.Column = -2;
            chartTextAppearance1.ItemFormatString = "<DATA_VALUE:00.00>";
            chartTextAppearance1.Row = -2;
            chartTextAppearance1.Visible = true;
            columnChartAppearance1.ChartText.Add(chartTextAppearance1);
            this.UltraChart1.ColumnChart = columnChartAppearance1;
            this.UltraChart1.Effects.Effects.Add(gradientEffect1);
            this.UltraChart1.Location = new System.Drawing.Point(435, 103);
            this.UltraChart1.Name = "UltraChart1";
            this.UltraChart1.Size = new System.Drawing.Size(485, 163);
            this.UltraChart1.TabIndex = 10;
            this.UltraChart1.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.UltraChart1.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.UltraChart1.Visible = false;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1024, 17);
            this.ToolPanel.TabIndex = 8;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 17);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            appearance5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Tbm.Appearance = appearance5;
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            this.Tbm.LockToolbars = true;
            this.Tbm.MdiMergeable = false;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { ultraToolbar1 });
            this.Tbm.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.Tbm.ToolbarSettings.ToolDisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this.Tbm.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1024, 17);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 17);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1024, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1024, 17);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.UltraChart1);
            this.FillPanel.Controls.Add(this.StatGrid);
            this.FillPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 283);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(1024, 417);
            this.FillPanel.TabIndex = 7;
            // 
            // StatGrid
            // 
            this.StatGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatGrid.Location = new System.Drawing.Point(0, 0);
            this.StatGrid.Name = "StatGrid";
            this.StatGrid.Size = new System.Drawing.Size(1024, 417);
            this.StatGrid.TabIndex = 0;
            this.StatGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.StatGrid_InitializeLayout);
            this.StatGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.StatGrid_ClickCellButton);
            // 
            // CptAnalysisView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "CptAnalysisView";
            this.Size = new System.Drawing.Size(1024, 700);
            this.TopPanel.ClientArea.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            this.TopPanel.PerformLayout();
            this.CriteriaPanel.ResumeLayout(false);
            this.CriteriaPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TypeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CptListEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayerIdEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroPriPmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZeroUnitPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            this.LocationPanel.ResumeLayout(false);
            this.LocationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            this.RegionPanel.ResumeLayout(false);
            this.RegionPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowStateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowRegionEditor)).EndInit();
            this.DatePanel.ResumeLayout(false);
            this.DatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraChart1)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            this.FillPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
