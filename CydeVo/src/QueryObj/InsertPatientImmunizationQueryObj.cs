/*
 * Holds a patient ID, a string order date, a CVXcode and an immunization name. It also carries the
 * dosage amount and units as strings, the lot, the manufacturer name and code, and Administered
 * and Reminder flags that default to false.
 */
namespace CydeVo.QueryObj {
    public class InsertPatientImmunizationQueryObj {
        public int PatientID { get; set; }
        public string OrderDate { get; set; }
        public string CVXcode { get; set; }
        public string ImmunizationName { get; set; }
        public string DosageAmount { get; set; }
        public string DosageUnits { get; set; }
        public string VaccineLot { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerCode { get; set; }
        public bool Administered { get; set; }
        public bool Reminder { get; set; }
    }
}
