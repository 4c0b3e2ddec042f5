/*
 * Holds group check and charge IDs with user and reason text, mirroring DeleteCheckDetailQueryObj.
 */
namespace CydeVo.QueryObj
{
    public class DeleteGroupCheckDetailQueryObj
    {
        public int GroupCheckID { get; set; }
        public int ChargeID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
