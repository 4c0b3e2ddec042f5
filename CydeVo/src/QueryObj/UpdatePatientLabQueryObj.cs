/*
 * Holds a row ID, a string order date, LOINC_num, SNOMED_CID, name, instructions and status, plus
 * a CPOE flag, a ProviderID, and a negation flag with its reason. It carries no user, patient or
 * LabID, unlike the insert variant.
 */
namespace CydeVo.QueryObj {
    public class UpdatePatientLabQueryObj {
        public System.Int32 ID { get; set; }
        public string OrderDate { get; set; }
        public string LOINC_num { get; set; }
        public string SNOMED_CID { get; set; }
        public string Name { get; set; }
        public string Instructions { get; set; }
        public string Status { get; set; }
        public bool CPOE { get; set; }
        public System.Int32 ProviderID { get; set; }
        public bool NegationInd { get; set; }
        public string NegationReason { get; set; }
    }
}
