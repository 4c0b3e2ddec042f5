/*
 * Pairs a PatientFinCatID with a claim ID, both defaulting to 0.
 */
namespace CydeVo.QueryObj
{
    public class GetNYWCChargesQueryObj
    {
        public int PatientFinCatID { get; set; }
        public int ClaimID { get; set; }
    }
}
