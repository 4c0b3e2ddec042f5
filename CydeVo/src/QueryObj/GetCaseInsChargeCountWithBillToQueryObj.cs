/*
 * Holds PatientInsID plus two distinct bill-to IDs, InsBillToID and ChargeBillToID.
 */
namespace CydeVo.QueryObj
{
    public class GetCaseInsChargeCountWithBillToQueryObj
    {
        public int PatientInsID { get; set; }
        public int InsBillToID { get; set; }
        public int ChargeBillToID { get; set; }
    }
}
