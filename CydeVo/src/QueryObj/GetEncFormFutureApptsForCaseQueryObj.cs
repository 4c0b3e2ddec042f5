/*
 * Holds an appointment date, a patient case ID and an integer Num, all settable.
 */
namespace CydeVo.QueryObj {
    public class GetEncFormFutureApptsForCaseQueryObj {
        public System.DateTime ApptDate { get; set; }
        public System.Int32 PatientCaseID { get; set; }
        public System.Int32 Num { get; set; }
    }
}
