/*
 * Holds a group check ID with user and reason strings.
 */
namespace CydeVo.QueryObj
{
    public class RollbackGroupCheckQueryObj
    {
        public int GroupCheckID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
