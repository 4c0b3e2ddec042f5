/*
 * Carries an ID with user and reason strings; unset strings stay null.
 */
namespace CydeVo.QueryObj
{
    public class DeletePaymentQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
