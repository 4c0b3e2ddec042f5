/*
 * Holds the fields for a new manual transaction: who entered it and on which machine, its type and
 * decimal amount, and string references to a prior transaction, order, alias and processor, plus a
 * CreditOrDebit string.
 */
namespace CydeVo.QueryObj
{
    public class InsertManualTransactionQueryObj
    {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string MachineName { get; set; }
        public string TransactionType { get; set; }
        public decimal Amount { get; set; }
        public string RefTransactionID { get; set; }
        public string OrderID { get; set; }
        public string CreditOrDebit { get; set; }
        public string Alias { get; set; }
        public string Processor { get; set; }
    }
}
