/*
 * Carries ChargeID, BillToID and PatientInsID for a SetChargeIns call.
 */
namespace CydeVo.QueryObj
{
    public class SetChargeInsQueryObj
    {
        public int ChargeID { get; set; }
        public int BillToID { get; set; }
        public int PatientInsID { get; set; }
    }
}
