/*
 * Holds the inputs for a query keyed by facility, month and year, plus the text fields RdFbc,
 * Code, Location and Doctor and the integers OfficeSqFt and NumEmployee; Month and Year are plain
 * ints with no range check here.
 */
namespace CydeVo.QueryObj
{
    public class GetHsCollDataQueryObj
    {
        public int FacilityID { get; set; }
        public int Month { get; set; }
        public int Year { get; set; }
        public string RdFbc { get; set; }
        public string Code { get; set; }
        public string Location { get; set; }
        public string Doctor { get; set; }
        public int OfficeSqFt { get; set; }
        public int NumEmployee { get; set; }
    }
}
