/*
 * Marks a manual transaction failed by ID while keeping the Result, ResultMsg and CardCodeResponse
 * strings.
 */
namespace CydeVo.QueryObj
{
    public class UpdateManualTransactionFailedWithResultQueryObj
    {
        public int ID { get; set; }
        public string Result { get; set; }
        public string ResultMsg { get; set; }
        public string CardCodeResponse { get; set; }
    }
}
