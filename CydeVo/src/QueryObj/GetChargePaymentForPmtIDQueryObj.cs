/*
 * Pairs a charge ID with a PmtID; both default to 0.
 */
namespace CydeVo.QueryObj
{
    public class GetChargePaymentForPmtIDQueryObj
    {
        public int ChargeID { get; set; }
        public int PmtID { get; set; }
    }
}
