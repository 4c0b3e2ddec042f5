/*
 * Pairs an int ID with an int Value, both 0 by default.
 */
namespace CydeVo
{
    public class IdInt
    {
        public IdInt()
        {
        }

        public IdInt(int id, int value)
        {
            ID = id;
            Value = value;
        }

        public int ID { get; set; }
        public int Value { get; set; }
    }
}
