/*
 * Holds check and charge IDs plus user and reason, the same fields as VoidCheckPmtQueryObj.
 */
namespace CydeVo.QueryObj
{
    public class UnapplyCheckQueryObj
    {
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
