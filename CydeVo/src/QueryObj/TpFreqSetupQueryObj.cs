/*
 * Insert and update bags for frequency setup values share one shape: an Ordinal, a frequency count
 * with its time span, an Interval, and a duration count with its time span. The insert is keyed by
 * TpFreqSetupID and the update by ID.
 */
namespace CydeVo.QueryObj
{
    public class InsertTpFreqSetupValueQueryObj
    {
        public int TpFreqSetupID { get; set; }
        public int Ordinal { get; set; }
        public int FreqNum { get; set; }
        public string FreqTimeSpan { get; set; }
        public string Interval { get; set; }
        public int DurNum { get; set; }
        public string DurTimeSpan { get; set; }
    }

    public class UpdateTpFreqSetupValueQueryObj
    {
        public int ID { get; set; }
        public int Ordinal { get; set; }
        public int FreqNum { get; set; }
        public string FreqTimeSpan { get; set; }
        public string Interval { get; set; }
        public int DurNum { get; set; }
        public string DurTimeSpan { get; set; }
    }
}
