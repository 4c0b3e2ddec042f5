/*
 * One payment line for a statement, built either by hand or from a DataRow.
 */
namespace CydeVo.Model
{
    using System;
    using System.Data;
    public class StatementPaymentData
    {
        public StatementPaymentData()
        {
        }

        /// <summary>
        /// Reads each field from the column of the same name. RefNoLabel is read only when CheckCol
        /// reports that column present; otherwise it is set to an empty string, so rows from
        /// queries without that column get an empty label.
        /// </summary>
        public StatementPaymentData(DataRow r)
        {
            InvoiceID = r.RInt("InvoiceID");
            PaymentDate = r.RDateTimeNull("PaymentDate");
            Amount = r.RDec("Amount");
            SourceID = r.RInt("SourceID");
            TypeID = r.RInt("TypeID");
            PmtCode = r.RString("PmtCode");
            Notes = r.RString("Notes");
            RefNo = r.RString("RefNo");
            RefNoLabel = r.CheckCol("RefNoLabel") ? r.RString("RefNoLabel") : "";
        }

        public int InvoiceID { get; set; }
        public DateTime? PaymentDate { get; set; }
        public decimal Amount { get; set; }
        public int SourceID { get; set; }
        public int TypeID { get; set; }
        public string PmtCode { get; set; }
        public string Notes { get; set; }
        public string RefNo { get; set; }
        public string RefNoLabel { get; set; }
    }
}
