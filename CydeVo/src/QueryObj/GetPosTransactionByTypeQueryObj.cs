/*
 * Selects POS transactions by a type string and an integer RefID.
 */
namespace CydeVo.QueryObj
{
    public class GetPosTransactionByTypeQueryObj
    {
        public string TransactionType { get; set; }
        public int RefID { get; set; }
    }
}
