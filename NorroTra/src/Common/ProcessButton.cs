/*
 * An orange-styled button that gets its invoice icon only when Initialize is called.
 */
using Infragistics.Win.Misc;
using NorroTra.Properties;


namespace NorroTra.Modules.Common
{
    public class ProcessButton : UltraButton
    {
        public ProcessButton()
        {
            this.StyleSetName = "Orange";
        }

        public void Initialize()
        {
            Appearance.Image = Resources.file_invoice_dollar;
        }
    }
}
