/*
 * Holds a user, a reason and a check ID, plus a GroupCheckOverride flag that defaults to false.
 */
namespace CydeVo.QueryObj
{
    public class VoidCheckQueryObj
    {
        public string User { get; set; }
        public string Reason { get; set; }
        public int CheckID { get; set; }
        public bool GroupCheckOverride { get; set; }
    }
}
