/*
 * A 0–100 linear gauge with one red-filled bar marker, starting at 50, drawn over a grey gradient
 * range. A tick interval of 12.5 divides the axis into 8 steps.
 */
using System;
using System.Drawing;
using Infragistics.UltraGauge.Resources;



namespace NorroTra.Modules.Common
{
    public class LinearGuage : Infragistics.Win.UltraWinGauge.UltraGauge
    {
        public LinearGuage()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            Infragistics.UltraGauge.Resources.LinearGauge resLinearGauge1 = new Infragistics.UltraGauge.Resources.LinearGauge();
            Infragistics.UltraGauge.Resources.LinearGaugeScale resLinearGaugeScale1 = new Infragistics.UltraGauge.Resources.LinearGaugeScale();
            Infragistics.UltraGauge.Resources.NumericAxis resNumericAxis1 = new Infragistics.UltraGauge.Resources.NumericAxis();
            Infragistics.UltraGauge.Resources.LinearGaugeBarMarker resLinearGaugeBarMarker1 = new Infragistics.UltraGauge.Resources.LinearGaugeBarMarker();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement resSimpleGradientBrushElement1 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.SolidFillBrushElement resSolidFillBrushElement1 = new Infragistics.UltraGauge.Resources.SolidFillBrushElement();
            Infragistics.UltraGauge.Resources.LinearGaugeRange resLinearGaugeRange1 = new Infragistics.UltraGauge.Resources.LinearGaugeRange();
            Infragistics.UltraGauge.Resources.SimpleGradientBrushElement resSimpleGradientBrushElement2 = new Infragistics.UltraGauge.Resources.SimpleGradientBrushElement();
            Infragistics.UltraGauge.Resources.StrokeElement resStrokeElement1 = new Infragistics.UltraGauge.Resources.StrokeElement();
            Infragistics.UltraGauge.Resources.StrokeElement resStrokeElement2 = new Infragistics.UltraGauge.Resources.StrokeElement();
            this.SuspendLayout();
            // 
            // background
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            // 
            // gauge0
            // 
            resLinearGauge1.CornerExtent = 10D;
            resLinearGauge1.Margin = new Infragistics.UltraGauge.Resources.Margin(0D, 0D, 0D, 0D, Infragistics.UltraGauge.Resources.Measure.Percent);
            // 
            // NumericAxis0
            // 
            resNumericAxis1.EndValue = 100D;
            resNumericAxis1.TickmarkInterval = 12.5D;
            // 
            // scale0
            // 
            resLinearGaugeScale1.Axes.Add(resNumericAxis1);
            resLinearGaugeScale1.MajorTickmarks.EndExtent = 35D;
            resLinearGaugeScale1.MajorTickmarks.StartExtent = 22D;
            resLinearGaugeScale1.MajorTickmarks.StrokeElement.Color = System.Drawing.Color.Transparent;
            // 
            // simpleGradientBrushElement1
            // 
            resSimpleGradientBrushElement1.EndColor = System.Drawing.Color.DimGray;
            resSimpleGradientBrushElement1.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            // 
            // BarMarker0
            // 
            resLinearGaugeBarMarker1.Background.BrushElements.Add(resSimpleGradientBrushElement1);
            // 
            // solidFillBrushElement0
            // 
            resSolidFillBrushElement1.Color = System.Drawing.Color.Red;
            resLinearGaugeBarMarker1.BrushElements.Add(resSolidFillBrushElement1);
            resLinearGaugeBarMarker1.BulbSpan = 10D;
            resLinearGaugeBarMarker1.InnerExtent = 20D;
            resLinearGaugeBarMarker1.OuterExtent = 80D;
            resLinearGaugeBarMarker1.SegmentSpan = 99D;
            resLinearGaugeBarMarker1.Value = 50D;
            resLinearGaugeScale1.Markers.Add(resLinearGaugeBarMarker1);
            // 
            // simpleGradientBrushElement2
            // 
            resSimpleGradientBrushElement2.EndColor = System.Drawing.Color.DimGray;
            resSimpleGradientBrushElement2.StartColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
            // 
            // range0
            // 
            resLinearGaugeRange1.BrushElements.Add(resSimpleGradientBrushElement2);
            resLinearGaugeRange1.EndValue = 100D;
            resLinearGaugeRange1.InnerExtent = 20D;
            resLinearGaugeRange1.OuterExtent = 80D;
            resLinearGaugeRange1.StartValue = 0D;
            resLinearGaugeScale1.Ranges.Add(resLinearGaugeRange1);
            // 
            // strokeElement1
            // 
            resStrokeElement1.Color = System.Drawing.Color.Transparent;
            resLinearGaugeScale1.StrokeElement = resStrokeElement1;
            resLinearGauge1.Scales.Add(resLinearGaugeScale1);
            // 
            // strokeElement2
            // 
            resStrokeElement2.Thickness = 0;
            resLinearGauge1.StrokeElement = resStrokeElement2;
            this.Gauges.Add(resLinearGauge1);

            this.ResumeLayout(false);

        }
        #endregion
    }
}
