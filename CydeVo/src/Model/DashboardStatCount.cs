namespace CydeVo.Model
{
    /// <summary>
    /// One source group's count for the chosen period, compared with the period before and the same
    /// period a year earlier, for all locations, one consultant or one location. The five text
    /// fields come first; grids rely on that order. Percent fields are whole percents.
    /// </summary>
    public class DashboardStatCount
    {
        public string Group { get; set; } = "";
        public string Consultant { get; set; } = "";
        public string Location { get; set; } = "";
        public string Owner { get; set; } = "";
        public string State { get; set; } = "";
        public int Locations { get; set; }
        public int ThisPeriod { get; set; }
        public int LastPeriod { get; set; }
        public int LastPeriodDiff { get; set; }
        public decimal LastPeriodPerc { get; set; }
        public int ThisPeriodLastYear { get; set; }
        public int ThisPeriodLastYearDiff { get; set; }
        public decimal ThisPeriodLastYearPerc { get; set; }
    }
}
