/*
 * Holds a patient ID, a string order date, a LOINC_num and a SNOMED_CID.
 */
namespace CydeVo.QueryObj {
    public class QueryPatientLabQueryObj {
        public int PatientID { get; set; }
        public string OrderDate { get; set; }
        public string LOINC_num { get; set; }
        public string SNOMED_CID { get; set; }
    }
}
