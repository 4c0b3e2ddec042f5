/*
 * Marks a manual transaction as failed by ID, with a message string.
 */
namespace CydeVo.QueryObj
{
    public class UpdateManualTransactionFailedQueryObj
    {
        public int ID { get; set; }
        public string Message { get; set; }
    }
}
