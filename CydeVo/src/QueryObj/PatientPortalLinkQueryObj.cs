/*
 * Carries four integers: requesting user, facility, patient and task IDs.
 */
namespace CydeVo.QueryObj
{
    public class PatientPortalLinkQueryObj
    {
        public int RequestUserID { get; set; }
        public int FacilityID { get; set; }
        public int PatientID { get; set; }
        public int TaskID { get; set; }
    }
}
