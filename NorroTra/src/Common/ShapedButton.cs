/*
 * Gives an UltraButton an elliptical shape by drawing a filled black 50×25 ellipse on white into a
 * bitmap, assigning it as ShapeImage and enabling AutoSize.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace NorroTra.Modules.Common
{
    public class ShapedButton : UltraButton
    {
        public ShapedButton()
        {
            Bitmap bitmap = new Bitmap(50, 25);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                g.DrawEllipse(Pens.Black, 0, 0, 50, 25);

                // The fill covers the outline drawn just before, in the same color.
                g.FillEllipse(Brushes.Black, 0, 0, 50, 25);
            }
            ShapeImage = bitmap;
            AutoSize = true;
        }
    }
}
