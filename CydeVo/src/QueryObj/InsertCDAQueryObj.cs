/*
 * Holds a user, patient and provider IDs, a string report date, and Type and Purpose strings. It
 * also carries DirectInboxID, ProcedureID and ContactID, which stay zero unless set.
 */
namespace CydeVo.QueryObj {
    public class InsertCDAQueryObj {
        public string User { get; set; }
        public int PatientID { get; set; }
        public int ProviderID { get; set; }
        public string ReportDate { get; set; }
        public string Type { get; set; }
        public string Purpose { get; set; }
        public int DirectInboxID { get; set; }
        public int ProcedureID { get; set; }
        public int ContactID { get; set; }
    }
}
