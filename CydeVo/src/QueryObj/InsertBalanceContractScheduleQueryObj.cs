/*
 * Holds one schedule entry: contract and payment-profile IDs, a draft date kept as text, and a
 * decimal amount.
 */
namespace CydeVo.QueryObj
{
    public class InsertBalanceContractScheduleQueryObj
    {
        public int BalanceContractID { get; set; }
        public int PaymentProfileID { get; set; }
        public string DraftDate { get; set; }
        public decimal Amount { get; set; }
    }
}
