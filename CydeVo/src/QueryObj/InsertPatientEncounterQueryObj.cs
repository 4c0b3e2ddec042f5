/*
 * Holds a user, patient and provider IDs, a DateFrom and DateTo pair kept as strings, and CPTCode
 * and SNOMED_CID strings. It also carries a description, a status, and a VisitID that stays zero
 * unless set.
 */
namespace CydeVo.QueryObj {
    public class InsertPatientEncounterQueryObj {
        public string User { get; set; }
        public System.Int32 PatientID { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public System.Int32 ProviderID { get; set; }
        public string CPTCode { get; set; }
        public string SNOMED_CID { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public System.Int32 VisitID { get; set; }
    }
}
