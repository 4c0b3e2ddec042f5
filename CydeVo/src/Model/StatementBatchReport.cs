/*
 * Flattens one patient's statement in a batch into a single row. It repeats the batch dates beside
 * the patient's account details, balance figures and delivery flags. No constructor runs, so
 * strings start null and numbers and flags start at their defaults.
 */
namespace CydeVo.Model
{
    using System;

    public class StatementBatchReport
    {
        public DateTime StatementDate { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public int ID { get; set; }
        public int StatementBatchID { get; set; }
        public int PatientID { get; set; }
        public DateTime EntryDate { get; set; }
        public string User { get; set; }
        public bool Paper { get; set; }
        public bool Portal { get; set; }
        public bool AutoPay { get; set; }
        public string AcctNo { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public int FinCatID { get; set; }
        public bool Collections { get; set; }
        public decimal PrevBalance { get; set; }
        public decimal CurrCharges { get; set; }
        public decimal InsPaidAdj { get; set; }
        public decimal PatPaid { get; set; }
        public decimal AvailCredit { get; set; }
        public decimal TotalBalance { get; set; }
        public decimal InsBalance { get; set; }
        public decimal Refund { get; set; }
        public decimal TotalDue { get; set; }
        public DateTime PmtDueDate { get; set; }
        /// <summary>
        /// LastStmtDate is the only nullable date in the row; the batch dates always hold a value,
        /// the default if never set.
        /// </summary>
        public DateTime? LastStmtDate { get; set; }
        public string Notes { get; set; }
        public decimal Paid { get; set; }
        public bool Printed { get; set; }
        public bool SentToPortal { get; set; }
    }
}
