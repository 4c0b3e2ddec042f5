/*
 * Links an AutoStatID to a StatCalcID and carries four nullable decimals, so any of the averages
 * or totals can be sent as null.
 */
namespace CydeVo.QueryObj
{
    public class InsertAutoStatCalcQueryObj
    {
        public int AutoStatID { get; set; }
        public int StatCalcID { get; set; }
        public decimal? Avg3 { get; set; }
        public decimal? Avg12 { get; set; }
        public decimal? Total3 { get; set; }
        public decimal? Total12 { get; set; }
    }
}
