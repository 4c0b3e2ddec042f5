/*
 * Holds a patient ID, a visit date kept as a string, an Answer and a Value.
 */
namespace CydeVo.QueryObj {
    public class InsertInformedConsentQueryObj {
        public int PatientID { get; set; }
        public string VisitDate { get; set; }
        public string Answer { get; set; }
        public string Value { get; set; }
    }
}
