/*
 * Holds a check ID with user and reason strings.
 */
namespace CydeVo.QueryObj
{
    public class DeleteCheckQueryObj
    {
        public int CheckID { get; set; }
        public string User { get; set; }
        public string Reason { get; set; }
    }
}
