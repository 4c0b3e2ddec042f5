/*
 * Carries a processor string and a user string, with no numeric ID.
 */
namespace CydeVo.QueryObj
{
    public class DeletePaymentProfilesQueryObj
    {
        public string Processor { get; set; }
        public string User { get; set; }
    }
}
