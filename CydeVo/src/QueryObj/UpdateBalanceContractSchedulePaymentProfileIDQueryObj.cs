/*
 * Pairs a schedule ID with a payment-profile ID, both zero by default.
 */
namespace CydeVo.QueryObj
{
	public class UpdateBalanceContractSchedulePaymentProfileIDQueryObj
	{
		public int ID { get; set; }
		public int PaymentProfileID { get; set; }
	}
}
