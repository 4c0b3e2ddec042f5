/*
 * One charge line for a patient statement. The patient's account fields are repeated on every line
 * beside the charge's date, item, CPT code, quantity, price and payment figures.
 */
namespace CydeVo.Model
{
    using System;

    public class StatementCharge
    {
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string Name { get; set; }
        public bool Collections { get; set; }
        public bool AutoPay { get; set; }
        public DateTime? LastStatementDate { get; set; }
        public int ChargeID { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }
        public DateTime ChargeDate { get; set; }
        public int InvoiceID { get; set; }
        public string Item { get; set; }
        public int ItemTypeID { get; set; }
        public string CPTCode { get; set; }
        public int Units { get; set; }
        public decimal UnitPrice { get; set; }
        /// <summary>
        /// SubTotal, Tax, Total and Balance are stored as given; nothing here derives one from the
        /// others.
        /// </summary>
        public decimal SubTotal { get; set; }
        public decimal Tax { get; set; }
        public decimal Total { get; set; }
        public decimal Balance { get; set; }
        public decimal PatPaid { get; set; }
        public decimal InsPaidAdj { get; set; }
    }
}
