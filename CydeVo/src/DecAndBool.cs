/*
 * Pairs a decimal Amount with a bool Value, which default to 0 and false.
 */
namespace CydeVo
{
    public class DecAndBool
    {
        public decimal Amount { get; set; }
        public bool Value { get; set; }

        public DecAndBool()
        {
        }
    }
}
