/*
 * Holds the results written when a carrier transaction succeeds, keyed by integer ID: transaction
 * ID, card fields, AuthNo, result and message, and receipt text, all as strings that stay null
 * unless set.
 */
namespace CydeVo.QueryObj
{
    public class UpdateCarrierTransactionSuccessQueryObj
    {
        public int ID { get; set; }
        public string TransactionID { get; set; }
        public string CardType { get; set; }
        public string CcLast4 { get; set; }
        public string ExpDate { get; set; }
        public string NameOnCard { get; set; }
        public string AuthNo { get; set; }
        public string Result { get; set; }
        public string ResultMsg { get; set; }
        public string ReceiptText { get; set; }
    }
}
