/*
 * Pairs a string Value with an int Count; the parameterless form sets Value to empty and Count to
 * 0.
 */
namespace CydeVo
{
    public class ValueAndCount
    {
        public ValueAndCount()
        {
            Value = "";
        }

        public ValueAndCount(string Value, int Count)
        {
            this.Value = Value;
            this.Count = Count;
        }

        public string Value { get; set; }
        public int Count { get; set; }
    }
}
