/*
 * Pairs an ID with a claim ID, both defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class UpdateErnClaimClaimIDQueryObj
    {
        public int ID { get; set; }
        public int ClaimID { get; set; }
    }
}
