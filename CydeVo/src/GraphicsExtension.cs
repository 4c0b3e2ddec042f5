/*
 * Each public getter passes a fixed RGB color to one private helper, which draws an anti-aliased,
 * outlined circle on a new bitmap and returns it, so every call makes a separate image.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CydeVo
{
    /// <summary>
    /// The round status lights (green, orange, red) shown on buttons, tabs, toolbar tools and grid
    /// cells, drawn as small 16 x 16 images.
    /// </summary>
    public static class GraphicsExtension
    {
        public static Image GetGreenIndicator()
        {
            return GetIndicator(Color.FromArgb(46, 184, 46));
        }

        public static Image GetOrangeIndicator()
        {
            return GetIndicator(Color.FromArgb(255, 153, 0));
        }

        public static Image GetRedIndicator()
        {
            return GetIndicator(Color.FromArgb(220, 40, 40));
        }

        private static Image GetIndicator(Color color, int size = 16)
        {
            var bm = new Bitmap(size, size);
            // The outline is a darker shade of the fill color, from ControlPaint.Dark.
            using (Graphics g = Graphics.FromImage(bm))
            using (var brush = new SolidBrush(color))
            using (var pen = new Pen(ControlPaint.Dark(color)))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // At size 16 the circle spans 11 pixels from (2,2), keeping the outline inside the
                // bitmap.
                g.FillEllipse(brush, 2, 2, size - 5, size - 5);
                g.DrawEllipse(pen, 2, 2, size - 5, size - 5);
            }
            return bm;
        }
    }
}
