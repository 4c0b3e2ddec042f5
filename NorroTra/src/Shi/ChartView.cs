/*
 * Shows one series as a line chart that fills the control, with the Y axis held to a range the
 * caller gives so the enlarged chart keeps the scale of the chart it copies.
 */
using System.Windows.Forms;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;

namespace NorroTra.Modules.Shi
{
    /// <summary>
    /// An enlarged copy of one SHI chart, on the same Y scale as the small one.
    /// </summary>
    public partial class ChartView : UserControl
    {
        public ChartView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With RangeType set to Custom, the axis uses the given min and max instead of fitting the
        /// data. The series list is cleared first, so repeated calls show only the latest series.
        /// </summary>
        public void Initialize(NumericSeries series, string title, double rangeMin, double rangeMax)
        {
            Chart.TitleTop.Text = title;
            Chart.Axis.Y.RangeType = AxisRangeType.Custom;
            Chart.Axis.Y.RangeMin = rangeMin;
            Chart.Axis.Y.RangeMax = rangeMax;
            Chart.Series.Clear();
            Chart.Series.Add(series);
        }

        #region Component Designer generated code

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
            this.Chart = new Infragistics.Win.UltraWinChart.UltraChart();
            this.SuspendLayout();
            // 
            // Chart
            // 
            this.Chart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.Chart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Chart.Name = "Chart";
            this.Chart.TabIndex = 0;
            // 
            // ChartView
            // 
            this.Controls.Add(this.Chart);
            this.Name = "ChartView";
            this.Size = new System.Drawing.Size(800, 500);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinChart.UltraChart Chart;

        #endregion
    }
}
