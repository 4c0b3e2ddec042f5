/*
 * Matches GetVisitsForCaseQueryObj without the case ID, carrying the date, Top and the same two
 * flags.
 */
namespace CydeVo.QueryObj {
    public class GetVisitsQueryObj {
        public System.DateTime ApptDate { get; set; }
        public System.Int32 Top { get; set; }
        public bool ShowDiagPointers { get; set; }
        public bool OnePer { get; set; }
    }
}
