/*
 * Identifies a user, a facility and an AppIdentity together with a patient, a facility form, a
 * patient form and a file, each by int ID.
 */
namespace CydeVo.QueryObj
{
    public class FormsLinkQueryObj
    {
        public int UserID { get; set; }
        public int FacilityID { get; set; }
        public string AppIdentity { get; set; }
        public int PatientID { get; set; }
        public int FacilityFormID { get; set; }
        public int PatientFormID { get; set; }
        public int FileID { get; set; }
    }
}
