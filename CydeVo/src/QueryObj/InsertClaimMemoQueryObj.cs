/*
 * Holds a user, a claim ID and a Value string.
 */
namespace CydeVo.QueryObj
{
    public class InsertClaimMemoQueryObj
    {
        public string User { get; set; }
        public int ClaimID { get; set; }
        public string Value { get; set; }
    }
}
