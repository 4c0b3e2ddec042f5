/*
 * Carries Ordinal, FreqNum and FreqTimeSpan, Interval, DurNum and DurTimeSpan keyed by ID and
 * StdCarePlanID, the same shape as the PatCarePlan schedule type.
 */
namespace CydeVo.QueryObj
{
    public class StdCarePlanSchedQueryObj
    {
        public int ID { get; set; }
        public int StdCarePlanID { get; set; }
        public int Ordinal { get; set; }
        public int FreqNum { get; set; }
        public string FreqTimeSpan { get; set; }
        public string Interval { get; set; }
        public int DurNum { get; set; }
        public string DurTimeSpan { get; set; }
    }
}
