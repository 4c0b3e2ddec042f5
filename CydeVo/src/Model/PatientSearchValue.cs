using System;

namespace CydeVo.Model
{
    /// <summary>
    /// One row of a patient search. ID and PatientID both carry the patient's ID, for the search
    /// grid's selected ID and for patient lookups. FacilityID and Location are set by the caller
    /// when a search runs across locations. DOB comes as display text. ActiveCases counts the
    /// patient's active cases (booking asks for cases when there is more than one).
    /// </summary>
    public class PatientSearchValue
    {
        public int ID { get; set; }
        public int PatientID { get; set; }
        public int FacilityID { get; set; }
        /// <summary>The row's location as the search grid reads it for the chosen patient (SearchView.GetSelectedDatabaseID).</summary>
        public int DatabaseID => FacilityID;
        public string Location { get; set; } = "";
        public string AcctNo { get; set; } = "";
        public string LastName { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string MI { get; set; } = "";
        public string NickName { get; set; } = "";
        public string DOB { get; set; } = "";
        public DateTime? LastVisitDate { get; set; }
        public string HomePhone { get; set; } = "";
        public string CellPhone { get; set; } = "";
        public string Email { get; set; } = "";
        public bool Active { get; set; }
        public int ActiveCases { get; set; }
    }
}
