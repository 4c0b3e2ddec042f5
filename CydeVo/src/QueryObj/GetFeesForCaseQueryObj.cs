/*
 * Holds an appointment date and a patient case ID, both settable.
 */
namespace CydeVo.QueryObj {
    public class GetFeesForCaseQueryObj {
        public System.DateTime ApptDate { get; set; }
        public System.Int32 PatientCaseID { get; set; }
    }
}
