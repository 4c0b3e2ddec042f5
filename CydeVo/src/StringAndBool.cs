/*
 * Pairs a Text string with a bool Value; the parameterless form leaves Text null and Value false.
 */
namespace CydeVo
{
    public class StringAndBool
    {
        public StringAndBool()
        {
        }

        public StringAndBool(string text, bool value)
        {
            Text = text;
            Value = value;
        }

        public string Text { get; set; }
        public bool Value { get; set; }
    }
}
