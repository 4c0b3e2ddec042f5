/*
 * Carries an ID, user, integer DiscPct and decimal CapRate.
 */
namespace CydeVo.QueryObj
{
    public class StdCarePlanQueryObj
    {
        public int ID { get; set; }
        public string User { get; set; }
        public int DiscPct { get; set; }
        public decimal CapRate { get; set; }
    }
}
