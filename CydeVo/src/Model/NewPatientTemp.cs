/*
 * Holds a pending new-patient entry: contact and demographic fields, appointment and referral
 * details, and processed and deleted flags, each paired with a user and a date. Its constructor
 * prepares a blank record in which every string property reads as empty rather than null, and
 * VisitCode starts as "NP". Nullable dates such as DOB and ApptDateTime stay null, EntryDate stays
 * DateTime.MinValue, and every int and bool starts at its default.
 */
using System;


namespace CydeVo.Model
{
    public class NewPatientTemp
    {
        public NewPatientTemp()
        {   // initial values used when creating new
            // Reflection sets each public string property to empty by matching the type name
            // String, so a string property added later is covered without editing this loop;
            // properties of other types keep their defaults.
            foreach (System.Reflection.PropertyInfo pi in GetType().GetProperties())
            { if (pi.PropertyType.Name == "String") { pi.SetValue(this, ""); } }
            // This must come after the loop, which would otherwise overwrite it with an empty
            // string.
            VisitCode = "NP";
        }

        public int ID { get; set; }
        public int PatientID { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string LastName { get; set; }
        public string NickName { get; set; }
        public string Suffix { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string HomePhone { get; set; }
        public string CellPhone { get; set; }
        public string WorkPhone { get; set; }
        public string WorkExt { get; set; }
        public string Email { get; set; }
        public bool EmailRefused { get; set; } 
        public DateTime? DOB { get; set; }
        public string Sex { get; set; }
        public string RefSourceCode { get; set; }
        public string RefSource { get; set; }
        public int RefSourceID { get; set; }
        public string VisitCode { get; set; }
        public string DoctorCode { get; set; }
        public DateTime? ApptDateTime { get; set; }
        public DateTime EntryDate { get; set; }
        public bool Processed { get; set; }
        public string ProcessedUser { get; set; }

        public DateTime? DateProcessed{ get; set; }
        public bool Deleted { get; set; }
        public string DeletedUser { get; set; }
        public DateTime? DateDeleted { get; set; }
        public int AppointID { get; set; }
        public bool ApptRemEmail { get; set; }
        public bool ExistingPatient { get; set; }
        public bool SmsOptIn { get; set; }
        public int SourceID { get; set; }
        public string User { get; set; }
        public int CaseTypeID { get; set; }
        public int FinCatID { get; set; }
        public string AcctNo { get; set; }
        public int EmployStatID { get; set; }
        public int MaritalStatID { get; set; }
        public int ReferringPatientID { get; set; }
        public string Note { get; set; }
        public string Room { get; set; }

    }
}
