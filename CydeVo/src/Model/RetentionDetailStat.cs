namespace CydeVo.Model
{
    /// <summary>
    /// One location's value of a retention calculation for one month (1 to 12), as display text.
    /// </summary>
    public class RetentionDetailStat
    {
        public string Region { get; set; } = "";
        public string Location { get; set; } = "";
        public string Calc { get; set; } = "";
        public int Month { get; set; }
        public string Display { get; set; } = "";
    }
}
