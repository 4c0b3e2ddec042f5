/*
 * Holds a check ID, an IsCredit flag, a reason code, a reference number, a decimal Amount and
 * Notes text.
 */
namespace CydeVo.QueryObj
{
    public class InsertCheckAdjQueryObj
    {
        public int CheckID { get; set; }
        public bool IsCredit { get; set; }
        public string AdjReasonCode { get; set; }
        public string AdjRefNo { get; set; }
        public decimal Amount { get; set; }
        public string Notes { get; set; }
    }
}
