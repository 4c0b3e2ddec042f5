/*
 * Carries an Ordinal, FreqNum with FreqTimeSpan, an Interval string and DurNum with DurTimeSpan,
 * keyed by ID and PatCarePlanID.
 */
namespace CydeVo.QueryObj
{
    public class PatCarePlanSchedQueryObj
    {
        public int ID { get; set; }
        public int PatCarePlanID { get; set; }
        public int Ordinal { get; set; }
        public int FreqNum { get; set; }
        public string FreqTimeSpan { get; set; }
        public string Interval { get; set; }
        public int DurNum { get; set; }
        public string DurTimeSpan { get; set; }
    }
}
