/*
 * Carries a facility ID and one other integer ID, both defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class QueueEdiTestQueryObj
    {
        public int FacilityID { get; set; }
        public int ID { get; set; }
    }
}
