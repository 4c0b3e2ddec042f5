namespace NorroTra.Modules.Stats
{
    partial class MonthView
    {
        private System.ComponentModel.IContainer components;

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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Selected");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Description");
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            this.ToolPanel = new System.Windows.Forms.Panel();
            this.LocLabel = new Infragistics.Win.Misc.UltraLabel();
            this.LocationEditor = new NorroTra.Modules.Common.SearchBox();
            this.DateRangeLabel = new Infragistics.Win.Misc.UltraLabel();
            this.DateRangeEditor = new NorroTra.Modules.Common.DateRange();
            this.RunButton = new Infragistics.Win.Misc.UltraButton();
            this.XlsButton = new Infragistics.Win.Misc.UltraButton();
            this.DowDataSource = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.FillPanel = new System.Windows.Forms.Panel();
            this.GridPanel = new System.Windows.Forms.Panel();
            this.ChartPanel = new System.Windows.Forms.Panel();
            this.LineChart = new Infragistics.Win.UltraWinChart.UltraChart();
            this.Bgw = new System.ComponentModel.BackgroundWorker();
            this.ToolPanelLayoutManager = new Infragistics.Win.Misc.UltraFlowLayoutManager(this.components);
            this.ExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowDataSource)).BeginInit();
            this.FillPanel.SuspendLayout();
            this.ChartPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LineChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ToolPanel.Controls.Add(this.LocLabel);
            this.ToolPanel.Controls.Add(this.LocationEditor);
            this.ToolPanel.Controls.Add(this.DateRangeLabel);
            this.ToolPanel.Controls.Add(this.DateRangeEditor);
            this.ToolPanel.Controls.Add(this.RunButton);
            this.ToolPanel.Controls.Add(this.XlsButton);
            this.ToolPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new System.Drawing.Point(0, 0);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new System.Drawing.Size(1083, 41);
            this.ToolPanel.TabIndex = 0;
            // 
            // LocLabel
            // 
            appearance1.TextHAlignAsString = "Right";
            this.LocLabel.Appearance = appearance1;
            this.LocLabel.AutoSize = true;
            this.LocLabel.Location = new System.Drawing.Point(5, 11);
            this.LocLabel.Name = "LocLabel";
            this.LocLabel.Size = new System.Drawing.Size(72, 19);
            this.LocLabel.TabIndex = 18;
            this.LocLabel.Text = "Locations";
            // 
            // LocationEditor
            // 
            appearance2.BackColorDisabled = System.Drawing.Color.White;
            appearance2.Cursor = System.Windows.Forms.Cursors.Default;
            this.LocationEditor.Appearance = appearance2;
            this.LocationEditor.Location = new System.Drawing.Point(82, 8);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.ReadOnly = true;
            this.LocationEditor.Size = new System.Drawing.Size(235, 26);
            this.LocationEditor.TabIndex = 19;
            this.LocationEditor.OnSearch += new System.EventHandler<ZendeTor.TextEventArgs>(this.LocationEditor_OnSearch);
            // 
            // DateRangeLabel
            // 
            this.DateRangeLabel.AutoSize = true;
            this.DateRangeLabel.Location = new System.Drawing.Point(322, 11);
            this.DateRangeLabel.Name = "DateRangeLabel";
            this.DateRangeLabel.Size = new System.Drawing.Size(88, 19);
            this.DateRangeLabel.TabIndex = 9;
            this.DateRangeLabel.Text = "Date Range";
            // 
            // DateRangeEditor
            // 
            this.DateRangeEditor.AutoSize = true;
            this.DateRangeEditor.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.DateRangeEditor.DateFrom = new System.DateTime(2020, 5, 10, 0, 0, 0, 0);
            this.DateRangeEditor.DateRangeValue = CydeVo.DateRangeValue.Custom;
            this.DateRangeEditor.DatesNullable = true;
            this.DateRangeEditor.DateTo = new System.DateTime(2020, 5, 10, 0, 0, 0, 0);
            this.DateRangeEditor.FieldName = "";
            this.DateRangeEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DateRangeEditor.Location = new System.Drawing.Point(415, 5);
            this.DateRangeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.DateRangeEditor.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.DateRangeEditor.Name = "DateRangeEditor";
            this.DateRangeEditor.RangeEditorVisible = true;
            this.DateRangeEditor.RangeLabelText = "to";
            this.DateRangeEditor.Size = new System.Drawing.Size(396, 32);
            this.DateRangeEditor.TabIndex = 10;
            // 
            // RunButton
            // 
            this.RunButton.Location = new System.Drawing.Point(816, 6);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new System.Drawing.Size(89, 29);
            this.RunButton.TabIndex = 3;
            this.RunButton.Text = "Run";
            this.RunButton.Click += new System.EventHandler(this.RunButton_Click);
            // 
            // XlsButton
            // 
            appearance3.Image = NorroTra.Properties.Resources.file_excel;
            this.XlsButton.Appearance = appearance3;
            this.XlsButton.AutoSize = true;
            this.XlsButton.Location = new System.Drawing.Point(910, 8);
            this.XlsButton.Name = "XlsButton";
            this.XlsButton.Size = new System.Drawing.Size(26, 26);
            this.XlsButton.StyleSetName = "ButtonLink";
            this.XlsButton.TabIndex = 20;
            this.XlsButton.Visible = false;
            this.XlsButton.Click += new System.EventHandler(this.XlsButton_Click);
            // 
            // DowDataSource
            // 
            ultraDataColumn1.DataType = typeof(bool);
            ultraDataColumn2.DataType = typeof(int);
            this.DowDataSource.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3});
            this.DowDataSource.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        0,
                        "Description",
                        "Su"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        true,
                        "ID",
                        1,
                        "Description",
                        "Mo"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        true,
                        "ID",
                        2,
                        "Description",
                        "Tu"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        true,
                        "ID",
                        3,
                        "Description",
                        "We"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        true,
                        "ID",
                        4,
                        "Description",
                        "Th"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        true,
                        "ID",
                        5,
                        "Description",
                        "Fr"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "Selected",
                        false,
                        "ID",
                        6,
                        "Description",
                        "Sa"})});
            // 
            // FillPanel
            // 
            this.FillPanel.Controls.Add(this.GridPanel);
            this.FillPanel.Controls.Add(this.ChartPanel);
            this.FillPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FillPanel.Location = new System.Drawing.Point(0, 41);
            this.FillPanel.Name = "FillPanel";
            this.FillPanel.Size = new System.Drawing.Size(1083, 520);
            this.FillPanel.TabIndex = 1;
            // 
            // GridPanel
            // 
            this.GridPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridPanel.Location = new System.Drawing.Point(0, 0);
            this.GridPanel.Name = "GridPanel";
            this.GridPanel.Size = new System.Drawing.Size(1083, 261);
            this.GridPanel.TabIndex = 0;
            // 
            // ChartPanel
            // 
            this.ChartPanel.Controls.Add(this.LineChart);
            this.ChartPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ChartPanel.Location = new System.Drawing.Point(0, 261);
            this.ChartPanel.Name = "ChartPanel";
            this.ChartPanel.Size = new System.Drawing.Size(1083, 259);
            this.ChartPanel.TabIndex = 2;
            this.ChartPanel.Visible = false;
            // 
            // LineChart
            // 
            this.LineChart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.LineChart.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.LineChart.Axis.PE = paintElement1;
            this.LineChart.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.LineChart.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.LineChart.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.LineChart.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.LineChart.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.LineChart.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.LineChart.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.LineChart.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.X.Labels.SeriesLabels.Visible = true;
            this.LineChart.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.X.Labels.Visible = true;
            this.LineChart.Axis.X.LineThickness = 1;
            this.LineChart.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.LineChart.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.X.MajorGridLines.Visible = true;
            this.LineChart.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.LineChart.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.X.MinorGridLines.Visible = false;
            this.LineChart.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.LineChart.Axis.X.Visible = true;
            this.LineChart.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.LineChart.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.LineChart.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.LineChart.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.LineChart.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.LineChart.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.LineChart.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.LineChart.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.LineChart.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.LineChart.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.X2.Labels.Visible = false;
            this.LineChart.Axis.X2.LineThickness = 1;
            this.LineChart.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.LineChart.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.X2.MajorGridLines.Visible = true;
            this.LineChart.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.LineChart.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.X2.MinorGridLines.Visible = false;
            this.LineChart.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.LineChart.Axis.X2.Visible = false;
            this.LineChart.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.LineChart.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.LineChart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.LineChart.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.LineChart.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.LineChart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.LineChart.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.LineChart.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.Y.Labels.Visible = true;
            this.LineChart.Axis.Y.LineThickness = 1;
            this.LineChart.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.LineChart.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.Y.MajorGridLines.Visible = true;
            this.LineChart.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.LineChart.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.Y.MinorGridLines.Visible = false;
            this.LineChart.Axis.Y.TickmarkInterval = 20D;
            this.LineChart.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.LineChart.Axis.Y.Visible = true;
            this.LineChart.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.LineChart.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.LineChart.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.LineChart.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.LineChart.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.LineChart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.LineChart.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.LineChart.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.Y2.Labels.Visible = false;
            this.LineChart.Axis.Y2.LineThickness = 1;
            this.LineChart.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.LineChart.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.Y2.MajorGridLines.Visible = true;
            this.LineChart.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.LineChart.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.Y2.MinorGridLines.Visible = false;
            this.LineChart.Axis.Y2.TickmarkInterval = 20D;
            this.LineChart.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.LineChart.Axis.Y2.Visible = false;
            this.LineChart.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.LineChart.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.LineChart.Axis.Z.Labels.ItemFormatString = "";
            this.LineChart.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.LineChart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.LineChart.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.LineChart.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.Z.Labels.Visible = true;
            this.LineChart.Axis.Z.LineThickness = 1;
            this.LineChart.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.LineChart.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.Z.MajorGridLines.Visible = true;
            this.LineChart.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.LineChart.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.Z.MinorGridLines.Visible = false;
            this.LineChart.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.LineChart.Axis.Z.Visible = false;
            this.LineChart.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.LineChart.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.LineChart.Axis.Z2.Labels.ItemFormatString = "";
            this.LineChart.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.LineChart.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.LineChart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.LineChart.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.LineChart.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.LineChart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.LineChart.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.Axis.Z2.Labels.Visible = false;
            this.LineChart.Axis.Z2.LineThickness = 1;
            this.LineChart.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.LineChart.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.Z2.MajorGridLines.Visible = true;
            this.LineChart.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.LineChart.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.LineChart.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.LineChart.Axis.Z2.MinorGridLines.Visible = false;
            this.LineChart.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.LineChart.Axis.Z2.Visible = false;
            this.LineChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.LineChart.ColorModel.AlphaLevel = ((byte)(150));
            this.LineChart.ColorModel.ColorBegin = System.Drawing.Color.Pink;
            this.LineChart.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.LineChart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.LineChart.Dock = System.Windows.Forms.DockStyle.Top;
            this.LineChart.Effects.Effects.Add(gradientEffect1);
            this.LineChart.Location = new System.Drawing.Point(0, 0);
            this.LineChart.Name = "LineChart";
            this.LineChart.Size = new System.Drawing.Size(1083, 300);
            this.LineChart.TabIndex = 0;
            this.LineChart.TitleTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.LineChart.TitleTop.HorizontalAlign = System.Drawing.StringAlignment.Center;
            this.LineChart.TitleTop.Text = "Visits";
            this.LineChart.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.LineChart.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.LineChart.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.LineChart_ChartDataClicked);
            this.LineChart.ChartDrawItem += new Infragistics.UltraChart.Shared.Events.ChartDrawItemEventHandler(this.LineChart_ChartDrawItem);
            // 
            // Bgw
            // 
            this.Bgw.WorkerSupportsCancellation = true;
            this.Bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.Bgw_DoWork);
            this.Bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.Bgw_RunWorkerCompleted);
            // 
            // ToolPanelLayoutManager
            // 
            this.ToolPanelLayoutManager.ContainerControl = this.ToolPanel;
            this.ToolPanelLayoutManager.HorizontalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Near;
            this.ToolPanelLayoutManager.VerticalAlignment = Infragistics.Win.Layout.DefaultableFlowLayoutAlignment.Center;
            // 
            // MonthView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FillPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MonthView";
            this.Size = new System.Drawing.Size(1083, 561);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DowDataSource)).EndInit();
            this.FillPanel.ResumeLayout(false);
            this.ChartPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LineChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToolPanelLayoutManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel ToolPanel;
        private System.Windows.Forms.Panel FillPanel;
        private System.ComponentModel.BackgroundWorker Bgw;
        private Infragistics.Win.Misc.UltraButton RunButton;
        private System.Windows.Forms.Panel GridPanel;
        private System.Windows.Forms.Panel ChartPanel;
        private Infragistics.Win.UltraWinChart.UltraChart LineChart;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource DowDataSource;
        private Infragistics.Win.Misc.UltraFlowLayoutManager ToolPanelLayoutManager;
        private NorroTra.Modules.Common.DateRange DateRangeEditor;
        private Infragistics.Win.Misc.UltraLabel DateRangeLabel;
        private Infragistics.Win.Misc.UltraLabel LocLabel;
        private NorroTra.Modules.Common.SearchBox LocationEditor;
        private Infragistics.Win.Misc.UltraButton XlsButton;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ExcelExporter;
    }
}
