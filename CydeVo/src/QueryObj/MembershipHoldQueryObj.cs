/*
 * Carries a Hold flag for one membership by ID, with a username and a Reason.
 */
namespace CydeVo.QueryObj
{
    public class MembershipHoldQueryObj
    {
        public string Username { get; set; }
        public int MembershipID { get; set; }
        public bool Hold { get; set; }
        public string Reason { get; set; }
    }
}
