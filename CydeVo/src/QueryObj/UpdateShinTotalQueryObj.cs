/*
 * Holds a ShinID with Mobility, Alignment, Pain, Stability and Total decimals. Total is stored as
 * given, not computed from the other four.
 */
namespace CydeVo.QueryObj
{
    public class UpdateShinTotalQueryObj
    {
        public int ShinID { get; set; }
        public decimal Mobility { get; set; }
        public decimal Alignment { get; set; }
        public decimal Pain { get; set; }
        public decimal Stability { get; set; }
        public decimal Total { get; set; }
    }
}
