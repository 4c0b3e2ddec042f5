/*
 * Carries a patient case ID and a visit date stored as a string.
 */
namespace CydeVo.QueryObj
{
    public class GetTpListForVisitQueryObj
    {
        public int PatientCaseID { get; set; }
        public string VisitDate { get; set; }
    }
}
