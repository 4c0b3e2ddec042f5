/*
 * Marks one patient in a statement batch for paper delivery, portal delivery or both. It keeps
 * Printed and SentToPortal as separate flags.
 */
namespace CydeVo.Model
{
    public class StatementBatchPatient
    {
        public StatementBatchPatient()
        {
        }

        /// <summary>
        /// Sets only the patient and delivery choices; Printed and SentToPortal start false in both
        /// constructors.
        /// </summary>
        public StatementBatchPatient(int patientId, bool paper, bool portal)
        {
            PatientID = patientId;
            Paper = paper;
            Portal = portal;
        }
        
        public int PatientID { get; set; }
        public bool Paper { get; set; }
        public bool Portal { get; set; }
        public bool Printed { get; set; }
        public bool SentToPortal { get; set; }
    }
}
