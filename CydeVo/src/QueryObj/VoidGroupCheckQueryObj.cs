/*
 * Holds a user, a reason and a group check ID, plus a CheckOverride flag that is false by default.
 */
namespace CydeVo.QueryObj
{
    public class VoidGroupCheckQueryObj
    {
        public string User { get; set; }
        public string Reason { get; set; }
        public int GroupCheckID { get; set; }
        public bool CheckOverride { get; set; }
    }
}
