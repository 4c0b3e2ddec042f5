/*
 * Carries ChargeID, BillToID and PatientInsID for an UpdateChargeIns call.
 */
namespace CydeVo.QueryObj
{
    public class UpdateChargeInsQueryObj
    {
        public int ChargeID { get; set; }
        public int BillToID { get; set; }
        public int PatientInsID { get; set; }
    }
}
