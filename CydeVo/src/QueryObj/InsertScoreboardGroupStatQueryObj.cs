/*
 * Holds ScoreboardGroupID, UserID, ScoreboardStatID and Ordinal ints plus Description, TimeRange
 * and Color strings. Color and TimeRange accept any text here.
 */
using Newtonsoft.Json;

namespace CydeVo.QueryObj
{
    public class InsertScoreboardGroupStatQueryObj
    {
        public int ScoreboardGroupID { get; set; }
        public int UserID { get; set; }
        public string Description { get; set; }
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public int Ordinal { get; set; }
        public string Color { get; set; }
    }
}
