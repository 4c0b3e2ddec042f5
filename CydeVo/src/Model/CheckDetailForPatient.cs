using System;

namespace CydeVo.Model
{
    /// <summary>
    /// Per-charge view of one check's posting for a patient. The Check* fields hold what this check
    /// applied, and Paid, Adj and WriteOff hold the charge's totals.
    /// </summary>
    public class CheckDetailForPatient
    {
        public int CheckID { get; set; }
        public int ChargeID { get; set; }
        public int PmtID { get; set; }
        public decimal CheckPaid { get; set; }
        public int AdjID { get; set; }
        public decimal CheckAdj { get; set; }
        public int WriteOffID { get; set; }
        public decimal CheckWriteOff { get; set; }
        public DateTime ChargeDate { get; set; }
        public string CptCode { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
        public decimal Paid { get; set; }
        public decimal Adj { get; set; }
        public decimal WriteOff { get; set; }
        /// <summary>
        /// Refund, NewAdj, NewWriteOff and NewBalance hold values to be applied, not amounts
        /// already stored on the charge.
        /// </summary>
        public decimal Refund { get; set; }
        public decimal NewAdj { get; set; }
        public decimal NewWriteOff { get; set; }
        public decimal NewBalance { get; set; }
        public int BillToID { get; set; }
        public int StatusID { get; set; }
        public bool Hold { get; set; }
        public int BillTypeID { get; set; }
        public int PmtMethodID { get; set; }
        public int AdjMethodID { get; set; }
        public int WOMethodID { get; set; }

        public CheckDetailForPatient()
        {
        }
    }
}
