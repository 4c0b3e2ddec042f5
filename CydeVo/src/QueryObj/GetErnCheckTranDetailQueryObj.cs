/*
 * Holds an ErnCheck ID and four method IDs: PriPmtMethodID, PriAdjMethodID, SecPmtMethodID and
 * SecAdjMethodID.
 */
namespace CydeVo.QueryObj
{
    public class GetErnCheckTranDetailQueryObj
    {
        public int ErnCheckID { get; set; }
        public int PriPmtMethodID { get; set; }
        public int PriAdjMethodID { get; set; }
        public int SecPmtMethodID { get; set; }
        public int SecAdjMethodID { get; set; }
    }
}
