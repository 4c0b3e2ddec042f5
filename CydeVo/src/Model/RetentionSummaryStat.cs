namespace CydeVo.Model
{
    /// <summary>
    /// A retention calculation's monthly values, as display text. An empty Region marks the
    /// figures for the whole franchise; otherwise they are one region's.
    /// </summary>
    public class RetentionSummaryStat
    {
        public string Stat { get; set; } = "";
        public string Display { get; set; } = "";
        public string Region { get; set; } = "";
        public string January { get; set; } = "";
        public string February { get; set; } = "";
        public string March { get; set; } = "";
        public string April { get; set; } = "";
        public string May { get; set; } = "";
        public string June { get; set; } = "";
        public string July { get; set; } = "";
        public string August { get; set; } = "";
        public string September { get; set; } = "";
        public string October { get; set; } = "";
        public string November { get; set; } = "";
        public string December { get; set; } = "";
    }
}
