/*
 * Pairs a PortalID with a patient case ID.
 */
namespace CydeVo.QueryObj
{
    public class UpdatePortalPatientCaseIDQueryObj
    {
        public int PortalID { get; set; }
        public int PatientCaseID { get; set; }
    }
}
