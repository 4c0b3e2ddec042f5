/*
 * Groups three int IDs, ScoreboardGroupID, UserID and ApplyGroupID, and each one defaults to 0.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class ApplyScoreboardGroupStatQueryObj
    {
        public int ScoreboardGroupID { get; set; }
        public int UserID { get; set; }
        public int ApplyGroupID { get; set; }
    }
}
