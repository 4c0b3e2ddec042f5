/*
 * Holds a user, ErnCheck and group check IDs, and the same four Pri/Sec method IDs as
 * GetErnCheckTranDetailQueryObj.
 */
namespace CydeVo.QueryObj
{
    public class ProcessErnCheckQueryObj
    {
        public string User { get; set; }
        public int ErnCheckID { get; set; }
        public int GroupCheckID { get; set; }
        public int PriPmtMethodID { get; set; }
        public int PriAdjMethodID { get; set; }
        public int SecPmtMethodID { get; set; }
        public int SecAdjMethodID { get; set; }
    }
}
