/*
 * A link-styled, auto-sizing button that shows a file icon. Its 16×16 size applies only until
 * auto-sizing takes effect.
 */
using NorroTra.Modules.Common;
using CydeVo;
using Infragistics.Win.Misc;
using NorroTra.Properties;
using System.Drawing;



namespace NorroTra.Modules.Common
{
    public class ReportButton : UltraButton
    {
        public ReportButton()
        {
            this.AutoSize = true;
            this.Size = new Size(16, 16);
            this.StyleSetName = "ButtonLink";
            this.Appearance.Image = Resources.file_alt;
        }
    }
}
