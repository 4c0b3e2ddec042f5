/*
 * Holds a facility ID and a second integer ID, both defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class QueueReviewRequestQueryObj
    {
        public int FacilityID { get; set; }
        public int ID { get; set; }
    }
}
