/*
 * A combo editor whose GetValue returns "" for no value. Otherwise it returns the value's text.
 * CompareType is only stored here.
 */
using Infragistics.Win.UltraWinEditors;

namespace NorroTra.Modules.Common
{
    public class RangeOperator : UltraComboEditor
    {
        public string CompareType { get; set; }

        public void SetValue(string value)
        {
            this.Value = value;
        }

        public string GetValue()
        {
            if (this.Value == null)
            {
                return "";
            }

            return this.Value.ToString();
        }

    }
}
