/*
 * Holds a row ID, string DateFrom and DateTo, a ProviderID, and CPTCode, SNOMED_CID, description
 * and status strings. Unlike the insert variant, it carries no user, patient or visit ID.
 */
namespace CydeVo.QueryObj {
    public class UpdatePatientEncounterQueryObj {
        public System.Int32 ID { get; set; }
        public string DateFrom { get; set; }
        public string DateTo { get; set; }
        public System.Int32 ProviderID { get; set; }
        public string CPTCode { get; set; }
        public string SNOMED_CID { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
    }
}
