/*
 * Pairs a patient ID with a carrier group ID, both plain ints.
 */
namespace CydeVo.QueryObj
{
    public class GetPatientClaimsByCarrierGroupQueryObj
    {
        public int PatientID { get; set; }
        public int CarrierGroupID { get; set; }
    }
}
