// Stand-in for the control suite's chart library (Infragistics.UltraChart.* and
// Infragistics.Win.UltraWinChart), which no registry serves: a chart control that keeps its
// series (or a bound table) and draws them plainly as columns or lines with axes, titles and
// labels, raises ChartDrawItem for each drawn item and ChartDataClicked for a clicked point, and
// saves itself as an image. Appearance settings the designer writes are kept.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Infragistics.UltraChart.Data.Series;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { ColumnChart, BarChart, LineChart, AreaChart, PieChart, GanttChart, ScatterChart, StackColumnChart, SplineChart }
    public enum AxisTickStyle { Smart, DataInterval, Percentage }
    public enum AxisLabelLayoutBehaviors { None, Auto, UseCollection }
    public enum TextOrientation { Horizontal, VerticalLeftFacing, VerticalRightFacing, Custom }
    public enum LineDrawStyle { Solid, Dash, Dot, DashDot, DashDotDot }
    public enum ColorModels { CustomLinear, CustomRandom, CustomSkin, LinearRange, PureRandom, Grayscale }
    public enum PaintElementType { None, SolidFill, Gradient, Hatch, Image, Texture, CustomBrush }
    public enum LineCapStyle { NoAnchor, Flat, Round, Square, ArrowAnchor, DiamondAnchor, RoundAnchor, SquareAnchor }
    public enum TooltipDisplay { Never, MouseMove, MouseClick }
    public enum AxisIntervalType { Ticks, Milliseconds, Seconds, Minutes, Hours, Days, Weeks, Months, Years }
    public enum AxisRangeType { Automatic, Custom }
    public enum ChartDataType { Default, Numeric }
}

namespace Infragistics.UltraChart.Data.Series
{
    /// <summary>A series of points the chart draws.</summary>
    public interface ISeries
    {
        string Label { get; set; }
        int PointCount { get; }
        double GetValue(int index);
        string GetLabel(int index);
        bool IsEmpty(int index);
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    /// <summary>How an item of the chart is filled.</summary>
    public class PaintElement
    {
        public PaintElement() { }
        public PaintElement(Color fill) { Fill = fill; ElementType = PaintElementType.SolidFill; }
        public PaintElementType ElementType { get; set; } = PaintElementType.SolidFill;
        public Color Fill { get; set; } = Color.Empty;
        public Color FillStopColor { get; set; } = Color.Empty;
        public Color Stroke { get; set; } = Color.Empty;
        public int StrokeWidth { get; set; } = 1;
        public byte FillOpacity { get; set; } = 255;
    }

    public class GradientEffect
    {
        public bool Enabled { get; set; } = true;
    }

    public class EffectsCollection : List<GradientEffect> { }

    public class EffectsAppearance
    {
        public EffectsCollection Effects { get; } = new EffectsCollection();
        public bool Enabled { get; set; } = true;
    }

    /// <summary>Text shown at data points.</summary>
    public class ChartTextAppearance
    {
        public bool Visible { get; set; }
        public int Row { get; set; } = -2;
        public int Column { get; set; } = -2;
        public string ItemFormatString { get; set; } = "<DATA_VALUE>";
        public bool ClipText { get; set; } = true;
        public Font ChartTextFont { get; set; }
        public Color FontColor { get; set; } = Color.Black;
    }

    public class ChartTextCollection : List<ChartTextAppearance> { }

    public class ColumnChartAppearance
    {
        public ChartTextCollection ChartText { get; } = new ChartTextCollection();
        public int ColumnSpacing { get; set; }
        public int SeriesSpacing { get; set; } = 1;
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
    }

    public class LineStyle
    {
        public LineCapStyle EndStyle { get; set; }
        public LineCapStyle StartStyle { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
    }

    public class GanttChartAppearance
    {
        public LabelStyle OwnersLabelStyle { get; } = new LabelStyle();
        public LineStyle LinkLineStyle { get; } = new LineStyle();
        public PaintElement EmptyPercentagesPE { get; set; } = new PaintElement();
        public PaintElement CompletePercentagesPE { get; set; } = new PaintElement();
    }

    public class NumericDataPoint
    {
        public NumericDataPoint() { }
        public NumericDataPoint(double value, string label, bool empty) { Value = value; Label = label; Empty = empty; }
        public double Value { get; set; }
        public string Label { get; set; }
        public bool Empty { get; set; }
        public PaintElement PE { get; set; }
    }

    public class PaintElementCollection : List<PaintElement> { }

    public class NumericDataPointCollection : List<NumericDataPoint> { }

    /// <summary>A series of numbers with labels.</summary>
    public class NumericSeries : ISeries
    {
        public NumericSeries() { }
        public string Label { get; set; } = string.Empty;
        public string Key { get; set; }
        public bool Visible { get; set; } = true;
        /// <summary>The series' own fills; the first one colours the whole series.</summary>
        public PaintElementCollection PEs { get; } = new PaintElementCollection();
        public NumericDataPointCollection Points { get; } = new NumericDataPointCollection();
        public int PointCount { get { return Points.Count; } }
        public double GetValue(int index) { return Points[index].Value; }
        public string GetLabel(int index) { return Points[index].Label; }
        public bool IsEmpty(int index) { return Points[index].Empty; }
    }

    public class SeriesCollection : List<ISeries> { }

    public class GridLinesAppearance
    {
        public bool Visible { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public Color Color { get; set; } = Color.Gainsboro;
        public byte AlphaLevel { get; set; } = 255;
    }

    public class AxisLabelLayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
    }

    public class AxisSeriesLabelAppearance
    {
        public bool Visible { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public AxisLabelLayoutAppearance Layout { get; } = new AxisLabelLayoutAppearance();
        public Color FontColor { get; set; } = Color.DimGray;
        public Font Font { get; set; }
        public string FormatString { get; set; }
    }

    public class AxisLabelAppearance
    {
        public bool Visible { get; set; } = true;
        public StringAlignment VerticalAlign { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public TextOrientation Orientation { get; set; }
        public AxisLabelLayoutAppearance Layout { get; } = new AxisLabelLayoutAppearance();
        public string ItemFormatString { get; set; }
        public Color FontColor { get; set; } = Color.DimGray;
        public Font Font { get; set; }
        public AxisSeriesLabelAppearance SeriesLabels { get; } = new AxisSeriesLabelAppearance();
    }

    public class AxisItem
    {
        public bool Visible { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public double TickmarkInterval { get; set; }
        public AxisIntervalType TickmarkIntervalType { get; set; }
        public int LineThickness { get; set; } = 1;
        public int Extent { get; set; }
        public AxisRangeType RangeType { get; set; }
        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
        public GridLinesAppearance MajorGridLines { get; } = new GridLinesAppearance { Visible = true };
        public GridLinesAppearance MinorGridLines { get; } = new GridLinesAppearance();
        public AxisLabelAppearance Labels { get; } = new AxisLabelAppearance();
    }

    public class AxisAppearance
    {
        public AxisItem X { get; } = new AxisItem { Visible = true };
        public AxisItem Y { get; } = new AxisItem { Visible = true };
        public AxisItem Z { get; } = new AxisItem();
        public AxisItem X2 { get; } = new AxisItem();
        public AxisItem Y2 { get; } = new AxisItem();
        public AxisItem Z2 { get; } = new AxisItem();
        public PaintElement PE { get; set; } = new PaintElement();
        public Color BackColor { get; set; } = Color.Empty;
    }

    public class ColorAppearance
    {
        public ColorModels ModelStyle { get; set; }
        public Color ColorBegin { get; set; } = Color.SteelBlue;
        public Color ColorEnd { get; set; } = Color.DarkBlue;
        public byte AlphaLevel { get; set; } = 255;
        public Color[] CustomPalette { get; set; }

        /// <summary>The colour of item <paramref name="index"/> of <paramref name="count"/>.</summary>
        internal Color ColorAt(int index, int count)
        {
            if (CustomPalette != null && CustomPalette.Length > 0) return CustomPalette[index % CustomPalette.Length];
            double t = count <= 1 ? 0 : index / (double)(count - 1);
            return Color.FromArgb(AlphaLevel,
                (int)(ColorBegin.R + (ColorEnd.R - ColorBegin.R) * t),
                (int)(ColorBegin.G + (ColorEnd.G - ColorBegin.G) * t),
                (int)(ColorBegin.B + (ColorEnd.B - ColorBegin.B) * t));
        }
    }

    public class TitleAppearance
    {
        public string Text { get; set; } = string.Empty;
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public Font Font { get; set; }
        public Color FontColor { get; set; } = Color.Black;
        public bool Visible { get; set; } = true;
    }

    public class TooltipsAppearance
    {
        public Color HighlightOutlineColor { get; set; }
        public Color HighlightFillColor { get; set; }
        public string FormatString { get; set; } = "<DATA_VALUE>";
        public TooltipDisplay Display { get; set; } = TooltipDisplay.MouseMove;
    }

    public class LegendAppearance
    {
        public bool Visible { get; set; }
    }

    public class DataAppearance
    {
        public bool ZeroAligned { get; set; }
        public bool SwapRowsAndColumns { get; set; }
    }
}

namespace Infragistics.UltraChart.Shared.Events
{
    public delegate void ChartDataClickedEventHandler(object sender, ChartDataEventArgs e);
    public delegate void ChartDrawItemEventHandler(object sender, ChartDrawItemEventArgs e);

    public class ChartDataEventArgs : EventArgs
    {
        public ChartDataEventArgs(int row, int column, double value, string rowLabel, string columnLabel)
        {
            DataRow = row; DataColumn = column; DataValue = value; RowLabel = rowLabel; ColumnLabel = columnLabel;
        }
        public int DataRow { get; }
        public int DataColumn { get; }
        public double DataValue { get; }
        public string RowLabel { get; }
        public string ColumnLabel { get; }
        /// <summary>The layer the item belongs to; the plain chart has one.</summary>
        public string LayerID { get { return "Default"; } }
    }

    /// <summary>An item about to be drawn.</summary>
    public class Primitive
    {
        internal Primitive(PaintElement pe, int row, int column) { PE = pe; Row = row; Column = column; }
        public PaintElement PE { get; set; }
        public int Row { get; }
        public int Column { get; }
        public bool Visible { get; set; } = true;
    }

    public class ChartDrawItemEventArgs : EventArgs
    {
        public ChartDrawItemEventArgs(Primitive primitive) { Primitive = primitive; }
        public Primitive Primitive { get; }
        /// <summary>Whether the item stands for a data point (every item this chart reports does).</summary>
        public bool HasData { get { return Primitive != null; } }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>Draws its series (or the numeric columns of a bound table) as columns or lines.</summary>
    public class UltraChart : Control, ISupportInitialize
    {
        private readonly List<KeyValuePair<Rectangle, ChartDataEventArgs>> hits = new List<KeyValuePair<Rectangle, ChartDataEventArgs>>();
        private readonly ToolTip tip = new ToolTip();
        private object dataSource;

        public UltraChart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public event ChartDataClickedEventHandler ChartDataClicked;
        public event ChartDrawItemEventHandler ChartDrawItem;

        public ChartType ChartType { get; set; } = ChartType.ColumnChart;
        public SeriesCollection Series { get; } = new SeriesCollection();
        public AxisAppearance Axis { get; } = new AxisAppearance();
        public ColorAppearance ColorModel { get; } = new ColorAppearance();
        public EffectsAppearance Effects { get; } = new EffectsAppearance();
        public TitleAppearance TitleTop { get; } = new TitleAppearance();
        public TitleAppearance TitleLeft { get; } = new TitleAppearance();
        public TitleAppearance TitleBottom { get; } = new TitleAppearance();
        public TooltipsAppearance Tooltips { get; } = new TooltipsAppearance();
        public LegendAppearance Legend { get; } = new LegendAppearance();
        public DataAppearance Data { get; } = new DataAppearance();
        public ColumnChartAppearance ColumnChart { get; set; } = new ColumnChartAppearance();
        public GanttChartAppearance GanttChart { get; set; } = new GanttChartAppearance();
        public string EmptyChartText { get; set; } = "No data";
        public BorderStyle BorderStyle { get; set; }
        public ChartDataType DataType { get; set; }

        /// <summary>A DataTable (or view): its first text column labels the items, each numeric column is a series.</summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; Invalidate(); } }

        public void DataBind() { Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        /// <summary>Writes the chart as an image file.</summary>
        public void SaveTo(string path) { SaveTo(path, ImageFormat.Png); }

        public void SaveTo(string path, ImageFormat format)
        {
            int w = Math.Max(1, Width), h = Math.Max(1, Height);
            using (var bmp = new Bitmap(w, h))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(BackColor.A == 255 ? BackColor : Color.White);
                    Draw(g, new Rectangle(0, 0, w, h));
                }
                bmp.Save(path, format);
            }
        }

        /// <summary>The series to draw, from Series or the bound table.</summary>
        private List<ISeries> CurrentSeries()
        {
            var list = new List<ISeries>();
            foreach (var s in Series)
                if (!(s is NumericSeries ns) || ns.Visible) list.Add(s);
            if (list.Count > 0 || dataSource == null) return list;
            var table = dataSource as DataTable ?? (dataSource as DataView)?.Table ?? (dataSource as DataSet)?.Tables.Cast0();
            if (table == null) return list;
            DataColumn labelColumn = null;
            foreach (DataColumn c in table.Columns) if (c.DataType == typeof(string)) { labelColumn = c; break; }
            foreach (DataColumn c in table.Columns)
            {
                if (c == labelColumn || !IsNumeric(c.DataType)) continue;
                var s = new NumericSeries { Label = c.ColumnName };
                foreach (DataRow r in table.Rows)
                    s.Points.Add(new NumericDataPoint(r[c] == DBNull.Value ? 0 : Convert.ToDouble(r[c]), labelColumn == null ? "" : Convert.ToString(r[labelColumn]), r[c] == DBNull.Value));
                list.Add(s);
            }
            return list;
        }

        private static bool IsNumeric(Type t)
        {
            return t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(double) || t == typeof(float) || t == typeof(decimal);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            hits.Clear();
            var font = Font;
            int top = bounds.Top + 4;
            if (!string.IsNullOrEmpty(TitleTop.Text))
            {
                var tf = TitleTop.Font ?? font;
                var size = g.MeasureString(TitleTop.Text, tf);
                float x = TitleTop.HorizontalAlign == StringAlignment.Center ? bounds.Left + (bounds.Width - size.Width) / 2
                    : TitleTop.HorizontalAlign == StringAlignment.Far ? bounds.Right - size.Width : bounds.Left + 4;
                using (var b = new SolidBrush(TitleTop.FontColor)) g.DrawString(TitleTop.Text, tf, b, x, top);
                top += (int)size.Height + 4;
            }
            var series = CurrentSeries();
            int points = 0;
            foreach (var s in series) points = Math.Max(points, s.PointCount);
            if (points == 0)
            {
                TextRenderer.DrawText(g, EmptyChartText, font, bounds, Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }

            double min = 0, max = 0;
            foreach (var s in series)
                for (int i = 0; i < s.PointCount; i++)
                    if (!s.IsEmpty(i)) { min = Math.Min(min, s.GetValue(i)); max = Math.Max(max, s.GetValue(i)); }
            if (Axis.Y.RangeType == AxisRangeType.Custom) { min = Axis.Y.RangeMin; max = Axis.Y.RangeMax; }
            if (max <= min) max = min + 1;

            int labelHeight = font.Height * 2 + 4, valueWidth = 50;
            var plot = Rectangle.FromLTRB(bounds.Left + valueWidth, top + 4, bounds.Right - 10, bounds.Bottom - labelHeight);
            if (plot.Width < 10 || plot.Height < 10) return;
            var back = !Axis.BackColor.IsEmpty ? Axis.BackColor : Axis.PE != null && !Axis.PE.Fill.IsEmpty ? Axis.PE.Fill : Color.Empty;
            if (!back.IsEmpty) using (var b = new SolidBrush(back)) g.FillRectangle(b, plot);

            Func<double, int> y = v => plot.Bottom - (int)((v - min) / (max - min) * plot.Height);
            // value axis with grid lines
            double step = Axis.Y.TickmarkStyle == AxisTickStyle.DataInterval && Axis.Y.TickmarkInterval > 0 ? Axis.Y.TickmarkInterval : NiceStep((max - min) / 5);
            for (double v = Math.Ceiling(min / step) * step; v <= max + step / 1000; v += step)
            {
                int yy = y(v);
                if (Axis.Y.MajorGridLines.Visible) using (var p = new Pen(Axis.Y.MajorGridLines.Color)) g.DrawLine(p, plot.Left, yy, plot.Right, yy);
                if (Axis.Y.Visible && Axis.Y.Labels.Visible)
                    TextRenderer.DrawText(g, v.ToString("0.##"), Axis.Y.Labels.Font ?? font, new Rectangle(bounds.Left, yy - font.Height / 2, valueWidth - 4, font.Height), Axis.Y.Labels.FontColor, TextFormatFlags.Right);
            }
            g.DrawLine(Pens.Gray, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Gray, plot.Left, y(Math.Max(min, 0)), plot.Right, y(Math.Max(min, 0)));

            float slot = plot.Width / (float)points;
            var first = series[0];
            for (int i = 0; i < points; i++)
            {
                string label = i < first.PointCount ? first.GetLabel(i) : "";
                if (Axis.X.Visible && Axis.X.Labels.Visible && !string.IsNullOrEmpty(label))
                    TextRenderer.DrawText(g, label, Axis.X.Labels.Font ?? font, new Rectangle((int)(plot.Left + i * slot), plot.Bottom + 2, (int)slot, labelHeight - 2), Axis.X.Labels.FontColor,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }

            bool lines = ChartType == ChartType.LineChart || ChartType == ChartType.SplineChart || ChartType == ChartType.AreaChart || ChartType == ChartType.ScatterChart;
            for (int si = 0; si < series.Count; si++)
            {
                var s = series[si];
                Point? last = null;
                for (int i = 0; i < s.PointCount; i++)
                {
                    if (s.IsEmpty(i)) { last = null; continue; }
                    var own = (s as NumericSeries)?.PEs;
                    var pe = own != null && own.Count > 0 && !own[0].Fill.IsEmpty ? new PaintElement(own[0].Fill)
                        : new PaintElement(ColorModel.ColorAt(lines ? si : i + si, lines ? series.Count : Math.Max(points, series.Count)));
                    var prim = new Primitive(pe, si, i);
                    ChartDrawItem?.Invoke(this, new ChartDrawItemEventArgs(prim));
                    if (!prim.Visible) continue;
                    double v = s.GetValue(i);
                    Rectangle hit;
                    if (lines)
                    {
                        var pt = new Point((int)(plot.Left + (i + 0.5f) * slot), y(v));
                        using (var pen = new Pen(prim.PE.Fill, 2))
                        {
                            if (last.HasValue) g.DrawLine(pen, last.Value, pt);
                        }
                        using (var b = new SolidBrush(prim.PE.Fill)) g.FillEllipse(b, pt.X - 3, pt.Y - 3, 7, 7);
                        hit = new Rectangle(pt.X - 5, pt.Y - 5, 11, 11);
                        last = pt;
                    }
                    else
                    {
                        float w = slot * 0.8f / series.Count;
                        int x = (int)(plot.Left + i * slot + slot * 0.1f + si * w);
                        int y0 = y(Math.Max(min, 0)), y1 = y(v);
                        hit = Rectangle.FromLTRB(x, Math.Min(y0, y1), x + Math.Max(1, (int)w - 1), Math.Max(y0, y1));
                        using (var b = new SolidBrush(prim.PE.Fill)) g.FillRectangle(b, hit);
                        foreach (var text in ColumnChart.ChartText)
                            if (text.Visible)
                                TextRenderer.DrawText(g, FormatValue(text.ItemFormatString, v), text.ChartTextFont ?? font, new Rectangle(hit.X - 10, hit.Y - font.Height, hit.Width + 20, font.Height), text.FontColor, TextFormatFlags.HorizontalCenter);
                    }
                    hits.Add(new KeyValuePair<Rectangle, ChartDataEventArgs>(hit, new ChartDataEventArgs(si, i, v, s.Label, s.GetLabel(i))));
                }
            }
        }

        /// <summary>Fills a "&lt;DATA_VALUE:format&gt;" pattern with the value.</summary>
        internal static string FormatValue(string pattern, double value)
        {
            if (string.IsNullOrEmpty(pattern)) return value.ToString();
            int start = pattern.IndexOf("<DATA_VALUE", StringComparison.Ordinal);
            if (start < 0) return pattern;
            int end = pattern.IndexOf('>', start);
            if (end < 0) return pattern;
            string token = pattern.Substring(start, end - start + 1);
            int colon = token.IndexOf(':');
            string format = colon < 0 ? null : token.Substring(colon + 1, token.Length - colon - 2);
            string text;
            try { text = format == null ? value.ToString() : value.ToString(format); }
            catch (FormatException) { text = value.ToString(); }
            return pattern.Replace(token, text);
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0) return 1;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (n <= 1 ? 1 : n <= 2 ? 2 : n <= 5 ? 5 : 10) * mag;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var h in hits)
                if (h.Key.Contains(e.Location)) { ChartDataClicked?.Invoke(this, h.Value); return; }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (Tooltips.Display != TooltipDisplay.MouseMove) return;
            string text = null;
            foreach (var h in hits)
                if (h.Key.Contains(e.Location)) { text = FormatValue(Tooltips.FormatString, h.Value.DataValue); break; }
            if (tip.GetToolTip(this) != (text ?? string.Empty)) tip.SetToolTip(this, text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }

    internal static class TablesExtensions
    {
        public static DataTable Cast0(this DataTableCollection tables) { return tables.Count > 0 ? tables[0] : null; }
    }
}
