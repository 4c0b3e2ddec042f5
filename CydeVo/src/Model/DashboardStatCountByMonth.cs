namespace CydeVo.Model
{
    /// <summary>
    /// One source group's count for one month, for all locations, one consultant or one location.
    /// </summary>
    public class DashboardStatCountByMonth
    {
        public string Group { get; set; } = "";
        public string Consultant { get; set; } = "";
        public string Location { get; set; } = "";
        public int Month { get; set; }
        public int Year { get; set; }
        public int Count { get; set; }
    }
}
