using System;

namespace CydeVo.QueryObj
{
    /// <summary>
    /// Carries a non-nullable NextBillDate for one membership by ID and a username.
    /// </summary>
    public class MembershipNextBillDateQueryObj
    {
        public string Username { get; set; }
        public int MembershipID { get; set; }
        public DateTime NextBillDate { get; set; }
    }
}
