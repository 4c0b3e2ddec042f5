/*
 * Holds a claim ID, a PRVkey value and a Use5010 flag that defaults to false.
 */
namespace CydeVo.QueryObj
{
    public class EdiCreateClaimQueryObj
    {
        public int ClaimID { get; set; }
        public int PRVkey { get; set; }
        public bool Use5010 { get; set; }
    }
}
