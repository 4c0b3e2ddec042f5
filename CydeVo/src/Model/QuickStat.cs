namespace CydeVo.Model
{
    /// <summary>
    /// The values of one stat calculation across the summary periods. The values are text, read by
    /// property name, and an empty string means no value; they start empty rather than null.
    /// </summary>
    public class QuickStat
    {
        public int StatCalcID { get; set; }
        public string DAY { get; set; } = "";
        public string WTD { get; set; } = "";
        public string MTD { get; set; } = "";
        public string YTD { get; set; } = "";
        public string Total3 { get; set; } = "";
        public string Avg3 { get; set; } = "";
        public string Total12 { get; set; } = "";
        public string Avg12 { get; set; } = "";
        public string Month1 { get; set; } = "";
        public string Month2 { get; set; } = "";
        public string Month3 { get; set; } = "";
        public string Month4 { get; set; } = "";
        public string Month5 { get; set; } = "";
        public string Month6 { get; set; } = "";
        public string Month7 { get; set; } = "";
        public string Month8 { get; set; } = "";
        public string Month9 { get; set; } = "";
        public string Month10 { get; set; } = "";
        public string Month11 { get; set; } = "";
        public string Month12 { get; set; } = "";
    }
}
