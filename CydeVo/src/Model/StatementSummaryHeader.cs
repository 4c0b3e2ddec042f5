/*
 * Header for a statement summary. StmtDate and PmtDueDate may be null, while FromDate, ToDate and
 * EntryDate always hold a value.
 */
namespace CydeVo.Model
{
    using System;

    public class StatementSummaryHeader
    {
        public int ID { get; set; }
        public string User { get; set; }
        public DateTime EntryDate { get; set; }
        public DateTime? StmtDate { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime? PmtDueDate { get; set; }
    }
}
