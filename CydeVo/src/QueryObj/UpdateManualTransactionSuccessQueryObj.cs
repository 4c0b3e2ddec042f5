/*
 * Holds the results written when a manual transaction succeeds, keyed by ID: transaction ID, card
 * details, AuthNo, alias, result strings, receipt text and CardCodeResponse. Every field besides
 * ID is a string that stays null unless set.
 */
namespace CydeVo.QueryObj
{
    public class UpdateManualTransactionSuccessQueryObj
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
        public string CardCodeResponse { get; set; }
    }
}
