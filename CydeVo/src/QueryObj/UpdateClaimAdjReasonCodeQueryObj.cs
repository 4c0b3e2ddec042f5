/*
 * Holds an ID, a Field name and an object Value that can hold any type.
 */
namespace CydeVo.QueryObj
{
    public class UpdateClaimAdjReasonCodeQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public object Value { get; set; }
    }
}
