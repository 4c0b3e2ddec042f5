using System;

namespace CydeVo.Model
{
    /// <summary>
    /// A patient visit whose charges are still outstanding or overdue. Excluded marks a visit the
    /// user has taken out of the overdue list.
    /// </summary>
    public class OutstandingCharge
    {
        public int PatientID { get; set; }
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string NickName { get; set; } = "";
        public DateTime VisitDate { get; set; }
        public string VisitCode { get; set; } = "";
        public int DoctorID { get; set; }
        public string Doctor { get; set; } = "";
        public bool DocumentationComplete { get; set; }
        public bool Excluded { get; set; }
    }
}
