/*
 * Pairs an Id and a field name with an untyped object Value; the parameterless form leaves all
 * three at their defaults.
 */
namespace CydeVo
{
    public class IdFieldValue
    {
        public IdFieldValue()
        {
        }

        public IdFieldValue(int id, string field, object value)
        {
            Id = id;
            Field = field;
            Value = value;
        }

        public int Id { get; set; }
        public string Field { get; set; }
        public object Value { get; set; }
    }
}
