/*
 * Holds one billing batch: who entered it, its bill type and EDI setup, readiness and processing
 * flags with their timestamps, and the claim count and billed total.
 */
using System;

namespace CydeVo.Model
{
    public class BillMaster
    {
        public int ID { get; set; }
        /// <summary>
        /// A read-only alias that always returns ID; it has no setter, so the batch number can only
        /// be assigned through ID.
        /// </summary>
        public int BillMasterID => ID;
        public DateTime? EntryDate { get; set; }
        public string FileNumber { get; set; }
        public string User { get; set; }
        public int EntityID { get; set; }
        public int BillTypeID { get; set; }
        public string BillType { get; set; }
        public int EDISetupID { get; set; }
        public bool Ready { get; set; }
        public DateTime? ReadyDate { get; set; }
        public bool Processing { get; set; }
        public DateTime? ProcessStart { get; set; }
        public DateTime? ProcessEnd { get; set; }
        public int ClaimCount { get; set; }
        public decimal TotalBilled { get; set; }
        public string LastFile { get; set; }
        public int EdiFileID { get; set; }
    }
}
