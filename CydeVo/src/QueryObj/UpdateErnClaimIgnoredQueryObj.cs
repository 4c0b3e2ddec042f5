/*
 * Has the same shape as UpdateErnCheckIgnoredQueryObj: an ID and a Reason string.
 */
namespace CydeVo.QueryObj
{
    public class UpdateErnClaimIgnoredQueryObj
    {
        public int ID { get; set; }
        public string Reason { get; set; }
    }
}
