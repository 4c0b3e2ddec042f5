/*
 * Pairs a payment ID with a charge ID, both zero when unset.
 */
namespace CydeVo.QueryObj
{
    public class InsertWellnessContractChargeQueryObj
    {
        public int PaymentID { get; set; }
		public int ChargeID { get; set; }
    }
}
