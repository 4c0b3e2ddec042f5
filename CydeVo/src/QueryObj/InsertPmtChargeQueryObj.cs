/*
 * Carries user, PmtID and ChargeID with decimal amount and deductible values plus notes.
 */
namespace CydeVo.QueryObj
{
    public class InsertPmtChargeQueryObj
    {
        public string User { get; set; }
        public int PmtID { get; set; }
        public int ChargeID { get; set; }
        public decimal Amount { get; set; }
        public decimal Deductible { get; set; }
        public string Notes { get; set; }
    }
}
