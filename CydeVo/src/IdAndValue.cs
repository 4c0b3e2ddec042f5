/*
 * Pairs an ID with a string Value and an Ordinal; no constructor sets Ordinal, so it starts at 0.
 */
namespace CydeVo
{
    public class IdAndValue
    {
        public IdAndValue()
        {
            Value = "";
        }

        public IdAndValue(int id, string value)
        {
            ID = id;
            Value = value;
        }

        public int ID { get; set; }
        public string Value { get; set; }
        public int Ordinal { get; set; }
    }
}
