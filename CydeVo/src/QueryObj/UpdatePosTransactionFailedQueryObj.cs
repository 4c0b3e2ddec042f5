/*
 * Marks a POS transaction as failed by ID, with a message string.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePosTransactionFailedQueryObj
    {
        public int ID { get; set; }
        public string Message { get; set; }
    }
}
