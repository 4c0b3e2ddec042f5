/*
 * Holds a row ID, a string report date, a FuncStatusTypeID, and SNOMED_CID, SNOMED_FSN, LOINC_num,
 * name and status strings. The insert variant adds a user and a patient ID.
 */
namespace CydeVo.QueryObj {
    public class UpdatePatientFuncStatusQueryObj {
        public int ID { get; set; }
        public string ReportDate { get; set; }
        public int FuncStatusTypeID { get; set; }
        public string SNOMED_CID { get; set; }
        public string SNOMED_FSN { get; set; }
        public string LOINC_num { get; set; }
        public string Name { get; set; }
        public string Status { get; set; }
    }
}
