/*
 * Holds a ScoreboardStatID int with TimeRange and Value strings, which are null until set.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateScoreboardStatGoalQueryObj
    {
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public string Value { get; set; }
    }
}
