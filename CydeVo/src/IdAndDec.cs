/*
 * Pairs an int ID with a decimal Value, both zero by default.
 */
namespace CydeVo
{
    public class IdAndDec
    {
        public IdAndDec()
        {
        }

        public IdAndDec(int id, decimal value)
        {
            ID = id;
            Value = value;
        }

        public int ID { get; set; }
        public decimal Value { get; set; }
    }
}
