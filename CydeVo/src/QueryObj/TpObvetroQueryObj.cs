/*
 * An insert bag tying named string values to a TpID, and a field update that names its target
 * field as a string and carries the new value as object.
 */
namespace CydeVo.QueryObj
{
    public class InsertTpObvetroQueryObj
    {
        public int TpID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Locations { get; set; }
        public string CPTCode { get; set; }
        public string Extremity { get; set; }
        public string Custom { get; set; }
    }

    public class UpdateTpObveTroFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public object Value { get; set; }
    }
}
