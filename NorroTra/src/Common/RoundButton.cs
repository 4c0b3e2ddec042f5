/*
 * Builds an UltraButton whose ShapeImage is a 75×29 bitmap with a black filled ellipse on white,
 * giving the button an oval outline instead of themed rendering.
 */
using Infragistics.Win.Misc;
using System.Drawing;

namespace NorroTra.Modules.Common
{
    public class RoundButton : UltraButton
    {
        public RoundButton()
        {
            this.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;

            var bm = new Bitmap(75, 29);
            using (var grfx = Graphics.FromImage(bm))
            {
                grfx.Clear(Color.White);
                grfx.DrawEllipse(Pens.Black, 1, 1, 75, 29);
                grfx.FillEllipse(Brushes.Black, 0, 0, 75, 29);
            }

            this.ShapeImage = bm;
            this.AutoSize = true;
        }
    }
}
