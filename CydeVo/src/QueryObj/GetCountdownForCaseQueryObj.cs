/*
 * Holds an appointment date, a patient case ID and a OnePer flag, the same fields as
 * GetAuthForCaseQueryObj.
 */
namespace CydeVo.QueryObj {
    public class GetCountdownForCaseQueryObj {
        public System.DateTime ApptDate { get; set; }
        public System.Int32 PatientCaseID { get; set; }
        public bool OnePer { get; set; }
    }
}
