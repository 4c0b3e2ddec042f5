/*
 * Adds one line to a Tp by TpID, placed by Ordinal and naming an RxProtocolID and an RxID. Sets is
 * an int, while Reps, Weight, Rest, Frequency and Notes are text.
 */
namespace CydeVo.QueryObj
{
    public class InsertTpRxQueryObj
    {
        public int TpID { get; set; }
        public int Ordinal { get; set; }
        public int RxProtocolID { get; set; }
        public int RxID { get; set; }
        public string Description { get; set; }
        public int Sets { get; set; }
        public string Reps { get; set; }
        public string Weight { get; set; }
        public string Rest { get; set; }
        public string Frequency { get; set; }
        public string Notes { get; set; }
    }
}
