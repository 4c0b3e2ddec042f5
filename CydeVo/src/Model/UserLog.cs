using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One entry of a user's activity log. FacilityID 0 marks entries tied to no location; Login
    /// marks a sign-in.
    /// </summary>
    public class UserLog
    {
        public DateTime EntryDate { get; set; }
        public int FacilityID { get; set; }
        public string Facility { get; set; } = "";
        public bool Login { get; set; }
        public string Description { get; set; } = "";
    }
}
