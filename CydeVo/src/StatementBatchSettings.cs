/*
 * Holds statement batch options: statement, from and to dates, a CaseTypes string, a Collections
 * int and four flags. No constructor sets the dates, so they default to DateTime.MinValue.
 */
namespace CydeVo
{
    public class StatementBatchSettings
    {
        public System.DateTime StatementDate { get; set; }
        public System.DateTime FromDate { get; set; }
        public System.DateTime ToDate { get; set; }
        public string CaseTypes { get; set; }
        public int Collections { get; set; }
        public bool PendIns { get; set; }
        public bool AllChg { get; set; }
        public bool ZeroChg { get; set; }
        public bool NoChg { get; set; }

        public StatementBatchSettings() { }
    }
}
