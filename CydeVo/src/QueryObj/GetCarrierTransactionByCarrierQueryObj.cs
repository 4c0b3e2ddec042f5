/*
 * Holds the carrier group, carrier and transaction type string that select carrier transactions.
 */
namespace CydeVo.QueryObj
{
    public class GetCarrierTransactionByCarrierQueryObj
    {
        public int CarrierGroupID { get; set; }
        public int CarrierID { get; set; }
        public string TransactionType { get; set; }
    }
}
