/*
 * Carries a patient and a patient case, a User, the flags Patient, AA, WC and PI, a VisitDate, and
 * the patient's title, names and gender. DOB is a string, not a date. HistoryUpdate and
 * Reactivation are further flags.
 */
using System;

namespace CydeVo.QueryObj
{
    public class InsertPortalQueryObj
    {
        public int PatientID { get; set; }
        public int PatientCaseID { get; set; }
        public string User { get; set; }
        public bool Patient { get; set; }
        public bool AA { get; set; }
        public bool WC { get; set; }
        public bool PI { get; set; }
        public DateTime VisitDate { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string NickName { get; set; }
        public string Gender { get; set; }
        public string DOB { get; set; }
        public bool HistoryUpdate { get; set; }
        public bool Reactivation { get; set; }
    }
}
