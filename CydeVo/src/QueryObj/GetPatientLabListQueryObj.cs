/*
 * Holds a patient ID and an Active value that is typed as int rather than bool.
 */
namespace CydeVo.QueryObj {
    public class GetPatientLabListQueryObj {
        public int PatientID { get; set; }
        public int Active { get; set; }
    }
}
