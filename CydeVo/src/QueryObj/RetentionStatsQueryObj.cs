/*
 * Holds an alliance ID, a consultants string, and a year and month.
 */
namespace CydeVo.QueryObj
{
    public class RetentionStatsQueryObj
    {
        public int AllianceID { get; set; }
        public string Consultants { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
    }
}
