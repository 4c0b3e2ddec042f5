/*
 * Names a membership by ID, with a username and a Reason.
 */
namespace CydeVo.QueryObj
{
    public class MembershipInactiveQueryObj
    {
        public string Username { get; set; }
        public int MembershipID { get; set; }
        public string Reason { get; set; }
    }
}
