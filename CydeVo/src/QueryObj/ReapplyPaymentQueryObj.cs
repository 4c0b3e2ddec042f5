/*
 * Pairs a user string with one PmtID.
 */
namespace CydeVo.QueryObj
{
    public class ReapplyPaymentQueryObj
    {
        public string User { get; set; }
        public int PmtID { get; set; }
    }
}
