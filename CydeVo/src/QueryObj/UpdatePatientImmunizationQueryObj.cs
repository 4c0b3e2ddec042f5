/*
 * Holds a row ID, a string order date, a CVXcode, a name, the dosage amount and units, the lot,
 * the manufacturer name and code, and an Administered flag. The insert variant also carries
 * PatientID and Reminder.
 */
namespace CydeVo.QueryObj {
    public class UpdatePatientImmunizationQueryObj {
        public System.Int32 ID { get; set; }
        public string OrderDate { get; set; }
        public string CVXcode { get; set; }
        public string ImmunizationName { get; set; }
        public string DosageAmount { get; set; }
        public string DosageUnits { get; set; }
        public string VaccineLot { get; set; }
        public string ManufacturerName { get; set; }
        public string ManufacturerCode { get; set; }
        public bool Administered { get; set; }
    }
}
