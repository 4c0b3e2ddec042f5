/*
 * Holds a patient ID and a visit date that is kept as a string.
 */
namespace CydeVo.QueryObj {
    public class GetInformedConsentForVisitQueryObj {
        public int PatientID { get; set; }
        public string VisitDate { get; set; }
    }
}
