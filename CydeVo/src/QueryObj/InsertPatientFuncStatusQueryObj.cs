/*
 * Holds a user, a patient ID, a string report date and a FuncStatusTypeID. It also carries
 * SNOMED_CID, SNOMED_FSN, LOINC_num, name and status strings, and every string is null until
 * assigned.
 */
namespace CydeVo.QueryObj {
    public class InsertPatientFuncStatusQueryObj {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string ReportDate { get; set; }
        public int FuncStatusTypeID { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public string LOINC_num { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
    }
}
