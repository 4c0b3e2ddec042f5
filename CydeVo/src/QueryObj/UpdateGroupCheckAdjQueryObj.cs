/*
 * Has the same fields as UpdateCheckAdjQueryObj: an ID, an IsCredit flag, a reason code, a
 * reference number, Amount and Notes.
 */
namespace CydeVo.QueryObj
{
    public class UpdateGroupCheckAdjQueryObj
    {
        public int ID { get; set; }
        public bool IsCredit { get; set; }
        public string AdjReasonCode { get; set; }
        public string AdjRefNo { get; set; }
        public decimal Amount { get; set; }
        public string Notes { get; set; }
    }
}
