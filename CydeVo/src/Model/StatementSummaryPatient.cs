/*
 * One patient's line in a statement summary: account identity, balance figures, delivery flags and
 * notes. It repeats many property names of StatementBatchReport, but has OpenCredit where that
 * type has AvailCredit, and PaperStmt and EStmt where that type has Paper and Portal.
 */
namespace CydeVo.Model 
{
    using System;

    public class StatementSummaryPatient
    {
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public int FinCatID { get; set; }
        public bool Collections { get; set; }
        public decimal PrevBalance { get; set; }
        public decimal CurrCharges { get; set; }
        public decimal InsPaidAdj { get; set; }
        public decimal PatPaid { get; set; }
        public decimal OpenCredit { get; set; }
        public decimal TotalBalance { get; set; }
        public decimal InsBalance { get; set; }
        public decimal Refund { get; set; }
        public decimal TotalDue { get; set; }
        /// <summary>
        /// LastStmtDate is this type's only nullable field and stays null when not set.
        /// </summary>
        public DateTime? LastStmtDate { get; set; }
        public bool AutoPay { get; set; }
        public bool PaperStmt { get; set; }
        public bool EStmt { get; set; }
        public bool PPM { get; set; }
        public string Notes { get; set; }
    }
}
