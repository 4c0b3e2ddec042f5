/*
 * Holds a PatientLabID, a string result date, a LOINC_num and a name.
 */
namespace CydeVo.QueryObj {
    public class QueryPatientLabResultQueryObj {
        public int PatientLabID { get; set; }
        public string ResultDate { get; set; }
        public string LOINC_num { get; set; }
        public string Name { get; set; }
    }
}
