/*
 * One patient's entry in a statement batch: batch and patient IDs, creator and entry time,
 * statement date, date range, due date and a balance.
 */
using System;

namespace CydeVo.Model
{
    public class StmtBatch
    {
        public int BatchID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public DateTime StmtDate { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public DateTime PmtDueDate { get; set; }
        public decimal Balance { get; set; }
        public StmtBatch() { }
    }
}
