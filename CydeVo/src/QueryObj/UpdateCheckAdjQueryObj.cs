/*
 * Has the same fields as InsertCheckAdjQueryObj, except that an ID replaces the check ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdateCheckAdjQueryObj
    {
        public int ID { get; set; }
        public bool IsCredit { get; set; }
        public string AdjReasonCode { get; set; }
        public string AdjRefNo { get; set; }
        public decimal Amount { get; set; }
        public string Notes { get; set; }
    }
}
