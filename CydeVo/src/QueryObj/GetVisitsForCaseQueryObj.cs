/*
 * Holds an appointment date, a case ID, an integer Top, and two flags, ShowDiagPointers and
 * OnePer, that default to false.
 */
namespace CydeVo.QueryObj {
    public class GetVisitsForCaseQueryObj {
        public System.DateTime ApptDate { get; set; }
        public System.Int32 PatientCaseID { get; set; }
        public System.Int32 Top { get; set; }
        public bool ShowDiagPointers { get; set; }
        public bool OnePer { get; set; }
    }
}
