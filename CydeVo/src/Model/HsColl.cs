/*
 * One value row tagged with code, location, doctor and category. It also holds an employee count,
 * office square footage and a count, and Value is its only decimal.
 */
namespace CydeVo.Model
{
    public class HsColl
    {
        public string RdFbc { get; set; }
        public string Code { get; set; }
        public string Location { get; set; }
        public string Doctor { get; set; }
        public string Category { get; set; }
        public decimal Value { get; set; }
        public int NumEmployee { get; set; }
        public int OfficeSqFt { get; set; }
        public int Count { get; set; }
        public HsColl() { }
    }
}
