/*
 * Holds a Name, a Choices string, and integer Column and Ordinal values.
 */
namespace CydeVo.QueryObj
{
    public class InsertExtremityQueryObj
    {
        public string Name { get; set; }
        public string Choices { get; set; }
        public int Column { get; set; }
        public int Ordinal { get; set; }
    }
}
