/*
 * Holds payment IDs packed into one string, not a list.
 */
namespace CydeVo.QueryObj
{
    public class GetPaymentsQueryObj
    {
        public string PaymentIDs { get; set; }
    }
}
