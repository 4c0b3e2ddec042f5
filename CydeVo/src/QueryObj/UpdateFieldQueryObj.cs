/*
 * Holds FacilityID, ID and a Field name string. Value is typed object, so any value fits.
 */
namespace CydeVo.QueryObj
{
    public class UpdateFieldQueryObj
    {
        public int FacilityID { get; set; }
        public int ID { get; set; }
        public string Field { get; set; }
        public object Value { get; set; }
    }
}
