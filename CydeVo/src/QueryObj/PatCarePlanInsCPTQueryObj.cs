/*
 * Carries one item tied to a PatCarePlanID: FeeSchedItemID, quantity, item, CPT code and
 * description text, decimal Amount and Allowed, and an Ordinal.
 */
namespace CydeVo.QueryObj
{
    public class PatCarePlanInsCPTQueryObj
    {
        public int ID { get; set; }
        public int PatCarePlanID { get; set; }
        public int FeeSchedItemID { get; set; }
        public int Quantity { get; set; }
        public string Item { get; set; }
        public string CPTCode { get; set; }
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public int Ordinal { get; set; }
        public decimal Allowed { get; set; }
    }
}
