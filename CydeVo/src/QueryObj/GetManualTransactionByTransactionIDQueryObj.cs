/*
 * Carries one transaction identifier, kept as a string, to look up a manual transaction.
 */
namespace CydeVo.QueryObj
{
    public class GetManualTransactionByTransactionIDQueryObj
    {
        public string TransactionID { get; set; }
    }
}
