// Stand-in for the control suite's gauge library (Infragistics.UltraGauge.Resources and
// Infragistics.Win.UltraWinGauge), which no registry serves: a gauge control holding linear
// gauges with scales, ranges and bar markers, drawn plainly (the ranges as bands, each marker as
// a bar up to its value).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.UltraGauge.Resources;

namespace Infragistics.UltraGauge.Resources
{
    public enum Measure { Pixels, Percent }

    public struct Margin
    {
        public Margin(double left, double top, double right, double bottom, Measure measure)
        {
            Left = left; Top = top; Right = right; Bottom = bottom; Measure = measure;
        }
        public double Left { get; }
        public double Top { get; }
        public double Right { get; }
        public double Bottom { get; }
        public Measure Measure { get; }
    }

    public abstract class BrushElement
    {
        internal abstract Brush CreateBrush(Rectangle rect);
    }

    public class SolidFillBrushElement : BrushElement
    {
        public Color Color { get; set; } = Color.Gray;
        internal override Brush CreateBrush(Rectangle rect) { return new SolidBrush(Color); }
    }

    public class SimpleGradientBrushElement : BrushElement
    {
        public Color StartColor { get; set; } = Color.White;
        public Color EndColor { get; set; } = Color.Gray;
        internal override Brush CreateBrush(Rectangle rect)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return new SolidBrush(StartColor);
            return new LinearGradientBrush(rect, StartColor, EndColor, LinearGradientMode.Vertical);
        }
    }

    public class BrushElementCollection : List<BrushElement>
    {
        internal Brush CreateBrush(Rectangle rect) { return Count > 0 ? this[0].CreateBrush(rect) : null; }
    }

    public class StrokeElement
    {
        public Color Color { get; set; } = Color.Black;
        public int Thickness { get; set; } = 1;
    }

    public class GaugeBackground
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();
    }

    public class Tickmarks
    {
        public double StartExtent { get; set; }
        public double EndExtent { get; set; }
        public StrokeElement StrokeElement { get; set; } = new StrokeElement();
    }

    public class NumericAxis
    {
        public double StartValue { get; set; }
        public double EndValue { get; set; } = 100;
        public double TickmarkInterval { get; set; } = 10;
    }

    /// <summary>Something drawn on a scale between an inner and an outer extent (percent of the gauge).</summary>
    public abstract class GaugeElement
    {
        public BrushElementCollection BrushElements { get; } = new BrushElementCollection();
        /// <summary>The first brush element.</summary>
        public BrushElement BrushElement
        {
            get { return BrushElements.Count > 0 ? BrushElements[0] : null; }
            set { BrushElements.Clear(); if (value != null) BrushElements.Add(value); }
        }
        public double InnerExtent { get; set; }
        public double OuterExtent { get; set; } = 100;
    }

    public abstract class GaugeMarker : GaugeElement
    {
        /// <summary>The value the marker points at (a number).</summary>
        public object Value { get; set; } = 0D;
    }

    public class LinearGaugeBarMarker : GaugeMarker
    {
        public GaugeBackground Background { get; } = new GaugeBackground();
        public double BulbSpan { get; set; }
        public double SegmentSpan { get; set; }
    }

    public class LinearGaugeRange : GaugeElement
    {
        public object StartValue { get; set; } = 0D;
        public object EndValue { get; set; } = 0D;
    }

    public class LinearGaugeScale
    {
        public List<NumericAxis> Axes { get; } = new List<NumericAxis>();
        public List<GaugeMarker> Markers { get; } = new List<GaugeMarker>();
        public List<LinearGaugeRange> Ranges { get; } = new List<LinearGaugeRange>();
        public Tickmarks MajorTickmarks { get; } = new Tickmarks();
        public Tickmarks MinorTickmarks { get; } = new Tickmarks();
        public StrokeElement StrokeElement { get; set; } = new StrokeElement();
    }

    public abstract class Gauge
    {
        public Margin Margin { get; set; }
        public StrokeElement StrokeElement { get; set; } = new StrokeElement();
        internal abstract void Draw(Graphics g, Rectangle bounds);
    }

    /// <summary>A horizontal gauge: each scale maps its axis onto the gauge's width.</summary>
    public class LinearGauge : Gauge
    {
        public double CornerExtent { get; set; }
        public List<LinearGaugeScale> Scales { get; } = new List<LinearGaugeScale>();

        /// <summary>
        /// Only the ranges and the markers' bars are drawn here, with the gauge's outline on top.
        /// The scale tickmarks, the scale stroke, CornerExtent, BulbSpan, SegmentSpan and the
        /// marker Background are never painted, unlike the real gauge, which draws a scale's major
        /// and minor tickmarks.
        /// </summary>
        internal override void Draw(Graphics g, Rectangle bounds)
        {
            var m = Margin;
            Func<double, int, int> len = (v, total) => m.Measure == Measure.Percent ? (int)(v * total / 100) : (int)v;
            var r = Rectangle.FromLTRB(bounds.Left + len(m.Left, bounds.Width), bounds.Top + len(m.Top, bounds.Height),
                bounds.Right - len(m.Right, bounds.Width), bounds.Bottom - len(m.Bottom, bounds.Height));
            if (r.Width <= 0 || r.Height <= 0) return;
            foreach (var scale in Scales)
            {
                var axis = scale.Axes.Count > 0 ? scale.Axes[0] : new NumericAxis();
                double span = axis.EndValue - axis.StartValue;
                if (span == 0) span = 1;
                Func<object, int> x = v => r.Left + (int)(Math.Max(0, Math.Min(1, (ToDouble(v) - axis.StartValue) / span)) * r.Width);
                foreach (var range in scale.Ranges)
                    Fill(g, range, Rectangle.FromLTRB(x(range.StartValue), Band(r, range.InnerExtent), x(range.EndValue), Band(r, range.OuterExtent)));
                foreach (var marker in scale.Markers)
                    Fill(g, marker, Rectangle.FromLTRB(r.Left, Band(r, marker.InnerExtent), x(marker.Value), Band(r, marker.OuterExtent)));
            }
            if (StrokeElement != null && StrokeElement.Thickness > 0 && StrokeElement.Color.A > 0)
                using (var p = new Pen(StrokeElement.Color, StrokeElement.Thickness)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
        }

        private static int Band(Rectangle r, double extent) { return r.Top + (int)(extent * r.Height / 100); }

        private static void Fill(Graphics g, GaugeElement e, Rectangle rect)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return;
            using (var b = e.BrushElements.CreateBrush(rect) ?? new SolidBrush(Color.Gray)) g.FillRectangle(b, rect);
        }

        internal static double ToDouble(object v)
        {
            try { return v == null ? 0 : Convert.ToDouble(v); }
            catch (FormatException) { return 0; }
            catch (InvalidCastException) { return 0; }
        }
    }

    public class GaugeCollection : List<Gauge> { }
}

namespace Infragistics.Win.UltraWinGauge
{
    /// <summary>A control that draws its gauges.</summary>
    public class UltraGauge : Control, ISupportInitialize
    {
        public UltraGauge()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        public GaugeCollection Gauges { get; } = new GaugeCollection();

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var gauge in Gauges) gauge.Draw(e.Graphics, ClientRectangle);
        }
    }
}
