/*
 * Holds check and charge IDs together with user and reason text.
 */
namespace CydeVo.QueryObj
{
    public class DeleteCheckDetailQueryObj
    {
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
