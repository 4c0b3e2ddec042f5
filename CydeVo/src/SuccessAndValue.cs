/*
 * Pairs a Success flag with a string Value, which starts empty unless a value is supplied. The
 * parameterless form leaves Success false.
 */
namespace CydeVo
{
    public class SuccessAndValue
    {
        public SuccessAndValue()
        {
            Value = "";
        }

        public SuccessAndValue(bool success)
        {
            Success = success;
            Value = "";
        }

        public SuccessAndValue(bool success, string value)
        {
            Success = success;
            Value = value;
        }

        public bool Success { get; set; }
        public string Value { get; set; }
    }
}
