/*
 * Holds one wellness schedule entry: contract and profile IDs, a next-draft date kept as text, and
 * an amount.
 */
namespace CydeVo.QueryObj
{
    public class InsertWellnessContractScheduleQueryObj
    {
        public int WellnessContractID { get; set; }
        public int PaymentProfileID { get; set; }
        public string NextDraftDate { get; set; }
        public decimal Amount { get; set; }
    }
}
