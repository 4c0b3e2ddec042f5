/*
 * Holds an int Value with decimal AVI and Total amounts.
 */
namespace CydeVo
{
    public class ValueAndTotal
    {
        public int Value { get; set; }
        public decimal AVI { get; set; }
        public decimal Total { get; set; }
        public ValueAndTotal()
        {
        }
    }
}
