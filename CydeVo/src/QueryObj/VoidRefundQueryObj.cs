/*
 * Carries an ID with user and reason strings, the same shape as the payment void type.
 */
namespace CydeVo.QueryObj
{
    public class VoidRefundQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
