/*
 * Carries a facility ID, a patient case ID and a username.
 */
namespace CydeVo.QueryObj
{
    public class CreateReactivationQueryObj
    {
        public int FacilityID { get; set; }
        public int PatientCaseID { get; set; }
        public string Username { get; set; }
    }
}
