using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;

namespace NorroTra.Modules.Shi
{
    /// <summary>
    /// A line chart of one SHI score over the case's visits, from 0 to RangeMax.
    /// </summary>
    public class ShiGraph : UltraChart
    {
        public ShiGraph()
        {
            ChartType = ChartType.LineChart;
            Axis.Y.RangeType = AxisRangeType.Custom;
            Axis.Y.RangeMin = 0D;
            Axis.Y.RangeMax = 101D;
        }

        public double RangeMax
        {
            get { return Axis.Y.RangeMax; }
            set { Axis.Y.RangeMax = value; }
        }

        public new string TitleTop
        {
            get { return base.TitleTop.Text; }
            set { base.TitleTop.Text = value; Invalidate(); }
        }

        /// <summary>
        /// Shows this series in place of any shown before.
        /// </summary>
        public void AddSeries(NumericSeries series)
        {
            Series.Clear();
            Series.Add(series);
            Invalidate();
        }
    }
}
