/*
 * Pairs a facility ID with a claim ID; the parameterless constructor leaves both at 0.
 */
namespace CydeVo.Model
{
    public class FacilityClaim
    {
        public FacilityClaim() { }
        public FacilityClaim(int facilityId, int claimId) 
        {
            FacilityID = facilityId;
            ClaimID = claimId;
        }
        public int FacilityID { get; set; }
        public int ClaimID { get; set; }
    }
}
