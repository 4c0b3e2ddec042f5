/*
 * A named calculation with values for DAY, WTD, MTD, YTD, Avg3, Total12 and Avg12, all held as
 * strings.
 */
namespace CydeVo.Model
{
    public class EzReport
    {
        public string Calculation { get; set; }
        public string DAY { get; set; }
        public string WTD { get; set; }
        public string MTD { get; set; }
        public string YTD { get; set; }
        public string Avg3 { get; set; }
        public string Total12 { get; set; }
        public string Avg12 { get; set; }
        public EzReport() { }
    }
}
