/*
 * Charges for one patient visit, with the patient's name and account, the case, visit and exam
 * IDs, and all charges held in one string. Processed and Deleted each have a nullable date and a
 * user field beside them.
 */
using System;

namespace CydeVo.Model
{
    public class EhrCharge
    {
        public int PatientID { get; set; }
        public string AcctNo { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public int CaseTypeID { get; set; }
        public string CaseType { get; set; }
        public DateTime ChargeDate { get; set; }
        public DateTime? OnsetDate { get; set; }
        public int TreatProvID { get; set; }
        public string Charges { get; set; }
        public int ID { get; set; }
        public DateTime EntryDate { get; set; }
        public int PatientCaseID { get; set; }
        public int VisitID { get; set; }
        public int ExamID { get; set; }
        public bool Complete { get; set; }
        public bool Processed { get; set; }
        public DateTime? DateProcessed { get; set; }
        public string ProcessedUser { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DateDeleted { get; set; }
        public string DeletedUser { get; set; }
        public bool Icd10 { get; set; }
    }
}
