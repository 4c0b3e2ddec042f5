/*
 * Pairs a Description string with a UserID int.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class InsertScoreboardGroupQueryObj
    {
        public string Description { get; set; }
        public int UserID { get; set; }
    }
}
