/*
 * Selects manual transactions by a type string and an integer RefID.
 */
namespace CydeVo.QueryObj
{
    public class GetManualTransactionByTypeQueryObj
    {
        public string TransactionType { get; set; }
        public int RefID { get; set; }
    }
}
