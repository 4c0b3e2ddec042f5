/*
 * Holds a schedule ID, payment and payment-profile IDs, and a unit count.
 */
namespace CydeVo.QueryObj
{
    public class UpdateWellnessContractSchedulePaymentIDQueryObj
    {
        public int ID { get; set; }
        public int PaymentID { get; set; }
        public int PaymentProfileID { get; set; }
        public int Units { get; set; }
    }
}
