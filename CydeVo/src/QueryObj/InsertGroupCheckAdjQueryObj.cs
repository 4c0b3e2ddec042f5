/*
 * Has the same fields as InsertCheckAdjQueryObj but keyed by a GroupCheckID instead of a check ID;
 * Amount defaults to 0.
 */
using System.Data.SqlTypes;

namespace CydeVo.QueryObj
{
    public class InsertGroupCheckAdjQueryObj
    {
        public int GroupCheckID { get; set; }
        public bool IsCredit { get; set; }
        public string AdjReasonCode { get; set; }
        public string AdjRefNo { get; set; }
        public decimal Amount { get; set; }
        public string Notes { get; set; }
    }
}
