/*
 * Sets the transaction ID and card result fields on an existing POS transaction by ID. Unlike the
 * success holder, its strings have no initializers and stay null when unset, and it has no
 * CardCodeResponse field.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePosTransactionTransactionIDQueryObj
    {
        public int ID { get; set; }
        public string TransactionID { get; set; }
        public string CardType { get; set; }
        public string CcLast4 { get; set; }
        public string ExpDate { get; set; }
        public string NameOnCard { get; set; }
        public string AuthNo { get; set; }
        public string Alias { get; set; }
        public string Result { get; set; }
        public string ResultMsg { get; set; }
        public string ReceiptText { get; set; }
    }
}
