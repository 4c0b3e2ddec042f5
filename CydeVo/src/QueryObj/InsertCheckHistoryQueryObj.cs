/*
 * Holds a check ID with user and Desc text strings.
 */
namespace CydeVo.QueryObj
{
    public class InsertCheckHistoryQueryObj
    {
        public int CheckID { get; set; }
        public string User { get; set; }
        public string Desc { get; set; }
    }
}
