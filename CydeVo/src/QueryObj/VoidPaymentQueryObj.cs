/*
 * Carries an ID with user and reason strings.
 */
namespace CydeVo.QueryObj
{
    public class VoidPaymentQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
