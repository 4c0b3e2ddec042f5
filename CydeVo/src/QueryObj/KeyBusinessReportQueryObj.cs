/*
 * Carries a year, month, alliance ID and consultants as one string.
 */
namespace CydeVo.QueryObj
{
    public class KeyBusinessReportQueryObj
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public int AllianceID { get; set; }
        public string Consultants { get; set; }
    }
}
