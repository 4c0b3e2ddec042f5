/*
 * A frequency row holding a number and a time span, an interval, and a duration number and span.
 * It can start blank or be copied field by field from a TpFreq.
 */
namespace CydeVo.Model
{
    public class Freq
    {
        public Freq()
        {
            FreqTimeSpan = "";
            Interval = "";
            DurTimeSpan = "";
        }

        /// <summary>
        /// Copies the six values as they are, so a null string on the source stays null here,
        /// unlike the empty strings the parameterless constructor sets.
        /// </summary>
        public Freq(TpFreq r)
        {
            Ordinal = r.Ordinal;
            FreqNum = r.FreqNum;
            FreqTimeSpan = r.FreqTimeSpan;
            Interval = r.Interval;
            DurNum = r.DurNum;
            DurTimeSpan = r.DurTimeSpan;
        }

        public int Ordinal { get; set; }
        public int FreqNum { get; set; }
        public string FreqTimeSpan { get; set; }
        public string Interval { get; set; }
        public int DurNum { get; set; }
        public string DurTimeSpan { get; set; }
    }
}
