/*
 * Holds a user, a patient ID, a string order date, and LOINC_num, SNOMED_CID, name, instructions
 * and status strings. It also carries a LabID, a CPOE flag, a ProviderID, and a NegationInd flag
 * paired with a NegationReason string.
 */
namespace CydeVo.QueryObj {
    public class InsertPatientLabQueryObj {
        public string User { get; set; }
        public int PatientID { get; set; }
        public string OrderDate { get; set; }
        public string LOINC_num { get; set; }
        public string SNOMED_CID { get; set; }
        public string Name { get; set; }
        public string Instructions { get; set; }
        public string Status { get; set; }
        public System.Int32 LabID { get; set; }
        public bool CPOE { get; set; }
        public System.Int32 ProviderID { get; set; }
        public bool NegationInd { get; set; }
        public string NegationReason { get; set; }
    }
}
