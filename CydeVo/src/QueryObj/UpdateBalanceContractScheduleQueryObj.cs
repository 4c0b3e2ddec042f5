/*
 * Holds a schedule ID, a draft date kept as text, a decimal amount and a payment-profile ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateBalanceContractScheduleQueryObj
    {
        public int ID { get; set; }
		public string DraftDate { get; set; }
        public decimal Amount { get; set; }		
		public int PaymentProfileID { get; set; }
    }
}
