/*
 * Holds charge IDs as one string rather than a list.
 */
namespace CydeVo.QueryObj
{
    public class GetPaymentListFromChargeIDsQueryObj
    {
        public string ChargeIDs { get; set; }
    }
}
