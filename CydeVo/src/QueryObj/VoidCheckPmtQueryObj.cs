/*
 * Holds check and charge IDs with user and reason strings.
 */
namespace CydeVo.QueryObj
{
    public class VoidCheckPmtQueryObj
    {
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
