/*
 * Pairs a membership ID with a PaymentProfileID and a username.
 */
namespace CydeVo.QueryObj
{
    public class MembershipPaymentProfileQueryObj
    {
        public string Username { get; set; }
        public int MembershipID { get; set; }
        public int PaymentProfileID { get; set; }
    }
}
