/*
 * Holds an appointment date, a patient case ID and a OnePer flag, all settable.
 */
namespace CydeVo.QueryObj {
    public class GetAuthForCaseQueryObj {
        public System.DateTime ApptDate { get; set; }
        public System.Int32 PatientCaseID { get; set; }
        public bool OnePer { get; set; }
    }
}
