/*
 * Looks up a POS transaction by patient ID, type string and decimal amount.
 */
namespace CydeVo.QueryObj
{
    public class PosTransactionLookupQueryObj
    {
        public int PatientID { get; set; }
        public string TransactionType { get; set; }
        public decimal Amount { get; set; }
    }
}
