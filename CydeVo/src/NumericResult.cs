/*
 * Reports a double Value with a Success flag that only the value constructor sets to true.
 */
namespace CydeVo
{
    public class NumericResult
    {
        public NumericResult()
        {
        }

        public NumericResult(double value)
        {
            Success = true;
            Value = value;
        }

        public bool Success { get; set; }
        public double Value { get; set; }
    }
}
