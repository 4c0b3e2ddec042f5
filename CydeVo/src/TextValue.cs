/*
 * Pairs a string Value with an IsHtml flag; by default Value starts empty and IsHtml false.
 */
namespace CydeVo
{
    public class TextValue
    {
        public TextValue()
        {
            Value = "";
        }

        public TextValue(string value, bool isHtml)
        {
            Value = value;
            IsHtml = isHtml;
        }

        public bool IsHtml { get; set; }
        public string Value { get; set; }
    }
}
