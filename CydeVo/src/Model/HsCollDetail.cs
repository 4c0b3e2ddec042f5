/*
 * One money row with source, type, the IDs of its check, carrier, payment, refund and patient, who
 * entered it and when, and an amount.
 */
using System;

namespace CydeVo.Model
{
    public class HsCollDetail
    {
        public string Source { get; set; }
        public string Type { get; set; }
        public int CheckID { get; set; }
        public int CarrierID { get; set; }
        public int PmtID { get; set; }
        public int RefundID { get; set; }
        public int PatientID { get; set; }
        public string IDDesc { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// PaymentDate and RefundDate are nullable while EntryDate is not, so a row may lack either
        /// of those dates.
        /// </summary>
        public DateTime? PaymentDate { get; set; }
        public DateTime? RefundDate { get; set; }
        public int PmtMethodID { get; set; }
        public decimal Amount { get; set; }
        public string RefNo { get; set; }
        public string Notes { get; set; }
        public HsCollDetail() { }
    }
}
