/*
 * Carries a PmtID and ChargeID with SourceID and TypeID integers, plus user and reason strings.
 */
namespace CydeVo.QueryObj
{
    public class UnapplyPmtQueryObj
    {
        public int PmtID { get; set; }
        public int ChargeID { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
