namespace CydeVo.Model
{
    /// <summary>
    /// One finding recorded on an x-ray series, keyed by Category and Code. Value holds the chosen
    /// values as comma-separated text; Notes is free text.
    /// </summary>
    public class XraySeriesFinding
    {
        public int XraySeriesID { get; set; }
        public string Category { get; set; } = "";
        public string Code { get; set; } = "";
        public string Value { get; set; } = "";
        public string Notes { get; set; } = "";
    }
}
