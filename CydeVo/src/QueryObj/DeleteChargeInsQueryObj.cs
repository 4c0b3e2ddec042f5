/*
 * Pairs a charge ID with a bill-to ID; both default to 0.
 */
namespace CydeVo.QueryObj
{
    public class DeleteChargeInsQueryObj
    {
        public int ChargeID { get; set; }
        public int BillToID { get; set; }
    }
}
