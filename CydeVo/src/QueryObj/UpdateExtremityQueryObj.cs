/*
 * Holds an integer ID, a Name, a Choices string, and Column and Ordinal values.
 * InsertExtremityQueryObj has the same fields except the ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateExtremityQueryObj
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Choices { get; set; }
        public int Column { get; set; }
        public int Ordinal { get; set; }
    }
}
