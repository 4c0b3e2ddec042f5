/*
 * Holds ScoreboardGroupID, ScoreboardStatID and Ordinal ints with a TimeRange string; Ordinal
 * defaults to 0.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateScoreboardGroupStatOrdinalQueryObj
    {
        public int ScoreboardGroupID { get; set; }
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public int Ordinal { get; set; }
    }
}
