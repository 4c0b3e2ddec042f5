/*
 * Holds ScoreboardGroupID and ScoreboardStatID ints with TimeRange and Color strings, none of
 * which are validated here.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class UpdateScoreboardGroupStatColorQueryObj
    {
        public int ScoreboardGroupID { get; set; }
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public string Color { get; set; }
    }
}
