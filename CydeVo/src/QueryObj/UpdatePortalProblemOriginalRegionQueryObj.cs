/*
 * Pairs an ID, not a PortalID, with an OriginalRegion string.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalProblemOriginalRegionQueryObj
    {
        public int ID { get; set; }
        public string OriginalRegion { get; set; }
    }
}
