/*
 * Holds a schedule ID with payment and payment-profile IDs.
 */
namespace CydeVo.QueryObj
{
    public class UpdateBalanceContractSchedulePaymentIDQueryObj
    {
        public int ID { get; set; }
        public int PaymentID { get; set; }
		public int PaymentProfileID { get; set; }
    }
}
