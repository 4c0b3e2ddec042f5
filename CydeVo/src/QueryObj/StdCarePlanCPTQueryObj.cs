/*
 * Carries one item for a StdCarePlanID with FeeSchedItemID and Amount alongside
 * CHUSAFeeSchedItemID and CHUSAamount, a CHUSAexc flag, item, CPT code, description and ordinal,
 * but no quantity.
 */
namespace CydeVo.QueryObj
{
    public class StdCarePlanCPTQueryObj
    {
        public int ID { get; set; }
        public int StdCarePlanID { get; set; }
        public int FeeSchedItemID { get; set; }
        public int CHUSAFeeSchedItemID { get; set; }
        public string Item { get; set; }
        public string CPTCode { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public decimal CHUSAamount { get; set; }
        public bool CHUSAexc { get; set; }
        public int Ordinal { get; set; }
    }
}
