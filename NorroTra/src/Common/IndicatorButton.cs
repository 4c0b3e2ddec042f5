/*
 * A button that can show a status image (green, orange or red light, or a check mark) at its right
 * edge, with its text centred. Each Show method first sets IndicatorOn, which applies the
 * alignment, then sets the image and repaints.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using ZendeTor;
using Image = System.Drawing.Image;

namespace NorroTra.Modules.Common
{
    public class IndicatorButton : Infragistics.Win.Misc.UltraButton
    {
        private bool indicator_on { get; set; }

        /// <summary>
        /// Setting this to true only fixes the alignment, and setting it to false also removes the
        /// image.
        /// </summary>
        public bool IndicatorOn
        {
            get
            {
                return indicator_on;
            }

            set
            {
                indicator_on = value;
                this.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;
                this.Appearance.ImageHAlign = Infragistics.Win.HAlign.Right;

                if (!indicator_on)
                    this.Appearance.Image = null;
            }
        }

        /// <summary>
        /// Nothing in this class reads Key.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Clears the image but leaves IndicatorOn as it was.
        /// </summary>
        public void HideIndicator()
        {
            this.Appearance.Image = null;
            this.Invalidate();
        }

        public void ShowGreenLight()
        {
            this.IndicatorOn = true;
            this.Appearance.Image = GraphicsExtension.GetGreenIndicator();
            // Only the green light sets ImageAlpha, so the other images keep whatever alpha
            // setting came before.
            this.Appearance.ImageAlpha = Alpha.UseAlphaLevel;
            this.Invalidate();
        }

        public void ShowOrangeLight()
        {
            this.IndicatorOn = true;
            this.Appearance.Image = GraphicsExtension.GetOrangeIndicator();
            this.Invalidate();
        }

        public void ShowRedLight()
        {
            this.IndicatorOn = true;
            this.Appearance.Image = GraphicsExtension.GetRedIndicator();
            this.Invalidate();
        }
        public void ShowTaskComplete()
        {
            this.IndicatorOn = true;
            this.Appearance.Image = NorroTra.Properties.Resources.check_green;
            this.Invalidate();
        }
    }
}
