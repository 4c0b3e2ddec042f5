/*
 * Marks a carrier transaction as failed by ID, with a message string.
 */
namespace CydeVo.QueryObj
{
    public class UpdateCarrierTransactionFailedQueryObj
    {
        public int ID { get; set; }
        public string Message { get; set; }
    }
}
