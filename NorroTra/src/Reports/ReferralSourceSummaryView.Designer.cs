using Infragistics.Win.UltraWinToolbars;
using ZendeTor;

namespace NorroTra.Modules.Reports {
    partial class ReferralSourceSummaryView : global::System.Windows.Forms.UserControl {
        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if ((disposing) && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private global::System.ComponentModel.IContainer components;
        /// <summary>
        ///Required by the Visual Designer
        /// </summary>
        /// <remarks></remarks>
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new global::System.ComponentModel.Container();
            var _PaintElement1 = new global::Infragistics.UltraChart.Resources.Appearance.PaintElement();
            var _ColumnChartAppearance1 = new global::Infragistics.UltraChart.Resources.Appearance.ColumnChartAppearance();
            var _ChartTextAppearance1 = new global::Infragistics.UltraChart.Resources.Appearance.ChartTextAppearance();
            global::Infragistics.UltraChart.Resources.Appearance.GradientEffect _GradientEffect1 = new global::Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            var _Appearance1 = new global::Infragistics.Win.Appearance();
            var _UltraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("tbrMain");
            this.DatePanel = new global::System.Windows.Forms.Panel();
            this.UltraLabel1 = new global::Infragistics.Win.Misc.UltraLabel();
            this.DateEditor = new global::NorroTra.Modules.Common.ReportDateRange();
            this.popup1 = new global::Infragistics.Win.Misc.UltraPopupControlContainer(components);
            this.UltraChart1 = new global::Infragistics.Win.UltraWinChart.UltraChart();
            this.ToolPanel = new global::Infragistics.Win.Misc.UltraPanel();
            this._ClientArea_Toolbars_Dock_Area_Left = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.Tbm = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            this._ClientArea_Toolbars_Dock_Area_Right = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Bottom = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ClientArea_Toolbars_Dock_Area_Top = new global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.RegionEditor = new global::NorroTra.Modules.Common.SearchBox();
            this.UltraLabel5 = new global::Infragistics.Win.Misc.UltraLabel();
            this.UltraLabel2 = new global::Infragistics.Win.Misc.UltraLabel();
            this.RunPanel = new global::System.Windows.Forms.Panel();
            this.UltraLabel6 = new global::Infragistics.Win.Misc.UltraLabel();
            this.RunButton = new global::Infragistics.Win.Misc.UltraButton();
            this.chkShowPayments = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkFA = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowCharges = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.numCount = new global::Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.chkShowSource = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.EnterprisePanel = new global::System.Windows.Forms.Panel();
            this.chkShowGroup = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowLoc = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.chkShowState = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel3 = new global::Infragistics.Win.Misc.UltraLabel();
            this.chkShowRegion = new global::Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.UltraLabel4 = new global::Infragistics.Win.Misc.UltraLabel();
            this.ReferralGroupEditor = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.StateEditor = new global::NorroTra.Modules.Common.SearchBox();
            this.LocationEditor = new global::NorroTra.Modules.Common.SearchBox();
            this.MainPanel = new global::System.Windows.Forms.Panel();
            this.excelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(components);
            this.StatGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.DatePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraChart1)).BeginInit();
            this.ToolPanel.ClientArea.SuspendLayout();
            this.ToolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).BeginInit();
            this.RunPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSource)).BeginInit();
            this.EnterprisePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferralGroupEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // DatePanel
            // 
            this.DatePanel.Controls.Add(this.UltraLabel1);
            this.DatePanel.Controls.Add(this.DateEditor);
            this.DatePanel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.DatePanel.Location = new global::System.Drawing.Point(0, 180);
            this.DatePanel.Margin = new global::System.Windows.Forms.Padding(4);
            this.DatePanel.Name = "DatePanel";
            this.DatePanel.Size = new global::System.Drawing.Size(1128, 54);
            this.DatePanel.TabIndex = 16;
            // 
            // UltraLabel1
            // 
            this.UltraLabel1.AutoSize = true;
            this.UltraLabel1.Location = new global::System.Drawing.Point(19, 21);
            this.UltraLabel1.Margin = new global::System.Windows.Forms.Padding(4);
            this.UltraLabel1.Name = "UltraLabel1";
            this.UltraLabel1.Size = new global::System.Drawing.Size(88, 19);
            this.UltraLabel1.TabIndex = 1;
            this.UltraLabel1.Text = "Date Range";
            // 
            // DateEditor
            // 
            this.DateEditor.BackColor = global::System.Drawing.Color.Transparent;
            this.DateEditor.Caption = "";
            this.DateEditor.DataType = null;
            this.DateEditor.DateFrom = new global::System.DateTime(2020, 8, 6, 0, 0, 0, 0);
            this.DateEditor.DateOperator = "between";
            this.DateEditor.DateRangeValue = CydeVo.DateRangeValue.Previous2Months;
            this.DateEditor.DateSingleValue = CydeVo.DateSingleValue.Previous2Days;
            this.DateEditor.DateTo = new global::System.DateTime(2020, 8, 6, 0, 0, 0, 0);
            this.DateEditor.FieldName = "";
            this.DateEditor.Initialized = false;
            this.DateEditor.Location = new global::System.Drawing.Point(149, 7);
            this.DateEditor.Margin = new global::System.Windows.Forms.Padding(5);
            this.DateEditor.Name = "DateEditor";
            this.DateEditor.Size = new global::System.Drawing.Size(548, 42);
            this.DateEditor.TabIndex = 0;
            // 
            // popup1
            // 
            this.popup1.PopupControl = this.UltraChart1;
            // 
            // UltraChart1
            // 
            this.UltraChart1.Axis.BackColor = global::System.Drawing.Color.FromArgb(255, 248, 220);
            _PaintElement1.ElementType = global::Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            _PaintElement1.Fill = global::System.Drawing.Color.FromArgb(255, 248, 220);
            this.UltraChart1.Axis.PE = _PaintElement1;
            this.UltraChart1.Axis.X.Labels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.X.Labels.FontColor = global::System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.X.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UltraChart1.Axis.X.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.X.Labels.SeriesLabels.FontColor = global::System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.X.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X.Labels.Visible = true;
            this.UltraChart1.Axis.X.LineThickness = 1;
            this.UltraChart1.Axis.X.MajorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.X.MajorGridLines.Color = global::System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.X.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.X.MinorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.X.MinorGridLines.Color = global::System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.X.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.X.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.X.Visible = true;
            this.UltraChart1.Axis.X2.Labels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.X2.Labels.FontColor = global::System.Drawing.Color.Gray;
            this.UltraChart1.Axis.X2.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            this.UltraChart1.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.UltraChart1.Axis.X2.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X2.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.FontColor = global::System.Drawing.Color.Gray;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.X2.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.X2.Labels.Visible = true;
            this.UltraChart1.Axis.X2.LineThickness = 1;
            this.UltraChart1.Axis.X2.MajorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.X2.MajorGridLines.Color = global::System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.X2.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.X2.MinorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.X2.MinorGridLines.Color = global::System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.X2.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.X2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.X2.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.X2.Visible = false;
            this.UltraChart1.Axis.Y.Labels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.Y.Labels.FontColor = global::System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Y.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Far;
            this.UltraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UltraChart1.Axis.Y.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.FontColor = global::System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Y.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y.Labels.Visible = true;
            this.UltraChart1.Axis.Y.LineThickness = 1;
            this.UltraChart1.Axis.Y.MajorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.Y.MajorGridLines.Color = global::System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Y.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Y.MinorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.Y.MinorGridLines.Color = global::System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Y.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Y.TickmarkInterval = 40d;
            this.UltraChart1.Axis.Y.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Y.Visible = true;
            this.UltraChart1.Axis.Y2.Labels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.Y2.Labels.FontColor = global::System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Y2.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.UltraChart1.Axis.Y2.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y2.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.FontColor = global::System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Y2.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Y2.Labels.Visible = true;
            this.UltraChart1.Axis.Y2.LineThickness = 1;
            this.UltraChart1.Axis.Y2.MajorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.Y2.MajorGridLines.Color = global::System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Y2.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Y2.MinorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.Y2.MinorGridLines.Color = global::System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Y2.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Y2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Y2.TickmarkInterval = 40d;
            this.UltraChart1.Axis.Y2.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Y2.Visible = false;
            this.UltraChart1.Axis.Z.Labels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.Z.Labels.FontColor = global::System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Z.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Z.Labels.ItemFormatString = "";
            this.UltraChart1.Axis.Z.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.FontColor = global::System.Drawing.Color.DimGray;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Z.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z.Labels.Visible = true;
            this.UltraChart1.Axis.Z.LineThickness = 1;
            this.UltraChart1.Axis.Z.MajorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.Z.MajorGridLines.Color = global::System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Z.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Z.MinorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.Z.MinorGridLines.Color = global::System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Z.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Z.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Z.Visible = false;
            this.UltraChart1.Axis.Z2.Labels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.Z2.Labels.FontColor = global::System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Z2.Labels.HorizontalAlign = global::System.Drawing.StringAlignment.Near;
            this.UltraChart1.Axis.Z2.Labels.ItemFormatString = "";
            this.UltraChart1.Axis.Z2.Labels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z2.Labels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Font = new global::System.Drawing.Font("Verdana", 7f);
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.FontColor = global::System.Drawing.Color.Gray;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = global::Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Orientation = global::Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.SeriesLabels.Visible = true;
            this.UltraChart1.Axis.Z2.Labels.VerticalAlign = global::System.Drawing.StringAlignment.Center;
            this.UltraChart1.Axis.Z2.Labels.Visible = true;
            this.UltraChart1.Axis.Z2.LineThickness = 1;
            this.UltraChart1.Axis.Z2.MajorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.Z2.MajorGridLines.Color = global::System.Drawing.Color.Gainsboro;
            this.UltraChart1.Axis.Z2.MajorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z2.MajorGridLines.Visible = true;
            this.UltraChart1.Axis.Z2.MinorGridLines.AlphaLevel = 255;
            this.UltraChart1.Axis.Z2.MinorGridLines.Color = global::System.Drawing.Color.LightGray;
            this.UltraChart1.Axis.Z2.MinorGridLines.DrawStyle = global::Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.UltraChart1.Axis.Z2.MinorGridLines.Visible = false;
            this.UltraChart1.Axis.Z2.TickmarkStyle = global::Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.UltraChart1.Axis.Z2.Visible = false;
            this.UltraChart1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Center;
            this.UltraChart1.ColorModel.AlphaLevel = 150;
            this.UltraChart1.ColorModel.ColorBegin = global::System.Drawing.Color.Pink;
            this.UltraChart1.ColorModel.ColorEnd = global::System.Drawing.Color.DarkRed;
            this.UltraChart1.ColorModel.ModelStyle = global::Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            _ChartTextAppearance1.ChartTextFont = new global::System.Drawing.Font("Arial", 7f);
            _ChartTextAppearance1.ClipText = false;
            _ChartTextAppearance1.Column = -2;
            _ChartTextAppearance1.ItemFormatString = "<DATA_VALUE:00.00>";
            _ChartTextAppearance1.Row = -2;
            _ChartTextAppearance1.Visible = true;
            _ColumnChartAppearance1.ChartText.Add(_ChartTextAppearance1);
            this.UltraChart1.ColumnChart = _ColumnChartAppearance1;
            this.UltraChart1.Effects.Effects.Add(_GradientEffect1);
            this.UltraChart1.Location = new global::System.Drawing.Point(352, 297);
            this.UltraChart1.Margin = new global::System.Windows.Forms.Padding(4);
            this.UltraChart1.Name = "UltraChart1";
            this.UltraChart1.Size = new global::System.Drawing.Size(533, 222);
            this.UltraChart1.TabIndex = 15;
            this.UltraChart1.Tooltips.HighlightFillColor = global::System.Drawing.Color.DimGray;
            this.UltraChart1.Tooltips.HighlightOutlineColor = global::System.Drawing.Color.DarkGray;
            this.UltraChart1.Visible = false;
            // 
            // ToolPanel
            // 
            this.ToolPanel.AutoSize = true;
            this.ToolPanel.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            // 
            // ToolPanel.ClientArea
            // 
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Left);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Right);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Bottom);
            this.ToolPanel.ClientArea.Controls.Add(this._ClientArea_Toolbars_Dock_Area_Top);
            this.ToolPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.ToolPanel.Location = new global::System.Drawing.Point(0, 0);
            this.ToolPanel.Margin = new global::System.Windows.Forms.Padding(4);
            this.ToolPanel.Name = "ToolPanel";
            this.ToolPanel.Size = new global::System.Drawing.Size(1128, 17);
            this.ToolPanel.TabIndex = 14;
            // 
            // _ClientArea_Toolbars_Dock_Area_Left
            // 
            this._ClientArea_Toolbars_Dock_Area_Left.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Left.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Left.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ClientArea_Toolbars_Dock_Area_Left.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Left.Location = new global::System.Drawing.Point(0, 17);
            this._ClientArea_Toolbars_Dock_Area_Left.Margin = new global::System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Left.Name = "_ClientArea_Toolbars_Dock_Area_Left";
            this._ClientArea_Toolbars_Dock_Area_Left.Size = new global::System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Left.ToolbarsManager = this.Tbm;
            // 
            // Tbm
            // 
            _Appearance1.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this.Tbm.Appearance = _Appearance1;
            this.Tbm.DesignerFlags = 1;
            this.Tbm.DockWithinContainer = this.ToolPanel.ClientArea;
            this.Tbm.LockToolbars = true;
            this.Tbm.MdiMergeable = false;
            _UltraToolbar1.DockedColumn = 0;
            _UltraToolbar1.DockedRow = 0;
            _UltraToolbar1.Text = "tbrMain";
            this.Tbm.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { _UltraToolbar1 });
            this.Tbm.ToolbarSettings.AllowCustomize = global::Infragistics.Win.DefaultableBoolean.False;
            this.Tbm.ToolbarSettings.ToolDisplayStyle = global::Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            this.Tbm.ToolClick += new global::Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.Tbm_ToolClick);
            // 
            // _ClientArea_Toolbars_Dock_Area_Right
            // 
            this._ClientArea_Toolbars_Dock_Area_Right.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Right.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Right.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ClientArea_Toolbars_Dock_Area_Right.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Right.Location = new global::System.Drawing.Point(1128, 17);
            this._ClientArea_Toolbars_Dock_Area_Right.Margin = new global::System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Right.Name = "_ClientArea_Toolbars_Dock_Area_Right";
            this._ClientArea_Toolbars_Dock_Area_Right.Size = new global::System.Drawing.Size(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Right.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Bottom
            // 
            this._ClientArea_Toolbars_Dock_Area_Bottom.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Bottom.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Bottom.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ClientArea_Toolbars_Dock_Area_Bottom.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Bottom.Location = new global::System.Drawing.Point(0, 17);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Margin = new global::System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Bottom.Name = "_ClientArea_Toolbars_Dock_Area_Bottom";
            this._ClientArea_Toolbars_Dock_Area_Bottom.Size = new global::System.Drawing.Size(1128, 0);
            this._ClientArea_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.Tbm;
            // 
            // _ClientArea_Toolbars_Dock_Area_Top
            // 
            this._ClientArea_Toolbars_Dock_Area_Top.AccessibleRole = global::System.Windows.Forms.AccessibleRole.Grouping;
            this._ClientArea_Toolbars_Dock_Area_Top.BackColor = global::System.Drawing.Color.WhiteSmoke;
            this._ClientArea_Toolbars_Dock_Area_Top.DockedPosition = global::Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ClientArea_Toolbars_Dock_Area_Top.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this._ClientArea_Toolbars_Dock_Area_Top.Location = new global::System.Drawing.Point(0, 0);
            this._ClientArea_Toolbars_Dock_Area_Top.Margin = new global::System.Windows.Forms.Padding(4);
            this._ClientArea_Toolbars_Dock_Area_Top.Name = "_ClientArea_Toolbars_Dock_Area_Top";
            this._ClientArea_Toolbars_Dock_Area_Top.Size = new global::System.Drawing.Size(1128, 17);
            this._ClientArea_Toolbars_Dock_Area_Top.ToolbarsManager = this.Tbm;
            // 
            // RegionEditor
            // 
            this.RegionEditor.Location = new global::System.Drawing.Point(123, 18);
            this.RegionEditor.Margin = new global::System.Windows.Forms.Padding(4);
            this.RegionEditor.Name = "RegionEditor";
            this.RegionEditor.Size = new global::System.Drawing.Size(293, 26);
            this.RegionEditor.TabIndex = 33;
            this.RegionEditor.OnSearch += new System.EventHandler<TextEventArgs>(this.RegionEditor_OnSearch);
            this.RegionEditor.OnClear += new System.EventHandler(this.RegionEditor_OnClear);
            // 
            // UltraLabel5
            // 
            this.UltraLabel5.AutoSize = true;
            this.UltraLabel5.Location = new global::System.Drawing.Point(9, 92);
            this.UltraLabel5.Margin = new global::System.Windows.Forms.Padding(4);
            this.UltraLabel5.Name = "UltraLabel5";
            this.UltraLabel5.Size = new global::System.Drawing.Size(64, 19);
            this.UltraLabel5.TabIndex = 8;
            this.UltraLabel5.Text = "Location";
            // 
            // UltraLabel2
            // 
            this.UltraLabel2.AutoSize = true;
            this.UltraLabel2.Location = new global::System.Drawing.Point(9, 127);
            this.UltraLabel2.Margin = new global::System.Windows.Forms.Padding(4);
            this.UltraLabel2.Name = "UltraLabel2";
            this.UltraLabel2.Size = new global::System.Drawing.Size(108, 19);
            this.UltraLabel2.TabIndex = 2;
            this.UltraLabel2.Text = "Referral Group";
            // 
            // RunPanel
            // 
            this.RunPanel.Controls.Add(this.UltraLabel6);
            this.RunPanel.Controls.Add(this.RunButton);
            this.RunPanel.Controls.Add(this.chkShowPayments);
            this.RunPanel.Controls.Add(this.chkFA);
            this.RunPanel.Controls.Add(this.chkShowCharges);
            this.RunPanel.Controls.Add(this.numCount);
            this.RunPanel.Controls.Add(this.chkShowSource);
            this.RunPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.RunPanel.Location = new global::System.Drawing.Point(592, 0);
            this.RunPanel.Margin = new global::System.Windows.Forms.Padding(4);
            this.RunPanel.Name = "RunPanel";
            this.RunPanel.Size = new global::System.Drawing.Size(536, 163);
            this.RunPanel.TabIndex = 6;
            // 
            // UltraLabel6
            // 
            this.UltraLabel6.AutoSize = true;
            this.UltraLabel6.Location = new global::System.Drawing.Point(8, 55);
            this.UltraLabel6.Margin = new global::System.Windows.Forms.Padding(4);
            this.UltraLabel6.Name = "UltraLabel6";
            this.UltraLabel6.Size = new global::System.Drawing.Size(164, 19);
            this.UltraLabel6.TabIndex = 24;
            this.UltraLabel6.Text = "Lower Bound for Count";
            // 
            // RunButton
            // 
            this.RunButton.AutoSize = true;
            this.RunButton.Location = new global::System.Drawing.Point(432, 121);
            this.RunButton.Margin = new global::System.Windows.Forms.Padding(4);
            this.RunButton.MinimumSize = new global::System.Drawing.Size(67, 33);
            this.RunButton.Name = "RunButton";
            this.RunButton.Size = new global::System.Drawing.Size(90, 33);
            this.RunButton.TabIndex = 15;
            this.RunButton.Text = "&Run Query";
            this.RunButton.Click += new global::System.EventHandler(this.RunButton_Click);
            // 
            // chkShowPayments
            // 
            this.chkShowPayments.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowPayments.Location = new global::System.Drawing.Point(296, 55);
            this.chkShowPayments.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkShowPayments.Name = "chkShowPayments";
            this.chkShowPayments.Size = new global::System.Drawing.Size(137, 17);
            this.chkShowPayments.TabIndex = 35;
            this.chkShowPayments.Text = "Show Payments";
            // 
            // chkFA
            // 
            this.chkFA.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkFA.Location = new global::System.Drawing.Point(8, 22);
            this.chkFA.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkFA.Name = "chkFA";
            this.chkFA.Size = new global::System.Drawing.Size(135, 17);
            this.chkFA.TabIndex = 29;
            this.chkFA.Text = "Converted Only";
            // 
            // chkShowCharges
            // 
            this.chkShowCharges.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowCharges.Location = new global::System.Drawing.Point(296, 21);
            this.chkShowCharges.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkShowCharges.Name = "chkShowCharges";
            this.chkShowCharges.Size = new global::System.Drawing.Size(137, 17);
            this.chkShowCharges.TabIndex = 34;
            this.chkShowCharges.Text = "Show Charges";
            // 
            // numCount
            // 
            this.numCount.Location = new global::System.Drawing.Point(180, 51);
            this.numCount.Margin = new global::System.Windows.Forms.Padding(4);
            this.numCount.MaskInput = "nnn";
            this.numCount.MaxValue = 999;
            this.numCount.MinValue = 0;
            this.numCount.Name = "numCount";
            this.numCount.PromptChar = ' ';
            this.numCount.Size = new global::System.Drawing.Size(89, 26);
            this.numCount.SpinButtonDisplayStyle = global::Infragistics.Win.ButtonDisplayStyle.Always;
            this.numCount.SpinIncrement = 10;
            this.numCount.SpinWrapBehavior = global::Infragistics.Win.UltraWinEditors.SpinWrapBehavior.WrapAlways;
            this.numCount.TabIndex = 25;
            // 
            // chkShowSource
            // 
            this.chkShowSource.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowSource.Location = new global::System.Drawing.Point(8, 92);
            this.chkShowSource.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkShowSource.Name = "chkShowSource";
            this.chkShowSource.Size = new global::System.Drawing.Size(135, 17);
            this.chkShowSource.TabIndex = 33;
            this.chkShowSource.Text = "Show Source";
            // 
            // EnterprisePanel
            // 
            this.EnterprisePanel.Controls.Add(this.RegionEditor);
            this.EnterprisePanel.Controls.Add(this.chkShowGroup);
            this.EnterprisePanel.Controls.Add(this.UltraLabel5);
            this.EnterprisePanel.Controls.Add(this.chkShowLoc);
            this.EnterprisePanel.Controls.Add(this.UltraLabel2);
            this.EnterprisePanel.Controls.Add(this.chkShowState);
            this.EnterprisePanel.Controls.Add(this.UltraLabel3);
            this.EnterprisePanel.Controls.Add(this.chkShowRegion);
            this.EnterprisePanel.Controls.Add(this.UltraLabel4);
            this.EnterprisePanel.Controls.Add(this.ReferralGroupEditor);
            this.EnterprisePanel.Controls.Add(this.StateEditor);
            this.EnterprisePanel.Controls.Add(this.LocationEditor);
            this.EnterprisePanel.Dock = global::System.Windows.Forms.DockStyle.Left;
            this.EnterprisePanel.Location = new global::System.Drawing.Point(0, 0);
            this.EnterprisePanel.Margin = new global::System.Windows.Forms.Padding(4);
            this.EnterprisePanel.Name = "EnterprisePanel";
            this.EnterprisePanel.Size = new global::System.Drawing.Size(592, 163);
            this.EnterprisePanel.TabIndex = 5;
            // 
            // chkShowGroup
            // 
            this.chkShowGroup.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowGroup.Checked = true;
            this.chkShowGroup.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.chkShowGroup.Location = new global::System.Drawing.Point(437, 128);
            this.chkShowGroup.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkShowGroup.Name = "chkShowGroup";
            this.chkShowGroup.Size = new global::System.Drawing.Size(135, 17);
            this.chkShowGroup.TabIndex = 32;
            this.chkShowGroup.Text = "Show Group";
            // 
            // chkShowLoc
            // 
            this.chkShowLoc.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowLoc.Location = new global::System.Drawing.Point(437, 93);
            this.chkShowLoc.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkShowLoc.Name = "chkShowLoc";
            this.chkShowLoc.Size = new global::System.Drawing.Size(135, 17);
            this.chkShowLoc.TabIndex = 31;
            this.chkShowLoc.Text = "Show Location";
            // 
            // chkShowState
            // 
            this.chkShowState.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowState.Location = new global::System.Drawing.Point(437, 57);
            this.chkShowState.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkShowState.Name = "chkShowState";
            this.chkShowState.Size = new global::System.Drawing.Size(135, 17);
            this.chkShowState.TabIndex = 30;
            this.chkShowState.Text = "Show State";
            // 
            // UltraLabel3
            // 
            this.UltraLabel3.AutoSize = true;
            this.UltraLabel3.Location = new global::System.Drawing.Point(9, 56);
            this.UltraLabel3.Margin = new global::System.Windows.Forms.Padding(4);
            this.UltraLabel3.Name = "UltraLabel3";
            this.UltraLabel3.Size = new global::System.Drawing.Size(42, 19);
            this.UltraLabel3.TabIndex = 18;
            this.UltraLabel3.Text = "State";
            // 
            // chkShowRegion
            // 
            this.chkShowRegion.CheckAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.chkShowRegion.Location = new global::System.Drawing.Point(437, 23);
            this.chkShowRegion.Margin = new global::System.Windows.Forms.Padding(4);
            this.chkShowRegion.Name = "chkShowRegion";
            this.chkShowRegion.Size = new global::System.Drawing.Size(135, 17);
            this.chkShowRegion.TabIndex = 22;
            this.chkShowRegion.Text = "Show Region";
            // 
            // UltraLabel4
            // 
            this.UltraLabel4.AutoSize = true;
            this.UltraLabel4.Location = new global::System.Drawing.Point(9, 22);
            this.UltraLabel4.Margin = new global::System.Windows.Forms.Padding(4);
            this.UltraLabel4.Name = "UltraLabel4";
            this.UltraLabel4.Size = new global::System.Drawing.Size(54, 19);
            this.UltraLabel4.TabIndex = 7;
            this.UltraLabel4.Text = "Region";
            // 
            // ReferralGroupEditor
            // 
            this.ReferralGroupEditor.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.ReferralGroupEditor.Location = new global::System.Drawing.Point(123, 123);
            this.ReferralGroupEditor.Margin = new global::System.Windows.Forms.Padding(4);
            this.ReferralGroupEditor.Name = "ReferralGroupEditor";
            this.ReferralGroupEditor.Size = new global::System.Drawing.Size(293, 27);
            this.ReferralGroupEditor.TabIndex = 17;
            this.ReferralGroupEditor.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ReferralGroupEditor_InitializeLayout);
            // 
            // StateEditor
            // 
            this.StateEditor.Location = new global::System.Drawing.Point(123, 52);
            this.StateEditor.Margin = new global::System.Windows.Forms.Padding(4);
            this.StateEditor.Name = "StateEditor";
            this.StateEditor.Size = new global::System.Drawing.Size(293, 26);
            this.StateEditor.TabIndex = 21;
            this.StateEditor.OnSearch += new System.EventHandler<TextEventArgs>(this.StateEditor_OnSearch);
            this.StateEditor.OnClear += new System.EventHandler(this.StateEditor_OnClear);
            // 
            // LocationEditor
            // 
            this.LocationEditor.Location = new global::System.Drawing.Point(123, 88);
            this.LocationEditor.Margin = new global::System.Windows.Forms.Padding(4);
            this.LocationEditor.Name = "LocationEditor";
            this.LocationEditor.Size = new global::System.Drawing.Size(293, 26);
            this.LocationEditor.TabIndex = 16;
            this.LocationEditor.OnSearch += new System.EventHandler<TextEventArgs>(this.LocationEditor_OnSearch);
            this.LocationEditor.OnClear += new System.EventHandler(this.LocationEditor_OnClear);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.RunPanel);
            this.MainPanel.Controls.Add(this.EnterprisePanel);
            this.MainPanel.Cursor = global::System.Windows.Forms.Cursors.Default;
            this.MainPanel.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.MainPanel.Location = new global::System.Drawing.Point(0, 17);
            this.MainPanel.Margin = new global::System.Windows.Forms.Padding(4);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new global::System.Drawing.Size(1128, 163);
            this.MainPanel.TabIndex = 12;
            // 
            // StatGrid
            // 
            this.StatGrid.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.StatGrid.Location = new global::System.Drawing.Point(0, 234);
            this.StatGrid.Margin = new global::System.Windows.Forms.Padding(4);
            this.StatGrid.Name = "StatGrid";
            this.StatGrid.Size = new global::System.Drawing.Size(1128, 316);
            this.StatGrid.TabIndex = 13;
            this.StatGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.StatGrid_InitializeLayout);
            // 
            // ReferralSourceSummaryView
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(8f, 17f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StatGrid);
            this.Controls.Add(this.DatePanel);
            this.Controls.Add(this.UltraChart1);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.ToolPanel);
            this.Font = new global::System.Drawing.Font("Arial", 11.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Name = "ReferralSourceSummaryView";
            this.Size = new global::System.Drawing.Size(1128, 550);
            this.DatePanel.ResumeLayout(false);
            this.DatePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UltraChart1)).EndInit();
            this.ToolPanel.ClientArea.ResumeLayout(false);
            this.ToolPanel.ResumeLayout(false);
            this.ToolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegionEditor)).EndInit();
            this.RunPanel.ResumeLayout(false);
            this.RunPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowSource)).EndInit();
            this.EnterprisePanel.ResumeLayout(false);
            this.EnterprisePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowLoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReferralGroupEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StateEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LocationEditor)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Panel DatePanel;
        private global::Infragistics.Win.Misc.UltraLabel UltraLabel1;
        private global::NorroTra.Modules.Common.ReportDateRange DateEditor;
        private global::Infragistics.Win.Misc.UltraPopupControlContainer popup1;
        private global::Infragistics.Win.UltraWinChart.UltraChart UltraChart1;
        private global::Infragistics.Win.Misc.UltraPanel ToolPanel;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Left;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsManager Tbm;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Right;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Bottom;
        private global::Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ClientArea_Toolbars_Dock_Area_Top;
        private global::NorroTra.Modules.Common.SearchBox RegionEditor;
        private global::Infragistics.Win.Misc.UltraLabel UltraLabel5;
        private global::Infragistics.Win.Misc.UltraLabel UltraLabel2;
        private global::System.Windows.Forms.Panel RunPanel;
        private global::Infragistics.Win.Misc.UltraLabel UltraLabel6;
        private global::Infragistics.Win.Misc.UltraButton RunButton;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowPayments;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFA;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowCharges;
        private global::Infragistics.Win.UltraWinEditors.UltraNumericEditor numCount;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowSource;
        private global::System.Windows.Forms.Panel EnterprisePanel;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowGroup;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowLoc;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowState;
        private global::Infragistics.Win.Misc.UltraLabel UltraLabel3;
        private global::Infragistics.Win.UltraWinEditors.UltraCheckEditor chkShowRegion;
        private global::Infragistics.Win.Misc.UltraLabel UltraLabel4;
        private Infragistics.Win.UltraWinGrid.UltraCombo ReferralGroupEditor;
        private global::NorroTra.Modules.Common.SearchBox StateEditor;
        private global::NorroTra.Modules.Common.SearchBox LocationEditor;
        private global::System.Windows.Forms.Panel MainPanel;
        private global::Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter excelExporter1;
        private Infragistics.Win.UltraWinGrid.UltraGrid StatGrid;
    }
}
