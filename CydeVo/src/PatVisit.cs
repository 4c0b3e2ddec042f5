/*
 * Identifies a visit by PatientID and a non-nullable ChargeDate, both required at construction.
 */
namespace CydeVo
{
    public class PatVisit
    {
        public PatVisit(int patientId, System.DateTime chargeDate)
        {
            PatientID = patientId;
            ChargeDate = chargeDate;
        }

        public int PatientID { get; set; }
        public System.DateTime ChargeDate { get; set; }
    }
}
