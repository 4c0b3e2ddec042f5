namespace CydeVo.Model
{
    /// <summary>
    /// One patient's membership in a patient group (a family, for example). Description is the
    /// patient's role in the group.
    /// </summary>
    public class PatientGroupPatient
    {
        public int PatientGroupID { get; set; }
        public int PatientID { get; set; }
        public string AcctNo { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string NickName { get; set; } = "";
        public string Description { get; set; } = "";
    }
}
