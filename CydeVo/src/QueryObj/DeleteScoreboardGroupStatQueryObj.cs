/*
 * Holds ScoreboardGroupID and ScoreboardStatID ints plus a TimeRange string, which is null if
 * unset.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class DeleteScoreboardGroupStatQueryObj
    {
        public int ScoreboardGroupID { get; set; }
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
    }
}
