/*
 * Identifies a scoreboard stat by facility, StatSetCalcID and a string time range.
 */
namespace CydeVo.QueryObj
{
    public class ScoreboardStatExistsQueryObj
    {
        public int FacilityID { get; set; }
        public int StatSetCalcID { get; set; }
        public string TimeRange { get; set; }
    }
}
