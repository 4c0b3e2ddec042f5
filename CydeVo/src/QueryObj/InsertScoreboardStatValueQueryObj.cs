/*
 * Holds facility and scoreboard stat IDs, plus a time range and a value, both as strings.
 */
namespace CydeVo.QueryObj
{
    public class InsertScoreboardStatValueQueryObj
    {
        public int FacilityID { get; set; }
        public int ScoreboardStatID { get; set; }
        public string TimeRange { get; set; }
        public string Value { get; set; }
    }
}
