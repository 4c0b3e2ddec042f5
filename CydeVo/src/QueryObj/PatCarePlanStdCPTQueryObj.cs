/*
 * Carries one item for a PatCarePlanID with two ID and amount pairs, FeeSchedItemID with Amount
 * and CHUSAFeeSchedItemID with CHUSAamount, plus a CHUSAexc flag, quantity, item, CPT code,
 * description and ordinal.
 */
namespace CydeVo.QueryObj
{
    public class PatCarePlanStdCPTQueryObj
    {
        public int ID { get; set; }
        public int PatCarePlanID { get; set; }
        public int FeeSchedItemID { get; set; }
        public int CHUSAFeeSchedItemID { get; set; }
        public int Quantity { get; set; }
        public string Item { get; set; }
        public string CPTCode { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public decimal CHUSAamount { get; set; }
        public bool CHUSAexc { get; set; }
        public int Ordinal { get; set; }
    }
}
